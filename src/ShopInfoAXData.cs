/// <summary>
/// Static shop catalogue: each GOOD_* constant below is both the position of its entry in datas
/// and, for positions 0 to 74, the id passed as that entry's first constructor argument, so a
/// lookup such as datas[GOOD_TESLA] returns the entry whose id is 7. Inserting, removing or
/// reordering entries shifts every later position, so the constants and the id arguments have to
/// move together.
/// </summary>
public class ShopInfoAXData 
{
	// coin -------------------------------------------------
	public const int GOOD_COIN_1 = 0;
	/// <summary>
	/// Coin packs occupy positions 0 to 2 and share text ids 450 to 453. Their parNumber grows with
	/// the pack: 40000, 200000 and 500000.
	/// </summary>
	public const int GOOD_COIN_2 = 1;
	public const int GOOD_COIN_3 = 2;
	/// <summary>
	/// Unlike the other coin constants, this one sits after the gift block. Position 75 in datas is
	/// the last entry: a "SHOP_HIDE" coin pack whose id argument is _ID_MAX (76) rather than 75, so
	/// code that matches by id will not find it under 75.
	/// </summary>
	public const int GOOD_COIN_4 = 75; // 邀请码红包
	// n2o --------------------------------------------------
	public const int GOOD_N2O_1 = 3;
	/// <summary>
	/// Nitro packs occupy positions 3 to 5 with text ids 454 to 457. Two of them take their
	/// parNumber from other constants (GOOD_ASTNV8 = 10 and GOOD_PNT_3 = 50), so renumbering those
	/// constants also changes these nitro amounts.
	/// </summary>
	public const int GOOD_N2O_2 = 4;
	public const int GOOD_N2O_3 = 5;
	// ---------------------------正式车------------------------
	public const int GOOD_CAMARO = 6;
	/// <summary>
	/// Purchasable cars occupy positions 6 to 21. Their parNumber runs 0 to 15 in the same order as
	/// these constants, which makes it a per-car index. The last six entries spell that index with
	/// GOOD_ASTNV8 through GOOD_MCLARENP1 (10 to 15), so a renumbered car constant silently changes
	/// which car those entries point to.
	/// </summary>
	public const int GOOD_TESLA = 7;
	public const int GOOD_PSCH911 = 8;
	public const int GOOD_AUDIR8 = 9;
	/// <summary>
	/// The catalogue entry at this position uses 40012 as its second argument, while the entry at
	/// GOOD_MSRT uses 40011. The second-argument sequence is not strictly tied to position, so do
	/// not derive it from the constant.
	/// </summary>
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
	// ---------------------------试车------------------------
	public const int GOOD_TRY_CAMARO = 22;
	/// <summary>
	/// Each trial car is its purchasable car plus 16. For example, GOOD_TRY_CAMARO = 6 + 16 = 22,
	/// and GOOD_TRY_SHELBY = 21 + 16 = 37. The trial entries reuse the same parNumber car index (0
	/// to 15), so both blocks must keep the same length and order.
	/// </summary>
	public const int GOOD_TRY_TESLA = 23;
	/// <summary>
	/// Trial entries are all marked favorable 1 and carRank 1, and share text ids 462 to 465. Only
	/// freeMinutes differs between them.
	/// </summary>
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
	/// <summary>
	/// GOOD_TRY_SHELBY is the last car-related position. The next block starts at 38, so adding a
	/// car means shifting every later constant and entry.
	/// </summary>
	public const int GOOD_TRY_SHELBY = 37;
	// ---------------------------URD------------------------
	public const int GOOD_RUD_0 = 38;
	/// <summary>
	/// Upgrade entries occupy positions 38 to 46 with text ids 467 to 470. All of them carry
	/// parCount 5 and parNumber 1, and differ only in freeMinutes. GOOD_RUD_0 heads the block with
	/// freeMinutes 0.
	/// </summary>
	public const int GOOD_URD_S13 = 39;
	/// <summary>
	/// GOOD_URD_S45 (40) is also used as the goodDesribe value of the GOOD_GIFT_2 entry, so
	/// changing this number changes that gift's contents.
	/// </summary>
	public const int GOOD_URD_S45 = 40;
	public const int GOOD_URD_A13 = 41;
	public const int GOOD_URD_A45 = 42;
	public const int GOOD_URD_B13 = 43;
	public const int GOOD_URD_B45 = 44;
	public const int GOOD_URD_C13 = 45;
	public const int GOOD_URD_C45 = 46;
	// ---------------------------跑动------------------------
	public const int GOOD_PNT_0 = 47;
	/// <summary>
	/// Paint entries occupy positions 47 to 52 with parCount 4.
	/// </summary>
	public const int GOOD_PNT_1 = 48;
	public const int GOOD_PNT_2 = 49;
	/// <summary>
	/// GOOD_PNT_3 (50) doubles as the parNumber of the GOOD_N2O_2 entry.
	/// </summary>
	public const int GOOD_PNT_3 = 50;
	public const int GOOD_PNT_4 = 51;
	/// <summary>
	/// GOOD_PNT_ALL is the only paint entry with its own text ids, 483 to 486, instead of the 479
	/// to 482 shared by the other paint entries.
	/// </summary>
	public const int GOOD_PNT_ALL = 52;
	// ---------------------------带驾证------------------------
	public const int GOOD_CPT_1 = 53;
	/// <summary>
	/// Licence entries occupy positions 53 to 62 with parCount 6, favorable 0 and text ids 487 to
	/// 490. That is nine numbered tiers plus GOOD_CPT_EXAM. The first and the last of these
	/// (GOOD_CPT_1 and GOOD_CPT_EXAM) both have freeMinutes 0.
	/// </summary>
	public const int GOOD_CPT_2 = 54;
	public const int GOOD_CPT_3 = 55;
	public const int GOOD_CPT_4 = 56;
	public const int GOOD_CPT_5 = 57;
	public const int GOOD_CPT_6 = 58;
	public const int GOOD_CPT_7 = 59;
	public const int GOOD_CPT_8 = 60;
	public const int GOOD_CPT_9 = 61;
	/// <summary>
	/// GOOD_CPT_EXAM is the tenth licence entry, the one labelled "10" in the array comments.
	/// </summary>
	public const int GOOD_CPT_EXAM = 62;
	// ---------------------------提货券------------------------
	public const int GOOD_TKT_RANK1 = 63;
	/// <summary>
	/// Ticket entries occupy positions 63 to 72 with parCount 7. The inline labels in datas are
	/// numbered one rank above these constant names (GOOD_TKT_RANK1 sits under the label RANK2), so
	/// identify an entry by its position, not by its label.
	/// </summary>
	public const int GOOD_TKT_RANK2 = 64;
	public const int GOOD_TKT_RANK3 = 65;
	public const int GOOD_TKT_RANK4 = 66;
	public const int GOOD_TKT_RANK5 = 67;
	public const int GOOD_TKT_RANK6 = 68;
	public const int GOOD_TKT_RANK7 = 69;
	public const int GOOD_TKT_RANK8 = 70;
	public const int GOOD_TKT_RANK9 = 71;
	/// <summary>
	/// GOOD_TKT_FREE is the only ticket with freeMinutes 0. It uses text id 495 for its T_Shop,
	/// price and description fields, and 516 for descriptionNo.
	/// </summary>
	public const int GOOD_TKT_FREE = 72;
	// ---------------------------礼包------------------------
	public const int GOOD_GIFT_1 = 73;
	/// <summary>
	/// Gift bundles occupy positions 73 and 74. They are the only entries that set goodName (3) and
	/// goodDesribe, and their contents are declared through SystemParm according to the block
	/// comment in datas. The second gift's goodDesribe is the constant GOOD_URD_S45 rather than a
	/// literal number.
	/// </summary>
	public const int GOOD_GIFT_2 = 74;

