using UnityEngine;

/// <summary>
/// The garage's car: the model of the current car (CarFacotry) under carView, turning slowly while
/// enabled, painted with the chosen paint.
/// </summary>
public class CarShowWidget : MonoBehaviour
{
	public GameObject carView;
	public CarShow carShow;
	public float turnSpeed = 20f;

	private GameObject car;

	void Update()
	{
		carView.transform.Rotate(0, turnSpeed * Time.deltaTime, 0);
	}

	public void ShowCar(CarInfo info)
	{
		if (car != null)
		{
			Destroy(car);
		}
		car = CarFacotry.CreateViewCar(info.Alias, carView.transform.position, Quaternion.identity);
		if (car != null)
		{
			car.transform.parent = carView.transform;
		}
		UpdateCarPaint(info.GetCurrentSelectedPaint());
	}

	public void UpdateCarPaint(PaintInfo info)
	{
		if (car != null)
		{
			MaterialFactory.SetupForView(car, info);
		}
	}
}
