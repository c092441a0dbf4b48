/**********商店信息（需要修改商店信息时只作索引、数量、货币和价格修改，禁止修改导数出错）**********/
public class ShopInfoINData
{
	/**货币1*/
	public const int GOOD_COIN_1 = 0;
	/**货币2*/
	public const int GOOD_COIN_2 = 1;
	/**货币3*/
	public const int GOOD_COIN_3 = 2;

	/**氮气瓶1*/
	public const int GOOD_N2O_1 = 3;
	/**氮气瓶2*/
	public const int GOOD_N2O_2 = 4;
	/**氮气瓶3*/
	public const int GOOD_N2O_3 = 5;

	/**雪佛莱 Camaro*/
	public const int GOOD_CAMARO = 6;
	/**特斯拉 tesla model s*/
	public const int GOOD_TESLA = 7;
	/**保时捷 911*/
	public const int GOOD_PSCH911 = 8;
	/**奥迪*/
	public const int GOOD_AUDIR8 = 9;
	/**阿斯顿马尔丁 Vantage*/
	public const int GOOD_ASTNV8 = 10;
	/**玛莎拉蒂GranTurismo*/
	public const int GOOD_MSRT = 11;
	/**奔驰AMG*/
	public const int GOOD_BENZSLS = 12;
	/**法拉利laFerrari*/
	public const int GOOD_FERRARILA = 13;
	/**兰博基尼*/
	public const int GOOD_LAMBO750 = 14;
	/**迈凯伦p1*/
	public const int GOOD_MCLARENP1 = 15;
	/**兰博基尼Veneno*/
	public const int GOOD_LAMBOVEN = 16;
	/**Pagani*/
	public const int GOOD_PAGANI = 17;
	/**柯尼塞格*/
	public const int GOOD_KONEI = 18;
	/**布加迪*/
	public const int GOOD_BUGATTI = 19;
	/**Lykan*/
	public const int GOOD_LYKAN = 20;
	/**Shelby*/
	public const int GOOD_SHELBY = 21;

	/**试驾车*/
	public const int GOOD_TRY_CAMARO = 22;
	/// <summary>
	/// Each try-drive id is its owned car's id plus 16 (GOOD_TESLA 7 becomes GOOD_TRY_TESLA 23).
	/// Each try entry in datas repeats its car's eleventh argument, so Tesla has 1 in both. Try
	/// entries share the group numbers 462 to 465, the tag "SHOP_TRYCAR" and the flag pair 1,1,
	/// while owned cars use 458 to 461.
	/// </summary>
	public const int GOOD_TRY_TESLA = 23;
	/// <summary>
	/// The second argument in datas is 40001 plus the id for this entry (24 gives 40025), but that
	/// rule doesn't hold for every row.
	/// </summary>
	public const int GOOD_TRY_PSCH911 = 24;
	public const int GOOD_TRY_AUDIR8 = 25;
	/// <summary>
	/// GOOD_TRY_ASTNV8 (26) is paired with 40028 and GOOD_TRY_MSRT (27) with 40027, the same swap
	/// as their owned cars (40012 and 40011). Look the second argument up in datas rather than
	/// computing it from the id.
	/// </summary>
	public const int GOOD_TRY_ASTNV8 = 26;
	/// <summary>
	/// The eighth argument for the try entries climbs in steps: 0 for Camaro, then 4000, 6000 and
	/// 8000. Here it reaches 8000, which also covers Astn and Audi.
	/// </summary>
	public const int GOOD_TRY_MSRT = 27;
	public const int GOOD_TRY_BENZSLS = 28;
	/// <summary>
	/// The second argument is 40033 here, while the next three ids keep 40030 to 40032. The owned
	/// Ferrari row likewise holds 40017 with Lambo750 to LamboVen at 40014 to 40016.
	/// </summary>
	public const int GOOD_TRY_FERRARILA = 29;
	/// <summary>
	/// This value (30) is also written as the eighth argument of the GOOD_N2O_1 entry in datas.
	/// Changing it changes that entry as well.
	/// </summary>
	public const int GOOD_TRY_LAMBO750 = 30;
	public const int GOOD_TRY_MCLARENP1 = 31;
	/// <summary>
	/// From here down, the eleventh argument of both car and try entries continues the 0 to 9 run
	/// through the constants GOOD_ASTNV8 (10) to GOOD_MCLARENP1 (15). Renumbering those car ids
	/// shifts these rows too.
	/// </summary>
	public const int GOOD_TRY_LAMBOVEN = 32;
	/// <summary>
	/// From Pagani onward the eighth argument rises to 28000, up from the 18000 used for Benz
	/// through LamboVen.
	/// </summary>
	public const int GOOD_TRY_PAGANI = 33;
	public const int GOOD_TRY_KONEI = 34;
	public const int GOOD_TRY_BUGATTI = 35;
	public const int GOOD_TRY_LYKAN = 36;
	/// <summary>
	/// This is the last try-drive id (37). The next id, 38, starts the upgrade block, whose rows
	/// all use type value 5 and group numbers 467 to 470.
	/// </summary>
	public const int GOOD_TRY_SHELBY = 37;
   
