/// <summary>
/// The modes of the common scene, as SceneConstant.ShowCommonScene takes them.
/// </summary>
public enum FightModeEnum
{
	OFFLINE = 0,
	CAR_LIB = 1,
	EXAM = 2,
	AWARDRANK = 3
}
