/*
 * Builds a fixed, read-only catalog of ShopInfo records that any code can index by the integer ids
 * declared below. The static constructor fills a 76-slot array, one ShopInfo per id, and publishes
 * it through datas. Reading a const does not run that constructor, because const values are copied
 * into the calling code; only touching datas does, and it runs once per app domain. The ids come
 * in contiguous groups, each sharing a category string and several repeated arguments.
 */
using UnityEngine;

public class ShopInfoMMData
{
	/// <summary>
	/// Set only by the static constructor, and filled in every slot 0 to 75. readonly fixes the
	/// array reference only: slots can still be reassigned through it, and every reader shares the
	/// one array.
	/// </summary>
	public readonly static ShopInfo[] datas;

	/// <summary>
	/// Ids 0 to 2 form the "SHOP_COIN" group; the id is both the array slot and the first ShopInfo
	/// argument.
	/// </summary>
	public const int GOOD_COIN_1 = 0;

	public const int GOOD_COIN_2 = 1;

	public const int GOOD_COIN_3 = 2;

	/// <summary>
	/// Ids 3 to 5 form the "SHOP_N2O" group and mirror the coin group's layout, with their own
	/// third, sixteenth, eighteenth and nineteenth arguments (454 to 457).
	/// </summary>
	public const int GOOD_N2O_1 = 3;

	public const int GOOD_N2O_2 = 4;

	public const int GOOD_N2O_3 = 5;

	/// <summary>
	/// Ids 6 to 21 form the "SHOP_CAR" group, whose eleventh ShopInfo argument runs 0 to 15 in id
	/// order.
	/// </summary>
	public const int GOOD_CAMARO = 6;

	public const int GOOD_TESLA = 7;

	public const int GOOD_PSCH911 = 8;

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
	/// Each GOOD_TRY_ id is its "SHOP_CAR" counterpart plus 16, so id 22 pairs with 6 and id 37
	/// with 21; both entries of a pair share the same eleventh argument, 0 to 15.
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
	/// Ids 38 to 46 share the "SHOP_URD" category and the argument 467; GOOD_RUD_0 sits in this
	/// group despite its differing prefix.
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
	/// Ids 47 to 52 use "SHOP_PNT"; GOOD_PNT_ALL differs from 47 to 51 in its third, sixteenth,
	/// eighteenth and nineteenth arguments.
	/// </summary>
	public const int GOOD_PNT_0 = 47;

	public const int GOOD_PNT_1 = 48;

	public const int GOOD_PNT_2 = 49;

	public const int GOOD_PNT_3 = 50;

	public const int GOOD_PNT_4 = 51;

	public const int GOOD_PNT_ALL = 52;

	/// <summary>
	/// Ids 53 to 62 use "SHOP_CPT", with GOOD_CPT_EXAM placed last at 62.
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
	/// Ids 63 to 72 use "SHOP_TKT"; GOOD_TKT_FREE closes the group at 72.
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
	/// Ids 73 and 74 use "SHOP_GIFT" and are the only entries with values in the twelfth and
	/// thirteenth arguments.
	/// </summary>
	public const int GOOD_GIFT_1 = 73;

	public const int GOOD_GIFT_2 = 74;

	/// <summary>
	/// Appended after the gift ids instead of beside GOOD_COIN_3, so the groups above stay
	/// contiguous and the new id takes the next free number.
	/// </summary>
	public const int GOOD_COIN_4 = 75;

	/// <summary>
	/// Sets the array length, so it must stay one above the highest id; a new id at 76 would throw
	/// IndexOutOfRangeException in the static constructor unless this grows with it.
	/// </summary>
	public const int _ID_MAX = 76;

	/// <summary>
	/// Holds no state; every member that carries data is static.
	/// </summary>
	public ShopInfoMMData()
	{
	}

