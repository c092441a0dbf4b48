/// <summary>
/// A button of the race screen: a tap sends its functionName to the race screen above it.
/// </summary>
public class RaceUI_Button : UIButtonMessage
{
}
