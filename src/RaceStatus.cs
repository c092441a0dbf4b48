/// <summary>
/// The states of a race: Idle before it starts, Ready during the 3-2-1, Racing, Resume during the
/// countdown back from a pause, Paused, Finished.
/// </summary>
public enum RaceStatus
{
	Idle = 0,
	Ready = 1,
	Racing = 2,
	Resume = 3,
	Paused = 4,
	Finished = 5
}
