/// <summary>
/// The nitro's blur of the race camera, an image effect of the renderer; there is none here, so the
/// race screen's nitro overlay is shown instead.
/// </summary>
public class RadialBlur
{
	public bool IsSupported()
	{
		return false;
	}
}
