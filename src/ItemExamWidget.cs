using UnityEngine;

/// <summary>
/// One page of the exams: the exam of an achievement (ArchiveInfoData, from the second), its badge
/// and skill points, and its ticket: bought for coins, then the exam goes on to choose the car. A
/// passed exam shows its achievement as obtained; an exam is locked until the one before it is
/// passed.
/// </summary>
public class ItemExamWidget : MonoBehaviour
{
	public UILabel labelName;
	public UILabel labelHint;
	public UISprite imgBarge;
	public GameObject imgObtained;
	public GameObject imgLock;
	public LabelButtonWidget btnTicket;
	public LabelButtonWidget btnStart;

	private LevelInfo level;
	private ArchiveInfo archive;
	private ExamController controller;
	private UIEventListener.VoidDelegate delShowCarSelect;
	private UIEventListener.VoidDelegate delRefresh;

	public static ItemExamWidget Create(ExamView view, GameObject parent, int index, ExamController controller, CommonController commonController, UIEventListener.VoidDelegate delShowCarSelect, UIEventListener.VoidDelegate delRefresh)
	{
		GameObject obj = (GameObject)Object.Instantiate(Resources.Load("Prefab/Component/ItemExam"));
		obj.name = "itemExam" + (index + 1);
		obj.transform.parent = parent.transform;
		obj.transform.localPosition = new Vector3(index * view.ItemWidth, 0, 0);
		ItemExamWidget item = obj.GetComponent<ItemExamWidget>();
		item.level = LevelInfoManager.GetExamChapter().LevelInfos[index];
		item.archive = ArchiveInfoData.datas[index + 1];
		item.controller = controller;
		item.delShowCarSelect = delShowCarSelect;
		item.delRefresh = delRefresh;
		item.btnTicket.SetDelegate(item.BuyTicket);
		item.btnStart.SetDelegate(item.StartExam);
		item.ShowInfo();
		return item;
	}

	public void ShowInfo()
	{
		bool locked = LevelInfoManager.IsLevelLocked(ChapterInfoData.CPT_EXAM, level.Id);
		bool bought = LevelInfoManager.IsExamBuyed(level.Id);
		labelName.text = string.Format(i18n.GetString(170), archive.ArchiveName);
		labelHint.text = archive.IsObtainedByExam ? i18n.GetString(113) : string.Format(i18n.GetString(114), archive.SkillPoint);
		imgBarge.spriteName = archive.IconLarge;
		imgObtained.SetActive(archive.IsObtainedByExam);
		imgLock.SetActive(locked);
		btnTicket.gameObject.SetActive(!locked && !bought);
		btnTicket.SetLabel(string.Format(i18n.GetString(171), level.TicketInfo.BuyInfo.Currency));
		btnStart.gameObject.SetActive(!locked && bought);
		btnStart.SetLabel(i18n.GetString(172));
	}

	private void BuyTicket(GameObject go)
	{
		BuyInfoModel.Buy(level.TicketInfo.BuyInfo, controller, TicketBought, null);
	}

	private void TicketBought(string msg)
	{
		LevelInfoManager.BuyExam(level.Id);
		ToastWidget.Toast(msg);
		ShowInfo();
		delRefresh(null);
	}

	private void StartExam(GameObject go)
	{
		LevelInfoManager.SetSelectedLevelInfo(level.Id);
		delShowCarSelect(go);
	}

	public void Show()
	{
		gameObject.SetActive(true);
	}

	public void Hide()
	{
		gameObject.SetActive(false);
	}
}
