/// <summary>
/// The hero's controls as the race screen reads them: steering (-1 left to 1 right and beyond for a
/// hard turn) and the brake.
/// </summary>
public interface PE_IUserInput
{
	bool BrakeKey { get; }
	float CarSteer { get; }
}
