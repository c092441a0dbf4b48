/// <summary>
/// Defines a fixed catalogue of 75 shop entries as a static ShopInfo array, plus one named int
/// constant per entry that gives its position in that array. Each constant equals the g_dataId
/// passed to the entry at that position, so datas[GOOD_X] reaches the matching record directly,
/// with no search. Entries come in runs that share g_iconKey, g_name, g_g, g_i, g_j and g_tickType.
/// The two gift entries at the end point back into the table by index through g_coupons. Adding,
/// removing or reordering an entry means keeping the constants, the array order, g_dataId and
/// _ID_MAX in step.
/// </summary>
public class ShopInfoCTData
{
	/// <summary>
	/// These are const, so the compiler copies their values into any code that uses them, and
	/// callers compiled elsewhere keep the old number until they are rebuilt. Index 0 opens the
	/// first run, indexes 0 to 2, where each entry passes g_iconKey "SHOP_COIN", g_needType 0 and
	/// g_tickType 1.
	/// </summary>
	public const int GOOD_COIN_1 = 0;

	/// <summary>
	/// Across the "SHOP_COIN" run, g_needCount and g_tickNum both grow. Traced: 400 gives 40000,
	/// 600 gives 75000 and 900 gives 150000. So g_tickNum per unit of g_needCount goes 100, 125,
	/// then about 167.
	/// </summary>
	public const int GOOD_COIN_2 = 1;

	/// <summary>
	/// Index 2 passes g_discount 6f, below the 8f of index 1, while index 0 passes null. So
	/// g_discount is nullable and some entries leave it unset.
	/// </summary>
	public const int GOOD_COIN_3 = 2;

	/// <summary>
	/// Indexes 3 to 5 form the "SHOP_N2O" run, each with g_needType 0 and g_tickType 3. g_needCount
	/// 200, 800 and 900 pair with g_tickNum 10, 50 and 75.
	/// </summary>
	public const int GOOD_N2O_1 = 3;

	/// <summary>
	/// Indexes 4 and 5 repeat the 8f and 6f g_discount values of indexes 1 and 2, and index 3 again
	/// passes null, so this run follows the same discount layout as the one before it.
	/// </summary>
	public const int GOOD_N2O_2 = 4;

	public const int GOOD_N2O_3 = 5;

	/// <summary>
	/// Indexes 6 to 21 form the "SHOP_CAR" run, with g_tickType 2 and g_count 0 throughout.
	/// g_tickNum counts up by one per entry from 0, so it equals the index minus 6 (index 21 gives
	/// 15). This first entry passes g_needCount 0.
	/// </summary>
	public const int GOOD_CAMARO = 6;

	/// <summary>
	/// Index 7 passes g_needType 1 and g_needCount 28000. That value recurs later in several
	/// "SHOP_TRYCAR" and "SHOP_CPT" entries.
	/// </summary>
	public const int GOOD_TESLA = 7;

	/// <summary>
	/// Index 8 is the only "SHOP_CAR" entry with g_needType 0. Its g_needCount of 800 is far below
	/// the 28000 and 170000 of its g_needType 1 neighbours, so g_needCount can only be compared
	/// between entries that share g_needType.
	/// </summary>
	public const int GOOD_PSCH911 = 8;

	/// <summary>
	/// From index 9, g_needCount climbs with each entry, from 170000 here to 880000 at index 21.
	/// </summary>
	public const int GOOD_AUDIR8 = 9;

	/// <summary>
	/// For most entries g_id is the index plus 40001 (index 0 gives 40001), but indexes 10 and 11
	/// swap it, passing 40012 and 40011. Only g_dataId matches the array position in every entry,
	/// so a position cannot be derived from g_id by subtracting 40001.
	/// </summary>
	public const int GOOD_ASTNV8 = 10;

	public const int GOOD_MSRT = 11;

	/// <summary>
	/// Index 12 keeps the index-plus-40001 pattern (40013) and sits between the two groups of
	/// "SHOP_CAR" entries that leave it.
	/// </summary>
	public const int GOOD_BENZSLS = 12;

	/// <summary>
	/// Indexes 13 to 16 also leave the pattern. Index 13 passes 40017, and indexes 14 to 16 pass
	/// 40014 to 40016, one below the pattern. Index 17 returns to it with 40018.
	/// </summary>
	public const int GOOD_FERRARILA = 13;

	public const int GOOD_LAMBO750 = 14;

	public const int GOOD_MCLARENP1 = 15;

	public const int GOOD_LAMBOVEN = 16;

