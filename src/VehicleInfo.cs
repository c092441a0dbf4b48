/// <summary>
/// A racer: the driver's name and the car; an opponent's top speed and acceleration come
/// from its AIInfo, the hero's from the upgrades of its car.
/// </summary>
public class VehicleInfo
{
	public bool isHero;
	public string namePlayer;
	public CarInfo carInfo;
	public string carName;
	public int carId;
	public int maxSpeed;
	public float realAccele;
	public int paintId;
	public int n2oCount;

	public VehicleInfo(bool isHero, string name, int head, CarInfo carInfo)
	{
		this.isHero = isHero;
		namePlayer = name;
		this.carInfo = carInfo;
		carName = carInfo.CarName;
		carId = carInfo.Id;
		maxSpeed = carInfo.CurrentMaxSpeed;
		realAccele = carInfo.CurrentRealAccele;
		paintId = carInfo.GetCurrentSelectedPaintIndex();
	}
}
