/// <summary>
/// An elimination race: after each lap of the leader the last car is out; the out panel shows who
/// went out, for a few seconds.
/// </summary>
public class RaceMode_Out : RaceMode
{
	public const float OUT_PANEL_TIME = 3f;

	private float outPanelTime;

	public RaceMode_Out(RaceUI_NGUI ui) : base(ui)
	{
	}

	public void UpdateWatchInfo(int lap)
	{
		outPanelTime = OUT_PANEL_TIME;
		ui.UpdatePositionInfo();
	}

	public override void Reset()
	{
		base.Reset();
		outPanelTime = 0f;
		ui.panelOut.gameObject.SetActive(false);
	}

	public override void Update(float deltaTime)
	{
		if (outPanelTime > 0f)
		{
			outPanelTime -= deltaTime;
			if (outPanelTime <= 0f)
			{
				ui.panelOut.gameObject.SetActive(false);
			}
		}
	}
}