	/// <summary>
	/// Index 17 passes g_needCount 470000. That is 80000 above index 16, the largest step so far in
	/// this run.
	/// </summary>
	public const int GOOD_PAGANI = 17;

	public const int GOOD_KONEI = 18;

	public const int GOOD_BUGATTI = 19;

	public const int GOOD_LYKAN = 20;

	/// <summary>
	/// Index 21 closes the "SHOP_CAR" run with its largest g_needCount, 880000, and g_tickNum 15.
	/// </summary>
	public const int GOOD_SHELBY = 21;

	/// <summary>
	/// Indexes 22 to 37 form the "SHOP_TRYCAR" run, which mirrors the previous run entry for entry.
	/// g_tickType is 2 again and g_tickNum again counts 0 to 15, so the entry at index i shares
	/// g_tickNum with index i minus 16 (index 22 with index 6). Unlike that run, g_count is 1 in
	/// each entry and g_needCount is far lower.
	/// </summary>
	public const int GOOD_TRY_CAMARO = 22;

	/// <summary>
	/// Index 23 passes g_needCount 4000. Index 7, which has the same g_tickNum of 1, passes 28000.
	/// </summary>
	public const int GOOD_TRY_TESLA = 23;

	public const int GOOD_TRY_PSCH911 = 24;

	public const int GOOD_TRY_AUDIR8 = 25;

	/// <summary>
	/// Indexes 26 and 27 swap g_id against the index-plus-40001 pattern, passing 40028 and 40027.
	/// Both repeat the g_needCount of 8000 from index 25.
	/// </summary>
	public const int GOOD_TRY_ASTNV8 = 26;

	public const int GOOD_TRY_MSRT = 27;

	/// <summary>
	/// From index 28, g_needCount holds at 18000 for five entries and then at 28000 for indexes 33
	/// to 37. So this run uses tiers of equal values rather than a distinct value per entry.
	/// </summary>
	public const int GOOD_TRY_BENZSLS = 28;

	/// <summary>
	/// Index 29 passes g_id 40033, and indexes 30 to 32 pass 40030 to 40032, one below index plus
	/// 40001. Index 33 is back on the pattern with 40034.
	/// </summary>
	public const int GOOD_TRY_FERRARILA = 29;

	public const int GOOD_TRY_LAMBO750 = 30;

	public const int GOOD_TRY_MCLARENP1 = 31;

	public const int GOOD_TRY_LAMBOVEN = 32;

	public const int GOOD_TRY_PAGANI = 33;

	public const int GOOD_TRY_KONEI = 34;

	public const int GOOD_TRY_BUGATTI = 35;

	public const int GOOD_TRY_LYKAN = 36;

	/// <summary>
	/// Index 37 closes the "SHOP_TRYCAR" run with g_tickNum 15, pairing it with index 21.
	/// </summary>
	public const int GOOD_TRY_SHELBY = 37;

	/// <summary>
	/// Indexes 38 to 46 form the "SHOP_URD" run. Each entry passes g_tickType 5, g_tickNum 1 and
	/// g_needType 1, so they differ only in g_dataId, g_id and g_needCount. This first one passes
	/// g_needCount 0.
	/// </summary>
	public const int GOOD_RUD_0 = 38;

	/// <summary>
	/// In this run g_needCount does not follow index order. From index 39 to 46 it reads 5000,
	/// 10000, 3000, 5000, 1000, 2000, 500, 1000, so sorting these entries by index does not sort
	/// them by g_needCount.
	/// </summary>
	public const int GOOD_URD_S13 = 39;

	/// <summary>
	/// Index 74 refers to index 40 through g_coupons (GOOD_URD_S45). Changing this constant's value
	/// or the entry's position changes what that gift entry points at.
	/// </summary>
	public const int GOOD_URD_S45 = 40;

	public const int GOOD_URD_A13 = 41;

	public const int GOOD_URD_A45 = 42;

	public const int GOOD_URD_B13 = 43;

	public const int GOOD_URD_B45 = 44;

	public const int GOOD_URD_C13 = 45;

	public const int GOOD_URD_C45 = 46;

	/// <summary>
	/// Indexes 47 to 52 form the "SHOP_PNT" run, with g_tickType 4 and g_tickNum 1 in each entry.
	/// Index 47 passes g_needType 1 with g_needCount 0.
	/// </summary>
	public const int GOOD_PNT_0 = 47;

	/// <summary>
	/// Index 48 keeps g_needType 1 with g_needCount 18000. The next three entries switch to
	/// g_needType 0 with 200, 600 and 800, so this run mixes both g_needType values.
	/// </summary>
	public const int GOOD_PNT_1 = 48;

	public const int GOOD_PNT_2 = 49;

