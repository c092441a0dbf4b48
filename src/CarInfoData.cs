using UnityEngine;

/// <summary>
/// Static car table; array index equals car id. Brand order and car order differ, and the name
/// constants here do not match the alias column row by row.
/// </summary>
public class CarInfoData
{
	//0	Chevrolet	雪弗兰	30001	393	1	V01	10002	102	
	//1	Tesla	特斯拉	30002	394	1	V02	10003	103	已调整
	//2	Porsche	保时捷	30003	395	1	V03	10004	104	
	//3	Audi	奥迪	30004	396	2	V06	10005	105	已调整
	//4	Mustang	野马	30006	398	2	V05	10001	101	
	//5	Aston Martin	阿斯顿马丁	30005	397	2	V04	10006	106	已调整
	//6	Lamborghini	兰博基尼	30007	399	1	V07	10007	107	新增
	//7	Benz	奔驰	30011	403	1	V10	10010	110	
	//8	McLaren	迈凯轮	30008	400	1	V08	10008	108	新增
	//9	Ferrari	法拉利	30009	401	1	V09	10009	109	已调整
	//10	Pagani	帕加尼	30010	402	1	V11	10011	111	新增
	//11	Koenigsegg	柯尼塞格	30012	404	0	V12	10012	112	新增
	//12	Bugatti	布加迪	30013	405	0	V13	10013	113	已调整
	//13	Lykan	莱肯	30014	406	0	V14	10014	114	新增
	//14	Shelby	谢贝尔	30015	407	0	V15	10015	115	新增
	//15	Norma	诺玛	30016	408	0	V16	10016	116	（预发布该车）
	public const int CAR_CAMARO 	= 0;
	public const int CAR_TESLA 		= 1;
	public const int CAR_PSCH911 	= 2;
	public const int CAR_AUDIR8 	= 3;
	public const int CAR_ASTNV8 	= 4;
	public const int CAR_MSRT 		= 5;
	public const int CAR_BENZSLS 	= 6;
	public const int CAR_FERRARILA 	= 7;
	public const int CAR_LAMBO750 	= 8;
	public const int CAR_MCLARENP1 	= 9;
	public const int CAR_LAMBOVEN 	= 10;
	public const int CAR_PAGANI 	= 11;
	public const int CAR_KONEI   	= 12;
	public const int CAR_BUGATTI 	= 13;
	public const int CAR_LYKAN 		= 14;
	public const int CAR_SHELBY 	= 15;
	public const int _ID_MAX 		= 16;

	/// <summary>
	/// Arguments: id, gid, name string id, class index into ClassInfoData, alias, buy shop id, try
	/// shop id. Shop ids run 6..21 and try ids 22..37, each one above the previous car.
	/// </summary>
	public static readonly CarInfo[] datas = new CarInfo[] 	{   new CarInfo(0, 30001, 393, 3, "V01", 6, 22)
																,new CarInfo(1, 30002, 394, 3, "V02", 7, 23)
																,new CarInfo(2, 30003, 395, 3, "V03", 8, 24)
																,new CarInfo(3, 30004, 396, 2, "V06", 9, 25)
																,new CarInfo(4, 30006, 398, 2, "V05", 10, 26)
																,new CarInfo(5, 30005, 397, 2, "V04", 11, 27)
																,new CarInfo(6, 30007, 399, 1, "V07", 12, 28)
																,new CarInfo(7, 30011, 403, 1, "V10", 13, 29)
																,new CarInfo(8, 30008, 400, 1, "V08", 14, 30)
																,new CarInfo(9, 30009, 401, 1, "V09", 15, 31)
																,new CarInfo(10, 30010, 402, 1, "V11", 16, 32)
																,new CarInfo(11, 30012, 404, 0, "V12", 17, 33)
																,new CarInfo(12, 30013, 405, 0, "V13", 18, 34)
																,new CarInfo(13, 30014, 406, 0, "V14", 19, 35)
																,new CarInfo(14, 30015, 407, 0, "V15", 20, 36)
																,new CarInfo(15, 30016, 408, 0, "V16", 21, 37)	};
}
