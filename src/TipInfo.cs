/// <summary>
/// Holds the loading-screen tips as localized string ids. TipInfo wraps one id, and TipInfoData
/// lists ten ids, 600 to 609, from which TipInfoModel picks one at random.
/// </summary>
public class TipInfo
{
    private int tipId;

    public TipInfo (int tipId )
    {
    	this.tipId = tipId;
    }
    
    public int TipId {
    	get {
    		return this.tipId;
    	}
    	set {
    		tipId = value;
    	}
    }
}



public class TipInfoData 
{
    /// <summary>
    /// The loading screen's tips, as string ids.
    /// </summary>
    public readonly static TipInfo[] datas = new TipInfo[]
	    {
	        new TipInfo(600), new TipInfo(601), new TipInfo(602), new TipInfo(603), new TipInfo(604),
	        new TipInfo(605), new TipInfo(606), new TipInfo(607), new TipInfo(608), new TipInfo(609)
	    };
}
