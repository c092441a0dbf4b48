using UnityEngine;
using Xunit;

public class FoundationTests
{
	[Fact]
	public void PlayerLoopRunsGameScriptsOnVirtualTime()
	{
		Play.Start();
		AutoRotation spin = new GameObject("spinner").AddComponent<AutoRotation>();
		spin.speed = 30;
		Host.Step(1);
		Assert.InRange(spin.transform.localEulerAngles.z, 29.9f, 30.1f);
		Object.Destroy(spin.gameObject);
		Host.Step(0);
		Assert.True(spin == null);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void PlayerPrefsSurviveARestart()
	{
		Play.Start();
		PlayerPrefs.SetInt("coins", 7);
		Host.Step(0);
		Play.Restart();
		Assert.Equal(7, PlayerPrefs.GetInt("coins", 0));
	}
}
