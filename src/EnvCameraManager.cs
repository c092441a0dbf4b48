using UnityEngine;

/// <summary>
/// The cameras of the race scene; the effects turn toward the current one.
/// </summary>
public class EnvCameraManager
{
	private Camera current;

	public EnvCameraManager(Camera camera)
	{
		current = camera;
	}

	public Camera GetCurrentCamera()
	{
		return current;
	}
}
