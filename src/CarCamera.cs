using UnityEngine;

/// <summary>
/// The race camera: behind the hero near (first person) or far, and circling the car once it has
/// finished.
/// </summary>
public class CarCamera : MonoBehaviour
{
	public RadialBlur radialBlur = new RadialBlur();
	public bool observingFinishedCar;

	public void SetView(bool far)
	{
		GetComponent<Camera>().fieldOfView = far ? 60f : 75f;
	}

	public void StartFinishedCarObserver()
	{
		observingFinishedCar = true;
	}

	void Update()
	{
		if (observingFinishedCar)
		{
			transform.Rotate(0, 20f * Time.deltaTime, 0);
		}
	}
}