	/**URD0*/
	public const int GOOD_RUD_0 = 38;
	/**URD1*/
	public const int GOOD_URD_S13 = 39;
	/**URD2*/
	public const int GOOD_URD_S45 = 40;
	/**URD3*/
	public const int GOOD_URD_A13 = 41;
	/**URD4*/
	public const int GOOD_URD_A45 = 42;
	/**URD5*/
	public const int GOOD_URD_B13 = 43;
	/**URD6*/
	public const int GOOD_URD_B45 = 44;
	/**URD7*/
	public const int GOOD_URD_C13 = 45;
	/**URD8*/
	public const int GOOD_URD_C45 = 46;
	
	/**喷漆*/
	public const int GOOD_PNT_0 = 47;
	/// <summary>
	/// Single paint ids run from 47 to 51 in datas order. All of them use tag "SHOP_PNT", type
	/// value 4 and groups 479 to 482, and their eighth arguments are 0, 18000, 20000, 50000 and
	/// 90000.
	/// </summary>
	public const int GOOD_PNT_1 = 48;
	public const int GOOD_PNT_2 = 49;
	/// <summary>
	/// This value (50) also appears as a literal argument in two rows: the eleventh of GOOD_N2O_2
	/// and the thirteenth of GOOD_GIFT_1. Renumbering it changes both.
	/// </summary>
	public const int GOOD_PNT_3 = 50;
	/// <summary>
	/// This is the last single paint. GOOD_PNT_ALL keeps the "SHOP_PNT" tag but has its own group
	/// numbers 483 to 486, the flag pair 1,0 and an eighth argument of 300.
	/// </summary>
	public const int GOOD_PNT_4 = 51;
	/**全部喷漆*/
	public const int GOOD_PNT_ALL = 52;

	/**车品*/
	public const int GOOD_CPT_1 = 53;
	/// <summary>
	/// The ids from 53 to 62 follow datas order. Their entries share tag "SHOP_CPT", type value 6,
	/// groups 487 to 490 and the flag pair 0,1.
	/// </summary>
	public const int GOOD_CPT_2 = 54;
	public const int GOOD_CPT_3 = 55;
	public const int GOOD_CPT_4 = 56;
	public const int GOOD_CPT_5 = 57;
	/// <summary>
	/// The eighth arguments for this block rise in pairs: 0 for the first id, then 8000, 8000,
	/// 18000, 18000, 28000, 28000, 38000 and 38000.
	/// </summary>
	public const int GOOD_CPT_6 = 58;
	public const int GOOD_CPT_7 = 59;
	public const int GOOD_CPT_8 = 60;
	/// <summary>
	/// This value (60) is also the eighth argument of the GOOD_COIN_1 row in datas. Changing it
	/// changes that row.
	/// </summary>
	public const int GOOD_CPT_9 = 61;
	/// <summary>
	/// GOOD_CPT_EXAM closes the block with an eighth argument of 0, the same as GOOD_CPT_1.
	/// </summary>
	public const int GOOD_CPT_EXAM = 62;

