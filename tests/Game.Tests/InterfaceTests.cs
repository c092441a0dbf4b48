/*
 * Checks how Escape and the title bar move between screens: the settings dialog, MainView's
 * profile drawer, and the coin and nitro shops opened from the career. A drawer counts as open
 * when its UIAnchor pixel offset equals its positionOffSetIn.
 */
using UnityEngine;
using Xunit;

public class InterfaceTests
{
	[Fact]
	public void BackGoesToTheControllerOnTop()
	{
		Play.ToMenu();
		Play.Tap("btnSetting");
		Assert.True(Play.Shows("[btnConfirm]"));
		Host.Key(KeyCode.Escape);
		Host.Step(0.3f);
		Assert.False(Play.Shows("[btnConfirm]"));
		Assert.True(Play.Shows("[btnOffline]"));
	}

	[Fact]
	public void TheProfileDrawerOpensAndCloses()
	{
		Play.ToMenu();
		DrawerAnimationWidget drawer = GameObject.FindObjectOfType(typeof(MainView)) is MainView view ? view.panelAvatar : null;
		Assert.False(Open(drawer));
		Play.Tap("btnUserInfo");
		Assert.True(Open(drawer));
		Assert.True(Play.Shows("[btnSaveName]"));
		Assert.False(Play.Shows("[N2OButton]"));
		Host.Key(KeyCode.Escape);
		Assert.False(Open(drawer));
		Assert.False(Play.Shows("[btnSaveName]"));
		Assert.True(Play.Shows("[N2OButton]"));
	}

	static bool Open(DrawerAnimationWidget drawer)
	{
		// The offsets are compared exactly, so a drawer still moving counts as closed.
		return drawer.positionOffSetIn == drawer.GetComponent<UIAnchor>().pixelOffset;
	}

	[Fact]
	public void TheTitleBarOpensOneShopAtATimeAndBackClosesIt()
	{
		Play.ToMenu();
		Play.Tap("btnOffline", 1f);
		// Only one shop shows at a time: x60000 is in the coin shop and x30 in the nitro shop.
		Play.Tap("btnCoin");
		Assert.True(Play.Shows("x60000"));
		Assert.False(Play.Shows("x30\n"));
		Play.Tap("btnN2O");
		Assert.True(Play.Shows("x30\n"));
		Assert.False(Play.Shows("x60000"));
		// Escape closes the shop but stays in CommonScene.
		Host.Key(KeyCode.Escape);
		Assert.False(Play.Shows("x30\n"));
		Assert.Equal("CommonScene", Application.loadedLevelName);
	}
}
