/*
 * Ranking tab whose pinned self row is built from the player's locally stored stats. That row is
 * formatted by the skill provider after each successful reply, and the rename button is shown only
 * when the request succeeded.
 */
using UnityEngine;

public class TabSkill : TabContent
{
    public GameObject btnChangeName;
    public UILabel labelChangeName;

    protected TableRow rowSelf;
	protected EntityUserInfo userInfo;

    protected override void OnStart()
    {
        rowSelf = tableWidget.CreateRow(self);
        rowSelf.gameObject.GetComponent<AbstractWidget>().needScale = false;

        labelChangeName.text = i18n.GetString(284);
    }
	
	/// <summary>
	/// Built only once. Afterwards only name and icon are refreshed, in InvalidateData. A null
	/// unlock list counts as zero.
	/// </summary>
	public EntityUserInfo GetSelfInfo()
	{
		if (userInfo == null)
		{
			// if is null
			userInfo = new EntityUserInfo();
			userInfo.name = GameSettings.HeroName;
			userInfo.icon = GameSettings.AvatarIndex;
			int[] cars = CarInfoManager.GetUnlockCars();
			userInfo.car = cars == null ? 0 : cars.Length;
            int[] paints = PaintInfoManager.GetUnlockedPaints();
			userInfo.paint = paints == null ? 0 : paints.Length;
			userInfo.coin = GameSettings.CountCoin;
			userInfo.n2o = GameSettings.CountN2O;
            userInfo.skill = ArchiveInfoManager.SkillPoint;
            userInfo.star = LevelInfoManager.StarCount;
            userInfo.exam = ArchiveInfoManager.PassCount;
            userInfo.wealth = WealthManager.Wealth;
		}
		return userInfo;
	}
	
	public override void InvalidateData()
	{
		if (userInfo != null)
		{
			userInfo.name = GameSettings.HeroName;
			userInfo.icon = GameSettings.AvatarIndex;
		}
		base.InvalidateData();
	}
	
	protected override void AfterRequestCallback(int error)
	{
		if (error == 0)
		{
			this.provider.HiliColor = "[FFFF00]";
            // myPosition must be non-null here; the highlight color applies only while this row is
            // formatted.
            rowSelf.SetRowData(provider.SetRowData(provider.GetResponse().myPosition.Value, GetSelfInfo()));
			this.provider.HiliColor = null;
            btnChangeName.SetActive(true);
		}
        else
        {
            btnChangeName.SetActive(false);
        }
	}
	
	public override void OnBottomBarClicked()
	{
		base.OnBottomBarClicked();
	}

	public SkillDataProvider provider
	{
		get
		{
			return (SkillDataProvider)dataProvider;
		}
	}
}