	/// <summary>
	/// _ID_MAX equals datas.Length. Entries 0 to 74 plus the final hidden coin pack make 76
	/// entries, so _ID_MAX can bound a loop over positions. It is also written as the id argument
	/// of that final entry, so no entry carries id 75.
	/// </summary>
	public const int _ID_MAX = 76;

	/// <summary>
	/// The array is built once when the class is first used. readonly fixes only the array
	/// reference, so its elements can still be replaced at runtime. The constructor arguments are
	/// positional; the trailing comments name them. null is passed for fields not used by an entry,
	/// and advTime uses a float literal only for coin, nitro, gift and hidden entries. The text ids
	/// (T_Shop, price, description, descriptionNo) are shared by every entry in a category, so
	/// editing one string affects the whole category.
	/// </summary>
	public static readonly ShopInfo[] datas =
	{
		// -------- coin -------------------
		new ShopInfo(
		0, // id
		40001,
		450, // T_Shop
		"SHOP_COIN", // type
		"All", // carType
		1, // favorable
		0, // carRank
		400, // freeMinutes
		null, // advTime
		1, // parCount
		40000, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		451, // price
		null, // iapID
		452, // description
		453 // descriptionNo
		),

		new ShopInfo(
		1,
		40002,
		450, // T_Shop
		"SHOP_COIN", // type
		"All", // carType
		1, // favorable
		0, // carRank
		1600, // freeMinutes
		8f, // advTime
		1, // parCount
		200000, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		451, // price
		null, // iapID
		452, // description
		453 // descriptionNo
		),

		new ShopInfo(
		2,
		40003,
		450, // T_Shop
		"SHOP_COIN", // type
		"All", // carType
		1, // favorable
		0, // carRank
		3000, // freeMinutes
		6f, // advTime
		1, // parCount
		500000, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		451, // price
		null, // iapID
		452, // description
		453 // descriptionNo
		),
		
		// -------- N2O -------------------
		new ShopInfo(
		3,
		40004,
		454, // T_Shop
		"SHOP_N2O", // type
		"All", // carType
		1, // favorable
		0, // carRank
		200, // freeMinutes
		null, // advTime
		3, // parCount
		GOOD_ASTNV8, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		455, // price
		null, // iapID
		456, // description
		457 // descriptionNo
		),

		new ShopInfo(
		4,
		40005,
		454, // T_Shop
		"SHOP_N2O", // type
		"All", // carType
		1, // favorable
		0, // carRank
		800, // freeMinutes
		8f, // advTime
		3, // parCount
		GOOD_PNT_3, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		455, // price
		null, // iapID
		456, // description
		457 // descriptionNo
		),

		new ShopInfo(
		5,
		40006,
		454, // T_Shop
		"SHOP_N2O", // type
		"All", // carType
		1, // favorable
		0, // carRank
		1800, // freeMinutes
		6f, // advTime
		3, // parCount
		150, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		455, // price
		null, // iapID
		456, // description
		457 // descriptionNo
		),

		// -------- Official car -------------------
		new ShopInfo(
		6,
		40007,
		458, // T_Shop
		"SHOP_CAR", // type
		"All", // carType
		0, // favorable
		1, // carRank
		0, // freeMinutes
		null, // advTime
		2, // parCount
		0, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		459, // price
		null, // iapID
		460, // description
		461 // descriptionNo
		),

		new ShopInfo(
		7,
		40008,
		458, // T_Shop
		"SHOP_CAR", // type
		"All", // carType
		0, // favorable
		1, // carRank
		28000, // freeMinutes
		null, // advTime
		2, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		459, // price
		null, // iapID
		460, // description
		461 // descriptionNo
		),

		new ShopInfo(
		8,
		40009,
		458, // T_Shop
		"SHOP_CAR", // type
		"All", // carType
		0, // favorable
		0, // carRank
		800, // freeMinutes
		null, // advTime
		2, // parCount
		2, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		459, // price
		null, // iapID
		460, // description
		461 // descriptionNo
		),

		new ShopInfo(
		9,
		40010,
		458, // T_Shop
		"SHOP_CAR", // type
		"All", // carType
		0, // favorable
		1, // carRank
		128000, // freeMinutes
		null, // advTime
		2, // parCount
		3, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		459, // price
		null, // iapID
		460, // description
		461 // descriptionNo
		),

		new ShopInfo(
		10,
		40012,
		458, // T_Shop
		"SHOP_CAR", // type
		"All", // carType
		0, // favorable
		0, // carRank
		1200, // freeMinutes
		null, // advTime
		2, // parCount
		4, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		459, // price
		null, // iapID
		460, // description
		461 // descriptionNo
		),

		new ShopInfo(
		11,
		40011,
		458, // T_Shop
		"SHOP_CAR", // type
		"All", // carType
		0, // favorable
		0, // carRank
		1400, // freeMinutes
		null, // advTime
		2, // parCount
		5, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		459, // price
		null, // iapID
		460, // description
		461 // descriptionNo
		),

		new ShopInfo(
		12,
		40013,
		458, // T_Shop
		"SHOP_CAR", // type
		"All", // carType
		0, // favorable
		1, // carRank
		198000, // freeMinutes
		null, // advTime
		2, // parCount
		6, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		459, // price
		null, // iapID
		460, // description
		461 // descriptionNo
		),

		new ShopInfo(
		13,
		40017,
		458, // T_Shop
		"SHOP_CAR", // type
		"All", // carType
		0, // favorable
		0, // carRank
		1800, // freeMinutes
		null, // advTime
		2, // parCount
		7, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		459, // price
		null, // iapID
		460, // description
		461 // descriptionNo
		),

		new ShopInfo(
		14,
		40014,
		458, // T_Shop
		"SHOP_CAR", // type
		"All", // carType
		0, // favorable
		0, // carRank
		2000, // freeMinutes
		null, // advTime
		2, // parCount
		8, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		459, // price
		null, // iapID
		460, // description
		461 // descriptionNo
		),

		new ShopInfo(
		15,
		40015,
		458, // T_Shop
		"SHOP_CAR", // type
		"All", // carType
		0, // favorable
		0, // carRank
		2200, // freeMinutes
		null, // advTime
		2, // parCount
		9, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		459, // price
		null, // iapID
		460, // description
		461 // descriptionNo
		),

		new ShopInfo(
		16,
		40016,
		458, // T_Shop
		"SHOP_CAR", // type
		"All", // carType
		0, // favorable
		0, // carRank
		2400, // freeMinutes
		null, // advTime
		2, // parCount
		GOOD_ASTNV8, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		459, // price
		null, // iapID
		460, // description
		461 // descriptionNo
		),

		new ShopInfo(
		17,
		40018,
		458, // T_Shop
		"SHOP_CAR", // type
		"All", // carType
		0, // favorable
		0, // carRank
		2800, // freeMinutes
		null, // advTime
		2, // parCount
		GOOD_MSRT, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		459, // price
		null, // iapID
		460, // description
		461 // descriptionNo
		),

		new ShopInfo(
		18,
		40019,
		458, // T_Shop
		"SHOP_CAR", // type
		"All", // carType
		0, // favorable
		0, // carRank
		3000, // freeMinutes
		null, // advTime
		2, // parCount
		GOOD_BENZSLS, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		459, // price
		null, // iapID
		460, // description
		461 // descriptionNo
		),

		new ShopInfo(
		19,
		40020,
		458, // T_Shop
		"SHOP_CAR", // type
		"All", // carType
		0, // favorable
		0, // carRank
		3800, // freeMinutes
		null, // advTime
		2, // parCount
		GOOD_FERRARILA, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		459, // price
		null, // iapID
		460, // description
		461 // descriptionNo
		),

		new ShopInfo(
		20,
		40021,
		458, // T_Shop
		"SHOP_CAR", // type
		"All", // carType
		0, // favorable
		0, // carRank
		4800, // freeMinutes
		null, // advTime
		2, // parCount
		GOOD_LAMBO750, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		459, // price
		null, // iapID
		460, // description
		461 // descriptionNo
		),

		new ShopInfo(
		21,
		40022,
		458, // T_Shop
		"SHOP_CAR", // type
		"All", // carType
		0, // favorable
		0, // carRank
		5800, // freeMinutes
		null, // advTime
		2, // parCount
		GOOD_MCLARENP1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		459, // price
		null, // iapID
		460, // description
		461 // descriptionNo
		),
		
		// -------- trying car -------------------

		new ShopInfo(
		22,
		40023,
		462, // T_Shop
		"SHOP_TRYCAR", // type
		"All", // carType
		1, // favorable
		1, // carRank
		0, // freeMinutes
		null, // advTime
		2, // parCount
		0, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		463, // price
		null, // iapID
		464, // description
		465 // descriptionNo
		),

		new ShopInfo(
		23,
		40024,
		462, // T_Shop
		"SHOP_TRYCAR", // type
		"All", // carType
		1, // favorable
		1, // carRank
		4000, // freeMinutes
		null, // advTime
		2, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		463, // price
		null, // iapID
		464, // description
		465 // descriptionNo
		),

		new ShopInfo(
		24,
		40025,
		462, // T_Shop
		"SHOP_TRYCAR", // type
		"All", // carType
		1, // favorable
		1, // carRank
		6000, // freeMinutes
		null, // advTime
		2, // parCount
		2, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		463, // price
		null, // iapID
		464, // description
		465 // descriptionNo
		),

		new ShopInfo(
		25,
		40026,
		462, // T_Shop
		"SHOP_TRYCAR", // type
		"All", // carType
		1, // favorable
		1, // carRank
		8000, // freeMinutes
		null, // advTime
		2, // parCount
		3, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		463, // price
		null, // iapID
		464, // description
		465 // descriptionNo
		),

		new ShopInfo(
		26,
		40028,
		462, // T_Shop
		"SHOP_TRYCAR", // type
		"All", // carType
		1, // favorable
		1, // carRank
		8000, // freeMinutes
		null, // advTime
		2, // parCount
		4, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		463, // price
		null, // iapID
		464, // description
		465 // descriptionNo
		),

		new ShopInfo(
		27,
		40027,
		462, // T_Shop
		"SHOP_TRYCAR", // type
		"All", // carType
		1, // favorable
		1, // carRank
		8000, // freeMinutes
		null, // advTime
		2, // parCount
		5, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		463, // price
		null, // iapID
		464, // description
		465 // descriptionNo
		),

		new ShopInfo(
		28,
		40029,
		462, // T_Shop
		"SHOP_TRYCAR", // type
		"All", // carType
		1, // favorable
		1, // carRank
		18000, // freeMinutes
		null, // advTime
		2, // parCount
		6, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		463, // price
		null, // iapID
		464, // description
		465 // descriptionNo
		),

		new ShopInfo(
		29,
		40033,
		462, // T_Shop
		"SHOP_TRYCAR", // type
		"All", // carType
		1, // favorable
		1, // carRank
		18000, // freeMinutes
		null, // advTime
		2, // parCount
		7, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		463, // price
		null, // iapID
		464, // description
		465 // descriptionNo
		),

		new ShopInfo(
		30,
		40030,
		462, // T_Shop
		"SHOP_TRYCAR", // type
		"All", // carType
		1, // favorable
		1, // carRank
		18000, // freeMinutes
		null, // advTime
		2, // parCount
		8, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		463, // price
		null, // iapID
		464, // description
		465 // descriptionNo
		),

		new ShopInfo(
		31,
		40031,
		462, // T_Shop
		"SHOP_TRYCAR", // type
		"All", // carType
		1, // favorable
		1, // carRank
		18000, // freeMinutes
		null, // advTime
		2, // parCount
		9, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		463, // price
		null, // iapID
		464, // description
		465 // descriptionNo
		),

		new ShopInfo(
		32,
		40032,
		462, // T_Shop
		"SHOP_TRYCAR", // type
		"All", // carType
		1, // favorable
		1, // carRank
		18000, // freeMinutes
		null, // advTime
		2, // parCount
		GOOD_ASTNV8, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		463, // price
		null, // iapID
		464, // description
		465 // descriptionNo
		),

		new ShopInfo(
		33,
		40034,
		462, // T_Shop
		"SHOP_TRYCAR", // type
		"All", // carType
		1, // favorable
		1, // carRank
		28000, // freeMinutes
		null, // advTime
		2, // parCount
		GOOD_MSRT, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		463, // price
		null, // iapID
		464, // description
		465 // descriptionNo
		),

		new ShopInfo(
		34,
		40035,
		462, // T_Shop
		"SHOP_TRYCAR", // type
		"All", // carType
		1, // favorable
		1, // carRank
		28000, // freeMinutes
		null, // advTime
		2, // parCount
		GOOD_BENZSLS, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		463, // price
		null, // iapID
		464, // description
		465 // descriptionNo
		),

		new ShopInfo(
		35,
		40036,
		462, // T_Shop
		"SHOP_TRYCAR", // type
		"All", // carType
		1, // favorable
		1, // carRank
		28000, // freeMinutes
		null, // advTime
		2, // parCount
		GOOD_FERRARILA, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		463, // price
		null, // iapID
		464, // description
		465 // descriptionNo
		),

		new ShopInfo(
		36,
		40037,
		462, // T_Shop
		"SHOP_TRYCAR", // type
		"All", // carType
		1, // favorable
		1, // carRank
		28000, // freeMinutes
		null, // advTime
		2, // parCount
		GOOD_LAMBO750, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		463, // price
		null, // iapID
		464, // description
		465 // descriptionNo
		),

		new ShopInfo(
		37,
		40038,
		462, // T_Shop
		"SHOP_TRYCAR", // type
		"All", // carType
		1, // favorable
		1, // carRank
		28000, // freeMinutes
		null, // advTime
		2, // parCount
		GOOD_MCLARENP1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		463, // price
		null, // iapID
		464, // description
		465 // descriptionNo
		),
		
		// -------- URD -------------------
		new ShopInfo(
		38,
		40039,
		467, // T_Shop
		"SHOP_URD", // type
		"All", // carType
		1, // favorable
		1, // carRank
		0, // freeMinutes
		null, // advTime
		5, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		468, // price
		null, // iapID
		469, // description
		470 // descriptionNo
		),

		new ShopInfo(
		39,
		40040,
		467, // T_Shop
		"SHOP_URD", // type
		"All", // carType
		1, // favorable
		1, // carRank
		5000, // freeMinutes
		null, // advTime
		5, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		468, // price
		null, // iapID
		469, // description
		470 // descriptionNo
		),

		new ShopInfo(
		40,
		40041,
		467, // T_Shop
		"SHOP_URD", // type
		"All", // carType
		1, // favorable
		1, // carRank
		10000, // freeMinutes
		null, // advTime
		5, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		468, // price
		null, // iapID
		469, // description
		470 // descriptionNo
		),

		new ShopInfo(
		41,
		40042,
		467, // T_Shop
		"SHOP_URD", // type
		"All", // carType
		1, // favorable
		1, // carRank
		3000, // freeMinutes
		null, // advTime
		5, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		468, // price
		null, // iapID
		469, // description
		470 // descriptionNo
		),

		new ShopInfo(
		42,
		40043,
		467, // T_Shop
		"SHOP_URD", // type
		"All", // carType
		1, // favorable
		1, // carRank
		5000, // freeMinutes
		null, // advTime
		5, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		468, // price
		null, // iapID
		469, // description
		470 // descriptionNo
		),

		new ShopInfo(
		43,
		40044,
		467, // T_Shop
		"SHOP_URD", // type
		"All", // carType
		1, // favorable
		1, // carRank
		1000, // freeMinutes
		null, // advTime
		5, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		468, // price
		null, // iapID
		469, // description
		470 // descriptionNo
		),

		new ShopInfo(
		44,
		40045,
		467, // T_Shop
		"SHOP_URD", // type
		"All", // carType
		1, // favorable
		1, // carRank
		2000, // freeMinutes
		null, // advTime
		5, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		468, // price
		null, // iapID
		469, // description
		470 // descriptionNo
		),

		new ShopInfo(
		45,
		40046,
		467, // T_Shop
		"SHOP_URD", // type
		"All", // carType
		1, // favorable
		1, // carRank
		500, // freeMinutes
		null, // advTime
		5, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		468, // price
		null, // iapID
		469, // description
		470 // descriptionNo
		),

		new ShopInfo(
		46,
		40047,
		467, // T_Shop
		"SHOP_URD", // type
		"All", // carType
		1, // favorable
		1, // carRank
		1000, // freeMinutes
		null, // advTime
		5, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		468, // price
		null, // iapID
		469, // description
		470 // descriptionNo
		),

		// -------- PNT -------------------
		new ShopInfo(
		47,
		40048,
		479, // T_Shop
		"SHOP_PNT", // type
		"All", // carType
		1, // favorable
		1, // carRank
		0, // freeMinutes
		null, // advTime
		4, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		480, // price
		null, // iapID
		481, // description
		482 // descriptionNo
		),

		new ShopInfo(
		48,
		40049,
		479, // T_Shop
		"SHOP_PNT", // type
		"All", // carType
		1, // favorable
		1, // carRank
		18000, // freeMinutes
		null, // advTime
		4, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		480, // price
		null, // iapID
		481, // description
		482 // descriptionNo
		),

		new ShopInfo(
		49,
		40050,
		479, // T_Shop
		"SHOP_PNT", // type
		"All", // carType
		1, // favorable
		0, // carRank
		200, // freeMinutes
		null, // advTime
		4, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		480, // price
		null, // iapID
		481, // description
		482 // descriptionNo
		),

		new ShopInfo(
		50,
		40051,
		479, // T_Shop
		"SHOP_PNT", // type
		"All", // carType
		1, // favorable
		0, // carRank
		600, // freeMinutes
		null, // advTime
		4, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		480, // price
		null, // iapID
		481, // description
		482 // descriptionNo
		),

		new ShopInfo(
		51,
		40052,
		479, // T_Shop
		"SHOP_PNT", // type
		"All", // carType
		1, // favorable
		0, // carRank
		800, // freeMinutes
		null, // advTime
		4, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		480, // price
		null, // iapID
		481, // description
		482 // descriptionNo
		),

		new ShopInfo(
		52,
		40053,
		483, // T_Shop
		"SHOP_PNT", // type
		"All", // carType
		1, // favorable
		0, // carRank
		1800, // freeMinutes
		null, // advTime
		4, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		484, // price
		null, // iapID
		485, // description
		486 // descriptionNo
		),

		// -------帕萨特（带驾证）-------------------
        // 1.带车型试驾券
		new ShopInfo(
		53,
		40054,		
		487, // T_Shop
		"SHOP_CPT", // type
		"All", // carType
		0, // favorable
		1, // carRank
		0, // freeMinutes
		null, // advTime
		6, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		488, // price
		null, // iapID
		489, // description
		490 // descriptionNo
		),
		
		// 2.进阶 车次
		new ShopInfo(
		54,
		40055,
		487, // T_Shop
		"SHOP_CPT", // type
		"All", // carType
		0, // favorable
		1, // carRank
		8000, // freeMinutes
		null, // advTime
		6, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		488, // price
		null, // iapID
		489, // description
		490 // descriptionNo
		),
		
		// 3.进阶 时间
		new ShopInfo(
		55,
		40056,
		487, // T_Shop
		"SHOP_CPT", // type
		"All", // carType
		0, // favorable
		1, // carRank
		8000, // freeMinutes
		null, // advTime
		6, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		488, // price
		null, // iapID
		489, // description
		490 // descriptionNo
		),
		
		// 4.进阶 碰撞
		new ShopInfo(
		56,
		40057,
		487, // T_Shop
		"SHOP_CPT", // type
		"All", // carType
		0, // favorable
		1, // carRank
		18000, // freeMinutes
		null, // advTime
		6, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		488, // price
		null, // iapID
		489, // description
		490 // descriptionNo
		),
		
		// 5.困难 车次
		new ShopInfo(
		57,
		40058,
		487, // T_Shop
		"SHOP_CPT", // type
		"All", // carType
		0, // favorable
		1, // carRank
		18000, // freeMinutes
		null, // advTime
		6, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		488, // price
		null, // iapID
		489, // description
		490 // descriptionNo
		),
		
		// 6.困难 时间
		new ShopInfo(
		58,
		40059,
		487, // T_Shop
		"SHOP_CPT", // type
		"All", // carType
		0, // favorable
		1, // carRank
		28000, // freeMinutes
		null, // advTime
		6, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		488, // price
		null, // iapID
		489, // description
		490 // descriptionNo
		),
		
		// 7.困难 碰撞
		new ShopInfo(
		59,
		40060,
		487, // T_Shop
		"SHOP_CPT", // type
		"All", // carType
		0, // favorable
		1, // carRank
		28000, // freeMinutes
		null, // advTime
		6, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		488, // price
		null, // iapID
		489, // description
		490 // descriptionNo
		),
		
		// 8.大师 车次
		new ShopInfo(
		60,
		40061,
		487, // T_Shop
		"SHOP_CPT", // type
		"All", // carType
		0, // favorable
		1, // carRank
		38000, // freeMinutes
		null, // advTime
		6, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		488, // price
		null, // iapID
		489, // description
		490 // descriptionNo
		),
		
		// 9.大师 时间
		new ShopInfo(
		61,
		40062,
		487, // T_Shop
		"SHOP_CPT", // type
		"All", // carType
		0, // favorable
		1, // carRank
		38000, // freeMinutes
		null, // advTime
		6, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		488, // price
		null, // iapID
		489, // description
		490 // descriptionNo
		),
		
		// 10.大师 碰撞
		new ShopInfo(
		62,
		40063,
		487, // T_Shop
		"SHOP_CPT", // type
		"All", // carType
		0, // favorable
		1, // carRank
		0, // freeMinutes
		null, // advTime
		6, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		488, // price
		null, // iapID
		489, // description
		490 // descriptionNo
		),
		// ----------- TKT -------------------
		// 提货券 RANK2
		new ShopInfo(
		63,
		40064,
		491, // T_Shop
		"SHOP_TKT", // type
		"All", // carType
		1, // favorable
		1, // carRank
		2800, // freeMinutes
		null, // advTime
		7, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		492, // price
		null, // iapID
		493, // description
		494 // descriptionNo
		),
		// 提货券 RANK3
		new ShopInfo(
		64,
		40065,
		491, // T_Shop
		"SHOP_TKT", // type
		"All", // carType
		1, // favorable
		1, // carRank
		2800, // freeMinutes
		null, // advTime
		7, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		492, // price
		null, // iapID
		493, // description
		494 // descriptionNo
		),
		// 提货券 RANK4
		new ShopInfo(
		65,
		40066,
		491, // T_Shop
		"SHOP_TKT", // type
		"All", // carType
		1, // favorable
		1, // carRank
		3800, // freeMinutes
		null, // advTime
		7, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		492, // price
		null, // iapID
		493, // description
		494 // descriptionNo
		),
		// 提货券 RANK5
		new ShopInfo(
		66,
		40067,
		491, // T_Shop
		"SHOP_TKT", // type
		"All", // carType
		1, // favorable
		1, // carRank
		3800, // freeMinutes
		null, // advTime
		7, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		492, // price
		null, // iapID
		493, // description
		494 // descriptionNo
		),
		// 提货券 RANK6
		new ShopInfo(
		67,
		40068,
		491, // T_Shop
		"SHOP_TKT", // type
		"All", // carType
		1, // favorable
		1, // carRank
		4800, // freeMinutes
		null, // advTime
		7, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		492, // price
		null, // iapID
		493, // description
		494 // descriptionNo
		),
		// 提货券 RANK7
		new ShopInfo(
		68,
		40069,
		491, // T_Shop
		"SHOP_TKT", // type
		"All", // carType
		1, // favorable
		1, // carRank
		4800, // freeMinutes
		null, // advTime
		7, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		492, // price
		null, // iapID
		493, // description
		494 // descriptionNo
		),
		// 提货券 RANK8
		new ShopInfo(
		69,
		40070,
		491, // T_Shop
		"SHOP_TKT", // type
		"All", // carType
		1, // favorable
		1, // carRank
		4800, // freeMinutes
		null, // advTime
		7, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		492, // price
		null, // iapID
		493, // description
		494 // descriptionNo
		),
		// 提货券 RANK9
		new ShopInfo(
		70,
		40071,
		491, // T_Shop
		"SHOP_TKT", // type
		"All", // carType
		1, // favorable
		1, // carRank
		4800, // freeMinutes
		null, // advTime
		7, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		492, // price
		null, // iapID
		493, // description
		494 // descriptionNo
		),
		// 提货券 MAX
		new ShopInfo(
		71,
		40072,
		491, // T_Shop
		"SHOP_TKT", // type
		"All", // carType
		1, // favorable
		1, // carRank
		4800, // freeMinutes
		null, // advTime
		7, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		492, // price
		null, // iapID
		493, // description
		494 // descriptionNo
		),
		// 提货券 免费券（领完就没）
		new ShopInfo(
		72,
		40073,
		495, // T_Shop
		"SHOP_TKT", // type
		"All", // carType
		1, // favorable
		1, // carRank
		0, // freeMinutes
		null, // advTime
		7, // parCount
		1, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		495, // price
		null, // iapID
		495, // description
		516 // descriptionNo
		),
		
		// -------------------- 礼包 通过 SystemParm 声明具体内容 -----------------------
		new ShopInfo(
		73,
		40074,
		507, // T_Shop
		"SHOP_GIFT", // type
		"All", // carType
		0, // favorable
		0, // carRank
		1800, // freeMinutes
		4f, // advTime
		1, // parCount
		200000, // parNumber
		3, // goodName
		100, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		509, // price
		null, // iapID
		495, // description
		516 // descriptionNo
		),

		new ShopInfo(
		74,
		40075,
		508, // T_Shop
		"SHOP_GIFT", // type
		"All", // carType
		1, // favorable
		0, // carRank
		900, // freeMinutes
		5f, // advTime
		1, // parCount
		100000, // parNumber
		3, // goodName
		GOOD_URD_S45, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		510, // price
		null, // iapID
		495, // description
		516 // descriptionNo
		),

		// -------- coin -------------------
		new ShopInfo(
		_ID_MAX, // id
		40076,
		450, // T_Shop
		"SHOP_HIDE", // type
		"All", // carType
		1, // favorable
		0, // carRank
		3000, // freeMinutes
		6f, // advTime
		1, // parCount
		500000, // parNumber
		null, // goodName
		null, // goodDesribe
		null, // timeReduct
		null, // goodPrice
		451, // price
		null, // iapID
		452, // description
		453 // descriptionNo
		),

	};
	
}
