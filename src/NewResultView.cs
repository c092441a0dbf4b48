/*
 * Builds and animates the end-of-race result screen, then hands the player to the next screen
 * through button delegates. UpdateResult is the entry point: it fills the lap, total, standing and
 * reward widgets, grants coins and skill points, and sets state that the later timed steps read
 * (isCurrentWin, savedRecordTime, starsCount, needShowBenefit, needShowLevelUp, oldArchiveInfo).
 * It then starts an Invoke chain that reveals stars, the left and right result panels and the
 * buttons. The benefit button runs a second chain for the regular or exam benefit panel. When
 * SceneConstant.isAwardRank is set, UpdateResult takes an early-return branch instead. That branch
 * grants nothing and may upload a new record through OnlineController (DoUploadMatchRecode, then
 * OnRequestCallback, then an optional file upload ending in OnUploadCallback). The reward totals
 * are also summed in AdVedioCallBack, so a rewarded video can pay them out a second time.
 */
using System;
using System.Collections.Generic;
using System.IO;

using UnityEngine;



public class NewResultView : AbstractView {
    #region Private const

    private const int TOTAL_COST_TIME = 400;

    #endregion

    #region Public Variables

    public GameObject parentPan;

    public UISprite mask;        // fading to black

    public UISprite textRecord;      // New

    public UILabel	labelTitle;      // rank and time
    public UILabel	labelTime;       // time

    public GameObject	panelStar;       // stars panel
    public UISprite[]	stars;           // 3 stars
    public UISprite     imgPass;         // "PASS" or "FAILED"

    public GameObject		panelResult;          		// result panel
    public GameObject		panelResultLeft;      		// left part of result panel
    public GameObject[]		widgetResults;        		// widgets of racers' results

    public UILabel[]		labelPlayerIndex;     		// index of racer
    public UILabel[]		labelPlayerNames;     		// names of racers
    public UILabel[]		labelPlayerCarNames;  		// car names of racers
    public UILabel[]		labelTimes;           		// time of racers
    public UISprite[]       imgCarClass;                // Icon of car class

    public GameObject		panelResultRight;				// right part of result panel
    public GameObject[]		widgetLabelLap;         		// widgets of records of every lap
    public UILabel[]		labelLap1;              		// lap index
    public UILabel[]		labelLap2;              		// lap time
    public UILabel[]		labelLap3;              		// lap record
    public GameObject		widgetLabelTotal;       		// widget of total record
    public UILabel			labelTotal;             		// "total" text
    public UILabel			labelTotalTime;         		// total time
    public UILabel			labelTotalRecord;       		// total record

    public GameObject		widgetLapMode;                  // widget of race mode in lap
    public UILabel[]		labelLapMode;           		// race mode in lap

    public GameObject		panelBenefit;         		// benefit panel
    public UILabel			labelHint;            		// hint text
    /// <summary>
    /// Index 0 is the first-pass row, 1 the star row and 2 the record row, matching the
    /// labelBenefitTitle slots that UpdateResult fills. UpdateResult clears entry 0 when this is
    /// not a first pass and entry 2 when no record was set. StartAnimationBenefit schedules no
    /// reveal for a false entry.
    /// </summary>
    public bool[]			needShowBenefit   = new bool[3]{ true, true, true };  // whether need to show benefit

    /// <summary>
    /// Set near the end of UpdateResult, only on a win, from whether the archive level rose during
    /// this result. Read by both benefit chains to decide whether to insert the AnimationLevelUp
    /// step.
    /// </summary>
    public bool				needShowLevelUp;          	// whether need to show "level up"
    public UILabel			labelLevelUp;         		// "level up"

    public GameObject       panelSuccessButtons;    // panel of buttons for winning the level
    public LabelButtonWidget btnShowBenefit;		// button of continue to see new fetures
    public GameObject		panelButtons;       	// panel of buttons

    public LabelButtonWidget btnContinue;                // button of continue for the next level or back to levels view
    public LabelButtonWidget btnRetry;              // button of retry for losing the level
    public LabelButtonWidget btnUpload;		// button of upload time to leaderboard

    public GameObject       widgetRegularBenefit;   // panel of benefit for passing a level with race
    public DrawerAnimationWidget[]	widgetBenefit;          // widgets of benefit
    public DrawerAnimationWidget    widgetBarge;            // widget of barge

    public UILabel[]		labelBenefitTitle;      // title text of benefit
    public UISprite[]       imgBenefitBarge;        // icon of barge
    public UILabel[]		labelBenefitCoin;       // coin number of benefit
    public UILabel[]		labelBenefitSkillPoint; // skill point number of benefit

    public UISprite         imgHint;                // "new record" or "pass record"
    public UISprite			imgBargeLargeBackground; // background icon of barge large
    public UISprite			imgBargeLargeForeground; // foreground icon of barge large
    public UILabel			labelBenefitHint;       // hint text of whatever
    public UILabel			labelBenefitSkillPointGet; // hint text of getting skill point

    public UILabel			labelArchive;             // "archive" text
    public UILabel			labelExamArchive;         // exam archive name text
    public UISprite         imgArchive;

    public GameObject       widgetExamBenefit;      // panel of benefit for passing a level in exam
    public UISprite			imgExamBargeBackground;     // offset of barge background image
    public UISprite			imgExamBargeForeground;     // offset of barge foreground image

    public AudioClip		soundStar;

    public UIEventListener.VoidDelegate		delShowBenefit;     // delegate of showing benefit
    public UIEventListener.VoidDelegate		delUpload;       // delegate of uploading to leaderboard
    public UIEventListener.VoidDelegate		delReturnToLevel;   // delegate of returning to level
    public UIEventListener.VoidDelegate		delContinue;     // delegate of continuing to play
    public UIEventListener.VoidDelegate		delRetry;        // delegate of retry
    public UIEventListener.VoidDelegate		delBackToCarView; // delegate of back to car view
    public UIEventListener.VoidDelegate		delViewOnline;	// delegate of viewing online

    #endregion

    #region Private Variables

    /// <summary>
    /// Stays 0 unless a non-exam win copies the earned star count into it. StartAnimationResult and
    /// the AnimationStar steps compare against it to decide how many stars to reveal before moving
    /// on to the left panel.
    /// </summary>
    int	starsCount;     // counter of stars

    #endregion

    public UILabel labelLoseTop;

    public UILabel labelLoseBottom;

    public UILabel labelOnline;

    public UISprite imgMatchEnd;

    public GameObject panWaiting;

    public UILabel labelWaiting;

    #region Unity Functions

    /// <summary>
    /// Award-rank only: the summed lap time, stored only when it beats the saved record.
    /// DoUploadMatchRecode sends it, and OnRequestCallback stores it as the user's record for the
    /// current match.
    /// </summary>
    private float newRecodeTime = 0;

    /// <summary>
    /// Copied from the hero's total nitro fire count in award-rank mode so the upload and the
    /// stored user data can use it.
    /// </summary>
    private int n2oCount;

    /// <summary>
    /// Copied from the hero's total road-side crash count in award-rank mode, for the same upload
    /// and stored user data.
    /// </summary>
    private int crashCount;

    /// <summary>
    /// Filled from the server response in OnRequestCallback, so that DoUploadMatchFile can retry
    /// the file upload with the same path after an error.
    /// </summary>
    private string recordPath;

    /// <summary>
    /// Set when a new award-rank record must wait for the first-time info dialog;
    /// InputDialogConfirm starts the upload once that dialog closes.
    /// </summary>
    private bool needUpload = false;

    private int costedTime;

    /// <summary>
    /// Because SetDelegate receives the current value of delRetry and delContinue, the owner must
    /// assign those fields before Awake runs; a later reassignment of the field does not reach the
    /// button.
    /// </summary>
    void Awake() {
        btnRetry.SetDelegate(delRetry);
		btnRetry.SetLabel(i18n.GetString(154));
        btnContinue.SetDelegate(delContinue);
		btnShowBenefit.SetDelegate(ShowPanelBenefit);
        btnContinue.SetLabel(i18n.GetString(1));
        // In award-rank mode ShowPanelBenefit leaves the result screen instead of opening the
        // benefit panel, so the button gets a different label.
        if(SceneConstant.isAwardRank){
			btnShowBenefit.SetLabel(i18n.GetString(0));
		}else{
			btnShowBenefit.SetLabel(i18n.GetString(131));
		}
        
        // Both record sprites take their sprite names from localized strings, so the shown image
        // follows the current language.
        spriteFirstPass.spriteName = i18n.GetString(640);
        spriteNewRecord.spriteName = i18n.GetString(641);
		// The upload button is kept only for language 0; AnimationBenefitBotton applies the same
		// check before calling ShowOnlineButton.
		if(i18n.CurrentLanguage != 0){
			btnUpload.Hide();
		}
        
    }

