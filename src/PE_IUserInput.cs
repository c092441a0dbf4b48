/// <summary>
/// The hero's controls as the race screen reads them: steering (-1 left to 1 right and beyond for a
/// hard turn), the brake, and which turn button is held (-1, 0, 1).
/// </summary>
public interface PE_IUserInput
{
	bool BrakeKey { get; }
	float CarSteer { get; }
	int CarSteerPressed { get; }
}
