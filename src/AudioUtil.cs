using UnityEngine;

/// <summary>
/// Sound effects follow GameSettings.SoundSwitch, the menu music GameSettings.MusicSwitch.
/// </summary>
public static class AudioUtil
{
	public static void PlaySoundEffect(AudioClip clip)
	{
		if (GameSettings.SoundSwitch == 1)
		{
			NGUITools.PlaySound(clip);
		}
	}

	/// <summary>
	/// Plays or stops the source tagged SoundBackground.
	/// </summary>
	public static void PlayBackgroundMusic()
	{
		GameObject go = GameObject.FindGameObjectWithTag("SoundBackground");
		if (go == null)
		{
			return;
		}
		if (GameSettings.MusicSwitch == (int)MusicEmun.ON)
		{
			go.audio.Play();
		}
		else
		{
			go.audio.Stop();
		}
	}
}
