using UnityEngine;

/// <summary>
/// Static brand table. Index into datas equals the brand id, so datas[BRAND_AUDI] is the Audi
/// entry; _ID_MAX must stay equal to datas.Length.
/// </summary>
public class BrandInfoData
{
	// Brand数据如下	
	// 0	Chevrolet	雪佛兰	35001	409		
	// 1	Tesla	特斯拉	35002	410		
	// 2	Porsche	保时捷	35003	411		
	// 3	Audi	奥迪	35004	412		
	// 4	Mustang	野马	35005	413		
	// 5	Aston Martin	阿斯顿马丁	35006	414		
	// 6	Lamborghini	兰博基尼	35007	415		
	// 7	Benz	奔驰	35008	416		
	// 8	McLaren	迈凯轮	35009	417		
	// 9	Ferrari	法拉利	35010	418		
	// 10	Pagani	帕加尼	35011	419		
	// 11	Koenigsegg	柯尼塞格	35012	420		
	// 12	Bugatti	布加迪	35013	421		
	// 13	Lykan	莱肯	35014	422		
	// 14	Shelby	谢贝尔	35015	423	
	public const int BRAND_CHVL 	= 0;
	public const int BRAND_TESLA 	= 1;
	public const int BRAND_PSCH 	= 2;
	public const int BRAND_AUDI 	= 3;
	public const int BRAND_MSRT 	= 4;
	public const int BRAND_ASTN 	= 5;
	public const int BRAND_LAMBO 	= 6;
	public const int BRAND_BENZ 	= 7;
	public const int BRAND_MCLAREN 	= 8;
	public const int BRAND_FERRARI 	= 9;
	public const int BRAND_PAGANI 	= 10;
	public const int BRAND_KONEI 	= 11;
	public const int BRAND_BUGATTI 	= 12;
	public const int BRAND_LYKAN 	= 13;
	public const int BRAND_SHELBY 	= 14;
	/// <summary>
	/// Count of brands, one past the highest id; 15 entries cover ids 0..14.
	/// </summary>
	public const int _ID_MAX = 15;
	
	/// <summary>
	/// Entries must stay in id order because callers index by brand constant; inserting out of
	/// order shifts every later brand.
	/// </summary>
	public static readonly BrandInfo[] datas = new BrandInfo[]{
		new BrandInfo(0, 35001, 409),
		new BrandInfo(1, 35002, 410),
		new BrandInfo(2, 35003, 411),
		new BrandInfo(3, 35004, 412),
		new BrandInfo(4, 35005, 413),
		new BrandInfo(5, 35006, 414),
		new BrandInfo(6, 35007, 415),
		new BrandInfo(7, 35008, 416),
		new BrandInfo(8, 35009, 417),
		new BrandInfo(9, 35010, 418),
		new BrandInfo(10, 35011, 419),
		new BrandInfo(11, 35012, 420),
		new BrandInfo(12, 35013, 421),
		new BrandInfo(13, 35014, 422),
		new BrandInfo(14, 35015, 423)};
}
