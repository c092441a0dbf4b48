/*
 * Controls the settings screen. Create instantiates the view prefab and stores the caller's update
 * callback, and Awake points the view's close delegate at Close. Closing plays the panel's out
 * animation, waits 0.2 seconds, runs the callback and then removes the controller.
 */
using UnityEngine;

public class NewSettingController : AbstractController
{
	private NewSettingView pauseView;	//界面
	
	/// <summary>
	/// The field is static so Create can store it before the new instance exists; it is shared by
	/// every instance and overwritten by each Create call.
	/// </summary>
	private static UIEventListener.VoidDelegate delUpdateUI;
	
	private void Awake () 
	{
        Debug.Log("GARVILIO: Setting awake => HiddenVideoIcon");
		
        // The video icon stays hidden while this screen is open and is shown again when it goes
        // back.
        Adunion4Unity.Instance.HiddenVideoIcon();
		
		pauseView = GetComponent <NewSettingView>();
        pauseView.delClose = Close;
	}
    
    private void Start()
    {
        UMengConstant.CheckFirstSettingView();
    }
	
	/// <summary>
	/// 关闭界面
	/// </summary>
	/// <param name="obj">Object.</param>
	private void Close(GameObject obj)
	{
        pauseView.panel.Out();		
        
        // CloseInvoke is called by name through Invoke, so renaming that method would stop the
        // delayed close from running.
        Invoke("CloseInvoke", 0.2F);
	}
	
	protected void CloseInvoke()
	{
        Adunion4Unity.Instance.ShowVideoIcon("N2OButton", "29", -1, 55, 307, 73, false);

        if (null != delUpdateUI)
        {
            delUpdateUI(null);
        }
        
        Back(null);
	}
	
	public override void Back(GameObject button)
	{
        Remove();
        Adunion4Unity.Instance.ShowVideoIcon("N2OButton", "29", -1, 55, 307, 73, false);
	}
	
	/// <summary>
	/// 初始化
	/// </summary>
	/// <param name="delUpdate">Del update user interface.</param>
	private static void Init( UIEventListener.VoidDelegate delUpdate)
	{
        delUpdateUI = delUpdate;
	}

	public static AbstractController Create(UIEventListener.VoidDelegate delUpdateUI)
	{
		GameObject obj = (GameObject) Instantiate(Resources.Load("Prefab/View/NewViewSetting")); 
		
		Init( delUpdateUI);
		
		return obj.GetComponent<NewSettingController>();
	}
}
