/*
 * Holds an item category's id, its GID and the string id of its name. TypeName resolves the
 * display name through i18n.GetString on every read instead of storing the text.
 */
using UnityEngine;

public class TypeInfo
{
	private int mId;					//type的Id
	private int mGID;					//type的GID
	private int mNameStringId;			//种类名称字符串对应字符串id 
	
	//构造函数
	public TypeInfo( int id, int gid, int nameStringId )
	{
		mId = id;
		mGID = gid;
		mNameStringId = nameStringId;
	}
	
	public int Id
	{
		get
		{
			return mId;
		}
	}
	
	public int GID
	{
		get
		{
			return mGID;
		}
	}
	
	public string TypeName
	{
		get
		{
			return i18n.GetString( mNameStringId );
		}
	}
}
