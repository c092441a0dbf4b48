/*
 * Shows a localized loading caption and the preload percentage, such as "45%", as
 * PreloadController reports it.
 */
using UnityEngine;

public class PreloadView : AbstractView
{
	public UILabel labelLoading;
	public UILabel labelProgress;
	public AudioClip soundLoading;
	
	void Start ()
	{
		labelLoading.text=i18n.GetString(19);
	}
	
	public void RefreshProgress(int progress)
	{
		labelProgress.text = progress + "%";
	}
}
