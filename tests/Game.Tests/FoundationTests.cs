using UnityEngine;
using Xunit;

public class FoundationTests
{
	[Fact]
	public void ThePlayerLoopRunsGameScriptsOnVirtualTime()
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
	public void AGameFileKeepsItsStateInPlayerPrefsAcrossARestart()
	{
		Play.Start();
		new CarInfo(9, 30009, 401, 1, "V09", 15, 31).ChangePaint(3);
		Play.Restart();
		Assert.Equal(3, new CarInfo(9, 30009, 401, 1, "V09", 15, 31).GetCurrentSelectedPaintIndex());
		Assert.Equal("MainScene", Application.loadedLevelName);
	}
}
