/// <summary>
/// Holds a fixed table of shop goods. The GOOD_ constants number the goods from 0 to 75, _ID_MAX is
/// the count, and the static datas array builds one ShopInfo per good in the same order, so a
/// good's row is found by indexing datas with its constant. Rows are grouped by the string tag in
/// their fourth argument, such as SHOP_COIN, SHOP_CAR or SHOP_TKT. Within a group, most rows repeat
/// the same third number and the same four trailing numbers. The class has no methods or instance
/// state, and the table is built once when the type is first used.
/// </summary>
public class ShopInfoMIData
{
	/// <summary>
	/// Coin goods take values 0 to 2. Like every GOOD_ constant here, the value is also the
	/// position of the good's row in datas, so renumbering or inserting a constant means moving its
	/// row to match and updating _ID_MAX.
	/// </summary>
	public const int GOOD_COIN_1 = 0; //【金币】1K
	public const int GOOD_COIN_2 = 1; //【金币】5K
	public const int GOOD_COIN_3 = 2; //【金币】10K
	/// <summary>
	/// N2O goods take values 3 to 5. Their rows pass 30, 75 and 150 as the eleventh argument, with
	/// the first two written as GOOD_TRY_LAMBO750 and GOOD_COIN_4 used only for their numeric
	/// values.
	/// </summary>
	public const int GOOD_N2O_1 = 3; //【N2O】10
	public const int GOOD_N2O_2 = 4; //【N2O】20
	public const int GOOD_N2O_3 = 5; //【N2O】30
	/// <summary>
	/// Purchasable cars take values 6 to 21, sixteen goods in a fixed order. The GOOD_TRY_ block
	/// below lists the same sixteen cars in the same order, so each try constant is its car
	/// constant plus 16; for example, GOOD_TRY_TESLA 23 minus GOOD_TESLA 7.
	/// </summary>
	public const int GOOD_CAMARO = 6; //【雪弗蘭 Camaro ZL1】
	public const int GOOD_TESLA = 7; //【特斯拉 Tesla Model S】
	public const int GOOD_PSCH911 = 8; //【保捷 Porsche 911】
	public const int GOOD_AUDIR8 = 9; //【奥迪 Audi R8】
	public const int GOOD_ASTNV8 = 10; //【Aston Martin Vantage】
	public const int GOOD_MSRT = 11; //【道奇 Dodge Viper SRT】
	public const int GOOD_BENZSLS = 12; //【奔驰 Mercedes SLS AMG】
	public const int GOOD_FERRARILA = 13; //【法拉利 Ferrari LaFerrari】
	public const int GOOD_LAMBO750 = 14; //【兰博基尼 Lamborghini Aventador】
	public const int GOOD_MCLARENP1 = 15; //【迈凯伦 McLaren P1】
	public const int GOOD_LAMBOVEN = 16; //【兰博基尼 Lamborghini Veneno】
	public const int GOOD_PAGANI = 17; //【帕加尼 Pagani Huayra】
	public const int GOOD_KONEI = 18; //【柯尼塞格 Koenigsegg One:1】
	public const int GOOD_BUGATTI = 19; //【布加迪 Bugatti Chiron】
	public const int GOOD_LYKAN = 20; //【HYPERSPORT】
	public const int GOOD_SHELBY = 21; //【SHELBY SUPER】
	/// <summary>
	/// Try-car goods 22 to 37 mirror the car block. Their rows repeat the car rows' eleventh
	/// arguments one for one, so both blocks carry the same 0 to 15 sequence.
	/// </summary>
	public const int GOOD_TRY_CAMARO = 22; //【Camaro】
	public const int GOOD_TRY_TESLA = 23; //【Tesla】
	public const int GOOD_TRY_PSCH911 = 24; //【Porsche】
	public const int GOOD_TRY_AUDIR8 = 25; //【Audi】
	public const int GOOD_TRY_ASTNV8 = 26; //【ASTON】
	public const int GOOD_TRY_MSRT = 27; //【Dodge】
	public const int GOOD_TRY_BENZSLS = 28; //【Mercedes】
	public const int GOOD_TRY_FERRARILA = 29; //【Ferrari】
	public const int GOOD_TRY_LAMBO750 = 30; //【Lamborghini】
	public const int GOOD_TRY_MCLARENP1 = 31; //【McLaren】
	public const int GOOD_TRY_LAMBOVEN = 32; //【Veneno】
	public const int GOOD_TRY_PAGANI = 33; //【PAGANI】
	public const int GOOD_TRY_KONEI = 34; //【Koenigsegg】
	public const int GOOD_TRY_BUGATTI = 35; //【BUGATTI】
	public const int GOOD_TRY_LYKAN = 36; //【Hypersport】
	public const int GOOD_TRY_SHELBY = 37; //【SHELBY】
	/// <summary>
	/// Values 38 to 46 are the nine SHOP_URD rows. GOOD_RUD_0 is spelled with RUD but sits in that
	/// group, with the same tenth argument, 5, and trailing numbers 468, null, 469, 470.
	/// </summary>
	public const int GOOD_RUD_0 = 38; //【货币升级-引擎升级】
	public const int GOOD_URD_S13 = 39; //【八音盒升级-赛车方向盘】
	public const int GOOD_URD_S45 = 40; //【八音盒升级-赛车底盘】
	public const int GOOD_URD_A13 = 41; //【八音盒升级-遥控器】
	public const int GOOD_URD_A45 = 42; //【八音盒升级-真皮方向盘】
	public const int GOOD_URD_B13 = 43; //【八音盒升级-跑车发动机】
	public const int GOOD_URD_B45 = 44; //【八音盒升级-离合器】
	public const int GOOD_URD_C13 = 45; //【八音盒升级-手动变速箱】
	public const int GOOD_URD_C45 = 46; //【八音盒升级-自动变速箱】
	/// <summary>
	/// Values 47 to 52 are the SHOP_PNT rows. GOOD_PNT_ALL is the only one whose third argument
	/// (483) and trailing numbers (484, null, 485, 486) differ from the rest of its group.
	/// </summary>
	public const int GOOD_PNT_0 = 47; //【结晶升级-纯黑】
	public const int GOOD_PNT_1 = 48; //【结晶升级-复古黄】
	public const int GOOD_PNT_2 = 49; //【结晶升级-玫瑰红】
	public const int GOOD_PNT_3 = 50; //【结晶升级-炫酷蓝】
	public const int GOOD_PNT_4 = 51; //【结晶升级-迷幻紫】
	public const int GOOD_PNT_ALL = 52; //【结晶升级-轮廓调色】
	/// <summary>
	/// Values 53 to 62 are the ten SHOP_CPT rows, all with 0 and 1 as sixth and seventh arguments.
	/// The first and last of them, GOOD_CPT_1 and GOOD_CPT_EXAM, pass 0 as the eighth argument.
	/// </summary>
	public const int GOOD_CPT_1 = 53; //【宝石购买-小钻石红】
	public const int GOOD_CPT_2 = 54; //【宝石购买-小钻石绿】
	public const int GOOD_CPT_3 = 55; //【宝石购买-小钻石橙】
	public const int GOOD_CPT_4 = 56; //【宝石购买-小钻石黄】
	public const int GOOD_CPT_5 = 57; //【宝石购买-小钻石蓝】
	public const int GOOD_CPT_6 = 58; //【宝石购买-小钻石青】
	public const int GOOD_CPT_7 = 59; //【宝石购买-小钻石紫】
	public const int GOOD_CPT_8 = 60; //【宝石购买-小钻石粉】
	public const int GOOD_CPT_9 = 61; //【宝石购买-小钻石白】
	public const int GOOD_CPT_EXAM = 62; //【宝石购买-小钻石透明】
	/// <summary>
	/// Values 63 to 72 are the SHOP_TKT rows. GOOD_TKT_FREE departs from the group pattern: it
	/// passes 495 as the third argument and 495, null, 495, 516 as its trailing numbers, the same
	/// trailing numbers the two gift rows use.
	/// </summary>
	public const int GOOD_TKT_RANK1 = 63; //【票券购买-练习赛1】
	public const int GOOD_TKT_RANK2 = 64; //【票券购买-练习赛2】
	public const int GOOD_TKT_RANK3 = 65; //【票券购买-练习赛3】
	public const int GOOD_TKT_RANK4 = 66; //【票券购买-练习赛4】
	public const int GOOD_TKT_RANK5 = 67; //【票券购买-练习赛5】
	public const int GOOD_TKT_RANK6 = 68; //【票券购买-练习赛6】
	/// <summary>
	/// The two gift rows are the only ones that fill the twelfth and thirteenth arguments.
	/// GOOD_GIFT_1 passes 3 and 150, and GOOD_GIFT_2 passes 3 and GOOD_PNT_3, which is the number
	/// 50.
	/// </summary>
	public const int GOOD_TKT_RANK7 = 69; //【票券购买-练习赛7】
	public const int GOOD_TKT_RANK8 = 70; //【票券购买-练习赛8】
	public const int GOOD_TKT_RANK9 = 71; //【票券购买-练习赛9】
	public const int GOOD_TKT_FREE = 72; //【票券购买-练习赛FREE】
	public const int GOOD_GIFT_1 = 73; //【时间福利-时空裂缝】付费触发
	public const int GOOD_GIFT_2 = 74; //【时间福利-致命弹幕】付费触发
	/// <summary>
	/// As the highest good, GOOD_COIN_4 indexes datas[75], the last row, which is the one tagged
	/// SHOP_HIDE. That row repeats the coin rows' third argument (450) and trailing numbers (451,
	/// null, 452, 453).
	/// </summary>
	public const int GOOD_COIN_4 = 75; //【金币】20K（隐藏商品）
	/// <summary>
	/// One more than the highest GOOD_ value and equal to the 76 rows in datas, so it can bound
	/// loops or index checks over the table. Adding a good means a new constant, a row at the
	/// matching position, and raising this value.
	/// </summary>
	public const int _ID_MAX = 76;
	/// <summary>
	/// Each row is a positional ShopInfo constructor call. The second argument is a distinct number
	/// from 40001 to 40076 but not always in row order; for example, GOOD_ASTNV8's row has 40012
	/// and the GOOD_MSRT row after it has 40011. The fifth argument is always "All", and the sixth
	/// and seventh are always 0 or 1. The ninth is null except for seven float values: 8.0f, 6.0f,
	/// 4.5f and 5.0f on some coin, N2O, gift and hidden rows. The tenth is shared within a group,
	/// for example 2 for cars and try-cars and 7 for tickets. For car rows, the eleventh argument
	/// runs 0 to 15, with 10 to 15 supplied by GOOD_ASTNV8 through GOOD_MCLARENP1.
	/// </summary>
	public static readonly ShopInfo[] datas = new ShopInfo[]{
		new ShopInfo(GOOD_COIN_1,40001,450,"SHOP_COIN","All",1,0,600,null,1,60000,null,null,null,null,    451,null,452,453),
		new ShopInfo(GOOD_COIN_2,40002,450,"SHOP_COIN","All",1,0,1200,8.0f,1,150000,null,null,null,null,   451,null,452,453),
		new ShopInfo(GOOD_COIN_3,40003,450,"SHOP_COIN","All",1,0,3000,6.0f,1,500000,null,null,null,null,   451,null,452,453),
		new ShopInfo(GOOD_N2O_1,40004,454,"SHOP_N2O","All",1,0,600,null,3,GOOD_TRY_LAMBO750,null,null,null,null,  455,null,456,457),
		new ShopInfo(GOOD_N2O_2,40005,454,"SHOP_N2O","All",1,0,1200,8.0f,3,GOOD_COIN_4,null,null,null,null,  455,null,456,457),
		new ShopInfo(GOOD_N2O_3,40006,454,"SHOP_N2O","All",1,0,1800,6.0f,3,150,null,null,null,null,  455,null,456,457),
		new ShopInfo(GOOD_CAMARO,40007,458,"SHOP_CAR","All",0,1,0,null,2,0,null,null,null,null,     459,null,460,461),
		new ShopInfo(GOOD_TESLA,40008,458,"SHOP_CAR","All",0,1,28000,null,2,1,null,null,null,null,  459,null,460,461),
		new ShopInfo(GOOD_PSCH911,40009,458,"SHOP_CAR","All",0,0,800,null,2,2,null,null,null,null,  459,null,460,461),
		new ShopInfo(GOOD_AUDIR8,40010,458,"SHOP_CAR","All",0,1,180000,null,2,3,null,null,null,null,  459,null,460,461),
		new ShopInfo(GOOD_ASTNV8,40012,458,"SHOP_CAR","All",0,0,1200,null,2,4,null,null,null,null, 459,null,460,461),
		new ShopInfo(GOOD_MSRT,40011,458,"SHOP_CAR","All",0,0,1400,null,2,5,null,null,null,null, 459,null,460,461),
		new ShopInfo(GOOD_BENZSLS,40013,458,"SHOP_CAR","All",0,1,280000,null,2,6,null,null,null,null,  459,null,460,461),
		new ShopInfo(GOOD_FERRARILA,40017,458,"SHOP_CAR","All",0,0,1800,null,2,7,null,null,null,null,  459,null,460,461),
		new ShopInfo(GOOD_LAMBO750,40014,458,"SHOP_CAR","All",0,0,2000,null,2,8,null,null,null,null,  459,null,460,461),
		new ShopInfo(GOOD_MCLARENP1,40015,458,"SHOP_CAR","All",0,0,2200,null,2,9,null,null,null,null,  459,null,460,461),
		new ShopInfo(GOOD_LAMBOVEN,40016,458,"SHOP_CAR","All",0,0,2400,null,2,GOOD_ASTNV8,null,null,null,null,  459,null,460,461),
		new ShopInfo(GOOD_PAGANI,40018,458,"SHOP_CAR","All",0,1,480000,null,2,GOOD_MSRT,null,null,null,null,  459,null,460,461),
		new ShopInfo(GOOD_KONEI,40019,458,"SHOP_CAR","All",0,0,3000,null,2,GOOD_BENZSLS,null,null,null,null,  459,null,460,461),
		new ShopInfo(GOOD_BUGATTI,40020,458,"SHOP_CAR","All",0,1,680000,null,2,GOOD_FERRARILA,null,null,null,null,  459,null,460,461),
		new ShopInfo(GOOD_LYKAN,40021,458,"SHOP_CAR","All",0,0,4800,null,2,GOOD_LAMBO750,null,null,null,null,  459,null,460,461),
		new ShopInfo(GOOD_SHELBY,40022,458,"SHOP_CAR","All",0,0,5800,null,2,GOOD_MCLARENP1,null,null,null,null,  459,null,460,461),
		new ShopInfo(GOOD_TRY_CAMARO,40023,462,"SHOP_TRYCAR","All",1,1,0, null,2,0,null, null, null, null,  463,null,464,465),
		new ShopInfo(GOOD_TRY_TESLA,40024,462,"SHOP_TRYCAR","All",1,1,4000, null,2,1, null, null, null, null,  463,null,464,465),
		new ShopInfo(GOOD_TRY_PSCH911,40025,462,"SHOP_TRYCAR","All",1,1,6000, null,2,2, null, null, null, null,  463,null,464,465),
		new ShopInfo(GOOD_TRY_AUDIR8,40026,462,"SHOP_TRYCAR","All",1,1,8000, null,2,3, null, null, null, null,  463,null,464,465),
		new ShopInfo(GOOD_TRY_ASTNV8,40028,462,"SHOP_TRYCAR","All",1,1,8000, null,2,4, null, null, null, null,  463,null,464,465),
		new ShopInfo(GOOD_TRY_MSRT,40027,462,"SHOP_TRYCAR","All",1,1,8000, null,2,5, null, null, null, null,  463,null,464,465),
		new ShopInfo(GOOD_TRY_BENZSLS,40029,462,"SHOP_TRYCAR","All",1,1,18000, null,2,6, null, null, null, null,  463,null,464,465),
		new ShopInfo(GOOD_TRY_FERRARILA,40033,462,"SHOP_TRYCAR","All",1,1,18000, null,2,7, null, null, null, null,  463,null,464,465),
		new ShopInfo(GOOD_TRY_LAMBO750,40030,462,"SHOP_TRYCAR","All",1,1,18000, null,2,8, null, null, null, null,  463,null,464,465),
		new ShopInfo(GOOD_TRY_MCLARENP1,40031,462,"SHOP_TRYCAR","All",1,1,18000, null,2,9, null, null, null, null,  463,null,464,465),
		new ShopInfo(GOOD_TRY_LAMBOVEN,40032,462,"SHOP_TRYCAR","All",1,1,18000, null,2,GOOD_ASTNV8, null, null, null, null,  463,null,464,465),
		new ShopInfo(GOOD_TRY_PAGANI,40034,462,"SHOP_TRYCAR","All",1,1,28000, null,2,GOOD_MSRT, null, null, null, null,  463,null,464,465),
		new ShopInfo(GOOD_TRY_KONEI,40035,462,"SHOP_TRYCAR","All",1,1,28000, null,2,GOOD_BENZSLS, null, null, null, null,  463,null,464,465),
		new ShopInfo(GOOD_TRY_BUGATTI,40036,462,"SHOP_TRYCAR","All",1,1,28000, null,2,GOOD_FERRARILA, null, null, null, null,  463,null,464,465),
		new ShopInfo(GOOD_TRY_LYKAN,40037,462,"SHOP_TRYCAR","All",1,1,28000, null,2,GOOD_LAMBO750, null, null, null, null,  463,null,464,465),
		new ShopInfo(GOOD_TRY_SHELBY,40038,462,"SHOP_TRYCAR","All",1,1,28000, null,2,GOOD_MCLARENP1, null, null, null, null,  463,null,464,465),
		new ShopInfo(GOOD_RUD_0,40039,467,"SHOP_URD","All",1,1,0,null,5,1,null,null,null,null,  468,null,469,470),
		new ShopInfo(GOOD_URD_S13,40040,467,"SHOP_URD","All",1,1,5000,null,5,1,null,null,null,null,  468,null,469,470),
		new ShopInfo(GOOD_URD_S45,40041,467,"SHOP_URD","All",1,1,10000,null,5,1,null,null,null,null, 468,null,469,470),
		new ShopInfo(GOOD_URD_A13,40042,467,"SHOP_URD","All",1,1,3000,null,5,1,null,null,null,null,  468,null,469,470),
		new ShopInfo(GOOD_URD_A45,40043,467,"SHOP_URD","All",1,1,5000,null,5,1,null,null,null,null,  468,null,469,470),
		new ShopInfo(GOOD_URD_B13,40044,467,"SHOP_URD","All",1,1,1000,null,5,1,null,null,null,null,  468,null,469,470),
		new ShopInfo(GOOD_URD_B45,40045,467,"SHOP_URD","All",1,1,2000,null,5,1,null,null,null,null,  468,null,469,470),
		new ShopInfo(GOOD_URD_C13,40046,467,"SHOP_URD","All",1,1,500,null,5,1,null,null,null,null,   468,null,469,470),
		new ShopInfo(GOOD_URD_C45,40047,467,"SHOP_URD","All",1,1,1000,null,5,1,null,null,null,null,  468,null,469,470),
		new ShopInfo(GOOD_PNT_0,40048,479,"SHOP_PNT","All",1,1,0,null,4,1,null,null,null,null,        480,null,481,482),
		new ShopInfo(GOOD_PNT_1,40049,479,"SHOP_PNT","All",1,1,18000,null,4,1,null,null,null,null,   480,null,481,482),
		new ShopInfo(GOOD_PNT_2,40050,479,"SHOP_PNT","All",1,0,200,null,4,1,null,null,null,null,    480,null,481,482),
		new ShopInfo(GOOD_PNT_3,40051,479,"SHOP_PNT","All",1,0,600,null,4,1,null,null,null,null,    480,null,481,482),
		new ShopInfo(GOOD_PNT_4,40052,479,"SHOP_PNT","All",1,0,800,null,4,1,null,null,null,null,    480,null,481,482),
		new ShopInfo(GOOD_PNT_ALL,40053,483,"SHOP_PNT","All",1,0,1800,null,4,1,null,null,null,null, 484,null,485,486),
		new ShopInfo(GOOD_CPT_1,40054,487,"SHOP_CPT","All",0,1,0,null,6,1,null,null,null,null,   488,null,489,490),
		new ShopInfo(GOOD_CPT_2,40055,487,"SHOP_CPT","All",0,1,8000,null,6,1,null,null,null,null,    488,null,489,490),
		new ShopInfo(GOOD_CPT_3,40056,487,"SHOP_CPT","All",0,1,8000,null,6,1,null,null,null,null,     488,null,489,490),
		new ShopInfo(GOOD_CPT_4,40057,487,"SHOP_CPT","All",0,1,18000,null,6,1,null,null,null,null,    488,null,489,490),
		new ShopInfo(GOOD_CPT_5,40058,487,"SHOP_CPT","All",0,1,18000,null,6,1,null,null,null,null,    488,null,489,490),
		new ShopInfo(GOOD_CPT_6,40059,487,"SHOP_CPT","All",0,1,28000,null,6,1,null,null,null,null,     488,null,489,490),
		new ShopInfo(GOOD_CPT_7,40060,487,"SHOP_CPT","All",0,1,28000,null,6,1,null,null,null,null,    488,null,489,490),
		new ShopInfo(GOOD_CPT_8,40061,487,"SHOP_CPT","All",0,1,38000,null,6,1,null,null,null,null,    488,null,489,490),
		new ShopInfo(GOOD_CPT_9,40062,487,"SHOP_CPT","All",0,1,38000,null,6,1,null,null,null,null,   488,null,489,490),
		new ShopInfo(GOOD_CPT_EXAM,40063,487,"SHOP_CPT","All",0,1,0,null,6,1,null,null,null,null,  488,null,489,490),
		new ShopInfo(GOOD_TKT_RANK1,40064,491,"SHOP_TKT","All",1,1,2800,null,7,1,null,null,null,null,  492,null,493,494),
		new ShopInfo(GOOD_TKT_RANK2,40065,491,"SHOP_TKT","All",1,1,2800,null,7,1,null,null,null,null,      492,null,493,494),
		new ShopInfo(GOOD_TKT_RANK3,40066,491,"SHOP_TKT","All",1,1,3800,null,7,1,null,null,null,null,      492,null,493,494),
		new ShopInfo(GOOD_TKT_RANK4,40067,491,"SHOP_TKT","All",1,1,3800,null,7,1,null,null,null,null,      492,null,493,494),
		new ShopInfo(GOOD_TKT_RANK5,40068,491,"SHOP_TKT","All",1,1,4800,null,7,1,null,null,null,null,      492,null,493,494),
		new ShopInfo(GOOD_TKT_RANK6,40069,491,"SHOP_TKT","All",1,1,4800,null,7,1,null,null,null,null,      492,null,493,494),
		new ShopInfo(GOOD_TKT_RANK7,40070,491,"SHOP_TKT","All",1,1,4800,null,7,1,null,null,null,null,      492,null,493,494),
		new ShopInfo(GOOD_TKT_RANK8,40071,491,"SHOP_TKT","All",1,1,4800,null,7,1,null,null,null,null,      492,null,493,494),
		new ShopInfo(GOOD_TKT_RANK9,40072,491,"SHOP_TKT","All",1,1,4800,null,7,1,null,null,null,null,      492,null,493,494),
		new ShopInfo(GOOD_TKT_FREE,40073,495,"SHOP_TKT","All",1,1,0,null,7,1,null,null,null,null,   495,null,495,516),
		new ShopInfo(GOOD_GIFT_1,40074,507,"SHOP_GIFT","All",0,0,1800,4.5f,1,100000,3,150,null,null,  509,null,495,516),
		new ShopInfo(GOOD_GIFT_2,40075,508,"SHOP_GIFT","All",1,0,900,5.0f,1,100000,3,GOOD_PNT_3,null,null,510,null,495,516),
		new ShopInfo(_ID_MAX,40076,450,"SHOP_HIDE","All",1,0,3000,6.0f,1,500000,null,null,null,null,  451,null,452,453),
	};
}