	/**小排行挑战券*/
	public const int GOOD_TKT_RANK1 = 63;
	/// <summary>
	/// Rank tickets 63 to 71 share tag "SHOP_TKT", type value 7 and groups 491 to 494. Their eighth
	/// arguments are 2800 for ranks 1 and 2, 3800 for ranks 3 and 4, and 4800 for ranks 5 to 9.
	/// </summary>
	public const int GOOD_TKT_RANK2 = 64;
	public const int GOOD_TKT_RANK3 = 65;
	public const int GOOD_TKT_RANK4 = 66;
	public const int GOOD_TKT_RANK5 = 67;
	/// <summary>
	/// Rank 6 falls in the 4800 tier, which covers ranks 5 through 9.
	/// </summary>
	public const int GOOD_TKT_RANK6 = 68;
	public const int GOOD_TKT_RANK7 = 69;
	public const int GOOD_TKT_RANK8 = 70;
	/// <summary>
	/// This is the last rank ticket (71). GOOD_TKT_FREE then uses 495 as its third, sixteenth and
	/// eighteenth arguments and 516 as its nineteenth, and both gift rows reuse 495 and 516 in
	/// those last two places.
	/// </summary>
	public const int GOOD_TKT_RANK9 = 71;
	/**免费挑战*/
	public const int GOOD_TKT_FREE = 72;

	/**精英车礼包1*/
	public const int GOOD_GIFT_1 = 73;
	/**精英车礼包2*/
	public const int GOOD_GIFT_2 = 74;

	/**专属钻石礼包*/
	public const int GOOD_COIN_4 = 75;

	/// <summary>
	/// datas holds 76 entries, so its length equals this value. Its final entry, tagged
	/// "SHOP_HIDE", carries _ID_MAX as its id but sits at position 75, because no row carries
	/// GOOD_COIN_4's value. Up to GOOD_GIFT_2 (74), each id matches its position in datas, so
	/// datas[_ID_MAX] is past the end.
	/// </summary>
	public const int _ID_MAX = 76;
    
