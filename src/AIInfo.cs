/// <summary>
/// One opponent of a level: its car and paint, its top speed (km/h) and acceleration (as the
/// upgrade table shows it), its nitro and its driver.
/// </summary>
public class AIInfo
{
	protected int mId;
	protected int mGID;
	protected int mLevelId;
	protected int mAILevel;
	protected int mCarId;
	protected int mCarPaintId;
	protected int mAIGroup;
	protected int mAIRotate;
	protected int mAICompensate;
	protected int mAIN2OAmount;
	protected int mAICrush;
	protected int mAIBlock;
	protected int mAIUnfollow;
	protected int mMaxSpeed;
	protected int mAccele;
	protected string mAIRhythmType;
	private RoleInfo mRoleInfo;

	protected AIInfo()
	{
	}

	public AIInfo(int id, int gid, int levelId, int aiLevel, int carId, int carPaintId, int ain2oAmount, int maxSpeed, int accele, int roleId)
	{
		mId = id;
		mGID = gid;
		mLevelId = levelId;
		mAILevel = aiLevel;
		mCarId = carId;
		mCarPaintId = carPaintId;
		mAIN2OAmount = ain2oAmount;
		mMaxSpeed = maxSpeed;
		mAccele = accele;
		mRoleInfo = new RoleInfo(roleId);
	}

	public int LevelId { get { return mLevelId; } }

	public int CarId { get { return mCarId; } }

	public int CarPaintId { get { return mCarPaintId; } }

	public int AIN2OAmount { get { return mAIN2OAmount; } }

	public int MaxSpeed { get { return mMaxSpeed; } }

	public int Accele { get { return mAccele; } }

	public virtual RoleInfo RoleInfo { get { return mRoleInfo; } }
}