    private void Start(){
        // Reports the end of a race for the selected level's GID once the view starts.
        UMengConstant.CheckFirstEndRace(LevelInfoManager.GetSelectedLevelInfo().GID);
    }

    /// <summary>
    /// Appends one line of text to the file formed by joining path and name with "//", creating the
    /// file when it does not exist. The writer is closed and disposed on every call, so each call
    /// reopens the file.
    /// </summary>
    private void CreateFile(string path, string name, string info) {
		StreamWriter fs;
        FileInfo t = new FileInfo(path + "//" + name);
        if (!t.Exists)
        {
            fs = t.CreateText();
        }
        else
        {
            fs = t.AppendText();
        }
        fs.WriteLine(info);
        fs.Close();
        fs.Dispose();
    }

    #region Animation Functions

    /// <summary>
    /// First step of the result reveal chain. Every step schedules the next one by method name
    /// through Invoke, so renaming any Animation method silently ends the chain. Award-rank mode
    /// hides the star panel, so it jumps straight to the left panel.
    /// </summary>
    void StartAnimationResult() {
        panelResult.SetActive(true);

        if(SceneConstant.isAwardRank){
			Invoke("AnimationResultLeft", 0.5f);
		}else{
	        if (starsCount == 0) {
	            Invoke("AnimationResultLeft", 0.5f);
	        }
	        else {
	            Invoke("AnimationStar1", 0.5f);
	        }
		}

        Debug.Log("+++ test_9");
    }

    /// <summary>
    /// Worked timing with starsCount 2: Star1 at 0.5 s, Star2 at 1.0 s, AnimationResultLeft at 1.5
    /// s, AnimationResultRight at 2.5 s and AnimationResultBotton at 3.5 s.
    /// </summary>
    protected void AnimationStar1() {
        stars[0].gameObject.SetActive(true);
        NGUITools.PlaySound(soundStar, NGUITools.soundVolume);

        if (starsCount == 1) {
            Invoke("AnimationResultLeft", 0.5f);
        }
        else {
            Invoke("AnimationStar2", 0.5f);
        }
    }

    protected void AnimationStar2() {
        stars[1].gameObject.SetActive(true);
        NGUITools.PlaySound(soundStar, NGUITools.soundVolume);

        if (starsCount == 2) {
            Invoke("AnimationResultLeft", 0.5f);
        }
        else {
            Invoke("AnimationStar3", 0.5f);
        }
    }

    /// <summary>
    /// Reached only when starsCount is above 2, so it always continues to the left panel.
    /// </summary>
    protected void AnimationStar3() {
        stars[2].gameObject.SetActive(true);
        NGUITools.PlaySound(soundStar, NGUITools.soundVolume);

        Invoke("AnimationResultLeft", 0.5f);
    }

    /// <summary>
    /// Shows the standings panel, then waits a full second before showing the lap panel.
    /// </summary>
    protected void AnimationResultLeft() {
        panelResultLeft.SetActive(true);
        Invoke("AnimationResultRight", 1.0f);
    }

    /// <summary>
    /// Shows the lap/total panel, then waits a full second before showing the buttons.
    /// </summary>
    protected void AnimationResultRight() {
        panelResultRight.SetActive(true);
        Invoke("AnimationResultBotton", 1.0f);
    }

    /// <summary>
    /// Last step of the result chain. A win or any award-rank result shows the success buttons,
    /// whose btnShowBenefit leads on. A loss shows the regular button panel and turns off the
    /// continue button's foreground image. A full-screen ad is requested in every case.
    /// </summary>
    protected void AnimationResultBotton() {
        if (SceneConstant.isAwardRank) {
            panelSuccessButtons.SetActive(true);
        }
        else if (isCurrentWin) {
            panelSuccessButtons.SetActive(true);
        }
        else {
            panelButtons.SetActive(true);
            btnContinue.imgFG.gameObject.SetActive(false);
        }

        Debug.Log("+++ test_3");
        Adunion4Unity.Instance.ShowFullScreenAd("12");
    }

    #endregion

    #region Init

    void ShowOnlineButton() {
        // By the time this runs, UpdateResult has already written this race's time to RecordTime,
        // while savedRecordTime still holds the value from before the race.
        float currentLevelRecordTime = LevelInfoManager.GetSelectedLevelInfo().RecordTime;

        // A new record means there was no saved time, or the stored time is now lower than the
        // saved one. For example, saved 95.2 and a stored 93.0 give true; an unchanged 95.2 gives
        // false.
        bool newRecord = (this.savedRecordTime <= 0) || (currentLevelRecordTime < this.savedRecordTime);

        // Only a win with a new record by a user that IsBlackUser does not flag swaps the lose
        // texts for the online text. It also moves the highlight from continue to upload and
        // points the upload button at ShowOnlineView.
        if (isCurrentWin) {
            if (newRecord && !OnlineSettings.IsBlackUser()) {
                labelLoseTop.gameObject.SetActive(false);
                labelLoseBottom.gameObject.SetActive(false);
                labelOnline.text = i18n.GetString(153);
                labelOnline.gameObject.SetActive(true);

                btnUpload.gameObject.SetActive(true);

                btnUpload.imgFG.gameObject.SetActive(true);
                btnContinue.imgFG.gameObject.SetActive(false);

                btnUpload.SetDelegate(ShowOnlineView);
            }
        }
    }

    /// <summary>
    /// Moves the highlight back from upload to continue before handing control to delViewOnline
    /// with the clicked object.
    /// </summary>
    private void ShowOnlineView(GameObject go) {
        btnUpload.imgFG.gameObject.SetActive(false);
        btnContinue.imgFG.gameObject.SetActive(true);

        this.delViewOnline(go);
    }

    /// <summary>
    /// Retry target offered by the error dialog after a failed file upload; it resends the file at
    /// recordPath and shows the waiting panel until OnUploadCallback runs.
    /// </summary>
    void DoUploadMatchFile(GameObject go)
    {
        this.panWaiting.gameObject.SetActive(true);
        this.labelWaiting.text = i18n.GetString(236) + "...";

        OnlineController.Instance.UploadRecodeFile(this.OnUploadCallback, this.recordPath);
    }

    /// <summary>
    /// Cancel target for both upload error dialogs. It reveals btnShowBenefit, which UpdateResult
    /// hid while a new record was pending upload, so the player can still leave the screen.
    /// </summary>
    void DoCancelMatch(GameObject go)
    {
        btnShowBenefit.Show();
    }

    /// <summary>
    /// Final step of the upload chain. It always clears the waiting panel; an error offers a retry
    /// of the file upload or a cancel, and success reveals btnShowBenefit.
    /// </summary>
    protected void OnUploadCallback(System.Object request, System.Object response, int error)
    {
        this.panWaiting.gameObject.SetActive(false);

        if (error != 0)
        {
            OnlineController.Instance.ShowErrorMessage(error, this.gameObject, DoUploadMatchFile, DoCancelMatch);
        }
        else
        {
            btnShowBenefit.Show();
        }
    }