	/**商品静态数据*/
	public static readonly ShopInfo[] datas = {
		new ShopInfo(GOOD_COIN_1,40001,450,"SHOP_COIN","All",1,0,GOOD_CPT_8,null,1,40000,null,null,null,null,451,null,452,453),		
		new ShopInfo(GOOD_COIN_2,40002,450,"SHOP_COIN","All",1,0,240,8f,1,200000,null,null,null,null,451,null,452,453),		
		new ShopInfo(GOOD_COIN_3,40003,450,"SHOP_COIN","All",1,0,900,6f,1,1000000,null,null,null,null,451,null,452,453),

		new ShopInfo(GOOD_N2O_1,40004,454,"SHOP_N2O","All",1,0,GOOD_TRY_LAMBO750,null,3,GOOD_ASTNV8,null,null,null,null,455,null,456,457),		
		new ShopInfo(GOOD_N2O_2,40005,454,"SHOP_N2O","All",1,0,120,8f,3,GOOD_PNT_3,null,null,null,null,455,null,456,457),		
		new ShopInfo(GOOD_N2O_3,40006,454,"SHOP_N2O","All",1,0,900,6f,3,500,null,null,null,null,455,null,456,457),

		new ShopInfo(GOOD_CAMARO,40007,458,"SHOP_CAR","All",0,1,0,null,2,0,null,null,null,null,459,null,460,461),
		new ShopInfo(GOOD_TESLA,40008,458,"SHOP_CAR","All",0,1,28000,null,2,1,null,null,null,null,459,null,460,461),
		new ShopInfo(GOOD_PSCH911,40009,458,"SHOP_CAR","All",0,0,120,null,2,2,null,null,null,null,459,null,460,461),								
		new ShopInfo(GOOD_AUDIR8,40010,458,"SHOP_CAR","All",0,1,128000,null,2,3,null,null,null,null,459,null,460,461),
		new ShopInfo(GOOD_ASTNV8,40012,458,"SHOP_CAR","All",0,0,180,null,2,4,null,null,null,null,459,null,460,461),
		new ShopInfo(GOOD_MSRT,40011,458,"SHOP_CAR","All",0,0,220,null,2,5,null,null,null,null,459,null,460,461),
		new ShopInfo(GOOD_BENZSLS,40013,458,"SHOP_CAR","All",0,1,198000,null,2,6,null,null,null,null,459,null,460,461),
		new ShopInfo(GOOD_FERRARILA,40017,458,"SHOP_CAR","All",0,0,280,null,2,7,null,null,null,null,459,null,460,461),
        new ShopInfo(GOOD_LAMBO750,40014,458,"SHOP_CAR","All",0,0,300,null,2,8,null,null,null,null,459,null,460,461),
        new ShopInfo(GOOD_MCLARENP1,40015,458,"SHOP_CAR","All",0,0,340,null,2,9,null,null,null,null,459,null,460,461),
        new ShopInfo(GOOD_LAMBOVEN,40016,458,"SHOP_CAR","All",0,0,360,null,2,GOOD_ASTNV8,null,null,null,null,459,null,460,461),
        new ShopInfo(GOOD_PAGANI,40018,458,"SHOP_CAR","All",0,0,400,null,2,GOOD_MSRT,null,null,null,null,459,null,460,461),
        new ShopInfo(GOOD_KONEI,40019,458,"SHOP_CAR","All",0,0,500,null,2,GOOD_BENZSLS,null,null,null,null,459,null,460,461),
        new ShopInfo(GOOD_BUGATTI,40020,458,"SHOP_CAR","All",0,0,600,null,2,GOOD_FERRARILA,null,null,null,null,459,null,460,461),
        new ShopInfo(GOOD_LYKAN,40021,458,"SHOP_CAR","All",0,0,700,null,2,GOOD_LAMBO750,null,null,null,null,459,null,460,461),
        new ShopInfo(GOOD_SHELBY,40022,458,"SHOP_CAR","All",0,0,900,null,2,GOOD_MCLARENP1,null,null,null,null,459,null,460,461),

        new ShopInfo(GOOD_TRY_CAMARO,40023,462,"SHOP_TRYCAR","All",1,1,0,null,2,0,null,null,null,null,463,null,464,465),
        new ShopInfo(GOOD_TRY_TESLA,40024,462,"SHOP_TRYCAR","All",1,1,4000,null,2,1,null,null,null,null,463,null,464,465),
        new ShopInfo(GOOD_TRY_PSCH911,40025,462,"SHOP_TRYCAR","All",1,1,6000,null,2,2,null,null,null,null,463,null,464,465),
        new ShopInfo(GOOD_TRY_AUDIR8,40026,462,"SHOP_TRYCAR","All",1,1,8000,null,2,3,null,null,null,null,463,null,464,465),
        new ShopInfo(GOOD_TRY_ASTNV8,40028,462,"SHOP_TRYCAR","All",1,1,8000,null,2,4,null,null,null,null,463,null,464,465),        
        new ShopInfo(GOOD_TRY_MSRT,40027,462,"SHOP_TRYCAR","All",1,1,8000,null,2,5,null,null,null,null,463,null,464,465),        
        new ShopInfo(GOOD_TRY_BENZSLS,40029,462,"SHOP_TRYCAR","All",1,1,18000,null,2,6,null,null,null,null,463,null,464,465),        
        new ShopInfo(GOOD_TRY_FERRARILA,40033,462,"SHOP_TRYCAR","All",1,1,18000,null,2,7,null,null,null,null,463,null,464,465),        
        new ShopInfo(GOOD_TRY_LAMBO750,40030,462,"SHOP_TRYCAR","All",1,1,18000,null,2,8,null,null,null,null,463,null,464,465),
        new ShopInfo(GOOD_TRY_MCLARENP1,40031,462,"SHOP_TRYCAR","All",1,1,18000,null,2,9,null,null,null,null,463,null,464,465),
        new ShopInfo(GOOD_TRY_LAMBOVEN,40032,462,"SHOP_TRYCAR","All",1,1,18000,null,2,GOOD_ASTNV8,null,null,null,null,463,null,464,465),        
        new ShopInfo(GOOD_TRY_PAGANI,40034,462,"SHOP_TRYCAR","All",1,1,28000,null,2,GOOD_MSRT,null,null,null,null,463,null,464,465),
        new ShopInfo(GOOD_TRY_KONEI,40035,462,"SHOP_TRYCAR","All",1,1,28000,null,2,GOOD_BENZSLS,null,null,null,null,463,null,464,465),
        new ShopInfo(GOOD_TRY_BUGATTI,40036,462,"SHOP_TRYCAR","All",1,1,28000,null,2,GOOD_FERRARILA,null,null,null,null,463,null,464,465),       
        new ShopInfo(GOOD_TRY_LYKAN,40037,462,"SHOP_TRYCAR","All",1,1,28000,null,2,GOOD_LAMBO750,null,null,null,null,463,null,464,465),        
        new ShopInfo(GOOD_TRY_SHELBY,40038,462,"SHOP_TRYCAR","All",1,1,28000,null,2,GOOD_MCLARENP1,null,null,null,null,463,null,464,465),        

        new ShopInfo(GOOD_RUD_0,40039,467,"SHOP_URD","All",1,1,0,null,5,1,null,null,null,null,468,null,469,470),
		new ShopInfo(GOOD_URD_S13,40040,467,"SHOP_URD","All",1,1,5000,null,5,1,null,null,null,null,468,null,469,470),		
		new ShopInfo(GOOD_URD_S45,40041,467,"SHOP_URD","All",1,1,10000,null,5,1,null,null,null,null,468,null,469,470),		
		new ShopInfo(GOOD_URD_A13,40042,467,"SHOP_URD","All",1,1,3000,null,5,1,null,null,null,null,468,null,469,470),		
		new ShopInfo(GOOD_URD_A45,40043,467,"SHOP_URD","All",1,1,5000,null,5,1,null,null,null,null,468,null,469,470),		
		new ShopInfo(GOOD_URD_B13,40044,467,"SHOP_URD","All",1,1,1000,null,5,1,null,null,null,null,468,null,469,470),		
		new ShopInfo(GOOD_URD_B45,40045,467,"SHOP_URD","All",1,1,2000,null,5,1,null,null,null,null,468,null,469,470),		
		new ShopInfo(GOOD_URD_C13,40046,467,"SHOP_URD","All",1,1,500,null,5,1,null,null,null,null,468,null,469,470),		
		new ShopInfo(GOOD_URD_C45,40047,467,"SHOP_URD","All",1,1,1000,null,5,1,null,null,null,null,468,null,469,470),

		new ShopInfo(GOOD_PNT_0,40048,479,"SHOP_PNT","All",1,1,0,null,4,1,null,null,null,null,480,null,481,482),
		new ShopInfo(GOOD_PNT_1,40049,479,"SHOP_PNT","All",1,1,18000,null,4,1,null,null,null,null,480,null,481,482),
		new ShopInfo(GOOD_PNT_2,40050,479,"SHOP_PNT","All",1,1,20000,null,4,1,null,null,null,null,480,null,481,482),
		new ShopInfo(GOOD_PNT_3,40051,479,"SHOP_PNT","All",1,1,50000,null,4,1,null,null,null,null,480,null,481,482),
		new ShopInfo(GOOD_PNT_4,40052,479,"SHOP_PNT","All",1,1,90000,null,4,1,null,null,null,null,480,null,481,482),
        new ShopInfo(GOOD_PNT_ALL,40053,483,"SHOP_PNT","All",1,0,300,null,4,1,null,null,null,null,484,null,485,486),       
                                  
        new ShopInfo(GOOD_CPT_1,40054,487,"SHOP_CPT","All",0,1,0,null,6,1,null,null,null,null,488,null,489,490),
		new ShopInfo(GOOD_CPT_2,40055,487,"SHOP_CPT","All",0,1,8000,null,6,1,null,null,null,null,488,null,489,490),
		new ShopInfo(GOOD_CPT_3,40056,487,"SHOP_CPT","All",0,1,8000,null,6,1,null,null,null,null,488,null,489,490),
		new ShopInfo(GOOD_CPT_4,40057,487,"SHOP_CPT","All",0,1,18000,null,6,1,null,null,null,null,488,null,489,490),
		new ShopInfo(GOOD_CPT_5,40058,487,"SHOP_CPT","All",0,1,18000,null,6,1,null,null,null,null,488,null,489,490),
		new ShopInfo(GOOD_CPT_6,40059,487,"SHOP_CPT","All",0,1,28000,null,6,1,null,null,null,null,488,null,489,490),
		new ShopInfo(GOOD_CPT_7,40060,487,"SHOP_CPT","All",0,1,28000,null,6,1,null,null,null,null,488,null,489,490),
		new ShopInfo(GOOD_CPT_8,40061,487,"SHOP_CPT","All",0,1,38000,null,6,1,null,null,null,null,488,null,489,490),
		new ShopInfo(GOOD_CPT_9,40062,487,"SHOP_CPT","All",0,1,38000,null,6,1,null,null,null,null,488,null,489,490),
		new ShopInfo(GOOD_CPT_EXAM,40063,487,"SHOP_CPT","All",0,1,0,null,6,1,null,null,null,null,488,null,489,490),
      
        new ShopInfo(GOOD_TKT_RANK1,40064,491,"SHOP_TKT","All",1,1,2800,null,7,1,null,null,null,null,492,null,493,494),
		new ShopInfo(GOOD_TKT_RANK2,40065,491,"SHOP_TKT","All",1,1,2800,null,7,1,null,null,null,null,492,null,493,494),
		new ShopInfo(GOOD_TKT_RANK3,40066,491,"SHOP_TKT","All",1,1,3800,null,7,1,null,null,null,null,492,null,493,494),
		new ShopInfo(GOOD_TKT_RANK4,40067,491,"SHOP_TKT","All",1,1,3800,null,7,1,null,null,null,null,492,null,493,494),
		new ShopInfo(GOOD_TKT_RANK5,40068,491,"SHOP_TKT","All",1,1,4800,null,7,1,null,null,null,null,492,null,493,494),
		new ShopInfo(GOOD_TKT_RANK6,40069,491,"SHOP_TKT","All",1,1,4800,null,7,1,null,null,null,null,492,null,493,494),
		new ShopInfo(GOOD_TKT_RANK7,40070,491,"SHOP_TKT","All",1,1,4800,null,7,1,null,null,null,null,492,null,493,494),
		new ShopInfo(GOOD_TKT_RANK8,40071,491,"SHOP_TKT","All",1,1,4800,null,7,1,null,null,null,null,492,null,493,494),
		new ShopInfo(GOOD_TKT_RANK9,40072,491,"SHOP_TKT","All",1,1,4800,null,7,1,null,null,null,null,492,null,493,494),
		new ShopInfo(GOOD_TKT_FREE,40073,495,"SHOP_TKT","All",1,1,0,null,7,1,null,null,null,null,495,null,495,516),

        new ShopInfo(GOOD_GIFT_1,40074,507,"SHOP_GIFT","All",0,0,300,4f,1,400000,3,GOOD_PNT_3,null,null,509,null,495,516),
        new ShopInfo(GOOD_GIFT_2,40075,508,"SHOP_GIFT","All",1,0,180,5f,1,200000,3,GOOD_LYKAN,null,null,510,null,495,516),
        new ShopInfo(_ID_MAX,40076,450,"SHOP_HIDE","All",1,0,300,6f,1,500000,null,null,null,null,451,null,452,453)
					  
    };
}