	/// <summary>
	/// Index 73 refers to index 50 through g_coupons (GOOD_PNT_3), so this position must stay fixed
	/// while that reference exists.
	/// </summary>
	public const int GOOD_PNT_3 = 50;

	public const int GOOD_PNT_4 = 51;

	/// <summary>
	/// Index 52 shares g_iconKey "SHOP_PNT" with its run, but passes its own g_name, g_g, g_i and
	/// g_j (483 to 486 instead of 479 to 482). It also has g_needType 1 and g_needCount 280000, the
	/// largest in the run.
	/// </summary>
	public const int GOOD_PNT_ALL = 52;

	/// <summary>
	/// Indexes 53 to 62 form the "SHOP_CPT" run, with g_tickType 6, g_tickNum 1, g_count 0 and
	/// g_needType 1 throughout. g_needCount rises in pairs: 8000 at indexes 54 and 55, 18000 at 56
	/// and 57, 28000 at 58 and 59, and 38000 at 60 and 61, with index 53 at 0.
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

	/// <summary>
	/// Index 62 closes the "SHOP_CPT" run with g_needCount 0, the same as index 53, so a zero value
	/// appears at both ends of the run.
	/// </summary>
	public const int GOOD_CPT_EXAM = 62;

	/// <summary>
	/// Indexes 63 to 72 form the "SHOP_TKT" run, with g_tickType 7, g_tickNum 1, g_count 1 and
	/// g_needType 1. g_needCount goes 2800, 2800, 3800, 3800, then 4800 for each of indexes 67 to
	/// 71.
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

	/// <summary>
	/// Index 72 differs from the rest of its run. g_needCount is 0, g_name, g_g and g_i all pass
	/// 495, and g_j is 516 instead of 494. The two gift entries after it reuse 495 for g_i and 516
	/// for g_j.
	/// </summary>
	public const int GOOD_TKT_FREE = 72;

	/// <summary>
	/// Indexes 73 and 74 form the "SHOP_GIFT" run. They are the only entries that set g_coin (3 in
	/// both) and g_coupons. g_coupons holds another entry's index, here GOOD_PNT_3 (50), so these
	/// rows depend on the constants above staying aligned with array order. Both pass g_tickType 1,
	/// g_tickNum 100000 and g_needType 0.
	/// </summary>
	public const int GOOD_GIFT_1 = 73;

	/// <summary>
	/// Index 74 differs from index 73 in g_count (1 against 0), g_needCount (900 against 800),
	/// g_discount (5f against 4f), and g_name and g_g (508 and 510 against 507 and 509). Its
	/// g_coupons points at GOOD_URD_S45 (40).
	/// </summary>
	public const int GOOD_GIFT_2 = 74;

	/// <summary>
	/// One past the last index; it sets the length of datas. Because the array creation gives both
	/// a length and an initializer, the compiler accepts the code only if exactly 75 entries are
	/// listed. Adding an entry therefore means adding a constant, raising this value and appending
	/// the ShopInfo at the matching position. Valid indexes run from 0 to 74, and any other int
	/// used on datas throws IndexOutOfRangeException.
	/// </summary>
	public const int _ID_MAX = 75;

