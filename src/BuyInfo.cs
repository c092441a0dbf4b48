/*
 * Holds one purchasable shop entry: its ids and name, price and currency type, the kind and amount
 * of goods it grants, and a description id. Values come from the constructor or the setters.
 * ItemCount derives the purchased quantity from typeItem and item on its first read.
 */
using UnityEngine;

/// <summary>
/// 点击软可以购物的具体物品相关信息
/// </summary>
public class BuyInfo
{
	private int id;//BuyInfo的id
	private int gid;//GID
	private string name;//BuyInfo名字

	//支付相关
	private int typeCurrency;//判断类型1：现金or2：积分
	private int currency;//货币的数量

	//此货物的成份相关，道具or功能or皮肤，对应了三个表格上下的两个表格KDD_ITEM和KDD_SHOP
	private int typeItem;//判断类型1：hp恢复，3：磁铁，5：无敌盾，12：油桶
	private int item;//此货物是道具（对应它在KDD_ITEM中记录的数量）或功能（对应功能ID开放限时功能，默认值9999）或皮肤（当前皮肤的序号）

	private int itemLow;//应对皮肤的时间限额，即：0或6小时、24小时
	
	private int descId;//BuyInfo的说明，进店显示的物品的详细描述

	private string itemName;
	private int itemCount = -1;		// 购买的数量，负数时尚未计算

	private string desc;
	
	//缺省构造函数
	public BuyInfo( )
	{
	}
	
	//构造函数
	public BuyInfo( int id, int gid, string name, int typeCurrency, int currency, int typeItem, int? item, int? itemLow, int? descId)
	{
		this.id = id;
		this.gid = gid;
		this.name = name;
		this.typeCurrency = typeCurrency;
		this.currency = currency;
		this.typeItem = typeItem;
		// Each optional table value that is absent becomes -1, so callers test for -1 rather than
		// null.
		if( item == null)
			this.item = -1;
		else
			this.item = item.Value;
		
		if( itemLow == null)
			this.itemLow = -1;
		else
			this.itemLow = itemLow.Value;
		
		if( descId == null)
			this.descId = -1;
		else
			this.descId = descId.Value;


	}
	
	public string ItemName{
		get {
			return itemName;
		}
	}

	public int ItemCount{
		get 
		{
			// The count is derived once and then cached, with a negative value meaning not yet
			// derived, so a later change to Item or TypeItem does not alter a count that was
			// already read; if item is -1, the result stays -1 and is recomputed on every read.
			if(itemCount < 0)
			{
				// Kinds 2 and 4 always count as one unit, and every other kind uses item as the
				// count; for example, typeItem 1 with item 3 gives 3, and typeItem 4 with item
				// 9999 gives 1.
				if( typeItem == 2 || typeItem == 4 )
                {
					itemCount = 1;
                }
				else
                {
                    itemCount = item;
                }
			}
                
			return itemCount;
		}
	}
	
	public int Id
	{
		get
		{
			return id;
		}
	}
	
	public int GID
	{
		get
		{
			return gid;
		}
	}
	
	public string Name
	{
		get
		{
			return name;
		}
		set
		{
			name = value;
		}
	}
	
	public int TypeCurrency
	{
		get
		{
			return typeCurrency;
		}
	}
	
	public int Currency
	{
		get
		{
			return currency;
		}
		set
		{
			currency = value;
		}
	}
	
	public int TypeItem
	{
		get
		{
			return typeItem;
		}
		set
		{
			typeItem = value;
		}
	}
	
	public int Item
	{
		get
		{
			return item;
		}
		set
		{
			item = value;
		}
	}
	
	public int ItemLow
	{
		get
		{
			return itemLow;
		}
		set
		{
			itemLow = value;
		}
	}

	public int DescId
	{
		get
		{
			return descId;
		}
		set
		{
			descId = value;
		}
	}
	
	public string Desc
	{
		get
		{
			return desc;
		}
		set
		{
			desc = value;
		}
	}
}
