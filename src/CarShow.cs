using UnityEngine;

/// <summary>
/// The garage camera: the middle view shows the car with the garage's panels, the max view the
/// whole car for painting.
/// </summary>
public class CarShow : MonoBehaviour
{
	public float fieldOfViewMiddle = 60f;
	public float fieldOfViewMax = 40f;

	public void ShowMaxView()
	{
		GetComponent<Camera>().fieldOfView = fieldOfViewMax;
	}

	public void ShowMiddleView()
	{
		GetComponent<Camera>().fieldOfView = fieldOfViewMiddle;
	}
}