    /// <summary>
    /// Handles the record upload reply. A transport error offers a retry of DoUploadMatchRecode. A
    /// non-zero server status offers only DoCancelMatch on both buttons. Success refreshes the
    /// award list and stores the user's time, car, nitro and crash counts under the current match
    /// id. It then either chains a file upload or finishes.
    /// </summary>
    protected void OnRequestCallback(System.Object request, System.Object response, int error)
    {
        ResponseAwardRankRecode resp = response as ResponseAwardRankRecode;
        if (error != 0)
        {
            OnlineController.Instance.ShowErrorMessage(error, this.gameObject, DoUploadMatchRecode, DoCancelMatch);
            this.panWaiting.gameObject.SetActive(false);
        }
        else
        {
            if (error == 0 && resp.status != 0)
            {
                OnlineController.Instance.ShowErrorMessage(resp.status.Value, this.gameObject, DoCancelMatch, DoCancelMatch);
                this.panWaiting.gameObject.SetActive(false);
            }
            else
            {
                if (resp.awardList != null)
                {
                    AwardRankManager.CurrentEntity.RefershAwardList(resp.awardList);
                }

                // 用户的data
                EntityAwardRank.SetUserRecode(AwardRankManager.CurrentEntity.matchId.Value, newRecodeTime);
                EntityAwardRank.SetUserCarGid(AwardRankManager.CurrentEntity.matchId.Value, RaceManager.instance.racer.carGid);
                EntityAwardRank.SetUserN2oCount(AwardRankManager.CurrentEntity.matchId.Value, n2oCount);
                EntityAwardRank.SetUserCrashCount(AwardRankManager.CurrentEntity.matchId.Value, crashCount);

                // When the server returns a file path, the waiting panel stays up;
                // OnUploadCallback hides it once the file upload ends.
                if (resp.recordPath != null)
                {
					recordPath = resp.recordPath;
                    OnlineController.Instance.UploadRecodeFile(this.OnUploadCallback, resp.recordPath);
                }
                else
                {
                    this.panWaiting.gameObject.SetActive(false);
                    
                    btnShowBenefit.Show();
                }
            }
        }
    }

    /// <summary>
    /// Sends the award-rank record built from the fields set in UpdateResult. Also used as the
    /// retry target from the error dialog and as the deferred upload from InputDialogConfirm.
    /// </summary>
    void DoUploadMatchRecode(GameObject go)
    {
        this.panWaiting.gameObject.SetActive(true);
        this.labelWaiting.text = i18n.GetString(236);

        OnlineController.Instance.UploadMatchRecode(this.OnRequestCallback, this.n2oCount, this.crashCount, this.newRecodeTime);
    }

    /// <summary>
    /// Returns to the common scene in award-rank fight mode.
    /// </summary>
    void Back() {
        SceneConstant.ShowCommonScene((int)FightModeEnum.AWARDRANK);
    }

    /// <summary>
    /// Default btnShowBenefit handler wired in Awake. In award-rank mode it leaves the screen.
    /// Otherwise it swaps the result panel for the regular benefit panel and starts the benefit
    /// reveal chain.
    /// </summary>
    private void ShowPanelBenefit(GameObject btn)
    {
        if (SceneConstant.isAwardRank) {
            this.Back();
        }
        else {
            panelResult.SetActive(false);
            panelSuccessButtons.SetActive(false);

            this.widgetRegularBenefit.SetActive(true);
            this.widgetExamBenefit.SetActive(false);
            panelBenefit.SetActive(true);
            btnUpload.imgFG.gameObject.SetActive(false);
            
            StartAnimationBenefit();
        }

        Debug.Log("+++ test_6");
    }

    /// <summary>
    /// Wired by UpdateResult in place of ShowPanelBenefit after an exam win. It shows only the exam
    /// benefit widget, then the optional level-up and the buttons. With needShowLevelUp true, the
    /// level-up appears at 0.5 s and the buttons at 1.5 s.
    /// </summary>
    private void ShowPanelExamBenefit(GameObject btn)
    {
        panelResult.SetActive(false);
        panelSuccessButtons.SetActive(false);

        this.widgetRegularBenefit.SetActive(false);
        this.widgetExamBenefit.SetActive(true);
        panelBenefit.SetActive(true);
        btnUpload.imgFG.gameObject.SetActive(false);

        float invokes = 0.5f;
        if (needShowLevelUp)
        {
            Invoke("AnimationLevelUp", invokes);
            invokes += 1.0f;
        }
        Invoke("AnimationBenefitBotton", invokes);

        Debug.Log("+++ test_7");
    }

    /// <summary>
    /// Each enabled step is scheduled one second after the previous one, starting at 0.5 s. Example
    /// with needShowBenefit {false, true, false} and a level-up: Benefit2 at 0.5 s, the badge at
    /// 1.5 s, the level-up at 2.5 s and the buttons at 3.5 s.
    /// </summary>
    void StartAnimationBenefit()
    {
        float invokes = 0.5f;
        if (needShowBenefit[0])
        {
            Invoke("AnimationBenefit1", invokes);
            invokes += 1.0f;
        }
        if (needShowBenefit[1])
        {
            Invoke("AnimationBenefit2", invokes);
            invokes += 1.0f;
        }
        if (needShowBenefit[2])
        {
            Invoke("AnimationBenefit3", invokes);
            invokes += 1.0f;
        }
        Invoke("AnimationBenefitBarge", invokes);
        invokes += 1.0f;
        if (needShowLevelUp)
        {
            Invoke("AnimationLevelUp", invokes);
            invokes += 1.0f;
        }
        Invoke("AnimationBenefitBotton", invokes);

        Debug.Log("+++ test_8");
    }

    protected void AnimationLevelUp()
    {
        labelLevelUp.gameObject.SetActive(true);
    }

    protected void AnimationBenefit1()
    {
        widgetBenefit[0].gameObject.SetActive(true);
    }

    /// <summary>
    /// When the star row is the only benefit row, its slide-in y offset is zeroed before it is
    /// shown.
    /// </summary>
    protected void AnimationBenefit2()
    {
        if (!needShowBenefit[0] && !needShowBenefit[2])
        {
            widgetBenefit[1].positionOffSetIn.y = 0;
        }
        widgetBenefit[1].gameObject.SetActive(true);
    }

    protected void AnimationBenefit3()
    {
        widgetBenefit[2].gameObject.SetActive(true);
    }

    protected void AnimationBenefitBarge()
    {
        widgetBarge.gameObject.SetActive(true);

        Debug.Log("+++ test_5");
    }

    /// <summary>
    /// Last step of both benefit chains. The online button logic runs only for language 0, and the
    /// video reward icon is shown. If the current archive now differs from the one UpdateResult
    /// captured and pay point 74 exists, a gift dialog opens and the video icon is hidden again.
    /// </summary>
    protected void AnimationBenefitBotton()
    {
        panelButtons.SetActive(true);

		if(i18n.CurrentLanguage == 0){
			this.ShowOnlineButton();
		}

        Debug.Log("+++ test_4");
        Adunion4Unity.Instance.ShowVideoIcon();

        if (this.oldArchiveInfo != ArchiveInfoManager.GetCurrentArchivement() && Payment.HasRMBPayPoint(74))
        {
            this.giftController = ComponentConstant.CreateGiftDialog(74, this.parentPan, this.gameObject.GetComponent<NewResultController>(), HideGiftController);
            Adunion4Unity.Instance.HiddenVideoIcon();
        }
    }

    /// <summary>
    /// Holds the open gift dialog so HideGiftController can remove it once and clear the reference.
    /// </summary>
    private GiftDialogController giftController;
    private void HideGiftController(GameObject go)
    {
        if (this.giftController != null)
        {
            this.giftController.Remove();
            this.giftController = null;
        }
    }

    /// <summary>
    /// Unlocks the next level only when the chapter's CurrentUnlockLevel equals the level Id modulo
    /// 6. For example, Id 14 gives 2, so the unlock happens only if CurrentUnlockLevel is 2.
    /// </summary>
    private void UnlockNextLevel()
    {
        int currLevelId = LevelInfoManager.GetSelectedLevelInfo().Id;
        if (ChapterInfoData.datas[LevelInfoManager.GetSelectedLevelInfo().ChapterId].CurrentUnlockLevel == currLevelId % 6)
        {
            LevelInfoManager.UnlockNextLevel(LevelInfoManager.GetSelectedLevelInfo().ChapterId);
        }
    }

    /// <summary>
    /// Sends the player to the car view with no recommended car (rmdCarId -1), using the
    /// result-fail entry.
    /// </summary>
    private void BackToCarViewForUpgrade(GameObject btn)
    {
        CarView.rmdCarId = -1;
        CarView.entry = (int)CarView.EntryEnum.resultFailBetterCar;
        delBackToCarView(null);
    }