	/// <summary>
	/// Entries must appear in constant order, because the constants are positions in this array,
	/// and g_dataId repeats that position inside each record. readonly only stops datas itself from
	/// being reassigned: elements can still be replaced through datas[i], and the one static array
	/// is shared by every reader of this class. Every entry passes "All" for g_itemKey and null for
	/// g_e, g_f and g_h. g_needType is always 0 or 1, and g_discount is set only at indexes 1, 2,
	/// 4, 5, 73 and 74.
	/// </summary>
	public static readonly ShopInfo[] datas = new ShopInfo[_ID_MAX]
	{
		new ShopInfo(
						g_dataId: 0,
						g_id: 40001,
						g_name: 450,
						g_iconKey: "SHOP_COIN",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 0,
						g_needCount: 400,
						g_discount: null,
						g_tickType: 1,
						g_tickNum: 40000,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 451,
						g_h: null,
						g_i: 452,
						g_j: 453),

		new ShopInfo(
						g_dataId: 1,
						g_id: 40002,
						g_name: 450,
						g_iconKey: "SHOP_COIN",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 0,
						g_needCount: 600,
						g_discount: 8f,
						g_tickType: 1,
						g_tickNum: 75000,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 451,
						g_h: null,
						g_i: 452,
						g_j: 453),

		new ShopInfo(
						g_dataId: 2,
						g_id: 40003,
						g_name: 450,
						g_iconKey: "SHOP_COIN",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 0,
						g_needCount: 900,
						g_discount: 6f,
						g_tickType: 1,
						g_tickNum: 150000,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 451,
						g_h: null,
						g_i: 452,
						g_j: 453),

		new ShopInfo(
						g_dataId: 3,
						g_id: 40004,
						g_name: 454,
						g_iconKey: "SHOP_N2O",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 0,
						g_needCount: 200,
						g_discount: null,
						g_tickType: 3,
						g_tickNum: 10,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 455,
						g_h: null,
						g_i: 456,
						g_j: 457),

		new ShopInfo(
						g_dataId: 4,
						g_id: 40005,
						g_name: 454,
						g_iconKey: "SHOP_N2O",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 0,
						g_needCount: 800,
						g_discount: 8f,
						g_tickType: 3,
						g_tickNum: 50,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 455,
						g_h: null,
						g_i: 456,
						g_j: 457),

		new ShopInfo(
						g_dataId: 5,
						g_id: 40006,
						g_name: 454,
						g_iconKey: "SHOP_N2O",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 0,
						g_needCount: 900,
						g_discount: 6f,
						g_tickType: 3,
						g_tickNum: 75,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 455,
						g_h: null,
						g_i: 456,
						g_j: 457),

		new ShopInfo(
						g_dataId: 6,
						g_id: 40007,
						g_name: 458,
						g_iconKey: "SHOP_CAR",
						g_itemKey: "All",
						g_count: 0,
						g_needType: 1,
						g_needCount: 0,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 0,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 459,
						g_h: null,
						g_i: 460,
						g_j: 461),

		new ShopInfo(
						g_dataId: 7,
						g_id: 40008,
						g_name: 458,
						g_iconKey: "SHOP_CAR",
						g_itemKey: "All",
						g_count: 0,
						g_needType: 1,
						g_needCount: 28000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 459,
						g_h: null,
						g_i: 460,
						g_j: 461),

		new ShopInfo(
						g_dataId: 8,
						g_id: 40009,
						g_name: 458,
						g_iconKey: "SHOP_CAR",
						g_itemKey: "All",
						g_count: 0,
						g_needType: 0,
						g_needCount: 800,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 2,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 459,
						g_h: null,
						g_i: 460,
						g_j: 461),

		new ShopInfo(
						g_dataId: 9,
						g_id: 40010,
						g_name: 458,
						g_iconKey: "SHOP_CAR",
						g_itemKey: "All",
						g_count: 0,
						g_needType: 1,
						g_needCount: 170000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 3,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 459,
						g_h: null,
						g_i: 460,
						g_j: 461),

		new ShopInfo(
						g_dataId: 10,
						g_id: 40012,
						g_name: 458,
						g_iconKey: "SHOP_CAR",
						g_itemKey: "All",
						g_count: 0,
						g_needType: 1,
						g_needCount: 190000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 4,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 459,
						g_h: null,
						g_i: 460,
						g_j: 461),

		new ShopInfo(
						g_dataId: 11,
						g_id: 40011,
						g_name: 458,
						g_iconKey: "SHOP_CAR",
						g_itemKey: "All",
						g_count: 0,
						g_needType: 1,
						g_needCount: 220000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 5,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 459,
						g_h: null,
						g_i: 460,
						g_j: 461),

		new ShopInfo(
						g_dataId: 12,
						g_id: 40013,
						g_name: 458,
						g_iconKey: "SHOP_CAR",
						g_itemKey: "All",
						g_count: 0,
						g_needType: 1,
						g_needCount: 270000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 6,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 459,
						g_h: null,
						g_i: 460,
						g_j: 461),

		new ShopInfo(
						g_dataId: 13,
						g_id: 40017,
						g_name: 458,
						g_iconKey: "SHOP_CAR",
						g_itemKey: "All",
						g_count: 0,
						g_needType: 1,
						g_needCount: 290000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 7,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 459,
						g_h: null,
						g_i: 460,
						g_j: 461),

		new ShopInfo(
						g_dataId: 14,
						g_id: 40014,
						g_name: 458,
						g_iconKey: "SHOP_CAR",
						g_itemKey: "All",
						g_count: 0,
						g_needType: 1,
						g_needCount: 320000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 8,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 459,
						g_h: null,
						g_i: 460,
						g_j: 461),

		new ShopInfo(
						g_dataId: 15,
						g_id: 40015,
						g_name: 458,
						g_iconKey: "SHOP_CAR",
						g_itemKey: "All",
						g_count: 0,
						g_needType: 1,
						g_needCount: 350000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 9,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 459,
						g_h: null,
						g_i: 460,
						g_j: 461),

		new ShopInfo(
						g_dataId: 16,
						g_id: 40016,
						g_name: 458,
						g_iconKey: "SHOP_CAR",
						g_itemKey: "All",
						g_count: 0,
						g_needType: 1,
						g_needCount: 390000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 10,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 459,
						g_h: null,
						g_i: 460,
						g_j: 461),

		new ShopInfo(
						g_dataId: 17,
						g_id: 40018,
						g_name: 458,
						g_iconKey: "SHOP_CAR",
						g_itemKey: "All",
						g_count: 0,
						g_needType: 1,
						g_needCount: 470000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 11,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 459,
						g_h: null,
						g_i: 460,
						g_j: 461),

		new ShopInfo(
						g_dataId: 18,
						g_id: 40019,
						g_name: 458,
						g_iconKey: "SHOP_CAR",
						g_itemKey: "All",
						g_count: 0,
						g_needType: 1,
						g_needCount: 490000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 12,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 459,
						g_h: null,
						g_i: 460,
						g_j: 461),

		new ShopInfo(
						g_dataId: 19,
						g_id: 40020,
						g_name: 458,
						g_iconKey: "SHOP_CAR",
						g_itemKey: "All",
						g_count: 0,
						g_needType: 1,
						g_needCount: 580000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 13,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 459,
						g_h: null,
						g_i: 460,
						g_j: 461),

		new ShopInfo(
						g_dataId: 20,
						g_id: 40021,
						g_name: 458,
						g_iconKey: "SHOP_CAR",
						g_itemKey: "All",
						g_count: 0,
						g_needType: 1,
						g_needCount: 780000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 14,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 459,
						g_h: null,
						g_i: 460,
						g_j: 461),

		new ShopInfo(
						g_dataId: 21,
						g_id: 40022,
						g_name: 458,
						g_iconKey: "SHOP_CAR",
						g_itemKey: "All",
						g_count: 0,
						g_needType: 1,
						g_needCount: 880000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 15,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 459,
						g_h: null,
						g_i: 460,
						g_j: 461),

		new ShopInfo(
						g_dataId: 22,
						g_id: 40023,
						g_name: 462,
						g_iconKey: "SHOP_TRYCAR",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 0,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 0,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 463,
						g_h: null,
						g_i: 464,
						g_j: 465),

		new ShopInfo(
						g_dataId: 23,
						g_id: 40024,
						g_name: 462,
						g_iconKey: "SHOP_TRYCAR",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 4000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 463,
						g_h: null,
						g_i: 464,
						g_j: 465),

		new ShopInfo(
						g_dataId: 24,
						g_id: 40025,
						g_name: 462,
						g_iconKey: "SHOP_TRYCAR",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 6000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 2,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 463,
						g_h: null,
						g_i: 464,
						g_j: 465),

		new ShopInfo(
						g_dataId: 25,
						g_id: 40026,
						g_name: 462,
						g_iconKey: "SHOP_TRYCAR",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 8000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 3,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 463,
						g_h: null,
						g_i: 464,
						g_j: 465),

		new ShopInfo(
						g_dataId: 26,
						g_id: 40028,
						g_name: 462,
						g_iconKey: "SHOP_TRYCAR",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 8000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 4,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 463,
						g_h: null,
						g_i: 464,
						g_j: 465),

		new ShopInfo(
						g_dataId: 27,
						g_id: 40027,
						g_name: 462,
						g_iconKey: "SHOP_TRYCAR",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 8000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 5,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 463,
						g_h: null,
						g_i: 464,
						g_j: 465),

		new ShopInfo(
						g_dataId: 28,
						g_id: 40029,
						g_name: 462,
						g_iconKey: "SHOP_TRYCAR",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 18000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 6,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 463,
						g_h: null,
						g_i: 464,
						g_j: 465),

		new ShopInfo(
						g_dataId: 29,
						g_id: 40033,
						g_name: 462,
						g_iconKey: "SHOP_TRYCAR",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 18000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 7,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 463,
						g_h: null,
						g_i: 464,
						g_j: 465),

		new ShopInfo(
						g_dataId: 30,
						g_id: 40030,
						g_name: 462,
						g_iconKey: "SHOP_TRYCAR",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 18000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 8,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 463,
						g_h: null,
						g_i: 464,
						g_j: 465),

		new ShopInfo(
						g_dataId: 31,
						g_id: 40031,
						g_name: 462,
						g_iconKey: "SHOP_TRYCAR",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 18000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 9,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 463,
						g_h: null,
						g_i: 464,
						g_j: 465),

		new ShopInfo(
						g_dataId: 32,
						g_id: 40032,
						g_name: 462,
						g_iconKey: "SHOP_TRYCAR",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 18000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 10,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 463,
						g_h: null,
						g_i: 464,
						g_j: 465),

		new ShopInfo(
						g_dataId: 33,
						g_id: 40034,
						g_name: 462,
						g_iconKey: "SHOP_TRYCAR",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 28000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 11,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 463,
						g_h: null,
						g_i: 464,
						g_j: 465),

		new ShopInfo(
						g_dataId: 34,
						g_id: 40035,
						g_name: 462,
						g_iconKey: "SHOP_TRYCAR",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 28000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 12,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 463,
						g_h: null,
						g_i: 464,
						g_j: 465),

		new ShopInfo(
						g_dataId: 35,
						g_id: 40036,
						g_name: 462,
						g_iconKey: "SHOP_TRYCAR",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 28000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 13,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 463,
						g_h: null,
						g_i: 464,
						g_j: 465),

		new ShopInfo(
						g_dataId: 36,
						g_id: 40037,
						g_name: 462,
						g_iconKey: "SHOP_TRYCAR",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 28000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 14,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 463,
						g_h: null,
						g_i: 464,
						g_j: 465),

		new ShopInfo(
						g_dataId: 37,
						g_id: 40038,
						g_name: 462,
						g_iconKey: "SHOP_TRYCAR",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 28000,
						g_discount: null,
						g_tickType: 2,
						g_tickNum: 15,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 463,
						g_h: null,
						g_i: 464,
						g_j: 465),

		new ShopInfo(
						g_dataId: 38,
						g_id: 40039,
						g_name: 467,
						g_iconKey: "SHOP_URD",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 0,
						g_discount: null,
						g_tickType: 5,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 468,
						g_h: null,
						g_i: 469,
						g_j: 470),

		new ShopInfo(
						g_dataId: 39,
						g_id: 40040,
						g_name: 467,
						g_iconKey: "SHOP_URD",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 5000,
						g_discount: null,
						g_tickType: 5,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 468,
						g_h: null,
						g_i: 469,
						g_j: 470),

		new ShopInfo(
						g_dataId: 40,
						g_id: 40041,
						g_name: 467,
						g_iconKey: "SHOP_URD",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 10000,
						g_discount: null,
						g_tickType: 5,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 468,
						g_h: null,
						g_i: 469,
						g_j: 470),

		new ShopInfo(
						g_dataId: 41,
						g_id: 40042,
						g_name: 467,
						g_iconKey: "SHOP_URD",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 3000,
						g_discount: null,
						g_tickType: 5,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 468,
						g_h: null,
						g_i: 469,
						g_j: 470),

		new ShopInfo(
						g_dataId: 42,
						g_id: 40043,
						g_name: 467,
						g_iconKey: "SHOP_URD",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 5000,
						g_discount: null,
						g_tickType: 5,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 468,
						g_h: null,
						g_i: 469,
						g_j: 470),

		new ShopInfo(
						g_dataId: 43,
						g_id: 40044,
						g_name: 467,
						g_iconKey: "SHOP_URD",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 1000,
						g_discount: null,
						g_tickType: 5,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 468,
						g_h: null,
						g_i: 469,
						g_j: 470),

		new ShopInfo(
						g_dataId: 44,
						g_id: 40045,
						g_name: 467,
						g_iconKey: "SHOP_URD",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 2000,
						g_discount: null,
						g_tickType: 5,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 468,
						g_h: null,
						g_i: 469,
						g_j: 470),

		new ShopInfo(
						g_dataId: 45,
						g_id: 40046,
						g_name: 467,
						g_iconKey: "SHOP_URD",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 500,
						g_discount: null,
						g_tickType: 5,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 468,
						g_h: null,
						g_i: 469,
						g_j: 470),

		new ShopInfo(
						g_dataId: 46,
						g_id: 40047,
						g_name: 467,
						g_iconKey: "SHOP_URD",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 1000,
						g_discount: null,
						g_tickType: 5,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 468,
						g_h: null,
						g_i: 469,
						g_j: 470),

		new ShopInfo(
						g_dataId: 47,
						g_id: 40048,
						g_name: 479,
						g_iconKey: "SHOP_PNT",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 0,
						g_discount: null,
						g_tickType: 4,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 480,
						g_h: null,
						g_i: 481,
						g_j: 482),

		new ShopInfo(
						g_dataId: 48,
						g_id: 40049,
						g_name: 479,
						g_iconKey: "SHOP_PNT",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 18000,
						g_discount: null,
						g_tickType: 4,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 480,
						g_h: null,
						g_i: 481,
						g_j: 482),

		new ShopInfo(
						g_dataId: 49,
						g_id: 40050,
						g_name: 479,
						g_iconKey: "SHOP_PNT",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 0,
						g_needCount: 200,
						g_discount: null,
						g_tickType: 4,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 480,
						g_h: null,
						g_i: 481,
						g_j: 482),

		new ShopInfo(
						g_dataId: 50,
						g_id: 40051,
						g_name: 479,
						g_iconKey: "SHOP_PNT",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 0,
						g_needCount: 600,
						g_discount: null,
						g_tickType: 4,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 480,
						g_h: null,
						g_i: 481,
						g_j: 482),

		new ShopInfo(
						g_dataId: 51,
						g_id: 40052,
						g_name: 479,
						g_iconKey: "SHOP_PNT",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 0,
						g_needCount: 800,
						g_discount: null,
						g_tickType: 4,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 480,
						g_h: null,
						g_i: 481,
						g_j: 482),

		new ShopInfo(
						g_dataId: 52,
						g_id: 40053,
						g_name: 483,
						g_iconKey: "SHOP_PNT",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 280000,
						g_discount: null,
						g_tickType: 4,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 484,
						g_h: null,
						g_i: 485,
						g_j: 486),

		new ShopInfo(
						g_dataId: 53,
						g_id: 40054,
						g_name: 487,
						g_iconKey: "SHOP_CPT",
						g_itemKey: "All",
						g_count: 0,
						g_needType: 1,
						g_needCount: 0,
						g_discount: null,
						g_tickType: 6,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 488,
						g_h: null,
						g_i: 489,
						g_j: 490),

		new ShopInfo(
						g_dataId: 54,
						g_id: 40055,
						g_name: 487,
						g_iconKey: "SHOP_CPT",
						g_itemKey: "All",
						g_count: 0,
						g_needType: 1,
						g_needCount: 8000,
						g_discount: null,
						g_tickType: 6,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 488,
						g_h: null,
						g_i: 489,
						g_j: 490),

		new ShopInfo(
						g_dataId: 55,
						g_id: 40056,
						g_name: 487,
						g_iconKey: "SHOP_CPT",
						g_itemKey: "All",
						g_count: 0,
						g_needType: 1,
						g_needCount: 8000,
						g_discount: null,
						g_tickType: 6,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 488,
						g_h: null,
						g_i: 489,
						g_j: 490),

		new ShopInfo(
						g_dataId: 56,
						g_id: 40057,
						g_name: 487,
						g_iconKey: "SHOP_CPT",
						g_itemKey: "All",
						g_count: 0,
						g_needType: 1,
						g_needCount: 18000,
						g_discount: null,
						g_tickType: 6,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 488,
						g_h: null,
						g_i: 489,
						g_j: 490),

		new ShopInfo(
						g_dataId: 57,
						g_id: 40058,
						g_name: 487,
						g_iconKey: "SHOP_CPT",
						g_itemKey: "All",
						g_count: 0,
						g_needType: 1,
						g_needCount: 18000,
						g_discount: null,
						g_tickType: 6,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 488,
						g_h: null,
						g_i: 489,
						g_j: 490),

		new ShopInfo(
						g_dataId: 58,
						g_id: 40059,
						g_name: 487,
						g_iconKey: "SHOP_CPT",
						g_itemKey: "All",
						g_count: 0,
						g_needType: 1,
						g_needCount: 28000,
						g_discount: null,
						g_tickType: 6,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 488,
						g_h: null,
						g_i: 489,
						g_j: 490),

		new ShopInfo(
						g_dataId: 59,
						g_id: 40060,
						g_name: 487,
						g_iconKey: "SHOP_CPT",
						g_itemKey: "All",
						g_count: 0,
						g_needType: 1,
						g_needCount: 28000,
						g_discount: null,
						g_tickType: 6,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 488,
						g_h: null,
						g_i: 489,
						g_j: 490),

		new ShopInfo(
						g_dataId: 60,
						g_id: 40061,
						g_name: 487,
						g_iconKey: "SHOP_CPT",
						g_itemKey: "All",
						g_count: 0,
						g_needType: 1,
						g_needCount: 38000,
						g_discount: null,
						g_tickType: 6,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 488,
						g_h: null,
						g_i: 489,
						g_j: 490),

		new ShopInfo(
						g_dataId: 61,
						g_id: 40062,
						g_name: 487,
						g_iconKey: "SHOP_CPT",
						g_itemKey: "All",
						g_count: 0,
						g_needType: 1,
						g_needCount: 38000,
						g_discount: null,
						g_tickType: 6,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 488,
						g_h: null,
						g_i: 489,
						g_j: 490),

		new ShopInfo(
						g_dataId: 62,
						g_id: 40063,
						g_name: 487,
						g_iconKey: "SHOP_CPT",
						g_itemKey: "All",
						g_count: 0,
						g_needType: 1,
						g_needCount: 0,
						g_discount: null,
						g_tickType: 6,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 488,
						g_h: null,
						g_i: 489,
						g_j: 490),

		new ShopInfo(
						g_dataId: 63,
						g_id: 40064,
						g_name: 491,
						g_iconKey: "SHOP_TKT",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 2800,
						g_discount: null,
						g_tickType: 7,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 492,
						g_h: null,
						g_i: 493,
						g_j: 494),

		new ShopInfo(
						g_dataId: 64,
						g_id: 40065,
						g_name: 491,
						g_iconKey: "SHOP_TKT",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 2800,
						g_discount: null,
						g_tickType: 7,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 492,
						g_h: null,
						g_i: 493,
						g_j: 494),

		new ShopInfo(
						g_dataId: 65,
						g_id: 40066,
						g_name: 491,
						g_iconKey: "SHOP_TKT",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 3800,
						g_discount: null,
						g_tickType: 7,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 492,
						g_h: null,
						g_i: 493,
						g_j: 494),

		new ShopInfo(
						g_dataId: 66,
						g_id: 40067,
						g_name: 491,
						g_iconKey: "SHOP_TKT",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 3800,
						g_discount: null,
						g_tickType: 7,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 492,
						g_h: null,
						g_i: 493,
						g_j: 494),

		new ShopInfo(
						g_dataId: 67,
						g_id: 40068,
						g_name: 491,
						g_iconKey: "SHOP_TKT",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 4800,
						g_discount: null,
						g_tickType: 7,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 492,
						g_h: null,
						g_i: 493,
						g_j: 494),

		new ShopInfo(
						g_dataId: 68,
						g_id: 40069,
						g_name: 491,
						g_iconKey: "SHOP_TKT",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 4800,
						g_discount: null,
						g_tickType: 7,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 492,
						g_h: null,
						g_i: 493,
						g_j: 494),

		new ShopInfo(
						g_dataId: 69,
						g_id: 40070,
						g_name: 491,
						g_iconKey: "SHOP_TKT",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 4800,
						g_discount: null,
						g_tickType: 7,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 492,
						g_h: null,
						g_i: 493,
						g_j: 494),

		new ShopInfo(
						g_dataId: 70,
						g_id: 40071,
						g_name: 491,
						g_iconKey: "SHOP_TKT",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 4800,
						g_discount: null,
						g_tickType: 7,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 492,
						g_h: null,
						g_i: 493,
						g_j: 494),

		new ShopInfo(
						g_dataId: 71,
						g_id: 40072,
						g_name: 491,
						g_iconKey: "SHOP_TKT",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 4800,
						g_discount: null,
						g_tickType: 7,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 492,
						g_h: null,
						g_i: 493,
						g_j: 494),

		new ShopInfo(
						g_dataId: 72,
						g_id: 40073,
						g_name: 495,
						g_iconKey: "SHOP_TKT",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 1,
						g_needCount: 0,
						g_discount: null,
						g_tickType: 7,
						g_tickNum: 1,
						g_coin: null,
						g_coupons: null,
						g_e: null,
						g_f: null,
						g_g: 495,
						g_h: null,
						g_i: 495,
						g_j: 516),

		new ShopInfo(
						g_dataId: 73,
						g_id: 40074,
						g_name: 507,
						g_iconKey: "SHOP_GIFT",
						g_itemKey: "All",
						g_count: 0,
						g_needType: 0,
						g_needCount: 800,
						g_discount: 4f,
						g_tickType: 1,
						g_tickNum: 100000,
						g_coin: 3,
						g_coupons: GOOD_PNT_3,
						g_e: null,
						g_f: null,
						g_g: 509,
						g_h: null,
						g_i: 495,
						g_j: 516),

		new ShopInfo(
						g_dataId: 74,
						g_id: 40075,
						g_name: 508,
						g_iconKey: "SHOP_GIFT",
						g_itemKey: "All",
						g_count: 1,
						g_needType: 0,
						g_needCount: 900,
						g_discount: 5f,
						g_tickType: 1,
						g_tickNum: 100000,
						g_coin: 3,
						g_coupons: GOOD_URD_S45,
						g_e: null,
						g_f: null,
						g_g: 510,
						g_h: null,
						g_i: 495,
						g_j: 516)
	};

}
