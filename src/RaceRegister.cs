/// <summary>
/// One racer's record of a race: per lap its time, road-side crashes and nitro fired; at the finish
/// its total time, standing (0 is first) and finishedStatus.
/// </summary>
public class RaceRegister
{
	public const int STATUS_FINISHED = 0;
	public const int STATUS_NOT_FINISHED = 1;
	public const int STATUS_ELIMINATED = 2;

	public class LapInfo
	{
		public float time;
		public int crashRoadSideCount;
		public int n2oFireCount;
	}

	public VehicleInfo vehicle;
	public LapInfo[] laps;
	public int standing;
	public float totalTime;
	public int finishedStatus = STATUS_NOT_FINISHED;
	public bool isFinishedLaps;
	public int TotalCrashRoadCount;
	public int TotalN2OFireCount;

	public RaceRegister(VehicleInfo vehicle, int circles)
	{
		this.vehicle = vehicle;
		laps = new LapInfo[circles];
		for (int i = 0; i < circles; i++)
		{
			laps[i] = new LapInfo();
		}
	}
}
