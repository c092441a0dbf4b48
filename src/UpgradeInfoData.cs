/// <summary>
/// Upgrade levels of each car, in CarInfoData order: level 0 is the stock car, levels 1 to 5 are
/// bought with coins (ShopInfoData GOOD_URD_* of the car's class, both stats at once).
/// </summary>
public class UpgradeInfoData
{
	/// <summary>
	/// Indexed as datas[carId][level]: each car's carId argument equals its outer index, and each
	/// car has six levels. Every level 0 uses shop entry 38. Levels 1 to 3 share one entry and
	/// levels 4 and 5 the next, for example 45 and 46 for the first three cars. Within a car, speed
	/// and acceleration rise by fixed steps; CAMARO gains 6 km/h and 2 per level, going from 200
	/// and 40 to 230 and 50. Each real acceleration is the acceleration divided by 8, to two
	/// places, so 59 gives 7.38.
	/// </summary>
	public static readonly UpgradeInfo[][] datas = new UpgradeInfo[][]
	{
	// CAMARO
	new UpgradeInfo[] {
		new UpgradeInfo(0, 200, 40, 5.00f, 38),
		new UpgradeInfo(0, 206, 42, 5.25f, 45),
		new UpgradeInfo(0, 212, 44, 5.50f, 45),
		new UpgradeInfo(0, 218, 46, 5.75f, 45),
		new UpgradeInfo(0, 224, 48, 6.00f, 46),
		new UpgradeInfo(0, 230, 50, 6.25f, 46)
	},
	// TESLA
	new UpgradeInfo[] {
		new UpgradeInfo(1, 210, 42, 5.25f, 38),
		new UpgradeInfo(1, 216, 44, 5.50f, 45),
		new UpgradeInfo(1, 222, 46, 5.75f, 45),
		new UpgradeInfo(1, 228, 48, 6.00f, 45),
		new UpgradeInfo(1, 234, 50, 6.25f, 46),
		new UpgradeInfo(1, 240, 52, 6.50f, 46)
	},
	// PSCH911
	new UpgradeInfo[] {
		new UpgradeInfo(2, 220, 44, 5.50f, 38),
		new UpgradeInfo(2, 226, 46, 5.75f, 45),
		new UpgradeInfo(2, 232, 48, 6.00f, 45),
		new UpgradeInfo(2, 238, 50, 6.25f, 45),
		new UpgradeInfo(2, 244, 52, 6.50f, 46),
		new UpgradeInfo(2, 250, 54, 6.75f, 46)
	},
	// AUDIR8
	new UpgradeInfo[] {
		new UpgradeInfo(3, 235, 48, 6.00f, 38),
		new UpgradeInfo(3, 242, 50, 6.25f, 43),
		new UpgradeInfo(3, 249, 52, 6.50f, 43),
		new UpgradeInfo(3, 256, 54, 6.75f, 43),
		new UpgradeInfo(3, 263, 56, 7.00f, 44),
		new UpgradeInfo(3, 270, 58, 7.25f, 44)
	},
	// ASTNV8
	new UpgradeInfo[] {
		new UpgradeInfo(4, 245, 50, 6.25f, 38),
		new UpgradeInfo(4, 252, 52, 6.50f, 43),
		new UpgradeInfo(4, 259, 54, 6.75f, 43),
		new UpgradeInfo(4, 266, 56, 7.00f, 43),
		new UpgradeInfo(4, 273, 58, 7.25f, 44),
		new UpgradeInfo(4, 280, 60, 7.50f, 44)
	},
	// MSRT
	new UpgradeInfo[] {
		new UpgradeInfo(5, 255, 52, 6.50f, 38),
		new UpgradeInfo(5, 262, 54, 6.75f, 43),
		new UpgradeInfo(5, 269, 56, 7.00f, 43),
		new UpgradeInfo(5, 276, 58, 7.25f, 43),
		new UpgradeInfo(5, 283, 60, 7.50f, 44),
		new UpgradeInfo(5, 290, 62, 7.75f, 44)
	},
	// BENZSLS
	new UpgradeInfo[] {
		new UpgradeInfo(6, 270, 56, 7.00f, 38),
		new UpgradeInfo(6, 278, 59, 7.38f, 41),
		new UpgradeInfo(6, 286, 62, 7.75f, 41),
		new UpgradeInfo(6, 294, 65, 8.12f, 41),
		new UpgradeInfo(6, 302, 68, 8.50f, 42),
		new UpgradeInfo(6, 310, 71, 8.88f, 42)
	},
	// FERRARILA
	new UpgradeInfo[] {
		new UpgradeInfo(7, 280, 58, 7.25f, 38),
		new UpgradeInfo(7, 288, 61, 7.62f, 41),
		new UpgradeInfo(7, 296, 64, 8.00f, 41),
		new UpgradeInfo(7, 304, 67, 8.38f, 41),
		new UpgradeInfo(7, 312, 70, 8.75f, 42),
		new UpgradeInfo(7, 320, 73, 9.12f, 42)
	},
	// LAMBO750
	new UpgradeInfo[] {
		new UpgradeInfo(8, 290, 60, 7.50f, 38),
		new UpgradeInfo(8, 298, 63, 7.88f, 41),
		new UpgradeInfo(8, 306, 66, 8.25f, 41),
		new UpgradeInfo(8, 314, 69, 8.62f, 41),
		new UpgradeInfo(8, 322, 72, 9.00f, 42),
		new UpgradeInfo(8, 330, 75, 9.38f, 42)
	},
	// MCLARENP1
	new UpgradeInfo[] {
		new UpgradeInfo(9, 300, 62, 7.75f, 38),
		new UpgradeInfo(9, 308, 65, 8.12f, 41),
		new UpgradeInfo(9, 316, 68, 8.50f, 41),
		new UpgradeInfo(9, 324, 71, 8.88f, 41),
		new UpgradeInfo(9, 332, 74, 9.25f, 42),
		new UpgradeInfo(9, 340, 77, 9.62f, 42)
	},
	// LAMBOVEN
	new UpgradeInfo[] {
		new UpgradeInfo(10, 310, 64, 8.00f, 38),
		new UpgradeInfo(10, 318, 67, 8.38f, 41),
		new UpgradeInfo(10, 326, 70, 8.75f, 41),
		new UpgradeInfo(10, 334, 73, 9.12f, 41),
		new UpgradeInfo(10, 342, 76, 9.50f, 42),
		new UpgradeInfo(10, 350, 79, 9.88f, 42)
	},
	// PAGANI
	new UpgradeInfo[] {
		new UpgradeInfo(11, 330, 68, 8.50f, 38),
		new UpgradeInfo(11, 339, 71, 8.88f, 39),
		new UpgradeInfo(11, 348, 74, 9.25f, 39),
		new UpgradeInfo(11, 357, 77, 9.62f, 39),
		new UpgradeInfo(11, 366, 80, 10.00f, 40),
		new UpgradeInfo(11, 375, 83, 10.38f, 40)
	},
	// KONEI
	new UpgradeInfo[] {
		new UpgradeInfo(12, 345, 70, 8.75f, 38),
		new UpgradeInfo(12, 354, 73, 9.12f, 39),
		new UpgradeInfo(12, 363, 76, 9.50f, 39),
		new UpgradeInfo(12, 372, 79, 9.88f, 39),
		new UpgradeInfo(12, 381, 82, 10.25f, 40),
		new UpgradeInfo(12, 390, 85, 10.62f, 40)
	},
	// BUGATTI
	new UpgradeInfo[] {
		new UpgradeInfo(13, 360, 72, 9.00f, 38),
		new UpgradeInfo(13, 369, 75, 9.38f, 39),
		new UpgradeInfo(13, 378, 78, 9.75f, 39),
		new UpgradeInfo(13, 387, 81, 10.12f, 39),
		new UpgradeInfo(13, 396, 84, 10.50f, 40),
		new UpgradeInfo(13, 405, 87, 10.88f, 40)
	},
	// LYKAN
	new UpgradeInfo[] {
		new UpgradeInfo(14, 375, 74, 9.25f, 38),
		new UpgradeInfo(14, 384, 77, 9.62f, 39),
		new UpgradeInfo(14, 393, 80, 10.00f, 39),
		new UpgradeInfo(14, 402, 83, 10.38f, 39),
		new UpgradeInfo(14, 411, 86, 10.75f, 40),
		new UpgradeInfo(14, 420, 89, 11.12f, 40)
	},
	// SHELBY
	new UpgradeInfo[] {
		new UpgradeInfo(15, 390, 76, 9.50f, 38),
		new UpgradeInfo(15, 399, 79, 9.88f, 39),
		new UpgradeInfo(15, 408, 82, 10.25f, 39),
		new UpgradeInfo(15, 417, 85, 10.62f, 39),
		new UpgradeInfo(15, 426, 88, 11.00f, 40),
		new UpgradeInfo(15, 435, 91, 11.38f, 40)
	}
	};
}
