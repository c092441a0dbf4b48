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
    /// The list is empty, so no tips are defined here.
    /// </summary>
    public readonly static TipInfo[] datas = new TipInfo[]
	    {
	        
	    };
}
