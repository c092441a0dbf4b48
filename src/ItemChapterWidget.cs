/*
 * Create instantiates the chapter prefab under a parent, binds it to one ChapterInfoData entry and
 * to the LevelView, and fills it with ShowInfo. ShowInfo runs again after an unlock. A level tap
 * goes through SelectLevel, which does nothing while the view is not moveable, toasts while the
 * level is locked, and otherwise stores the selection and calls the view's car-select delegate.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One page of the career: a chapter's name and stars, and its six levels (track, race type, stars,
/// lock). A locked chapter offers its unlock for coins instead.
/// </summary>
public class ItemChapterWidget : MonoBehaviour
{
	public UILabel labelName;
	public UILabel labelStars;
	public GameObject panelLocked;
	public UILabel labelLocked;
	public LabelButtonWidget btnUnlock;
	public LabelButtonWidget[] itemLevels;

	private ChapterInfo chapter;
	private LevelView view;

	public static ItemChapterWidget Create(LevelView view, GameObject parent, int chapterId)
	{
		GameObject obj = (GameObject)Object.Instantiate(Resources.Load("Prefab/Component/ItemChapter"));
		obj.name = "itemChapter" + (chapterId + 1);
		obj.transform.parent = parent.transform;
		ItemChapterWidget item = obj.GetComponent<ItemChapterWidget>();
		item.view = view;
		item.chapter = ChapterInfoData.datas[chapterId];
		item.btnUnlock.SetDelegate(item.Unlock);
		item.ShowInfo();
		return item;
	}

	public void ShowInfo()
	{
		labelName.text = string.Format(i18n.GetString(24), chapter.Id + 1, chapter.NameString);
		// The maximum is three stars a level, so a chapter of six levels reads against 18.
		labelStars.text = string.Format(i18n.GetString(25), chapter.StarCount, chapter.LevelInfos.Count * 3);
		panelLocked.SetActive(chapter.IsLocked());
		if (chapter.IsLocked())
		{
			labelLocked.text = chapter.HintString;
			btnUnlock.SetLabel(string.Format(i18n.GetString(26), chapter.UnlockChapterShopInfo.BuyInfo.Currency));
		}
		List<LevelInfo> levels = chapter.LevelInfos;
		// Stops at the shorter of the buttons and the levels, so a spare button keeps its prefab
		// state.
		for (int i = 0; i < itemLevels.Length && i < levels.Count; i++)
		{
			LevelInfo level = levels[i];
			bool locked = LevelInfoManager.IsLevelLocked(chapter.Id, level.Id);
			itemLevels[i].SetLabel(string.Format(i18n.GetString(locked ? 28 : 29), i + 1, level.TrackInfo.TrackName, level.RaceType.ModeName, level.UnlockStars));
			itemLevels[i].SetFGImg(locked ? "LevelLocked" : "Star" + level.UnlockStars);
			// Copied into a local so that each delegate captures its own level id.
			int levelId = level.Id;
			itemLevels[i].SetDelegate(delegate(GameObject go) { SelectLevel(go, levelId); });
		}
	}

	private void SelectLevel(GameObject go, int levelId)
	{
		if (!view.IsMoveable)
		{
			return;
		}
		if (LevelInfoManager.IsLevelLocked(chapter.Id, levelId))
		{
			// String 30 when the whole chapter is locked, 31 when only this level is.
			ToastWidget.Toast(i18n.GetString(chapter.IsLocked() ? 30 : 31));
			return;
		}
		LevelInfoManager.SetSelectedLevelInfo(levelId);
		view.delShowCarSelect(go);
	}

	private void Unlock(GameObject go)
	{
		chapter.UnlockChapter(view.levelController, Unlocked);
	}

	/// <summary>
	/// Redraws the page and the title bar, so the lock panel and the shown data follow the unlock.
	/// </summary>
	private void Unlocked(GameObject go)
	{
		ShowInfo();
		view.titleBar.UpdateData(null);
	}
}
