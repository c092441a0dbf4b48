/*
 * Drives the loading screen. It frees cached cars, materials and two named atlases, optionally
 * offers a video for nitros, then loads Constant.SceneName2Load in the background while
 * LoadingView shows progress. Scene activation is held back until loading reaches 0.9. Then
 * ClickToContinue is handed to the view, and the first click or the view's countdown schedules
 * StartInvoke, which lets the scene switch. Every path out of Start, with or without the dialog,
 * ends in loadScene, and OnDestroy releases resources again.
 */
using UnityEngine;
using System.Collections;

public class LoadingController : AbstractController
{
	private LoadingView loadingView;
	private AsyncOperation async;
	
	private int progress;
	
	private bool hasClicked;
	
	public LoadingController ()
	{
	}
	
	void Awake ()
	{
		ReleaseAllResources();
		loadingView = GetComponent<LoadingView>();
	}
	
	void Start ()
	{
        UMengConstant.CheckFirstIntoLoading();

        ClearAtlas();
		        		
		if(Payment.CurrentPayWay != 0)
		{
			// Both dialog buttons start the load, so the scene loads whether or not the ad is
			// chosen.
			DialogCommonController dialogS = ComponentConstant.CreateDialog(null,this,"Show Ad","Watch Ad get 2 nitros?",ShowInterstitialGift,ShowInterstitialGiftCanceled);
			Adunion4Unity.Instance.ShowBanner("8");
		}
		else
		{
			StartCoroutine(loadScene(Constant.SceneName2Load));
		}
	}
	private void ShowInterstitialGift(GameObject button){
		Adunion4Unity.Instance.ShowVideoAd("27");
		// The reward arrives later through VideoCallbackAddN2O, which grants two nitros via
		// OnInterstitialGiftClosed.
		AdVedioCallBack.Instance.SetCallback(VideoCallbackAddN2O);
		StartCoroutine(loadScene(Constant.SceneName2Load));	
		Adunion4Unity.Instance.CloseBanner();
	}
	
	private void ShowInterstitialGiftCanceled(GameObject button){
		Adunion4Unity.Instance.CloseBanner();
		StartCoroutine(loadScene(Constant.SceneName2Load));	
	}
	
	public void OnInterstitialGiftClosed(string msg)
	{
		Debug.Log ("OnInterstitialGiftClosed:" + msg);
		
		ToastWidget.Toast("Get 2 nitros");
		GameSettings.AddCountN2O (2);
	}
	
	protected void StartInvoke ()
	{
		// Relies on async having been set by loadScene; StartInvoke is only reachable through the
		// handler handed to the view at the end of that coroutine.
		async.allowSceneActivation = true;
		if (!SceneConstant.isAwardRank)
		{
	        UMengConstant.CheckPassEventFirstPlay(LevelInfoManager.GetSelectedLevelInfo().GID);
	        UMengConstant.CheckFirstClickStart();
	        UMengConstant.StartLevel("Level-" + LevelInfoManager.GetSelectedLevelInfo().Id);
    	}
	}

	private IEnumerator loadScene(string secenName)
	{
		yield return new WaitForEndOfFrame();
		async = Application.LoadLevelAsync (secenName);
		// With activation off, Unity holds progress at 0.9, so the loop ends there and the loaded
		// scene waits for StartInvoke.
		async.allowSceneActivation = false;
		while (async.progress < 0.9f) {
			loadingView.RefreshProgress ((int)(async.progress * 100));
			yield return new WaitForEndOfFrame ();
		}
		
		if(QualityManager.CheckIfNeedSwitchQuality())
		{
			QualityManager.Switch2Fastest();
			yield return new WaitForEndOfFrame();
		}
		
		loadingView.RefreshProgress(ClickToContinue);
		yield return new WaitForEndOfFrame ();
	}
	
	public void ClickToContinue(GameObject obj)
	{
		if(!hasClicked)
		{
			hasClicked = true;
			AudioUtil.PlaySoundEffect(loadingView.soundLoading);
			// hasClicked limits StartInvoke to one scheduling, even though the view's countdown
			// keeps firing the click every frame once it runs out.
			Invoke("StartInvoke", 1.35f);
		}
	}
	
	public override void Back (GameObject button)
	{
		Debug.Log ("loading");
	}
	
	public static void ReleaseAllResources()
	{
		CarFacotry.RelleaseAll();
		MaterialFactory.ReleaseAll();
		
		System.GC.Collect();
		Resources.UnloadUnusedAssets();
	}
	
	public static void ClearAtlas()
	{
		Object[] obj = Resources.FindObjectsOfTypeAll (typeof(UIAtlas)) as UIAtlas[];
		for (int i = 0; i < obj.Length; i++)
		{
			Debug.Log ((obj[i] as UIAtlas).name);
            if ((obj[i] as UIAtlas).name == "Archive Atlas" || (obj[i] as UIAtlas).name == "Avatar Atlas")
			{
				Resources.UnloadAsset((obj[i] as UIAtlas).texture);
				Resources.UnloadAsset((obj[i] as UIAtlas).spriteMaterial);
			}
		}
	}
	
	void OnDestroy()
	{
		ReleaseAllResources();
	}
	
    public void VideoCallbackAddN2O()
    {
        OnInterstitialGiftClosed("true");
    }
}