    /// <summary>
    /// Set in UpdateResult's loss branch to the hero's car id plus one and read when the
    /// recommendation button is pressed.
    /// </summary>
    private int betterCarId = -1;
    private void BackToCarViewForBetterCar(GameObject btn)
    {
        // 為推薦車添加逻辑
        CarView.rmdCarId = betterCarId;
        CarView.entry = (int)CarView.EntryEnum.resultFailBetterCar;
        delBackToCarView(null);
    }

    /// <summary>
    /// Callback of the info dialog opened in the award-rank branch. Confirming the after-game
    /// dialog sets HasPopup to 1, so later results do not open it again. A pending record upload
    /// starts whether or not the player confirmed.
    /// </summary>
    private void InputDialogConfirm(GameObject go, int type, bool confirm)
    {
        if (type == ComponentConstant.UPDATE_INFO_TYPE_AFTER_GAME)
        {
            if (confirm)
            {
                GameSettings.HasPopup = 1;
            }
        }

        if (this.needUpload)
        {
            this.DoUploadMatchRecode(null);
        }
    }

    /// <summary>
    /// Entry point that must run before any animation step, because those steps read the state set
    /// here. The registers are expected in finishing order, since row i is labelled as place i + 1.
    /// At most 8 rows are filled. Lap rows read hero.laps for every lap below levelConfig.circles.
    /// </summary>
    public void UpdateResult(bool isWin, int rank, RaceRegister hero, RaceRegister[] registers, bool isFirstPass, int star)
    {
        // The ad reward totals are reset so they hold only the rewards granted for this race.
        AdVedioCallBack.coins = 0;
        AdVedioCallBack.points = 0;
        #region 比赛模式
        // Award-rank branch: it shows times and standings, grants no coins or skill points, and
        // returns before the regular code.
        if (SceneConstant.isAwardRank) {
            this.n2oCount = hero.TotalN2OFireCount;
            this.crashCount = hero.TotalCrashRoadCount;
            this.isCurrentWin = isWin;

            LevelInfo currentLevelInfo = LevelInfoManager.GetSelectedLevelInfo();

            // 读档
            this.savedRecordTime = currentLevelInfo.RecordTime;

            #region 界面信息更新
            labelTime.text = Utils.ConvertTime2String(hero.totalTime);

            // Award-rank hides upload and retry and replaces the star panel and pass image with
            // the match-end image.
            btnUpload.Hide();
            btnRetry.Hide();

            panelStar.SetActive(false);
            imgPass.gameObject.SetActive(false);
            imgMatchEnd.gameObject.SetActive(true);
            #endregion

            #region 专门的比赛排行榜信息
            // Fills one row per lap that exists. A lap with no positive time gets a mode-specific
            // text and sets totalTime to -1. Example: laps of 31.2, 30.5 and 30.9 give totalTime
            // 92.6.
            RaceRegister.LapInfo[] laps = hero.laps;
            float totalTime = 0;
            for (int i = 0; i < widgetLabelLap.Length; ++i) {
                if (RaceManager.levelConfig.circles > i) {
                    labelLap1[i].text = string.Format(i18n.GetString(133), i + 1);
                    labelLap3[i].text = string.Format(i18n.GetString(142), laps[i].n2oFireCount, laps[i].crashRoadSideCount);

                    if (laps[i].time > 0) {
                        labelLap2[i].text = Utils.ConvertTime2String(laps[i].time);
                        totalTime += laps[i].time;
                    }
                    else {
                        if (currentLevelInfo.RaceType.Id == ModeInfoData.MODE_OUT) {
                            labelLap2[i].text = i18n.GetString(135);
                        }
                        if (currentLevelInfo.RaceType.Id == ModeInfoData.MODE_TIME) {
                            labelLap2[i].text = i18n.GetString(136);
                        }

                        totalTime = -1;
                    }
                }
                else {
                    widgetLabelLap[i].gameObject.SetActive(false);
                }
            }

            // With fewer than three laps, the total row moves to the first unused lap row. For
            // example, circles 2 places it at widgetLabelLap[2].
            if (RaceManager.levelConfig.circles < 3) {
                widgetLabelTotal.transform.localPosition = widgetLabelLap[RaceManager.levelConfig.circles].transform.localPosition;
            }
            #endregion

            #region 第一次通关后弹出输入框
            // The info dialog appears while HasPopup is still 0; its confirm callback is
            // InputDialogConfirm.
            if (GameSettings.HasPopup == 0)
            {
                ComponentConstant.CreateInputDialog(null, this.gameObject, null, i18n.GetString(215), i18n.GetString(216), GameSettings.HeroName, GameSettings.RealName, GameSettings.PhoneNumber, true, false, false, false, ComponentConstant.UPDATE_INFO_TYPE_AFTER_GAME, InputDialogConfirm).SetDepth(3);
            }
            #endregion

            // A result counts as a record when no time is saved (RecordTime 0 or less) or when a
            // positive total beats the saved time. Saved 95.0 and a total of 92.6 qualify. The
            // upload starts now if the dialog was already answered, otherwise it waits for
            // InputDialogConfirm. The benefit button stays hidden until the upload chain ends or
            // is cancelled.
            if (((currentLevelInfo.RecordTime > totalTime) && totalTime > 0 && currentLevelInfo.RecordTime > 0) || (currentLevelInfo.RecordTime <= 0)) {
                textRecord.spriteName = i18n.GetString(641);
                textRecord.gameObject.SetActive(true);

                this.newRecodeTime = totalTime;
                if (GameSettings.HasPopup == 1) {
                    this.DoUploadMatchRecode(null);
                }
                else {
                    this.needUpload = true;
                }

                this.btnShowBenefit.Hide();
            }

            #region Lap时间情况
            // dt is the saved time minus this total. With saved 95.00 and a total of 92.60, dt is
            // 2.40 and goes into string 140; a slower run puts the positive -dt into string 141.
            if (totalTime > 0) {
                if (currentLevelInfo.RecordTime > 0) {
                    float dt = currentLevelInfo.RecordTime - totalTime;
                    if (dt > 0) {
                        labelTotalTime.text = Utils.ConvertTime2String(totalTime);
                        labelTotalRecord.text = string.Format(i18n.GetString(137), Utils.ConvertTime2String(currentLevelInfo.RecordTime)) +
                                                string.Format(i18n.GetString(140), dt.ToString("f2"));
                    }
                    else {
                        labelTotalTime.text = Utils.ConvertTime2String(totalTime);
                        labelTotalRecord.text = string.Format(i18n.GetString(137), Utils.ConvertTime2String(currentLevelInfo.RecordTime)) +
                                                string.Format(i18n.GetString(141), (-dt).ToString("f2"));
                    }
                }
                else {
                    labelTotalTime.text = Utils.ConvertTime2String(totalTime);
                    labelTotalRecord.gameObject.SetActive(false);
                }
            }
            else {
                if (currentLevelInfo.RaceType.Id == ModeInfoData.MODE_OUT) {
                    labelTotalTime.text = i18n.GetString(135);
                    labelTotalRecord.gameObject.SetActive(false);
                }
                if (currentLevelInfo.RaceType.Id == ModeInfoData.MODE_TIME) {
                    labelTotalTime.text = i18n.GetString(136);
                    labelTotalRecord.gameObject.SetActive(false);
                }
            }
            #endregion

            #region 玩家车辆排名情况
            // The hero's row is wrapped in the NGUI colour tags [FFFF00] and [-]. In MODE_OUT
            // every row past index 1 shows string 135 instead of a time. In MODE_TIME the hero
            // shows string 136 for a negative time. Other racers show string 136 when they did not
            // finish their laps or were slower than TimeLimitPassStandard[2].
            for (int i = 0; i < 8; ++i) {
                if (registers.Length > i) {
                    widgetResults[i].SetActive(true);
                    imgCarClass[i].spriteName = "Icon" + registers[i].vehicle.carInfo.ClassType.ClassTypeName;

                    if (registers[i].vehicle.isHero) {
                        labelPlayerIndex[i].text = "[FFFF00]" + (i + 1) + "[-]";
                        labelPlayerNames[i].text = "[FFFF00]" + registers[i].vehicle.namePlayer + "[-]";
                        labelPlayerCarNames[i].text = "[FFFF00]" + registers[i].vehicle.carName + "[-]";

                        if (currentLevelInfo.RaceType.Id == ModeInfoData.MODE_OUT) {
                            
                            if (i > 1){
                                labelTimes[i].text = "[FFFF00]" + i18n.GetString(135) + "[-]";
                            }
                            else{
                                labelTimes[i].text = "[FFFF00]" + Utils.ConvertTime2String(registers[i].totalTime) + "[-]";
                            }
                        }
                        else if (currentLevelInfo.RaceType.Id == ModeInfoData.MODE_TIME) {
                            if (registers[i].totalTime < 0) {
                                labelTimes[i].text = "[FFFF00]" + i18n.GetString(136) + "[-]";
                            }
                            else {
                                labelTimes[i].text = "[FFFF00]" + Utils.ConvertTime2String(registers[i].totalTime) + "[-]";
                            }
                        }
                        else {
                            labelTimes[i].text = "[FFFF00]" + Utils.ConvertTime2String(registers[i].totalTime) + "[-]";
                        }
                    }
                    else {
                        labelPlayerIndex[i].text = (i + 1) + string.Empty;
                        labelPlayerNames[i].text = registers[i].vehicle.namePlayer;
                        labelPlayerCarNames[i].text = registers[i].vehicle.carName;

                        if (currentLevelInfo.RaceType.Id == ModeInfoData.MODE_OUT) {
                            
                            if (i > 1){
                                labelTimes[i].text = i18n.GetString(135);
                            }
                            else{
                                labelTimes[i].text = Utils.ConvertTime2String(registers[i].totalTime);
                            }
                        }
                        else if (currentLevelInfo.RaceType.Id == ModeInfoData.MODE_TIME) {

                            if (!registers[i].isFinishedLaps || (registers[i].totalTime > currentLevelInfo.TimeLimitPassStandard[2])) {
                                labelTimes[i].text = i18n.GetString(136);
                            }
                            else {
                                labelTimes[i].text = Utils.ConvertTime2String(registers[i].totalTime);
                            }
                        }
                        else {
                            labelTimes[i].text = Utils.ConvertTime2String(registers[i].totalTime);
                        }
                    }
                }
                else {
                    widgetResults[i].SetActive(false);
                }
            }
            
            // The lap-mode rows are not used in award-rank mode.
            for (int i = 0; i < 3; ++i) {
                this.labelLapMode[i].gameObject.SetActive(false);
            }
            #endregion

            // The title is built from the rank and the time text already placed in labelTime.
            this.labelTitle.text = string.Format(i18n.GetString(143), rank, labelTime.text);
            this.StartAnimationResult();

		    return;
        }
        #endregion

        #region 1作为避免if else嵌套
        // Regular path, used for both normal and exam levels.
        this.isCurrentWin = isWin;

        LevelInfo currentLevelInfo1 = LevelInfoManager.GetSelectedLevelInfo();

        // 读档
        savedRecordTime = currentLevelInfo1.RecordTime;

        // current archive info
        this.labelTotal.text = i18n.GetString(138);
        // The archive id and object are captured before any skill points are added here. Later
        // comparisons with GetCurrentArchivement then show whether this race raised the archive
        // level.
        int newArchiveId = ArchiveInfoManager.GetCurrentArchivement().Id;
        this.oldArchiveInfo = ArchiveInfoManager.GetCurrentArchivement();

        int examNewArchiveId = -1;
        #region Victory or Lose. Update title, and show panel of buttons
        if (isWin) {
            UMengConstant.OnEvent("Pass", string.Format("{0}_PassCnt", currentLevelInfo1.GID));
            UMengConstant.FinishLevel("Level-" + currentLevelInfo1.Id);

            // Builds the level-up text for the next archive when one below 9 exists: a
            // chapter-unlock line if that chapter is locked, plus its nitro addon.
            if (newArchiveId + 1 < 9) {
                if (ChapterInfoData.datas[newArchiveId + 1].IsLocked()) {
                    labelLevelUp.text = string.Format(i18n.GetString(167), ChapterInfoData.datas[newArchiveId + 1].NameString);
                }
                labelLevelUp.text += string.Format(i18n.GetString(168), ArchiveInfoData.datas[newArchiveId + 1].N2OAddon);
            }
            else {
                labelLevelUp.text = string.Empty;
            }

            #region Exam level
            // An exam win repurposes the upload button to return to the level, hides retry and
            // routes the benefit button to the exam benefit panel.
            if (currentLevelInfo1.ChapterId == ChapterInfoData.CPT_EXAM) {
                this.btnUpload.SetDelegate(this.delReturnToLevel);
                btnRetry.Hide();
                btnShowBenefit.SetDelegate(ShowPanelExamBenefit);

                panelStar.SetActive(false);
                imgPass.gameObject.SetActive(true);
                imgPass.spriteName = "TextPASS";

                // The archive id is the level's offset within the exam chapter plus one. If the
                // chapter's first level had Id 60 and this level Id 62, it would be 3.
                examNewArchiveId = currentLevelInfo1.Id - LevelInfoManager.GetExamChapter().LevelInfos[0].Id + 1;

                // Analytics for the first exam pass only. The fail count is bucketed: 5 or fewer
                // gives "0" plus the number (3 gives "03"), 6 to 10 gives "10", and more gives
                // "20".
                if (!ArchiveInfoData.datas[examNewArchiveId].IsObtainedByExam) { 
                
                    UMengConstant.OnEvent("CarUse", string.Format("{0}_{1}", 
                        currentLevelInfo1.GID, 
                        hero.vehicle.carInfo.GID));


                    string failCount;
                    if (currentLevelInfo1.FailTimes <= 5)
                    {
                        failCount = "0" + currentLevelInfo1.FailTimes;
                    }
                    else if (currentLevelInfo1.FailTimes <= 10)
                    {
                        failCount = "10";
                    }
                    else
                    {
                        failCount = "20";
                    }

                    UMengConstant.CheckPassEventFirstPass(
                        currentLevelInfo1.GID,
                        failCount);

                }

                if (examNewArchiveId < 9) {
                    if (ChapterInfoData.datas[examNewArchiveId].IsLocked()) {
                        labelLevelUp.text = string.Format(i18n.GetString(167), ChapterInfoData.datas[examNewArchiveId].NameString);
                    }
                    labelLevelUp.text += string.Format(i18n.GetString(168), ArchiveInfoData.datas[examNewArchiveId].N2OAddon);
                }
                else {
                    labelLevelUp.text = string.Empty;
                }

                // After the archive is marked as obtained, the first examNewArchiveId * 6 levels
                // are flagged as having their skill point. Those levels then take the
                // already-obtained branch of the first-pass block. For example, id 2 flags indices
                // 0 to 11.
                ArchiveInfoData.datas[examNewArchiveId].ObtainByExam();

                for (int i = 0; i < examNewArchiveId * 6; ++i) {
                    if (!LevelInfoData.datas[i].IsSkillPointObtained) {
                        LevelInfoData.datas[i].IsSkillPointObtained = true;
                    }
                }
            }
            #endregion

            #region Other level
            else {

                // Analytics for a first pass run only while the level's UnlockStars is still 0,
                // before this line overwrites it with the new star count.
                if (currentLevelInfo1.UnlockStars == 0) {
                    UMengConstant.OnEvent("CarUse", string.Format("{0}_{1}",
                        currentLevelInfo1.GID,
                        hero.vehicle.carInfo.GID));


                    string failCount;
                    if (currentLevelInfo1.FailTimes <= 5)
                    {
                        failCount = "0" + currentLevelInfo1.FailTimes;
                    }
                    else if (currentLevelInfo1.FailTimes <= 10)
                    {
                        failCount = "10";
                    }
                    else
                    {
                        failCount = "20";
                    }

                    UMengConstant.CheckPassEventFirstPass(
                        currentLevelInfo1.GID,
                        failCount);

                    if (star != 0)
                    {
                        UMengConstant.OnEvent("Pass", string.Format("{0}_Star{1}",
                            currentLevelInfo1.GID,
                            star));


                        
                    }
                }

                panelStar.SetActive(true);
                imgPass.gameObject.SetActive(false);

                // 设置本关星级
                currentLevelInfo1.UnlockStars = star;
                this.starsCount = star;

                labelBenefitTitle[0].text = i18n.GetString(145);
                labelBenefitCoin[0].text = "+" + currentLevelInfo1.FirstPassRewardCoin;
                labelBenefitSkillPoint[0].text = "+" + currentLevelInfo1.FirstPassRewardSkilPoint;

                // The star row takes its title from 146 + star - 1 and its rewards from index 3 -
                // star. Three stars give title 148 and index 0; one star gives 146 and index 2.
                // star must be 1 to 3 here.
                labelBenefitTitle[1].text = i18n.GetString(146 + star - 1);
                labelBenefitCoin[1].text = "+" + currentLevelInfo1.StarRewardCoin[3 - star];
                labelBenefitSkillPoint[1].text = "+" + currentLevelInfo1.StarRewardSkillPoint[3 - star];

                // The star reward is granted at once and added to the ad totals that
                // VideoCallBack_Dou pays out again.
                GameSettings.AddCountCoin(currentLevelInfo1.StarRewardCoin[3 - star]);
                ArchiveInfoManager.AddSkillPoint(currentLevelInfo1.StarRewardSkillPoint[3 - star]);

                Debug.Log("+++ AddCoin1:" + currentLevelInfo1.StarRewardCoin[3 - star] + "AddPoints1:" + currentLevelInfo1.StarRewardSkillPoint[3 - star]);

                AdVedioCallBack.coins += currentLevelInfo1.StarRewardCoin[3 - star];
                AdVedioCallBack.points += currentLevelInfo1.StarRewardSkillPoint[3 - star];

                // The record row's texts are set here, but its reward is granted later, and only
                // when the record check passes.
                labelBenefitTitle[2].text = i18n.GetString(149);
                labelBenefitCoin[2].text = "+" + currentLevelInfo1.RecordRewardCoin;
                labelBenefitSkillPoint[2].text = "+" + currentLevelInfo1.RecordRewardSkillPoint;

                imgHint.spriteName = i18n.GetString(637 + star - 1);

                // 解锁下一关
                UnlockNextLevel();
            }
            #endregion
        }
        else {
            // The level's Fail() counter runs only while the exam archive at newArchiveId is not
            // yet obtained, or while a normal level still has 0 stars.
            UMengConstant.FailLevel("Level-" + currentLevelInfo1.Id);
            UMengConstant.OnEvent("Pass", string.Format("{0}_FailCnt", currentLevelInfo1.GID));

            #region Exam level
            if (currentLevelInfo1.ChapterId == ChapterInfoData.CPT_EXAM) {
                panelStar.SetActive(false);
                imgPass.gameObject.SetActive(true);
                imgPass.spriteName = "TextFAIL";

                if (!ArchiveInfoData.datas[newArchiveId].IsObtainedByExam) {
                    currentLevelInfo1.Fail();
                }
            }
            #endregion

            #region Other level
            else {
                panelStar.SetActive(true);
                imgPass.gameObject.SetActive(false);

                if (currentLevelInfo1.UnlockStars == 0) {
                    currentLevelInfo1.Fail();
                }
            }
            #endregion

            labelLoseBottom.text = i18n.GetString(162);


            #region 比赛失败推荐
            // 比赛失败推荐
            if (hero.vehicle.carInfo.CurrentMaxSpeedLevel < hero.vehicle.carInfo.UpgradeInfos.Length - 1) {
                this.labelLoseTop.text = string.Format(i18n.GetString(160), hero.vehicle.carInfo.CarName);
                btnUpload.SetDelegate(this.BackToCarViewForUpgrade);
            }
            else {
                int id = currentLevelInfo1.LimitId;

                if (currentLevelInfo1.LimitType.Id == 4) {
                    List<CarInfo> cars = CarInfoManager.GetCurrentCarClassListInfo(id);

                    if (cars.Count > 0 && cars[cars.Count-1].Id != hero.vehicle.carId) {
                        this.labelLoseTop.text = string.Format(i18n.GetString(161), CarInfoData.datas[hero.vehicle.carId + 1].CarName);
                        betterCarId = hero.vehicle.carId + 1;
                        btnUpload.SetDelegate(BackToCarViewForBetterCar);
                    }
                    else {
                        this.labelLoseTop.text = i18n.GetString(163);
                        btnUpload.SetDelegate(this.delRetry);
                    }
                }
                else if (currentLevelInfo1.LimitType.Id == 3) {
                    this.labelLoseTop.text = i18n.GetString(163);
                    btnUpload.SetDelegate(this.delRetry);
                }
                else {
                    if ((currentLevelInfo1.LimitType.Id == 1) ||
                        (currentLevelInfo1.LimitType.Id == 2) ||
                        (currentLevelInfo1.LimitType.Id == 0)) 
                    {
                        if (hero.vehicle.carId != CarInfoData.datas[15].Id) {
                            this.labelLoseTop.text = string.Format(i18n.GetString(161), CarInfoData.datas[hero.vehicle.carId + 1].CarName);
                            betterCarId = hero.vehicle.carId + 1;
                            btnUpload.SetDelegate(BackToCarViewForBetterCar);
                        }
                        else {
                            this.labelLoseTop.text = i18n.GetString(163);
                            btnUpload.SetDelegate(this.delRetry);
                        }
                    }
                    else {
                        this.labelLoseTop.text = i18n.GetString(163);
                        btnUpload.SetDelegate(this.delRetry);
                    }

                }
            }

            // On a loss the upload button acts as the recommendation button, so it is shown
            // whatever the branch.
            btnUpload.gameObject.SetActive(true);
            #endregion
        }
        #endregion
        #endregion

        #region 比赛模式
        // Same lap-row fill as the award-rank branch; totalTime1 is -1 when any lap has no
        // positive time.
        RaceRegister.LapInfo[] laps1 = hero.laps;
        float totalTime1 = 0;
        for (int i = 0; i < widgetLabelLap.Length; ++i) {
            if (RaceManager.levelConfig.circles > i) {
                labelLap1[i].text = string.Format(i18n.GetString(133), i + 1);
                labelLap3[i].text = string.Format(i18n.GetString(142), laps1[i].n2oFireCount, laps1[i].crashRoadSideCount);

                if (laps1[i].time > 0) {
                    labelLap2[i].text = Utils.ConvertTime2String(laps1[i].time);
                    totalTime1 += laps1[i].time;
                }
                else {
                    if (currentLevelInfo1.RaceType.Id == ModeInfoData.MODE_OUT) {
                        labelLap2[i].text = i18n.GetString(135);
                    }
                    if (currentLevelInfo1.RaceType.Id == ModeInfoData.MODE_TIME) {
                        labelLap2[i].text = i18n.GetString(136);
                    }

                    totalTime1 = -1;
                }
            }
            else {
                widgetLabelLap[i].gameObject.SetActive(false);
            }
        }

        if (RaceManager.levelConfig.circles < 3) {
            widgetLabelTotal.transform.localPosition = widgetLabelLap[RaceManager.levelConfig.circles].transform.localPosition;
        }
        #endregion

        #region Check if first pass
        // First-pass coins are always granted. The skill point is granted only when the level's
        // chapter id is at least the current archive id and the point is unclaimed, and the level
        // is then marked as claimed by play. An already claimed point hides its count and shows
        // string 112 when claimed by play, otherwise 152.
        if (isWin && currentLevelInfo1.ChapterId != ChapterInfoData.CPT_EXAM) {
            if (isFirstPass) {
                GameSettings.AddCountCoin(currentLevelInfo1.FirstPassRewardCoin);
                if (currentLevelInfo1.ChapterId >= ArchiveInfoManager.GetCurrentArchivement().Id && !currentLevelInfo1.IsSkillPointObtained) {
                    currentLevelInfo1.IsSkillPointObtained = true;
                    currentLevelInfo1.IsSkillPointObtainedByPlay = true;
                    ArchiveInfoManager.AddSkillPoint(currentLevelInfo1.FirstPassRewardSkilPoint);

                    Debug.Log("+++ AddCoin2:" + currentLevelInfo1.FirstPassRewardCoin + "AddPoints2:" + currentLevelInfo1.FirstPassRewardSkilPoint);

                    AdVedioCallBack.coins += currentLevelInfo1.FirstPassRewardCoin;
                    AdVedioCallBack.points += currentLevelInfo1.FirstPassRewardSkilPoint;

                    labelBenefitSkillPointGet.gameObject.SetActive(false);
                }
                else if (currentLevelInfo1.IsSkillPointObtained) {
                    labelBenefitSkillPoint[0].gameObject.SetActive(false);
                    if (currentLevelInfo1.IsSkillPointObtainedByPlay) {
                        labelBenefitSkillPointGet.text = i18n.GetString(112);
                    }
                    else {
                        labelBenefitSkillPointGet.text = i18n.GetString(152);
                    }
                }
                else {
                    labelBenefitSkillPointGet.gameObject.SetActive(false);
                }

            }
            else {
                // A repeat pass drops the first-pass row and moves the star and record rows into
                // the slots above them.
                this.widgetBenefit[2].positionOffSetIn = this.widgetBenefit[1].positionOffSetIn;
                this.widgetBenefit[1].positionOffSetIn = this.widgetBenefit[0].positionOffSetIn;
                needShowBenefit[0] = false;
            }

            // Uses the same record test as the award-rank branch. A passing result grants the
            // record reward, adds it to the ad totals and picks the first-pass or new-record
            // sprite; otherwise the record row is skipped.
            if (((currentLevelInfo1.RecordTime > totalTime1) && totalTime1 > 0 && currentLevelInfo1.RecordTime > 0) || (currentLevelInfo1.RecordTime <= 0)) {
                GameSettings.AddCountCoin(currentLevelInfo1.RecordRewardCoin);
                ArchiveInfoManager.AddSkillPoint(currentLevelInfo1.RecordRewardSkillPoint);

                Debug.Log("+++ AddCoin3:" + currentLevelInfo1.RecordRewardCoin + "AddPoints3:" + currentLevelInfo1.RecordRewardSkillPoint);

                AdVedioCallBack.coins += currentLevelInfo1.RecordRewardCoin;
                AdVedioCallBack.points += currentLevelInfo1.RecordRewardSkillPoint;

                if (isFirstPass) {
                    textRecord.spriteName = i18n.GetString(640);
                }
                else {
                    textRecord.spriteName = i18n.GetString(641);
                }
                textRecord.gameObject.SetActive(true);
            }
            else {
                needShowBenefit[2] = false;
            }
        }
        #endregion

        #region Lap时间情况
        // Same summary rule as the award-rank branch, compared against the time saved before this
        // race.
        if (totalTime1 > 0) {
            if (currentLevelInfo1.RecordTime > 0) {
                // 之前的记录
                float dt = currentLevelInfo1.RecordTime - totalTime1;
                if (dt > 0) {
                    labelTotalTime.text = Utils.ConvertTime2String(totalTime1);
                    labelTotalRecord.text = string.Format(i18n.GetString(137), Utils.ConvertTime2String(currentLevelInfo1.RecordTime)) +
                                            string.Format(i18n.GetString(140), dt.ToString("f2"));
                }
                else {
                    labelTotalTime.text = Utils.ConvertTime2String(totalTime1);
                    labelTotalRecord.text = string.Format(i18n.GetString(137), Utils.ConvertTime2String(currentLevelInfo1.RecordTime)) +
                                            string.Format(i18n.GetString(141), (-dt).ToString("f2"));
                }
            }
            else {
                labelTotalTime.text = Utils.ConvertTime2String(totalTime1);
                labelTotalRecord.gameObject.SetActive(false);
            }
        }
        else {
            if (currentLevelInfo1.RaceType.Id == ModeInfoData.MODE_OUT) {
                labelTotalTime.text = i18n.GetString(135);
                labelTotalRecord.gameObject.SetActive(false);
            }
            if (currentLevelInfo1.RaceType.Id == ModeInfoData.MODE_TIME) {
                labelTotalTime.text = i18n.GetString(136);
                labelTotalRecord.gameObject.SetActive(false);
            }
        }
        #endregion

        #region 设置关卡时间用于更新中文统计
        // The setter keeps only a better time (or the first one). The record check above must run
        // before this line, because it reads the previous value.
        currentLevelInfo1.RecordTime = totalTime1;
        // A total of -1 marks an unfinished race, so labelTime shows the mode's text instead of a
        // time.
        if (totalTime1 == -1) {
            if (currentLevelInfo1.RaceType.Id == ModeInfoData.MODE_OUT) {
                labelTime.text = i18n.GetString(135);
            }
            if (currentLevelInfo1.RaceType.Id == ModeInfoData.MODE_TIME) {
                labelTime.text = i18n.GetString(136);
            }
        }
        else {
            labelTime.text = Utils.ConvertTime2String(totalTime1);
        }
        #endregion

        #region RegularRace
        // Each pass standard gets a row labelled with labelLapMode.Length - i, so with three rows
        // index 0 is labelled 3. With a standard of 100.0 and a total of 92.6, the difference is
        // +7.4 in string 20; with a total of 104.0 it is -4.0 in string 21. TimeLimitPassStandard
        // needs at least labelLapMode.Length entries.
        if (currentLevelInfo1.RaceType.Id == ModeInfoData.MODE_TIME) {

            for (int i = 0; i < labelLapMode.Length; ++i) {
                if (totalTime1 == -1) {
                    labelLapMode[i].text = string.Format(i18n.GetString(139),
                        labelLapMode.Length - i,
                        Utils.ConvertTime2String(currentLevelInfo1.TimeLimitPassStandard[i]),
                        i18n.GetString(136));
                }
                else {
                    float dt = currentLevelInfo1.TimeLimitPassStandard[i] - totalTime1;
                    if (dt > 0) {
                        string sdt = "+" + Utils.ConvertTime2String(dt);
                        labelLapMode[i].text = string.Format(i18n.GetString(139),
                            labelLapMode.Length - i,
                            Utils.ConvertTime2String(currentLevelInfo1.TimeLimitPassStandard[i]),
                            string.Format(i18n.GetString(20), sdt));
                    }
                    else {
                        string sdt = "-" + Utils.ConvertTime2String(-dt);
                        labelLapMode[i].text = string.Format(i18n.GetString(139),
                            labelLapMode.Length - i,
                            Utils.ConvertTime2String(currentLevelInfo1.TimeLimitPassStandard[i]),
                            string.Format(i18n.GetString(21), sdt));
                    }
                }
            }
        }
        else {
            widgetLapMode.SetActive(false);
        }
        #endregion

        #region BenefitValue
        if (isWin) {
            // For an exam win, a level-up is shown only when the current archive id is now above
            // the one captured at the start. Otherwise string 113 is shown and needShowLevelUp is
            // cleared.
            if (currentLevelInfo1.ChapterId == ChapterInfoData.CPT_EXAM) {
                if (newArchiveId < ArchiveInfoManager.GetCurrentArchivement().Id) {
                    labelExamArchive.text = string.Format(i18n.GetString(164), ArchiveInfoData.datas[examNewArchiveId].SkillPoint) +
                                            string.Format(i18n.GetString(165), ArchiveInfoData.datas[examNewArchiveId].ArchiveName);

                    UMengConstant.OnEvent("Rank", string.Format("{0}_{1}",
                        ArchiveInfoData.datas[examNewArchiveId].GID,
                        currentLevelInfo1.GID));
                    UMengConstant.SetPlayerLevel(ArchiveInfoManager.GetCurrentArchivement().Id);

                    needShowLevelUp = true;
                }
                else {
                    labelExamArchive.text = i18n.GetString(113);
                    needShowLevelUp = false;
                }

                // Language 0 shows the archive icon; any other language hides the icon and shows
                // the archive name as text.
                if (i18n.CurrentLanguage != 0) {
                    this.imgArchive.gameObject.SetActive(false);
                    this.labelArchive.text = ArchiveInfoData.datas[examNewArchiveId].ArchiveName;
                }
                else {
                    this.labelArchive.gameObject.SetActive(false);
                    this.imgArchive.spriteName = ArchiveInfoData.datas[examNewArchiveId].Icon;
                }

                imgExamBargeBackground.spriteName = ArchiveInfoData.datas[examNewArchiveId].IconLarge;
                imgExamBargeForeground.spriteName = ArchiveInfoData.datas[examNewArchiveId].IconForeground;
            }
            else {
                // When the archive did not change, the hint names the next archive and the skill
                // points still needed: 500 required and 420 held gives 80. At archive 9 or above
                // it shows the current total instead.
                if (newArchiveId == ArchiveInfoManager.GetCurrentArchivement().Id) {
                    if (newArchiveId < 9) {
                        labelBenefitHint.text = string.Format(i18n.GetString(166),
                            ArchiveInfoData.datas[newArchiveId + 1].ArchiveName,
                            ArchiveInfoData.datas[newArchiveId + 1].SkillPoint - ArchiveInfoManager.SkillPoint);
                    }
                    else {
                        labelBenefitHint.text = string.Format(i18n.GetString(169), ArchiveInfoManager.SkillPoint);
                    }

                    needShowLevelUp = false;
                }
                else {
                    labelBenefitHint.text = string.Format(i18n.GetString(151), ArchiveInfoManager.SkillPoint) +
                                            string.Format(i18n.GetString(165), ArchiveInfoManager.GetCurrentArchivement().ArchiveName);

                    UMengConstant.OnEvent("Rank", string.Format("{0}_{1}",
                        ArchiveInfoManager.GetCurrentArchivement().GID,
                        currentLevelInfo1.GID));
                    UMengConstant.SetPlayerLevel(ArchiveInfoManager.GetCurrentArchivement().Id);

                    needShowLevelUp = true;
                }

                // Every badge icon and the large badge use the archive as it stands after this
                // race's rewards.
                for (int i = 0; i < imgBenefitBarge.Length; i++)
                {
                    imgBenefitBarge[i].spriteName = ArchiveInfoManager.GetCurrentArchivement().Icon;
                }
                imgBargeLargeBackground.spriteName = ArchiveInfoManager.GetCurrentArchivement().IconLarge;
                imgBargeLargeForeground.spriteName = ArchiveInfoManager.GetCurrentArchivement().IconForeground;

                // did not pass chapter (unlock chapter)
                if (ChapterInfoData.datas[ArchiveInfoManager.GetCurrentArchivement().Id].IsLocked())
                {
                    ChapterInfoData.datas[ArchiveInfoManager.GetCurrentArchivement().Id].UnlockChapterImmidietly(null);
                }
            }
        }
        #endregion

        #region 正常關卡“顯示口十資訊
        // Same standings rules as the award-rank branch, using this level's race type and pass
        // standards.
        for (int i = 0; i < 8; ++i) {
            if (registers.Length > i) {
                widgetResults[i].SetActive(true);
                this.imgCarClass[i].spriteName = "Icon" + registers[i].vehicle.carInfo.ClassType.ClassTypeName;

                if (registers[i].vehicle.isHero) {
                    labelPlayerIndex[i].text = "[FFFF00]" + (i + 1) + "[-]";
                    labelPlayerNames[i].text = "[FFFF00]" + registers[i].vehicle.namePlayer + "[-]";
                    labelPlayerCarNames[i].text = "[FFFF00]" + registers[i].vehicle.carName + "[-]";

                    if (currentLevelInfo1.RaceType.Id == ModeInfoData.MODE_OUT) {
                        if (i > 1) {
                            labelTimes[i].text = "[FFFF00]" + i18n.GetString(135) + "[-]";
                        }
                        else {
                            labelTimes[i].text = "[FFFF00]" + Utils.ConvertTime2String(registers[i].totalTime) + "[-]";
                        }
                    }
                    else if (currentLevelInfo1.RaceType.Id == ModeInfoData.MODE_TIME)
                    {
                        if (registers[i].totalTime < 0) {
                            labelTimes[i].text = "[FFFF00]" + i18n.GetString(136) + "[-]";
                        }
                        else {
                            labelTimes[i].text = "[FFFF00]" + Utils.ConvertTime2String(registers[i].totalTime) + "[-]";
                        }
                    }
                    else {
                        labelTimes[i].text = "[FFFF00]" + Utils.ConvertTime2String(registers[i].totalTime) + "[-]";
                    }
                    
                }
                else {
                    labelPlayerIndex[i].text = (i + 1) + string.Empty;
                    labelPlayerNames[i].text = registers[i].vehicle.namePlayer;
                    labelPlayerCarNames[i].text = registers[i].vehicle.carName;

                    if (currentLevelInfo1.RaceType.Id == ModeInfoData.MODE_OUT) {
                        if (i > 1) {
                            labelTimes[i].text = i18n.GetString(135);
                        }
                        else {
                            labelTimes[i].text = Utils.ConvertTime2String(registers[i].totalTime);
                        }
                    }
                    else if (currentLevelInfo1.RaceType.Id == ModeInfoData.MODE_TIME)
                    {
                        if (!registers[i].isFinishedLaps || (registers[i].totalTime > currentLevelInfo1.TimeLimitPassStandard[2]))
                        {
                            labelTimes[i].text = i18n.GetString(136);
                        }
                        else {
                            labelTimes[i].text = Utils.ConvertTime2String(registers[i].totalTime);
                        }
                    }
                    else {
                        labelTimes[i].text = Utils.ConvertTime2String(registers[i].totalTime);
                    }
                }
            }
            else {
                widgetResults[i].SetActive(false);
            }
        }
        #endregion

        // Starts the result reveal chain once every label is filled.
        this.labelTitle.text = string.Format(i18n.GetString(143), rank, labelTime.text);
        this.StartAnimationResult();
    }
    #endregion

