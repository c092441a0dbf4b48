/// <summary>
/// A race screen.
/// </summary>
public interface RaceUI
{
}
