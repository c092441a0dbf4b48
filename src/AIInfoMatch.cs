/// <summary>
/// An AIInfo built from one row of match values, with its role info attached afterwards instead of
/// passed in; until SetRoleInfo runs, RoleInfo returns null.
/// </summary>
public class AIInfoMatch : AIInfo
{
	private RoleInfo roleInfo;

	public override RoleInfo RoleInfo
	{
		get
		{
			return this.roleInfo;
		}
	}

	public AIInfoMatch(int id, int gid, int levelId, int aiLevel, int carId, int carPaintId, int aiGroup, int aiCompensate, int aiRotate, int ain2oAmount, string aiRhythmType, int aiCrush, int aiBlock, int aiUnfollow, int maxSpeed, int accele)
	{
		this.mId = id;
		this.mGID = gid;
		this.mLevelId = levelId;
		this.mAILevel = aiLevel;
		this.mCarId = carId;
		this.mCarPaintId = carPaintId;
		this.mAIGroup = aiGroup;
		this.mAIRotate = aiRotate;
		this.mAIRhythmType = aiRhythmType;
		this.mAICompensate = aiCompensate;
		this.mAIN2OAmount = ain2oAmount;
		this.mAICrush = aiCrush;
		this.mAIBlock = aiBlock;
		this.mAIUnfollow = aiUnfollow;
		this.mMaxSpeed = maxSpeed;
		this.mAccele = accele;
	}

	/// <summary>
	/// Replaces the role info that RoleInfo returns; passing null clears it.
	/// </summary>
	public void SetRoleInfo(RoleInfo info)
	{
		this.roleInfo = info;
	}
}
