/*
 * Wires the pause screen's resume, restart and quit buttons to delegates supplied by its owner and
 * fills every label from i18n strings. The music and sound toggles each use a pair of widgets of
 * which exactly one is shown. Init sets each pair from GameSettings, and each click flips the
 * flag, swaps the visible widget and writes 1 or 0 back to GameSettings.
 */
using UnityEngine;

/// <summary>
/// Pause View提供了暂停设置界面的UI组件
/// </summary>
public class NewPauseView : AbstractView 
{
    public LabelButtonWidget btnResume;			//恢复游戏按钮
	public LabelButtonWidget btnRestart;		//重新开始按钮
	public LabelButtonWidget btnQuit;			//退出游戏按钮
	
	public ImageButtonWidget widgetSoundOn;
	public ImageButtonWidget widgetSoundOff;
	public ImageButtonWidget widgetMusicOn;
	public ImageButtonWidget widgetMusicOff;
	
	public UILabel labelBackgroundMusic;
	public UILabel labelSound;
	public UILabel labelTitle;
	
	public UILabel labelBgMusicOnOn;
	public UILabel labelBgMusicOnOff;
	public UILabel labelBgMusicOffOn;
	public UILabel labelBgMusicOffOff;
	public UILabel labelSoundOnOn;
	public UILabel labelSoundOnOff;
	public UILabel labelSoundOffOn;
	public UILabel labelSoundOffOff;
	
	/// <summary>
	/// These must be assigned before Start runs, because Start hands each button the delegate value
	/// held at that moment, and a later assignment does not reach the button.
	/// </summary>
	public UIEventListener.VoidDelegate delResume;		//恢复游戏
	public UIEventListener.VoidDelegate delRestart;		//重新开始
	public UIEventListener.VoidDelegate delQuit;		//退出游戏
	
	/// <summary>
	/// Found by tag in Start; FindGameObjectWithTag gives null when no object carries the tag,
	/// which is why MusicChange checks it before use.
	/// </summary>
	private GameObject soundBackground;				//背景音乐
	
	private bool bMusicOn;				//音乐开关
	private bool bSoundOn;				//音效开关
	
	/// <summary>
	/// 加载监听事件
	/// </summary>
	void Start() 
	{
		soundBackground = GameObject.FindGameObjectWithTag("SoundBackground");
		
		btnResume.SetDelegate(delResume);
		btnResume.SetLabel(i18n.NEW_RESUME);
		
		btnRestart.SetDelegate(delRestart);
		btnRestart.SetLabel(i18n.NEW_RESTART);
		
		btnQuit.SetDelegate(delQuit);
		btnQuit.SetLabel(i18n.NEW_MAINMENU);
		
		widgetMusicOn.SetDelegate(MusicChange);
		widgetMusicOff.SetDelegate(MusicChange);
		widgetSoundOn.SetDelegate(SoundChange);
		widgetSoundOff.SetDelegate(SoundChange);
	
		labelBackgroundMusic.text = i18n.GetString(i18n.NEW_BACKGROUND_MUSIC);
		labelSound.text = i18n.GetString(i18n.NEW_SOUND);
		labelTitle.text = i18n.GetString(2);
		
		labelBgMusicOnOn.text = i18n.GetString(i18n.NEW_ON);
		labelBgMusicOnOff.text = i18n.GetString(i18n.NEW_OFF);
		labelBgMusicOffOn.text = i18n.GetString(i18n.NEW_ON);
		labelBgMusicOffOff.text = i18n.GetString(i18n.NEW_OFF);
		labelSoundOnOn.text = i18n.GetString(i18n.NEW_ON);
		labelSoundOnOff.text = i18n.GetString(i18n.NEW_OFF);
		labelSoundOffOn.text = i18n.GetString(i18n.NEW_ON);
		labelSoundOffOff.text = i18n.GetString(i18n.NEW_OFF);
		
		Init();
	}
	
	/// <summary>
	/// 初始化
	/// </summary>
	private void Init()
	{
        //音效开关
        int soundSwitch = GameSettings.SoundSwitch;
        // Any positive stored value counts as on, and zero or a negative value counts as off.
        if (soundSwitch > 0)
        {
            bSoundOn = true;
        }
        else
        {
            bSoundOn = false;
        }

        //音乐开关
        int musicSwitch = GameSettings.MusicSwitch;
        if (musicSwitch > 0)
        {
            bMusicOn = true;
        }
        else
        {
            bMusicOn = false;
        }
		
        btnRestart.gameObject.SetActive(true);

        // Both widgets of a pair share one handler, so clicking whichever one is visible toggles
        // the same setting.
        widgetMusicOn.gameObject.SetActive(bMusicOn);
        widgetMusicOff.gameObject.SetActive(!bMusicOn);
        widgetSoundOn.gameObject.SetActive(bSoundOn);
        widgetSoundOff.gameObject.SetActive(!bSoundOn);
	}
	
	private void MusicChange(GameObject obj)
	{
        Debug.Log("+++ MusicChange");
        
        // The static pause flag in AdVedioCallBack is cleared before toggling, and SoundChange
        // does the same.
        AdVedioCallBack.pause = false;
        
        bMusicOn = !bMusicOn;
		widgetMusicOn.gameObject.SetActive(bMusicOn);
        widgetMusicOff.gameObject.SetActive(!bMusicOn);
        // Turning music on only stores 1, while turning it off also stops the background audio
        // source when one was found.
        if (bMusicOn)
        {
            GameSettings.MusicSwitch = 1;
        }
        else
        {
            if (null != soundBackground)
            {
                soundBackground.audio.Stop();
            }
            GameSettings.MusicSwitch = 0;
        }
	}
	
	private void SoundChange(GameObject obj)
	{
        Debug.Log("+++ SoundChange");
        
        AdVedioCallBack.pause = false;
        
        bSoundOn = !bSoundOn;
		widgetSoundOn.gameObject.SetActive(bSoundOn);
        widgetSoundOff.gameObject.SetActive(!bSoundOn);
        // Sound effects follow NGUITools.soundVolume at full or zero volume, and the setting is
        // saved as 1 or 0 to match.
        if (bSoundOn)
        {
            NGUITools.soundVolume = 1F;
            GameSettings.SoundSwitch = 1;
        }
        else
        {
            NGUITools.soundVolume = 0F;
            GameSettings.SoundSwitch = 0;
        }
	}
}
