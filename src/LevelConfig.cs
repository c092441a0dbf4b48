using System.Collections.Generic;

/// <summary>
/// What a race is: its level, race type (ModeInfo id), track and direction, laps, and the
/// opponents.
/// </summary>
public class LevelConfig
{
	public LevelInfo levelInfo;
	public int raceType;
	public TrackInfo track;
	public bool reverse;
	public int circles;
	public List<VehicleInfo> opponents = new List<VehicleInfo>();
}
