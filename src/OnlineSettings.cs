using UnityEngine;

/// <summary>
/// What the game keeps of its account on the game's server (OL_USERID, the user id the server gave
/// back; OL_BLACK, 1 when the server refused the player) and the server's address, in PlayerPrefs.
/// </summary>
public static class OnlineSettings
{
	public static int GetIntProperty(string key)
	{
		return PlayerPrefs.GetInt(key, 0);
	}

	public static void SetIntProperty(string key, int value)
	{
		PlayerPrefs.SetInt(key, value);
	}

	/// <summary>
	/// The game server's address, a PlayerPrefs setting (OL_SERVER); empty when there is none.
	/// </summary>
	public static string ServerUrl
	{
		get { return PlayerPrefs.GetString("OL_SERVER", string.Empty); }
	}

	public static bool IsBlackUser()
	{
		return GetIntProperty("OL_BLACK") == 1;
	}
}
