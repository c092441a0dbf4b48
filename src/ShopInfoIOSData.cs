/// <summary>
/// Holds a fixed catalog of 76 shop items as ShopInfo records, numbered 0 to 75 by the integer
/// constants declared here. The constants fall into groups: coin packs, N2O packs, 16 cars, trial
/// versions of the same 16 cars in the same order, a RUD/URD group, paints, chapters, tickets, two
/// gifts and a further coin pack. The static constructor builds datas once from literals and these
/// constants only. It lists entries in the same order as the constants, so datas[k] is the entry
/// written for the item numbered k.
/// </summary>
public class ShopInfoIOSData
{
	//金币
	public const int GOOD_COIN_1 = 0;
	/// <summary>
	/// The three coin-pack entries differ only in their eighth, ninth and eleventh constructor
	/// arguments (600/1200/3000, null/8f/6f, 60000/150000/500000). Their category string, tenth
	/// argument 1 and trailing numbers 450, 451, 452 and 453 are the same.
	/// </summary>
	public const int GOOD_COIN_2 = 1;
	public const int GOOD_COIN_3 = 2;
	/// <summary>
	/// In the N2O entries, the eleventh argument is written as GOOD_TRY_LAMBO750 and GOOD_COIN_4
	/// for the first two packs. Those constants are substituted as the plain values 30 and 75,
	/// beside a literal 150 in the third pack.
	/// </summary>
	public const int GOOD_N2O_1 = 3;
	public const int GOOD_N2O_2 = 4;
	public const int GOOD_N2O_3 = 5;
	/// <summary>
	/// Each car entry's eleventh argument is its position within the car group, from 0 to 15.
	/// Values 10 to 15 are written as other constants that happen to hold those numbers. For
	/// example, GOOD_PAGANI is 17, 17 minus GOOD_CAMARO (6) is 11, and the entry passes GOOD_MSRT,
	/// which is 11.
	/// </summary>
	public const int GOOD_CAMARO = 6;
	public const int GOOD_TESLA = 7;
	public const int GOOD_PSCH911 = 8;
	/// <summary>
	/// Among cars, entries whose seventh argument is 0 carry eighth values from 800 to 7800. Those
	/// with 1 carry 28000 to 580000, except CAMARO, which has 1 and 0.
	/// </summary>
	public const int GOOD_AUDIR8 = 9;
	public const int GOOD_ASTNV8 = 10;
	public const int GOOD_MSRT = 11;
	public const int GOOD_BENZSLS = 12;
	public const int GOOD_FERRARILA = 13;
	public const int GOOD_LAMBO750 = 14;
	public const int GOOD_MCLARENP1 = 15;
	public const int GOOD_LAMBOVEN = 16;
	public const int GOOD_PAGANI = 17;
	public const int GOOD_KONEI = 18;
	public const int GOOD_BUGATTI = 19;
	public const int GOOD_LYKAN = 20;
	public const int GOOD_SHELBY = 21;
	/// <summary>
	/// Trial constants mirror the car constants with an offset of 16, so GOOD_TRY_X minus 16 equals
	/// GOOD_X. Their entries reuse the same eleventh-argument sequence 0 to 15, for example
	/// GOOD_TRY_PAGANI (33) passes GOOD_MSRT (11). Every trial entry has 1 for both its sixth and
	/// seventh arguments and the category string SHOP_TRYCAR.
	/// </summary>
	public const int GOOD_TRY_CAMARO = 22;
	public const int GOOD_TRY_TESLA = 23;
	public const int GOOD_TRY_PSCH911 = 24;
	public const int GOOD_TRY_AUDIR8 = 25;
	public const int GOOD_TRY_ASTNV8 = 26;
	public const int GOOD_TRY_MSRT = 27;
	public const int GOOD_TRY_BENZSLS = 28;
	public const int GOOD_TRY_FERRARILA = 29;
	public const int GOOD_TRY_LAMBO750 = 30;
	public const int GOOD_TRY_MCLARENP1 = 31;
	public const int GOOD_TRY_LAMBOVEN = 32;
	public const int GOOD_TRY_PAGANI = 33;
	public const int GOOD_TRY_KONEI = 34;
	public const int GOOD_TRY_BUGATTI = 35;
	public const int GOOD_TRY_LYKAN = 36;
	public const int GOOD_TRY_SHELBY = 37;
	/// <summary>
	/// GOOD_RUD_0 begins the group whose entries use SHOP_URD, tenth argument 5 and eleventh
	/// argument 1. Only the eighth argument varies here, from 0 for GOOD_RUD_0 up to 10000 for
	/// GOOD_URD_S45.
	/// </summary>
	public const int GOOD_RUD_0 = 38;
	public const int GOOD_URD_S13 = 39;
	public const int GOOD_URD_S45 = 40;
	public const int GOOD_URD_A13 = 41;
	public const int GOOD_URD_A45 = 42;
	public const int GOOD_URD_B13 = 43;
	public const int GOOD_URD_B45 = 44;
	public const int GOOD_URD_C13 = 45;
	public const int GOOD_URD_C45 = 46;
	/// <summary>
	/// Paints 0 to 4 share the numbers 479 to 482, with eighth values rising from 0 to 98000.
	/// GOOD_PNT_ALL differs: it uses 483 to 486, seventh argument 0 and eighth value 1800.
	/// </summary>
	public const int GOOD_PNT_0 = 47;
	public const int GOOD_PNT_1 = 48;
	public const int GOOD_PNT_2 = 49;
	public const int GOOD_PNT_3 = 50;
	public const int GOOD_PNT_4 = 51;
	public const int GOOD_PNT_ALL = 52;
	/// <summary>
	/// Chapter entries have sixth argument 0 and seventh argument 1, and use the category code 6 in
	/// the tenth position. GOOD_CPT_1 and GOOD_CPT_EXAM both carry 0 as their eighth value, while
	/// chapters 2 to 9 go up in pairs from 8000 to 38000.
	/// </summary>
	public const int GOOD_CPT_1 = 53;
	public const int GOOD_CPT_2 = 54;
	public const int GOOD_CPT_3 = 55;
	public const int GOOD_CPT_4 = 56;
	public const int GOOD_CPT_5 = 57;
	public const int GOOD_CPT_6 = 58;
	public const int GOOD_CPT_7 = 59;
	public const int GOOD_CPT_8 = 60;
	public const int GOOD_CPT_9 = 61;
	public const int GOOD_CPT_EXAM = 62;
	/// <summary>
	/// The nine rank tickets share 491 to 494 and differ only in the eighth value: 2800, 2800,
	/// 3800, 3800, then 4800 for ranks 5 to 9. GOOD_TKT_FREE instead passes 495 in the third and
	/// three of the trailing positions, 516 last, and 0 as its eighth value.
	/// </summary>
	public const int GOOD_TKT_RANK1 = 63;
	public const int GOOD_TKT_RANK2 = 64;
	public const int GOOD_TKT_RANK3 = 65;
	public const int GOOD_TKT_RANK4 = 66;
	public const int GOOD_TKT_RANK5 = 67;
	public const int GOOD_TKT_RANK6 = 68;
	public const int GOOD_TKT_RANK7 = 69;
	public const int GOOD_TKT_RANK8 = 70;
	public const int GOOD_TKT_RANK9 = 71;
	public const int GOOD_TKT_FREE = 72;
	/// <summary>
	/// The two gift entries are the only ones with non-null twelfth and thirteenth arguments. The
	/// twelfth is 3, and the thirteenth is written as GOOD_PNT_3 and GOOD_URD_S45, so they are
	/// stored as 50 and 40. The gifts also differ in the sixth argument (0 and 1) and use their own
	/// third and sixteenth values, 507/509 and 508/510.
	/// </summary>
	public const int GOOD_GIFT_1 = 73;
	public const int GOOD_GIFT_2 = 74;
	/// <summary>
	/// The last entry in datas sits at index 75 and passes _ID_MAX, which is 76, as its first
	/// argument. Its category string is SHOP_HIDE, and all of its other values match GOOD_COIN_3.
	/// </summary>
	public const int GOOD_COIN_4 = 75;
	/// <summary>
	/// _ID_MAX is one past the highest item constant and sets the length of datas. Because the
	/// initializer gives an explicit size, C# requires exactly 76 entries, and any other count
	/// fails to compile. Adding an item therefore means adding a constant, raising this value and
	/// inserting the entry at the matching position in the list.
	/// </summary>
	public const int _ID_MAX = 76;
	/// <summary>
	/// readonly only stops the field itself from being reassigned after type initialization. The
	/// array elements can still be replaced through datas[k].
	/// </summary>
	public static readonly ShopInfo[] datas;

