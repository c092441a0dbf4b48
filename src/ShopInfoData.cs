/// <summary>
/// A fixed catalogue of shop goods, indexed by integer constants. Each GOOD_ constant is a position
/// from 0 to 76, and _ID_MAX, one past the last, sizes the static datas array. The rows in datas
/// are written in the same order as the constants, so datas[GOOD_X] is the ShopInfo whose first
/// argument is GOOD_X. Goods fall into runs of consecutive indices, and each run shares one group
/// string. Some rows pass other GOOD_ constants as plain numeric arguments, so renumbering a
/// constant also changes those rows' values.
/// </summary>
public class ShopInfoData
{
/// <summary>
/// Coin goods take indices 0 to 2. The fourth coin good, GOOD_COIN_4, sits at 76 after the gifts,
/// so the coin goods cannot be walked as one contiguous index range.
/// </summary>
public	const int				GOOD_COIN_1				= 0;	// 1천원 회색컬러
public	const int				GOOD_COIN_2				= 1;	// 3천 녹색
public	const int				GOOD_COIN_3				= 2;	// 5천 붉은색
/// <summary>
/// N2O goods take indices 3 to 5. Their rows share the group string SHOP_N2O and the trailing
/// numbers 455, 456 and 457.
/// </summary>
public	const int				GOOD_N2O_1				= 3;	// 회색컬러
public	const int				GOOD_N2O_2				= 4;	// 녹색
public	const int				GOOD_N2O_3				= 5;	// 150g 붉은색

/// <summary>
/// Sixteen car goods run from 6 to 21. In each car row, the eleventh argument equals the row's
/// constant minus GOOD_CAMARO. The rows write it as 0 to 9 and then reuse GOOD_ASTNV8 through
/// GOOD_MCLARENP1 for 10 to 15. For example, GOOD_LAMBOVEN is 16, and 16 - 6 = 10 = GOOD_ASTNV8.
/// Inserting a constant into this block would therefore shift values in other rows too.
/// </summary>
public	const int				GOOD_CAMARO				= 6;
public	const int				GOOD_TESLA				= 7;
public	const int				GOOD_PSCH911			= 8;
public	const int				GOOD_AUDIR8				= 9;
/// <summary>
/// The second arguments of car rows do not follow index order. GOOD_ASTNV8 (10) has 40012, while
/// GOOD_MSRT (11) has 40011, and GOOD_FERRARILA (13) has 40017. Code must not derive this number
/// from the index.
/// </summary>
public	const int				GOOD_ASTNV8				= 10;
public	const int				GOOD_MSRT				= 11;
public	const int				GOOD_BENZSLS			= 12;
public	const int				GOOD_FERRARILA			= 13;
public	const int				GOOD_LAMBO750			= 14;
public	const int				GOOD_MCLARENP1			= 15;
public	const int				GOOD_LAMBOVEN			= 16;
public	const int				GOOD_PAGANI				= 17;
public	const int				GOOD_KONEI				= 18;
public	const int				GOOD_BUGATTI			= 19;
public	const int				GOOD_LYKAN				= 20;
public	const int				GOOD_SHELBY				= 21;

/// <summary>
/// The try-car block, 22 to 37, lists the same sixteen cars in the same order, so each GOOD_TRY_X
/// equals GOOD_X + 16. For example, GOOD_TRY_LAMBO750 is 14 + 16 = 30. Its rows repeat the car
/// rows' eleventh-argument sequence 0 to 15, with the same constant reuse.
/// </summary>
public	const int				GOOD_TRY_CAMARO			= 22;
public	const int				GOOD_TRY_TESLA			= 23;
public	const int				GOOD_TRY_PSCH911		= 24;
public	const int				GOOD_TRY_AUDIR8			= 25;
/// <summary>
/// As in the car block, GOOD_TRY_ASTNV8 carries 40028 and GOOD_TRY_MSRT carries 40027, so the
/// second argument swaps relative to index order here as well.
/// </summary>
public	const int				GOOD_TRY_ASTNV8			= 26;
public	const int				GOOD_TRY_MSRT			= 27;
public	const int				GOOD_TRY_BENZSLS		= 28;
public	const int				GOOD_TRY_FERRARILA		= 29;
public	const int				GOOD_TRY_LAMBO750		= 30;
public	const int				GOOD_TRY_MCLARENP1		= 31;
public	const int				GOOD_TRY_LAMBOVEN		= 32;
public	const int				GOOD_TRY_PAGANI			= 33;
public	const int				GOOD_TRY_KONEI			= 34;
public	const int				GOOD_TRY_BUGATTI		= 35;
public	const int				GOOD_TRY_LYKAN			= 36;
public	const int				GOOD_TRY_SHELBY			= 37;

/// <summary>
/// Nine goods, 38 to 46, share the group string SHOP_URD and the trailing numbers 468, 469 and 470.
/// Between rows, only the second and eighth arguments change. The name GOOD_RUD_0 differs from its
/// neighbours' GOOD_URD_ prefix but is used as it stands.
/// </summary>
public	const int				GOOD_RUD_0				= 38;
public	const int				GOOD_URD_S13			= 39;
public	const int				GOOD_URD_S45			= 40;
public	const int				GOOD_URD_A13			= 41;
public	const int				GOOD_URD_A45			= 42;
public	const int				GOOD_URD_B13			= 43;
public	const int				GOOD_URD_B45			= 44;
public	const int				GOOD_URD_C13			= 45;
public	const int				GOOD_URD_C45			= 46;

/// <summary>
/// Goods 47 to 51 share the third argument 479 and the trailing numbers 480, 481 and 482.
/// </summary>
public	const int				GOOD_PNT_0				= 47;
public	const int				GOOD_PNT_1				= 48;
public	const int				GOOD_PNT_2				= 49;
public	const int				GOOD_PNT_3				= 50;
public	const int				GOOD_PNT_4				= 51;
/// <summary>
/// GOOD_PNT_ALL, at 52, keeps the SHOP_PNT group but has its own numbers. Its third argument is 483
/// and its trailing numbers are 484, 485 and 486. Its seventh argument is 0, where the other five
/// rows have 1.
/// </summary>
public	const int				GOOD_PNT_ALL			= 52;

/// <summary>
/// Ten goods, 53 to 62, form the SHOP_CPT block. Every row in it has 0 as its sixth argument,
/// unlike the neighbouring blocks.
/// </summary>
public	const int				GOOD_CPT_1				= 53;
public	const int				GOOD_CPT_2				= 54;
public	const int				GOOD_CPT_3				= 55;
public	const int				GOOD_CPT_4				= 56;
public	const int				GOOD_CPT_5				= 57;
public	const int				GOOD_CPT_6				= 58;
public	const int				GOOD_CPT_7				= 59;
public	const int				GOOD_CPT_8				= 60;
public	const int				GOOD_CPT_9				= 61;
/// <summary>
/// GOOD_CPT_EXAM closes the block at 62. Its row matches GOOD_CPT_1's in every argument except the
/// constant and the second argument.
/// </summary>
public	const int				GOOD_CPT_EXAM			= 62;

/// <summary>
/// Ten goods, 63 to 72, form the SHOP_TKT block. Ranked rows share the third argument 491 and the
/// trailing numbers 492, 493 and 494. Their eighth argument rises in steps: 2800, 3800, then 4800.
/// </summary>
public	const int				GOOD_TKT_RANK1			= 63;
public	const int				GOOD_TKT_RANK2			= 64;
public	const int				GOOD_TKT_RANK3			= 65;
public	const int				GOOD_TKT_RANK4			= 66;
public	const int				GOOD_TKT_RANK5			= 67;
public	const int				GOOD_TKT_RANK6			= 68;
public	const int				GOOD_TKT_RANK7			= 69;
public	const int				GOOD_TKT_RANK8			= 70;
public	const int				GOOD_TKT_RANK9			= 71;
/// <summary>
/// The GOOD_TKT_FREE row differs from the ranked rows. It uses 495 as its third argument and the
/// trailing numbers 495, null, 495 and 516, with 0 as its eighth argument.
/// </summary>
public	const int				GOOD_TKT_FREE			= 72;

/// <summary>
/// Gift goods, 73 to 75, are the only rows that fill the arguments after the eleventh, which every
/// other row leaves null. GOOD_GIFT_1 passes 3 and GOOD_TKT_RANK8, which is the number 70.
/// GOOD_GIFT_3 passes two further pairs, (2, GOOD_LAMBO750) and (2, GOOD_MCLARENP1), that is 14 and
/// 15.
/// </summary>
public	const int				GOOD_GIFT_1				= 73;
public	const int				GOOD_GIFT_2				= 74;
/// <summary>
/// GOOD_GIFT_3 carries the second argument 40077 although it precedes GOOD_COIN_4, which carries
/// 40076.
/// </summary>
public	const int				GOOD_GIFT_3				= 75;

/// <summary>
/// GOOD_COIN_4 is appended after the gifts at 76. Its row uses the group string SHOP_HIDE instead
/// of SHOP_COIN. Otherwise it matches GOOD_COIN_3 except for the second argument and an eighth
/// argument of 299 instead of 499.
/// </summary>
public	const int				GOOD_COIN_4				= 76;
/// <summary>
/// At 77, this constant is one past the highest index and gives the size of datas. Because the size
/// is a constant expression, C# rejects an initializer that does not list exactly 77 rows. To add a
/// good, give it the value 77, raise this constant to 78, and append its row at the end.
/// </summary>
public	const int				_ID_MAX					= 77;

/// <summary>
/// Lookups rely on each row sitting at the index equal to its own first argument. The compiler
/// checks only the row count, so a row moved out of order still compiles and makes datas[GOOD_X]
/// return another good's data. The array is public, static and not readonly, so any code can
/// replace it or its elements at run time.
/// </summary>
public static ShopInfo[] datas = new ShopInfo[(int)_ID_MAX]
{
	// key	ver	nameKey		group		tapType	order	reward			iconScale				tagType	param(축)	param(건)
	// 코인
	new ShopInfo( GOOD_COIN_1,		40001,	450,	"SHOP_COIN",	"All",	1,	0,	99,		null,					1,		60000,			null,				null,				null,			null,			451,	null,	452,	453		),
	new ShopInfo( GOOD_COIN_2,		40002,	450,	"SHOP_COIN",	"All",	1,	0,	199,	8.0f,					1,		150000,			null,				null,				null,			null,			451,	null,	452,	453		),
	new ShopInfo( GOOD_COIN_3,		40003,	450,	"SHOP_COIN",	"All",	1,	0,	499,	6.0f,					1,		500000,			null,				null,				null,			null,			451,	null,	452,	453		),
	// N2O
	new ShopInfo( GOOD_N2O_1,		40004,	454,	"SHOP_N2O",		"All",	1,	0,	99	,	null,					3,		GOOD_TRY_LAMBO750,	null,			null,				null,			null,			455,	null,	456,	457		),
	new ShopInfo( GOOD_N2O_2,		40005,	454,	"SHOP_N2O",		"All",	1,	0,	199	,	8.0f,					3,		GOOD_GIFT_3,	null,			null,				null,			null,			455,	null,	456,	457		),
	new ShopInfo( GOOD_N2O_3,		40006,	454,	"SHOP_N2O",		"All",	1,	0,	299	,	6.0f,					3,		150	,	null,			null,				null,			null,			455,	null,	456,	457		),
	// 구매차량
	new ShopInfo( GOOD_CAMARO,		40007,	458,	"SHOP_CAR",		"All",	0,	1,	0	,	null,					2,		0,	null,				null,			null,			null,			459,	null,	460,	461		),
	new ShopInfo( GOOD_TESLA,		40008,	458,	"SHOP_CAR",		"All",	0,	1,	29000,	null,					2,		1,	null,				null,			null,			null,			459,	null,	460,	461		),
	new ShopInfo( GOOD_PSCH911,		40009,	458,	"SHOP_CAR",		"All",	0,	0,	99	,	null,					2,		2,	null,				null,			null,			null,			459,	null,	460,	461		),
	new ShopInfo( GOOD_AUDIR8,		40010,	458,	"SHOP_CAR",		"All",	0,	1,	99000,	null,					2,		3,	null,				null,			null,			null,			459,	null,	460,	461		),
	new ShopInfo( GOOD_ASTNV8,		40012,	458,	"SHOP_CAR",		"All",	0,	0,	199	,	null,					2,		4,	null,			null,				null,			null,			459,	null,	460,	461		),
	new ShopInfo( GOOD_MSRT,		40011,	458,	"SHOP_CAR",		"All",	0,	1,	190000,	null,					2,		5,	null,			null,				null,			null,			459,	null,	460,	461		),
	new ShopInfo( GOOD_BENZSLS,		40013,	458,	"SHOP_CAR",		"All",	0,	1,	220000,	null,					2,		6,	null,			null,				null,			null,			459,	null,	460,	461		),
	new ShopInfo( GOOD_FERRARILA,	40017,	458,	"SHOP_CAR",		"All",	0,	0,	299	,	null,					2,		7,	null,			null,				null,			null,			459,	null,	460,	461		),
	new ShopInfo( GOOD_LAMBO750,	40014,	458,	"SHOP_CAR",		"All",	0,	1,	260000,	null,					2,		8,	null,			null,				null,			null,			459,	null,	460,	461		),
	new ShopInfo( GOOD_MCLARENP1,	40015,	458,	"SHOP_CAR",		"All",	0,	1,	290000,	null,					2,		9,	null,			null,				null,			null,			459,	null,	460,	461		),
	new ShopInfo( GOOD_LAMBOVEN,	40016,	458,	"SHOP_CAR",		"All",	0,	0,	399	,	null,					2,		GOOD_ASTNV8,	null,			null,				null,			null,			459,	null,	460,	461		),
	new ShopInfo( GOOD_PAGANI,		40018,	458,	"SHOP_CAR",		"All",	0,	0,	499	,	null,					2,		GOOD_MSRT,	null,			null,				null,			null,			459,	null,	460,	461		),
	new ShopInfo( GOOD_KONEI,		40019,	458,	"SHOP_CAR",		"All",	0,	0,	599	,	null,					2,		GOOD_BENZSLS,	null,			null,				null,			null,			459,	null,	460,	461		),
	new ShopInfo( GOOD_BUGATTI,		40020,	458,	"SHOP_CAR",		"All",	0,	1,	790000,	null,					2,		GOOD_FERRARILA,	null,			null,				null,			null,			459,	null,	460,	461		),
	new ShopInfo( GOOD_LYKAN,		40021,	458,	"SHOP_CAR",		"All",	0,	0,	799	,	null,					2,		GOOD_LAMBO750,	null,			null,				null,			null,			459,	null,	460,	461		),
	new ShopInfo( GOOD_SHELBY,		40022,	458,	"SHOP_CAR",		"All",	0,	0,	999	,	null,					2,		GOOD_MCLARENP1,	null,			null,				null,			null,			459,	null,	460,	461		),
	// 체험차량
	new ShopInfo( GOOD_TRY_CAMARO,	40023,	462,	"SHOP_TRYCAR",	"All",	1,	1,	0	,	null,					2,		0,	null,				null,			null,			null,			463,	null,	464,	465		),
	new ShopInfo( GOOD_TRY_TESLA,	40024,	462,	"SHOP_TRYCAR",	"All",	1,	1,	4000,	null,					2,		1,	null,				null,			null,			null,			463,	null,	464,	465		),
	new ShopInfo( GOOD_TRY_PSCH911,	40025,	462,	"SHOP_TRYCAR",	"All",	1,	1,	6000,	null,					2,		2,	null,				null,			null,			null,			463,	null,	464,	465		),
	new ShopInfo( GOOD_TRY_AUDIR8,	40026,	462,	"SHOP_TRYCAR",	"All",	1,	1,	8000,	null,					2,		3,	null,				null,			null,			null,			463,	null,	464,	465		),
	new ShopInfo( GOOD_TRY_ASTNV8,	40028,	462,	"SHOP_TRYCAR",	"All",	1,	1,	8000,	null,					2,		4,	null,				null,			null,			null,			463,	null,	464,	465		),
	new ShopInfo( GOOD_TRY_MSRT,	40027,	462,	"SHOP_TRYCAR",	"All",	1,	1,	8000,	null,					2,		5,	null,				null,			null,			null,			463,	null,	464,	465		),
	new ShopInfo( GOOD_TRY_BENZSLS,	40029,	462,	"SHOP_TRYCAR",	"All",	1,	1,	18000,	null,					2,		6,	null,				null,			null,			null,			463,	null,	464,	465		),
	new ShopInfo( GOOD_TRY_FERRARILA,40033,	462,	"SHOP_TRYCAR",	"All",	1,	1,	18000,	null,					2,		7,	null,				null,			null,			null,			463,	null,	464,	465		),
	new ShopInfo( GOOD_TRY_LAMBO750,40030,	462,	"SHOP_TRYCAR",	"All",	1,	1,	18000,	null,					2,		8,	null,				null,			null,			null,			463,	null,	464,	465		),
	new ShopInfo( GOOD_TRY_MCLARENP1,40031,	462,	"SHOP_TRYCAR",	"All",	1,	1,	18000,	null,					2,		9,	null,				null,			null,			null,			463,	null,	464,	465		),
	new ShopInfo( GOOD_TRY_LAMBOVEN,40032,	462,	"SHOP_TRYCAR",	"All",	1,	1,	18000,	null,					2,		GOOD_ASTNV8,	null,			null,				null,			null,			463,	null,	464,	465		),
	new ShopInfo( GOOD_TRY_PAGANI,	40034,	462,	"SHOP_TRYCAR",	"All",	1,	1,	28000,	null,					2,		GOOD_MSRT,	null,			null,				null,			null,			463,	null,	464,	465		),
	new ShopInfo( GOOD_TRY_KONEI,	40035,	462,	"SHOP_TRYCAR",	"All",	1,	1,	28000,	null,					2,		GOOD_BENZSLS,	null,			null,				null,			null,			463,	null,	464,	465		),
	new ShopInfo( GOOD_TRY_BUGATTI,	40036,	462,	"SHOP_TRYCAR",	"All",	1,	1,	28000,	null,					2,		GOOD_FERRARILA,	null,			null,				null,			null,			463,	null,	464,	465		),
	new ShopInfo( GOOD_TRY_LYKAN,	40037,	462,	"SHOP_TRYCAR",	"All",	1,	1,	28000,	null,					2,		GOOD_LAMBO750,	null,			null,				null,			null,			463,	null,	464,	465		),
	new ShopInfo( GOOD_TRY_SHELBY,	40038,	462,	"SHOP_TRYCAR",	"All",	1,	1,	28000,	null,					2,		GOOD_MCLARENP1,	null,			null,				null,			null,			463,	null,	464,	465		),
	// 도료
	new ShopInfo( GOOD_RUD_0,		40039,	467,	"SHOP_URD",		"All",	1,	1,	0,		null,					5,		1,	null,				null,			null,			null,			468,	null,	469,	470	),
	new ShopInfo( GOOD_URD_S13,		40040,	467,	"SHOP_URD",		"All",	1,	1,	5000,	null,					5,		1,	null,				null,			null,			null,			468,	null,	469,	470	),
	new ShopInfo( GOOD_URD_S45,		40041,	467,	"SHOP_URD",		"All",	1,	1,	10000,	null,					5,		1,	null,				null,			null,			null,			468,	null,	469,	470	),
	new ShopInfo( GOOD_URD_A13,		40042,	467,	"SHOP_URD",		"All",	1,	1,	3000,	null,					5,		1,	null,				null,			null,			null,			468,	null,	469,	470	),
	new ShopInfo( GOOD_URD_A45,		40043,	467,	"SHOP_URD",		"All",	1,	1,	5000,	null,					5,		1,	null,				null,			null,			null,			468,	null,	469,	470	),
	new ShopInfo( GOOD_URD_B13,		40044,	467,	"SHOP_URD",		"All",	1,	1,	1000,	null,					5,		1,	null,				null,			null,			null,			468,	null,	469,	470	),
	new ShopInfo( GOOD_URD_B45,		40045,	467,	"SHOP_URD",		"All",	1,	1,	2000,	null,					5,		1,	null,				null,			null,			null,			468,	null,	469,	470	),
	new ShopInfo( GOOD_URD_C13,		40046,	467,	"SHOP_URD",		"All",	1,	1,	500,	null,					5,		1,	null,				null,			null,			null,			468,	null,	469,	470	),
	new ShopInfo( GOOD_URD_C45,		40047,	467,	"SHOP_URD",		"All",	1,	1,	1000,	null,					5,		1,	null,				null,			null,			null,			468,	null,	469,	470	),
	// 앞유리
	new ShopInfo( GOOD_PNT_0,		40048,	479,	"SHOP_PNT",		"All",	1,	1,	0,		null,					4,		1,	null,				null,			null,			null,			480,	null,	481,	482		),
	new ShopInfo( GOOD_PNT_1,		40049,	479,	"SHOP_PNT",		"All",	1,	1,	19000,	null,					4,		1,	null,				null,			null,			null,			480,	null,	481,	482		),
	new ShopInfo( GOOD_PNT_2,		40050,	479,	"SHOP_PNT",		"All",	1,	1,	29000,	null,					4,		1,	null,				null,			null,			null,			480,	null,	481,	482		),
	new ShopInfo( GOOD_PNT_3,		40051,	479,	"SHOP_PNT",		"All",	1,	1,	49000,	null,					4,		1,	null,				null,			null,			null,			480,	null,	481,	482		),
	new ShopInfo( GOOD_PNT_4,		40052,	479,	"SHOP_PNT",		"All",	1,	1,	79000,	null,					4,		1,	null,				null,			null,			null,			480,	null,	481,	482		),
	new ShopInfo( GOOD_PNT_ALL,		40053,	483,	"SHOP_PNT",		"All",	1,	0,	299,	null,					4,		1,	null,				null,			null,			null,			484,	null,	485,	486),
	// 경찰용 파트
	new ShopInfo( GOOD_CPT_1,		40054,	487,	"SHOP_CPT",		"All",	0,	1,	0	,	null,					6,		1,	null,				null,			null,			null,			488,	null,	489,	490		),
	new ShopInfo( GOOD_CPT_2,		40055,	487,	"SHOP_CPT",		"All",	0,	1,	8000,	null,					6,		1,	null,				null,			null,			null,			488,	null,	489,	490		),
	new ShopInfo( GOOD_CPT_3,		40056,	487,	"SHOP_CPT",		"All",	0,	1,	8000,	null,					6,		1,	null,				null,			null,			null,			488,	null,	489,	490		),
	new ShopInfo( GOOD_CPT_4,		40057,	487,	"SHOP_CPT",		"All",	0,	1,	18000,	null,					6,		1,	null,				null,			null,			null,			488,	null,	489,	490		),
	new ShopInfo( GOOD_CPT_5,		40058,	487,	"SHOP_CPT",		"All",	0,	1,	18000,	null,					6,		1,	null,				null,			null,			null,			488,	null,	489,	490		),
	new ShopInfo( GOOD_CPT_6,		40059,	487,	"SHOP_CPT",		"All",	0,	1,	28000,	null,					6,		1,	null,				null,			null,			null,			488,	null,	489,	490		),
	new ShopInfo( GOOD_CPT_7,		40060,	487,	"SHOP_CPT",		"All",	0,	1,	28000,	null,					6,		1,	null,				null,			null,			null,			488,	null,	489,	490		),
	new ShopInfo( GOOD_CPT_8,		40061,	487,	"SHOP_CPT",		"All",	0,	1,	38000,	null,					6,		1,	null,				null,			null,			null,			488,	null,	489,	490		),
	new ShopInfo( GOOD_CPT_9,		40062,	487,	"SHOP_CPT",		"All",	0,	1,	38000,	null,					6,		1,	null,				null,			null,			null,			488,	null,	489,	490		),
	new ShopInfo( GOOD_CPT_EXAM,	40063,	487,	"SHOP_CPT",		"All",	0,	1,	0	,	null,					6,		1,	null,				null,			null,			null,			488,	null,	489,	490		),
	// 튜닝
	new ShopInfo( GOOD_TKT_RANK1,	40064,	491,	"SHOP_TKT",		"All",	1,	1,	2800	,	null,					7,		1,	null,				null,			null,			null,			492,	null,	493,	494		),
	new ShopInfo( GOOD_TKT_RANK2,	40065,	491,	"SHOP_TKT",		"All",	1,	1,	2800	,	null,					7,		1,	null,				null,			null,			null,			492,	null,	493,	494		),
	new ShopInfo( GOOD_TKT_RANK3,	40066,	491,	"SHOP_TKT",		"All",	1,	1,	3800	,	null,					7,		1,	null,				null,			null,			null,			492,	null,	493,	494		),
	new ShopInfo( GOOD_TKT_RANK4,	40067,	491,	"SHOP_TKT",		"All",	1,	1,	3800	,	null,					7,		1,	null,				null,			null,			null,			492,	null,	493,	494		),
	new ShopInfo( GOOD_TKT_RANK5,	40068,	491,	"SHOP_TKT",		"All",	1,	1,	4800	,	null,					7,		1,	null,				null,			null,			null,			492,	null,	493,	494		),
	new ShopInfo( GOOD_TKT_RANK6,	40069,	491,	"SHOP_TKT",		"All",	1,	1,	4800	,	null,					7,		1,	null,				null,			null,			null,			492,	null,	493,	494		),
	new ShopInfo( GOOD_TKT_RANK7,	40070,	491,	"SHOP_TKT",		"All",	1,	1,	4800	,	null,					7,		1,	null,				null,			null,			null,			492,	null,	493,	494		),
	new ShopInfo( GOOD_TKT_RANK8,	40071,	491,	"SHOP_TKT",		"All",	1,	1,	4800	,	null,					7,		1,	null,				null,			null,			null,			492,	null,	493,	494		),
	new ShopInfo( GOOD_TKT_RANK9,	40072,	491,	"SHOP_TKT",		"All",	1,	1,	4800	,	null,					7,		1,	null,				null,			null,			null,			492,	null,	493,	494		),
	new ShopInfo( GOOD_TKT_FREE,	40073,	495,	"SHOP_TKT",		"All",	1,	1,	0	,	null,					7,		1,	null,				null,			null,			null,			495,	null,	495,	516		),

// 축하선물
	new ShopInfo( GOOD_GIFT_1,		40074,	507,	"SHOP_GIFT",	"All",	0,	0,	299,		4.0f,					1,		300000,			3,				GOOD_TKT_RANK8,	null,			null,			509,	null,	495,	516	),
	new ShopInfo( GOOD_GIFT_2,		40075,	508,	"SHOP_GIFT",	"All",	1,	0,	199,		5.0f,					1,		200000,			3,				GOOD_LYKAN		,null,			null,			510,	null,	495,	516	),
	new ShopInfo( GOOD_GIFT_3,		40077,	528,	"SHOP_GIFT",	"All",	0,	0,	1499,		3.0f,					2,		GOOD_ASTNV8		,2,				GOOD_LAMBO750,	2,			GOOD_MCLARENP1,	529,	null,	495,	530	),

	new ShopInfo( GOOD_COIN_4,		40076,	450,	"SHOP_HIDE",	"All",	1,	0,	299,	6.0f,					1,		500000,			null,				null,				null,			null,			451,	null,	452,	453		)
};
}
