/// <summary>
/// The race screen's part that depends on the race type: the mode's sprite, the lap and the
/// position shown.
/// </summary>
public class RaceMode
{
	private static readonly string[] modeSprites = { "ModeRace", "ModeTime", "ModeOut" };

	protected RaceUI_NGUI ui;

	protected RaceMode(RaceUI_NGUI ui)
	{
		this.ui = ui;
		ui.spriteRaceMode.spriteName = modeSprites[RaceManager.levelConfig.raceType];
	}

	public static RaceMode Create(RaceUI_NGUI ui)
	{
		if (RaceManager.levelConfig.raceType == ModeInfoData.MODE_OUT)
		{
			return new RaceMode_Out(ui);
		}
		return new RaceMode(ui);
	}

	/// <summary>
	/// Tracks have no check points here.
	/// </summary>
	public virtual void NextCheckPoint()
	{
	}

	/// <summary>
	/// lap counts from 0, the lap shown from 1.
	/// </summary>
	public virtual void OnNewLap(int lap)
	{
		ui.UpdateLapInfo(lap + 1);
	}

	public virtual void OnNewStanding(int standing)
	{
		ui.UpdatePositionInfo();
	}

	public virtual void Reset()
	{
		ui.UpdateLapInfo(1);
	}

	public virtual void Update(float deltaTime)
	{
	}
}
