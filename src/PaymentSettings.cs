using System;

/// <summary>
/// The pay points: the goods of ShopInfoData sold for money, in BUY_IDS order, and for each pay
/// channel the codes it sells them under ("NA" where the channel does not sell a good).
/// </summary>
public static class PaymentSettings
{
	/// <summary>
	/// ShopInfoData ids by pay point.
	/// </summary>
	public static readonly int[] BUY_IDS = { 0, 1, 2, 3, 4, 5, 8, 10, 13, 16, 17, 18, 20, 21, 52, 73, 74, 75, 76 };

	public static string[] PayPointInfo_XM = {
		"mi_0001", "mi_0002", "mi_0003", "mi_0004", "mi_0005", "mi_0006",
		"mi_0007", "mi_0008", "mi_0009", "mi_0010", "mi_0011", "mi_0012",
		"mi_0013", "mi_0014", "mi_0015", "mi_0016", "mi_0017", "NA",
		"NA"
	};

	public static string[] PayPointInfo_MM = {
		"3000_0001", "3000_0002", "3000_0003", "3000_0004", "3000_0005", "3000_0006",
		"3000_0007", "3000_0008", "3000_0009", "3000_0010", "3000_0011", "3000_0012",
		"3000_0013", "3000_0014", "3000_0015", "3000_0016", "3000_0017", "3000_0018",
		"NA"
	};

	public static string[] PayPointInfo_CT = {
		"tc_0001", "tc_0002", "tc_0003", "tc_0004", "tc_0005", "tc_0006",
		"tc_0007", "tc_0008", "tc_0009", "tc_0010", "tc_0011", "tc_0012",
		"tc_0013", "tc_0014", "tc_0015", "tc_0016", "tc_0017", "tc_0018",
		"NA"
	};

	public static string[] PayPointInfo_GP = {
		"gp_0001", "gp_0002", "gp_0003", "gp_0004", "gp_0005", "gp_0006",
		"gp_0007", "gp_0008", "gp_0009", "gp_0010", "gp_0011", "gp_0012",
		"gp_0013", "gp_0014", "gp_0015", "gp_0016", "gp_0017", "gp_0018",
		"NA"
	};

	public static string[] PayPointInfo_APPSTORE = {
		"ios_0001", "ios_0002", "ios_0003", "ios_0004", "ios_0005", "ios_0006",
		"ios_0007", "ios_0008", "ios_0009", "ios_0010", "ios_0011", "ios_0012",
		"ios_0013", "ios_0014", "ios_0015", "ios_0016", "ios_0017", "ios_0018",
		"NA"
	};

	/// <summary>
	/// Fee code and pay code.
	/// </summary>
	public static string[,] PayPointInfo_CM = {
		{ "001", "cm0001" },
		{ "002", "cm0002" },
		{ "003", "cm0003" },
		{ "004", "cm0004" },
		{ "005", "cm0005" },
		{ "006", "cm0006" },
		{ "007", "cm0007" },
		{ "008", "cm0008" },
		{ "009", "cm0009" },
		{ "010", "cm0010" },
		{ "011", "cm0011" },
		{ "012", "cm0012" },
		{ "013", "cm0013" },
		{ "014", "cm0014" },
		{ "015", "cm0015" },
		{ "016", "cm0016" },
		{ "017", "cm0017" },
		{ "018", "cm0018" },
		{ "NA", "NA" }
	};

	/// <summary>
	/// Pay code and product name.
	/// </summary>
	public static string[,] PayPointInfo_CU = {
		{ "cu0001", "coin1" },
		{ "cu0002", "coin2" },
		{ "cu0003", "coin3" },
		{ "cu0004", "n2o1" },
		{ "cu0005", "n2o2" },
		{ "cu0006", "n2o3" },
		{ "cu0007", "car_psch911" },
		{ "cu0008", "car_astnv8" },
		{ "cu0009", "car_ferrarila" },
		{ "cu0010", "car_lamboven" },
		{ "cu0011", "car_pagani" },
		{ "cu0012", "car_konei" },
		{ "cu0013", "car_lykan" },
		{ "cu0014", "car_shelby" },
		{ "cu0015", "paint_all" },
		{ "cu0016", "gift1" },
		{ "cu0017", "gift2" },
		{ "cu0018", "gift3" },
		{ "NA", "NA" }
	};

	/// <summary>
	/// Product id and product name.
	/// </summary>
	public static string[,] PayPointInfo_QH = {
		{ "qh0001", "coin1" },
		{ "qh0002", "coin2" },
		{ "qh0003", "coin3" },
		{ "qh0004", "n2o1" },
		{ "qh0005", "n2o2" },
		{ "qh0006", "n2o3" },
		{ "qh0007", "car_psch911" },
		{ "qh0008", "car_astnv8" },
		{ "qh0009", "car_ferrarila" },
		{ "qh0010", "car_lamboven" },
		{ "qh0011", "car_pagani" },
		{ "qh0012", "car_konei" },
		{ "qh0013", "car_lykan" },
		{ "qh0014", "car_shelby" },
		{ "qh0015", "paint_all" },
		{ "qh0016", "gift1" },
		{ "qh0017", "gift2" },
		{ "qh0018", "gift3" },
		{ "NA", "NA" }
	};

	/// <summary>
	/// Product id, title, price index and description.
	/// </summary>
	public static string[,] PayPointInfo_IN = {
		{ "9001", "coin1", "0", "coin1" },
		{ "9002", "coin2", "1", "coin2" },
		{ "9003", "coin3", "2", "coin3" },
		{ "9004", "n2o1", "3", "n2o1" },
		{ "9005", "n2o2", "4", "n2o2" },
		{ "9006", "n2o3", "5", "n2o3" },
		{ "9007", "car_psch911", "6", "car_psch911" },
		{ "9008", "car_astnv8", "7", "car_astnv8" },
		{ "9009", "car_ferrarila", "8", "car_ferrarila" },
		{ "9010", "car_lamboven", "9", "car_lamboven" },
		{ "9011", "car_pagani", "10", "car_pagani" },
		{ "9012", "car_konei", "11", "car_konei" },
		{ "9013", "car_lykan", "12", "car_lykan" },
		{ "9014", "car_shelby", "13", "car_shelby" },
		{ "9015", "paint_all", "14", "paint_all" },
		{ "9016", "gift1", "15", "gift1" },
		{ "9017", "gift2", "16", "gift2" },
		{ "9018", "gift3", "17", "gift3" },
		{ "9019", "coin4", "18", "coin4" }
	};

	/// <summary>
	/// The pay point of a ShopInfoData id, -1 when it is not sold for money.
	/// </summary>
	public static int GetPayPointFromBuyID(int buyId)
	{
		return Array.IndexOf(BUY_IDS, buyId);
	}

	public static int GetBuyIDFromPayPoint(int payPoint)
	{
		return payPoint >= 0 && payPoint < BUY_IDS.Length ? BUY_IDS[payPoint] : -1;
	}
}