    /// <summary>
    /// 播放胜败声音
    /// </summary>
    /// <param name="timeArray">播放时刻组</param>
    public void PlaySoundWin(float[] timeArray)
    {
        if (GameSettings.SoundSwitch == 1)
        {
            float invokeTime;
            foreach (float insert in timeArray)
            {
                invokeTime = (float)insert;
                Invoke("PlaySoundWinInvoke", invokeTime);
            }
        }
    }

    protected void PlaySoundWinInvoke()
    {
        AudioSource audioSource = gameObject.AddComponent<AudioSource>();
        audioSource.playOnAwake = false;
        audioSource.Play();
    }

    //获得奖励视频播放结束回调
    public void VideoCallBack_Dou()
    {
        Adunion4Unity.Instance.HiddenVideoIcon();
        GameSettings.AddCountCoin(AdVedioCallBack.coins);
        ArchiveInfoManager.AddSkillPoint(AdVedioCallBack.points);
        Adunion4Unity.Instance.ShowVideoRewardDlg(AdVedioCallBack.coins, AdVedioCallBack.points);
    }

    /// <summary>
    /// Every frame, a hit in the video icon area starts the rewarded video and registers
    /// VideoCallBack_Dou as its callback.
    /// </summary>
    public void Update()
    {
        if (Adunion4Unity.Instance.CheckInVideoIconArea())
        {
            Adunion4Unity.Instance.ShowVideoAd("29");
            AdVedioCallBack.Instance.SetCallback(VideoCallBack_Dou);
        }
    }

    #endregion

    #region Delegate

    /// <summary>
    /// Set by UpdateResult; AnimationResultBotton and ShowOnlineButton read it to choose the win or
    /// loss buttons.
    /// </summary>
    private bool isCurrentWin;

    /// <summary>
    /// RecordTime as read before this race's time is written, so ShowOnlineButton can tell whether
    /// the stored record improved.
    /// </summary>
    private float savedRecordTime;

    /// <summary>
    /// The archive captured before rewards were granted; AnimationBenefitBotton compares it with
    /// the current one to decide on the gift dialog.
    /// </summary>
    private ArchiveInfo oldArchiveInfo;

    /// <summary>
    /// Given its localized sprite name in Awake.
    /// </summary>
    public UISprite spriteNewRecord;

    /// <summary>
    /// Given its localized sprite name in Awake.
    /// </summary>
    public UISprite spriteFirstPass;

    #endregion
}