	/// <summary>
	/// Runs once before datas is first read, fills a local array, and assigns datas only after
	/// every slot is set, so readers see a fully built array.
	/// </summary>
	static ShopInfoMMData()
	{
		// Sized by _ID_MAX, so the valid indexes are 0 to 75.
		ShopInfo[] shopInfoArray = new ShopInfo[_ID_MAX];
		// The second argument is usually 40001 plus the id (id 0 gives 40001, id 3 gives 40004),
		// but ids 10, 11, 13 to 16, 26, 27 and 29 to 32 break that rule, so it cannot be derived
		// from the index.
		shopInfoArray[GOOD_COIN_1] = new ShopInfo(GOOD_COIN_1, 40001, 450, "SHOP_COIN", "All", 1, 0, 400, null, 1, 40000, null, null, null, null, 451, null, 452, 453);
		// Among coins, the tenth argument is 1 and the eleventh grows 40000, 200000, 500000
		// alongside an eighth of 400, 1600, 3000.
		shopInfoArray[GOOD_COIN_2] = new ShopInfo(GOOD_COIN_2, 40002, 450, "SHOP_COIN", "All", 1, 0, 1600, 8f, 1, 200000, null, null, null, null, 451, null, 452, 453);
		shopInfoArray[GOOD_COIN_3] = new ShopInfo(GOOD_COIN_3, 40003, 450, "SHOP_COIN", "All", 1, 0, 3000, 6f, 1, 500000, null, null, null, null, 451, null, 452, 453);
		// The N2O rows use tenth argument 3 and eleventh values 10, 50 and 150; the ninth argument
		// follows the coin pattern of null, 8f, 6f.
		shopInfoArray[GOOD_N2O_1] = new ShopInfo(GOOD_N2O_1, 40004, 454, "SHOP_N2O", "All", 1, 0, 200, null, 3, 10, null, null, null, null, 455, null, 456, 457);
		shopInfoArray[GOOD_N2O_2] = new ShopInfo(GOOD_N2O_2, 40005, 454, "SHOP_N2O", "All", 1, 0, 800, 8f, 3, 50, null, null, null, null, 455, null, 456, 457);
		shopInfoArray[GOOD_N2O_3] = new ShopInfo(GOOD_N2O_3, 40006, 454, "SHOP_N2O", "All", 1, 0, 1800, 6f, 3, 150, null, null, null, null, 455, null, 456, 457);
		// The eighth argument is 0 here, as it is on ids 22, 38, 47, 53, 62 and 72.
		shopInfoArray[GOOD_CAMARO] = new ShopInfo(GOOD_CAMARO, 40007, 458, "SHOP_CAR", "All", 0, 1, 0, null, 2, 0, null, null, null, null, 459, null, 460, 461);
		// Within the cars, rows whose seventh argument is 1 (ids 6, 7, 9, 12, 19, 20, 21) carry
		// eighth values of 0 or at least 28000, while rows with 0 carry 800 to 3000.
		shopInfoArray[GOOD_TESLA] = new ShopInfo(GOOD_TESLA, 40008, 458, "SHOP_CAR", "All", 0, 1, 28000, null, 2, 1, null, null, null, null, 459, null, 460, 461);
		shopInfoArray[GOOD_PSCH911] = new ShopInfo(GOOD_PSCH911, 40009, 458, "SHOP_CAR", "All", 0, 0, 800, null, 2, 2, null, null, null, null, 459, null, 460, 461);
		shopInfoArray[GOOD_AUDIR8] = new ShopInfo(GOOD_AUDIR8, 40010, 458, "SHOP_CAR", "All", 0, 1, 128000, null, 2, 3, null, null, null, null, 459, null, 460, 461);
		// This row gets 40012 and the next row 40011, so the second argument is not ascending here
		// even though the eleventh still is (4, then 5).
		shopInfoArray[GOOD_ASTNV8] = new ShopInfo(GOOD_ASTNV8, 40012, 458, "SHOP_CAR", "All", 0, 0, 1200, null, 2, 4, null, null, null, null, 459, null, 460, 461);
		shopInfoArray[GOOD_MSRT] = new ShopInfo(GOOD_MSRT, 40011, 458, "SHOP_CAR", "All", 0, 0, 1400, null, 2, 5, null, null, null, null, 459, null, 460, 461);
		shopInfoArray[GOOD_BENZSLS] = new ShopInfo(GOOD_BENZSLS, 40013, 458, "SHOP_CAR", "All", 0, 1, 198000, null, 2, 6, null, null, null, null, 459, null, 460, 461);
		// This row gets second argument 40017 while ids 14 to 16 take 40014 to 40016, and id 17
		// resumes the 40001-plus-id pattern with 40018.
		shopInfoArray[GOOD_FERRARILA] = new ShopInfo(GOOD_FERRARILA, 40017, 458, "SHOP_CAR", "All", 0, 0, 1800, null, 2, 7, null, null, null, null, 459, null, 460, 461);
		shopInfoArray[GOOD_LAMBO750] = new ShopInfo(GOOD_LAMBO750, 40014, 458, "SHOP_CAR", "All", 0, 0, 2000, null, 2, 8, null, null, null, null, 459, null, 460, 461);
		shopInfoArray[GOOD_MCLARENP1] = new ShopInfo(GOOD_MCLARENP1, 40015, 458, "SHOP_CAR", "All", 0, 0, 2200, null, 2, 9, null, null, null, null, 459, null, 460, 461);
		shopInfoArray[GOOD_LAMBOVEN] = new ShopInfo(GOOD_LAMBOVEN, 40016, 458, "SHOP_CAR", "All", 0, 0, 2400, null, 2, 10, null, null, null, null, 459, null, 460, 461);
		shopInfoArray[GOOD_PAGANI] = new ShopInfo(GOOD_PAGANI, 40018, 458, "SHOP_CAR", "All", 0, 0, 2800, null, 2, 11, null, null, null, null, 459, null, 460, 461);
		shopInfoArray[GOOD_KONEI] = new ShopInfo(GOOD_KONEI, 40019, 458, "SHOP_CAR", "All", 0, 0, 3000, null, 2, 12, null, null, null, null, 459, null, 460, 461);
		shopInfoArray[GOOD_BUGATTI] = new ShopInfo(GOOD_BUGATTI, 40020, 458, "SHOP_CAR", "All", 0, 1, 580000, null, 2, 13, null, null, null, null, 459, null, 460, 461);
		shopInfoArray[GOOD_LYKAN] = new ShopInfo(GOOD_LYKAN, 40021, 458, "SHOP_CAR", "All", 0, 1, 780000, null, 2, 14, null, null, null, null, 459, null, 460, 461);
		shopInfoArray[GOOD_SHELBY] = new ShopInfo(GOOD_SHELBY, 40022, 458, "SHOP_CAR", "All", 0, 1, 880000, null, 2, 15, null, null, null, null, 459, null, 460, 461);
		// Unlike "SHOP_CAR", every "SHOP_TRYCAR" row passes 1 for both the sixth and seventh
		// arguments, with eighth values rising from 0 to 28000.
		shopInfoArray[GOOD_TRY_CAMARO] = new ShopInfo(GOOD_TRY_CAMARO, 40023, 462, "SHOP_TRYCAR", "All", 1, 1, 0, null, 2, 0, null, null, null, null, 463, null, 464, 465);
		shopInfoArray[GOOD_TRY_TESLA] = new ShopInfo(GOOD_TRY_TESLA, 40024, 462, "SHOP_TRYCAR", "All", 1, 1, 4000, null, 2, 1, null, null, null, null, 463, null, 464, 465);
		shopInfoArray[GOOD_TRY_PSCH911] = new ShopInfo(GOOD_TRY_PSCH911, 40025, 462, "SHOP_TRYCAR", "All", 1, 1, 6000, null, 2, 2, null, null, null, null, 463, null, 464, 465);
		shopInfoArray[GOOD_TRY_AUDIR8] = new ShopInfo(GOOD_TRY_AUDIR8, 40026, 462, "SHOP_TRYCAR", "All", 1, 1, 8000, null, 2, 3, null, null, null, null, 463, null, 464, 465);
		// Same swap as ids 10 and 11: 40028 here, 40027 on the next row.
		shopInfoArray[GOOD_TRY_ASTNV8] = new ShopInfo(GOOD_TRY_ASTNV8, 40028, 462, "SHOP_TRYCAR", "All", 1, 1, 8000, null, 2, 4, null, null, null, null, 463, null, 464, 465);
		shopInfoArray[GOOD_TRY_MSRT] = new ShopInfo(GOOD_TRY_MSRT, 40027, 462, "SHOP_TRYCAR", "All", 1, 1, 8000, null, 2, 5, null, null, null, null, 463, null, 464, 465);
		shopInfoArray[GOOD_TRY_BENZSLS] = new ShopInfo(GOOD_TRY_BENZSLS, 40029, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 6, null, null, null, null, 463, null, 464, 465);
		// Repeats the ids 13 to 16 pattern: 40033 here, and ids 30 to 32 take 40030 to 40032.
		shopInfoArray[GOOD_TRY_FERRARILA] = new ShopInfo(GOOD_TRY_FERRARILA, 40033, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 7, null, null, null, null, 463, null, 464, 465);
		shopInfoArray[GOOD_TRY_LAMBO750] = new ShopInfo(GOOD_TRY_LAMBO750, 40030, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 8, null, null, null, null, 463, null, 464, 465);
		shopInfoArray[GOOD_TRY_MCLARENP1] = new ShopInfo(GOOD_TRY_MCLARENP1, 40031, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 9, null, null, null, null, 463, null, 464, 465);
		shopInfoArray[GOOD_TRY_LAMBOVEN] = new ShopInfo(GOOD_TRY_LAMBOVEN, 40032, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 10, null, null, null, null, 463, null, 464, 465);
		shopInfoArray[GOOD_TRY_PAGANI] = new ShopInfo(GOOD_TRY_PAGANI, 40034, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, 11, null, null, null, null, 463, null, 464, 465);
		shopInfoArray[GOOD_TRY_KONEI] = new ShopInfo(GOOD_TRY_KONEI, 40035, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, 12, null, null, null, null, 463, null, 464, 465);
		shopInfoArray[GOOD_TRY_BUGATTI] = new ShopInfo(GOOD_TRY_BUGATTI, 40036, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, 13, null, null, null, null, 463, null, 464, 465);
		shopInfoArray[GOOD_TRY_LYKAN] = new ShopInfo(GOOD_TRY_LYKAN, 40037, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, 14, null, null, null, null, 463, null, 464, 465);
		shopInfoArray[GOOD_TRY_SHELBY] = new ShopInfo(GOOD_TRY_SHELBY, 40038, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, 15, null, null, null, null, 463, null, 464, 465);
		// Every "SHOP_URD" row passes tenth 5 and eleventh 1 and differs only in the second and
		// eighth arguments; the eighth argument does not rise with the id.
		shopInfoArray[GOOD_RUD_0] = new ShopInfo(GOOD_RUD_0, 40039, 467, "SHOP_URD", "All", 1, 1, 0, null, 5, 1, null, null, null, null, 468, null, 469, 470);
		shopInfoArray[GOOD_URD_S13] = new ShopInfo(GOOD_URD_S13, 40040, 467, "SHOP_URD", "All", 1, 1, 5000, null, 5, 1, null, null, null, null, 468, null, 469, 470);
		shopInfoArray[GOOD_URD_S45] = new ShopInfo(GOOD_URD_S45, 40041, 467, "SHOP_URD", "All", 1, 1, 10000, null, 5, 1, null, null, null, null, 468, null, 469, 470);
		shopInfoArray[GOOD_URD_A13] = new ShopInfo(GOOD_URD_A13, 40042, 467, "SHOP_URD", "All", 1, 1, 3000, null, 5, 1, null, null, null, null, 468, null, 469, 470);
		shopInfoArray[GOOD_URD_A45] = new ShopInfo(GOOD_URD_A45, 40043, 467, "SHOP_URD", "All", 1, 1, 5000, null, 5, 1, null, null, null, null, 468, null, 469, 470);
		shopInfoArray[GOOD_URD_B13] = new ShopInfo(GOOD_URD_B13, 40044, 467, "SHOP_URD", "All", 1, 1, 1000, null, 5, 1, null, null, null, null, 468, null, 469, 470);
		shopInfoArray[GOOD_URD_B45] = new ShopInfo(GOOD_URD_B45, 40045, 467, "SHOP_URD", "All", 1, 1, 2000, null, 5, 1, null, null, null, null, 468, null, 469, 470);
		shopInfoArray[GOOD_URD_C13] = new ShopInfo(GOOD_URD_C13, 40046, 467, "SHOP_URD", "All", 1, 1, 500, null, 5, 1, null, null, null, null, 468, null, 469, 470);
		shopInfoArray[GOOD_URD_C45] = new ShopInfo(GOOD_URD_C45, 40047, 467, "SHOP_URD", "All", 1, 1, 1000, null, 5, 1, null, null, null, null, 468, null, 469, 470);
		// "SHOP_PNT" rows pass tenth 4 and eleventh 1; the eighth argument rises from 0 at id 47
		// to 130000 at id 51.
		shopInfoArray[GOOD_PNT_0] = new ShopInfo(GOOD_PNT_0, 40048, 479, "SHOP_PNT", "All", 1, 1, 0, null, 4, 1, null, null, null, null, 480, null, 481, 482);
		shopInfoArray[GOOD_PNT_1] = new ShopInfo(GOOD_PNT_1, 40049, 479, "SHOP_PNT", "All", 1, 1, 18000, null, 4, 1, null, null, null, null, 480, null, 481, 482);
		shopInfoArray[GOOD_PNT_2] = new ShopInfo(GOOD_PNT_2, 40050, 479, "SHOP_PNT", "All", 1, 1, 28000, null, 4, 1, null, null, null, null, 480, null, 481, 482);
		shopInfoArray[GOOD_PNT_3] = new ShopInfo(GOOD_PNT_3, 40051, 479, "SHOP_PNT", "All", 1, 1, 98000, null, 4, 1, null, null, null, null, 480, null, 481, 482);
		shopInfoArray[GOOD_PNT_4] = new ShopInfo(GOOD_PNT_4, 40052, 479, "SHOP_PNT", "All", 1, 1, 130000, null, 4, 1, null, null, null, null, 480, null, 481, 482);
		// Uses 483 to 486 instead of the 479 to 482 set shared by ids 47 to 51, with the group's
		// largest eighth value, 280000.
		shopInfoArray[GOOD_PNT_ALL] = new ShopInfo(GOOD_PNT_ALL, 40053, 483, "SHOP_PNT", "All", 1, 1, 280000, null, 4, 1, null, null, null, null, 484, null, 485, 486);
		// "SHOP_CPT" rows are the only non-car group besides GOOD_GIFT_1 with a sixth argument of
		// 0; the tenth is 6 and the eighth is 0 only on ids 53 and 62.
		shopInfoArray[GOOD_CPT_1] = new ShopInfo(GOOD_CPT_1, 40054, 487, "SHOP_CPT", "All", 0, 1, 0, null, 6, 1, null, null, null, null, 488, null, 489, 490);
		shopInfoArray[GOOD_CPT_2] = new ShopInfo(GOOD_CPT_2, 40055, 487, "SHOP_CPT", "All", 0, 1, 8000, null, 6, 1, null, null, null, null, 488, null, 489, 490);
		shopInfoArray[GOOD_CPT_3] = new ShopInfo(GOOD_CPT_3, 40056, 487, "SHOP_CPT", "All", 0, 1, 8000, null, 6, 1, null, null, null, null, 488, null, 489, 490);
		shopInfoArray[GOOD_CPT_4] = new ShopInfo(GOOD_CPT_4, 40057, 487, "SHOP_CPT", "All", 0, 1, 18000, null, 6, 1, null, null, null, null, 488, null, 489, 490);
		shopInfoArray[GOOD_CPT_5] = new ShopInfo(GOOD_CPT_5, 40058, 487, "SHOP_CPT", "All", 0, 1, 18000, null, 6, 1, null, null, null, null, 488, null, 489, 490);
		shopInfoArray[GOOD_CPT_6] = new ShopInfo(GOOD_CPT_6, 40059, 487, "SHOP_CPT", "All", 0, 1, 28000, null, 6, 1, null, null, null, null, 488, null, 489, 490);
		shopInfoArray[GOOD_CPT_7] = new ShopInfo(GOOD_CPT_7, 40060, 487, "SHOP_CPT", "All", 0, 1, 28000, null, 6, 1, null, null, null, null, 488, null, 489, 490);
		shopInfoArray[GOOD_CPT_8] = new ShopInfo(GOOD_CPT_8, 40061, 487, "SHOP_CPT", "All", 0, 1, 38000, null, 6, 1, null, null, null, null, 488, null, 489, 490);
		shopInfoArray[GOOD_CPT_9] = new ShopInfo(GOOD_CPT_9, 40062, 487, "SHOP_CPT", "All", 0, 1, 38000, null, 6, 1, null, null, null, null, 488, null, 489, 490);
		shopInfoArray[GOOD_CPT_EXAM] = new ShopInfo(GOOD_CPT_EXAM, 40063, 487, "SHOP_CPT", "All", 0, 1, 0, null, 6, 1, null, null, null, null, 488, null, 489, 490);
		// Ticket rows pass tenth 7 and share 491 to 494, with the eighth argument stepping 2800,
		// 3800, 4800.
		shopInfoArray[GOOD_TKT_RANK1] = new ShopInfo(GOOD_TKT_RANK1, 40064, 491, "SHOP_TKT", "All", 1, 1, 2800, null, 7, 1, null, null, null, null, 492, null, 493, 494);
		shopInfoArray[GOOD_TKT_RANK2] = new ShopInfo(GOOD_TKT_RANK2, 40065, 491, "SHOP_TKT", "All", 1, 1, 2800, null, 7, 1, null, null, null, null, 492, null, 493, 494);
		shopInfoArray[GOOD_TKT_RANK3] = new ShopInfo(GOOD_TKT_RANK3, 40066, 491, "SHOP_TKT", "All", 1, 1, 3800, null, 7, 1, null, null, null, null, 492, null, 493, 494);
		shopInfoArray[GOOD_TKT_RANK4] = new ShopInfo(GOOD_TKT_RANK4, 40067, 491, "SHOP_TKT", "All", 1, 1, 3800, null, 7, 1, null, null, null, null, 492, null, 493, 494);
		shopInfoArray[GOOD_TKT_RANK5] = new ShopInfo(GOOD_TKT_RANK5, 40068, 491, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 492, null, 493, 494);
		shopInfoArray[GOOD_TKT_RANK6] = new ShopInfo(GOOD_TKT_RANK6, 40069, 491, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 492, null, 493, 494);
		shopInfoArray[GOOD_TKT_RANK7] = new ShopInfo(GOOD_TKT_RANK7, 40070, 491, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 492, null, 493, 494);
		shopInfoArray[GOOD_TKT_RANK8] = new ShopInfo(GOOD_TKT_RANK8, 40071, 491, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 492, null, 493, 494);
		shopInfoArray[GOOD_TKT_RANK9] = new ShopInfo(GOOD_TKT_RANK9, 40072, 491, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 492, null, 493, 494);
		// Uses 495 in the third, sixteenth and eighteenth arguments and 516 in the nineteenth,
		// unlike ids 63 to 71.
		shopInfoArray[GOOD_TKT_FREE] = new ShopInfo(GOOD_TKT_FREE, 40073, 495, "SHOP_TKT", "All", 1, 1, 0, null, 7, 1, null, null, null, null, 495, null, 495, 516);
		// The two gift rows share 495 and 516 in their last two arguments with id 72, and differ
		// from each other in the sixth argument (0 here, 1 on id 74).
		shopInfoArray[GOOD_GIFT_1] = new ShopInfo(GOOD_GIFT_1, 40074, 507, "SHOP_GIFT", "All", 0, 0, 1800, 4.5f, 1, 200000, 3, 100, null, null, 509, null, 495, 516);
		shopInfoArray[GOOD_GIFT_2] = new ShopInfo(GOOD_GIFT_2, 40075, 508, "SHOP_GIFT", "All", 1, 0, 900, 5f, 1, 100000, 3, 40, null, null, 510, null, 495, 516);
		// Repeats the GOOD_COIN_3 row's third and sixth-through-nineteenth arguments, differing in
		// the second argument (40076) and the "SHOP_HIDE" category.
		shopInfoArray[GOOD_COIN_4] = new ShopInfo(_ID_MAX, 40076, 450, "SHOP_HIDE", "All", 1, 0, 3000, 6f, 1, 500000, null, null, null, null, 451, null, 452, 453);
		// Published only after all 76 slots are set; this is the one assignment the readonly field
		// allows outside a declaration.
		ShopInfoMMData.datas = shopInfoArray;
	}
}