	/// <summary>
	/// The runtime calls this type initializer once, before datas is first touched. Reading only
	/// the const fields does not trigger it, because const values are compiled into the code that
	/// uses them.
	/// </summary>
	static ShopInfoIOSData()
	{
		// Entries are listed in constant order, and the array slot each one lands in comes from
		// that order, not from its first argument. Moving or removing an entry shifts every later
		// item to a different index.
		datas = new ShopInfo[_ID_MAX]
		{
			//GOOD_COIN_1 金币礼包小
			new ShopInfo(GOOD_COIN_1, 40001, 450, "SHOP_COIN", "All", 1, 0, 600, null, 1, 60000, null, null, null, null, 451, null, 452, 453),
			
			//GOOD_COIN_2 金币礼包中
			new ShopInfo(GOOD_COIN_2, 40002, 450, "SHOP_COIN", "All", 1, 0, 1200, 8f, 1, 150000, null, null, null, null, 451, null, 452, 453),
			
			//GOOD_COIN_3 金币礼包大
			new ShopInfo(GOOD_COIN_3, 40003, 450, "SHOP_COIN", "All", 1, 0, 3000, 6f, 1, 500000, null, null, null, null, 451, null, 452, 453),
			
			//GOOD_N2O_1 N2O喷气罐小
			new ShopInfo(GOOD_N2O_1, 40004, 454, "SHOP_N2O", "All", 1, 0, 600, null, 3, GOOD_TRY_LAMBO750, null, null, null, null, 455, null, 456, 457),
			
			//GOOD_N2O_2 N2O喷气罐中
			new ShopInfo(GOOD_N2O_2, 40005, 454, "SHOP_N2O", "All", 1, 0, 1200, 8f, 3, GOOD_COIN_4, null, null, null, null, 455, null, 456, 457),
			
			//GOOD_N2O_3 N2O喷气罐大
			new ShopInfo(GOOD_N2O_3, 40006, 454, "SHOP_N2O", "All", 1, 0, 1800, 6f, 3, 150, null, null, null, null, 455, null, 456, 457),
			
			//GAME_NAME_CAR_CAMARO
			new ShopInfo(GOOD_CAMARO, 40007, 458, "SHOP_CAR", "All", 0, 1, 0, null, 2, 0, null, null, null, null, 459, null, 460, 461),
			
			//GAME_NAME_CAR_TESLA
			new ShopInfo(GOOD_TESLA, 40008, 458, "SHOP_CAR", "All", 0, 1, 28000, null, 2, 1, null, null, null, null, 459, null, 460, 461),
			
			//GAME_NAME_CAR_PSCH911
			new ShopInfo(GOOD_PSCH911, 40009, 458, "SHOP_CAR", "All", 0, 0, 800, null, 2, 2, null, null, null, null, 459, null, 460, 461),
			
			//GAME_NAME_CAR_AUDIR8
			new ShopInfo(GOOD_AUDIR8, 40010, 458, "SHOP_CAR", "All", 0, 1, 128000, null, 2, 3, null, null, null, null, 459, null, 460, 461),
			
			//GAME_NAME_CAR_ASTNV8
			new ShopInfo(GOOD_ASTNV8, 40012, 458, "SHOP_CAR", "All", 0, 0, 1200, null, 2, 4, null, null, null, null, 459, null, 460, 461),
			
			//GAME_NAME_CAR_MSRT
			new ShopInfo(GOOD_MSRT, 40011, 458, "SHOP_CAR", "All", 0, 1, 178000, null, 2, 5, null, null, null, null, 459, null, 460, 461),
			
			//GAME_NAME_CAR_BENZSLS
			new ShopInfo(GOOD_BENZSLS, 40013, 458, "SHOP_CAR", "All", 0, 1, 198000, null, 2, 6, null, null, null, null, 459, null, 460, 461),
			
			//GAME_NAME_CAR_FERRARILA
			new ShopInfo(GOOD_FERRARILA, 40017, 458, "SHOP_CAR", "All", 0, 0, 1800, null, 2, 7, null, null, null, null, 459, null, 460, 461),
			
			//GAME_NAME_CAR_LAMBO750S
			new ShopInfo(GOOD_LAMBO750, 40014, 458, "SHOP_CAR", "All", 0, 1, 278000, null, 2, 8, null, null, null, null, 459, null, 460, 461),
			
			//GAME_NAME_CAR_MCLARENP1
			new ShopInfo(GOOD_MCLARENP1, 40015, 458, "SHOP_CAR", "All", 0, 1, 298000, null, 2, 9, null, null, null, null, 459, null, 460, 461),
			
			//GAME_NAME_CAR_LAMBOVEN
			new ShopInfo(GOOD_LAMBOVEN, 40016, 458, "SHOP_CAR", "All", 0, 0, 2500, null, 2, GOOD_ASTNV8, null, null, null, null, 459, null, 460, 461),
			
			//GAME_NAME_CAR_PAGANI
			new ShopInfo(GOOD_PAGANI, 40018, 458, "SHOP_CAR", "All", 0, 0, 2800, null, 2, GOOD_MSRT, null, null, null, null, 459, null, 460, 461),
			
			//GAME_NAME_CAR_KONEI
			new ShopInfo(GOOD_KONEI, 40019, 458, "SHOP_CAR", "All", 0, 0, 3000, null, 2, GOOD_BENZSLS, null, null, null, null, 459, null, 460, 461),
			
			//GAME_NAME_CAR_BUGATTI
			new ShopInfo(GOOD_BUGATTI, 40020, 458, "SHOP_CAR", "All", 0, 1, 580000, null, 2, GOOD_FERRARILA, null, null, null, null, 459, null, 460, 461),
			
			//GAME_NAME_CAR_LYKAN
			new ShopInfo(GOOD_LYKAN, 40021, 458, "SHOP_CAR", "All", 0, 0, 6800, null, 2, GOOD_LAMBO750, null, null, null, null, 459, null, 460, 461),
			
			//GAME_NAME_CAR_SHELBY
			new ShopInfo(GOOD_SHELBY, 40022, 458, "SHOP_CAR", "All", 0, 0, 7800, null, 2, GOOD_MCLARENP1, null, null, null, null, 459, null, 460, 461),
			
			//CAR_TRY_CAMARO
			new ShopInfo(GOOD_TRY_CAMARO, 40023, 462, "SHOP_TRYCAR", "All", 1, 1, 0, null, 2, 0, null, null, null, null, 463, null, 464, 465),
			
			//CAR_TRY_TESLA
			new ShopInfo(GOOD_TRY_TESLA, 40024, 462, "SHOP_TRYCAR", "All", 1, 1, 4000, null, 2, 1, null, null, null, null, 463, null, 464, 465),
			
			//CAR_TRY_PSCH911
			new ShopInfo(GOOD_TRY_PSCH911, 40025, 462, "SHOP_TRYCAR", "All", 1, 1, 6000, null, 2, 2, null, null, null, null, 463, null, 464, 465),
			
			//CAR_TRY_AUDIR8
			new ShopInfo(GOOD_TRY_AUDIR8, 40026, 462, "SHOP_TRYCAR", "All", 1, 1, 8000, null, 2, 3, null, null, null, null, 463, null, 464, 465),
			
			//CAR_TRY_ASTNV8
			new ShopInfo(GOOD_TRY_ASTNV8, 40028, 462, "SHOP_TRYCAR", "All", 1, 1, 8000, null, 2, 4, null, null, null, null, 463, null, 464, 465),
			
			//CAR_TRY_MSRT
			new ShopInfo(GOOD_TRY_MSRT, 40027, 462, "SHOP_TRYCAR", "All", 1, 1, 8000, null, 2, 5, null, null, null, null, 463, null, 464, 465),
			
			//CAR_TRY_BENZSLS
			new ShopInfo(GOOD_TRY_BENZSLS, 40029, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 6, null, null, null, null, 463, null, 464, 465),
			
			//CAR_TRY_FERRARILA
			new ShopInfo(GOOD_TRY_FERRARILA, 40033, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 7, null, null, null, null, 463, null, 464, 465),
			
			//CAR_TRY_LAMBO750S
			new ShopInfo(GOOD_TRY_LAMBO750, 40030, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 8, null, null, null, null, 463, null, 464, 465),
			
			//CAR_TRY_MCLARENP1
			new ShopInfo(GOOD_TRY_MCLARENP1, 40031, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 9, null, null, null, null, 463, null, 464, 465),
			
			//CAR_TRY_LAMBOVEN
			new ShopInfo(GOOD_TRY_LAMBOVEN, 40032, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, GOOD_ASTNV8, null, null, null, null, 463, null, 464, 465),
			
			//CAR_TRY_PAGANI
			new ShopInfo(GOOD_TRY_PAGANI, 40034, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, GOOD_MSRT, null, null, null, null, 463, null, 464, 465),
			
			//CAR_TRY_KONEI
			new ShopInfo(GOOD_TRY_KONEI, 40035, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, GOOD_BENZSLS, null, null, null, null, 463, null, 464, 465),
			
			//CAR_TRY_BUGATTI
			new ShopInfo(GOOD_TRY_BUGATTI, 40036, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, GOOD_FERRARILA, null, null, null, null, 463, null, 464, 465),
			
			//CAR_TRY_LYKAN
			new ShopInfo(GOOD_TRY_LYKAN, 40037, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, GOOD_LAMBO750, null, null, null, null, 463, null, 464, 465),
			
			//CAR_TRY_SHELBY
			new ShopInfo(GOOD_TRY_SHELBY, 40038, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, GOOD_MCLARENP1, null, null, null, null, 463, null, 464, 465),

			//URD_0
			new ShopInfo(GOOD_RUD_0, 40039, 467, "SHOP_URD", "All", 1, 1, 0, null, 5, 1, null, null, null, null, 468, null, 469, 470),
			
			//URD_S13
			new ShopInfo(GOOD_URD_S13, 40040, 467, "SHOP_URD", "All", 1, 1, 5000, null, 5, 1, null, null, null, null, 468, null, 469, 470),
			
			//URD_S45
			new ShopInfo(GOOD_URD_S45, 40041, 467, "SHOP_URD", "All", 1, 1, 10000, null, 5, 1, null, null, null, null, 468, null, 469, 470),
			
			//URD_A13
			new ShopInfo(GOOD_URD_A13, 40042, 467, "SHOP_URD", "All", 1, 1, 3000, null, 5, 1, null, null, null, null, 468, null, 469, 470),
			
			//URD_A45
			new ShopInfo(GOOD_URD_A45, 40043, 467, "SHOP_URD", "All", 1, 1, 5000, null, 5, 1, null, null, null, null, 468, null, 469, 470),
			
			//URD_B13
			new ShopInfo(GOOD_URD_B13, 40044, 467, "SHOP_URD", "All", 1, 1, 1000, null, 5, 1, null, null, null, null, 468, null, 469, 470),
			
			//URD_B45
			new ShopInfo(GOOD_URD_B45, 40045, 467, "SHOP_URD", "All", 1, 1, 2000, null, 5, 1, null, null, null, null, 468, null, 469, 470),
			
			//URD_C13
			new ShopInfo(GOOD_URD_C13, 40046, 467, "SHOP_URD", "All", 1, 1, 500, null, 5, 1, null, null, null, null, 468, null, 469, 470),
			
			//URD_C45
			new ShopInfo(GOOD_URD_C45, 40047, 467, "SHOP_URD", "All", 1, 1, 1000, null, 5, 1, null, null, null, null, 468, null, 469, 470),
			
			//PAINT_DEF
			new ShopInfo(GOOD_PNT_0, 40048, 479, "SHOP_PNT", "All", 1, 1, 0, null, 4, 1, null, null, null, null, 480, null, 481, 482),
			
			//PAINT_1
			new ShopInfo(GOOD_PNT_1, 40049, 479, "SHOP_PNT", "All", 1, 1, 18000, null, 4, 1, null, null, null, null, 480, null, 481, 482),
			
			//PAINT_2
			new ShopInfo(GOOD_PNT_2, 40050, 479, "SHOP_PNT", "All", 1, 1, 38000, null, 4, 1, null, null, null, null, 480, null, 481, 482),
			
			//PAINT_3
			new ShopInfo(GOOD_PNT_3, 40051, 479, "SHOP_PNT", "All", 1, 1, 78000, null, 4, 1, null, null, null, null, 480, null, 481, 482),
			
			//PAINT_4
			new ShopInfo(GOOD_PNT_4, 40052, 479, "SHOP_PNT", "All", 1, 1, 98000, null, 4, 1, null, null, null, null, 480, null, 481, 482),
			
			//PAINT_ALL
			new ShopInfo(GOOD_PNT_ALL, 40053, 483, "SHOP_PNT", "All", 1, 0, 1800, null, 4, 1, null, null, null, null, 484, null, 485, 486),
			
			//CHAPTER_1
			new ShopInfo(GOOD_CPT_1, 40054, 487, "SHOP_CPT", "All", 0, 1, 0, null, 6, 1, null, null, null, null, 488, null, 489, 490),
			
			//CHAPTER_2
			new ShopInfo(GOOD_CPT_2, 40055, 487, "SHOP_CPT", "All", 0, 1, 8000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
			
			//CHAPTER_3
			new ShopInfo(GOOD_CPT_3, 40056, 487, "SHOP_CPT", "All", 0, 1, 8000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
			
			//CHAPTER_4
			new ShopInfo(GOOD_CPT_4, 40057, 487, "SHOP_CPT", "All", 0, 1, 18000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
			
			//CHAPTER_5
			new ShopInfo(GOOD_CPT_5, 40058, 487, "SHOP_CPT", "All", 0, 1, 18000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
			
			//CHAPTER_6
			new ShopInfo(GOOD_CPT_6, 40059, 487, "SHOP_CPT", "All", 0, 1, 28000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
			
			//CHAPTER_7
			new ShopInfo(GOOD_CPT_7, 40060, 487, "SHOP_CPT", "All", 0, 1, 28000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
			
			//CHAPTER_8
			new ShopInfo(GOOD_CPT_8, 40061, 487, "SHOP_CPT", "All", 0, 1, 38000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
			
			//CHAPTER_9
			new ShopInfo(GOOD_CPT_9, 40062, 487, "SHOP_CPT", "All", 0, 1, 38000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
			
			//CHAPTER_BONUS_2013
			new ShopInfo(GOOD_CPT_EXAM, 40063, 487, "SHOP_CPT", "All", 0, 1, 0, null, 6, 1, null, null, null, null, 488, null, 489, 490),

			//TICKET_RANK_1
			new ShopInfo(GOOD_TKT_RANK1, 40064, 491, "SHOP_TKT", "All", 1, 1, 2800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
			
			//TICKET_RANK_2
			new ShopInfo(GOOD_TKT_RANK2, 40065, 491, "SHOP_TKT", "All", 1, 1, 2800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
			
			//TICKET_RANK_3
			new ShopInfo(GOOD_TKT_RANK3, 40066, 491, "SHOP_TKT", "All", 1, 1, 3800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
			
			//TICKET_RANK_4
			new ShopInfo(GOOD_TKT_RANK4, 40067, 491, "SHOP_TKT", "All", 1, 1, 3800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
			
			//TICKET_RANK_5
			new ShopInfo(GOOD_TKT_RANK5, 40068, 491, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
			
			//TICKET_RANK_6
			new ShopInfo(GOOD_TKT_RANK6, 40069, 491, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
			
			//TICKET_RANK_7
			new ShopInfo(GOOD_TKT_RANK7, 40070, 491, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
			
			//TICKET_RANK_8
			new ShopInfo(GOOD_TKT_RANK8, 40071, 491, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
			
			//TICKET_RANK_9
			new ShopInfo(GOOD_TKT_RANK9, 40072, 491, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
			
			//TICKET_FREE
			new ShopInfo(GOOD_TKT_FREE, 40073, 495, "SHOP_TKT", "All", 1, 1, 0, null, 7, 1, null, null, null, null, 495, null, 495, 516),
		
			//GOOD_GIFT_1
			new ShopInfo(GOOD_GIFT_1, 40074, 507, "SHOP_GIFT", "All", 0, 0, 800, 4f, 1, 100000, 3, GOOD_PNT_3, null, null, 509, null, 495, 516),
		
			//GOOD_GIFT_2
			new ShopInfo(GOOD_GIFT_2, 40075, 508, "SHOP_GIFT", "All",1, 0, 900, 5f, 1, 100000, 3, GOOD_URD_S45, null, null, 510, null, 495, 516),

			//GOOD_COIN_4 金币 大 临时
			new ShopInfo(_ID_MAX, 40076, 450, "SHOP_HIDE", "All", 1, 0, 3000, 6f, 1, 500000,null, null, null, null, 451, null, 452, 453),

		};
	}
}
