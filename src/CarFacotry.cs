/*
 * Loads vehicle prefabs from Resources by folder prefix plus name and keeps them in a static cache
 * keyed by name alone, so the same name under another folder returns the prefab loaded first.
 * CreateViewCar places an instance just above the ground with a blob shadow projector whose height
 * comes from the shadow table. CreateRaceCar instantiates a car, paints it through MaterialFactory
 * and wraps it in a new scaled root object.
 */
using UnityEngine;
using System.Collections.Generic;

public class CarFacotry
{
	private const string PATH_VIEW              = "Prefab/Vehicles/";
    private const string PATH_RACE              = "Prefab/VehiclesRace/";
    private const string PATH_TRAFFIC           = "Prefab/Traffic/";
	
    /// <summary>
    /// A failed load is stored as null, and LoadCar asks Resources again the next time that name is
    /// requested.
    /// </summary>
    private static Dictionary<string, GameObject> loadedCars = new Dictionary<string, GameObject>();

    //下面这个数组表示阴影的位置
    public static readonly float[] shadow_positions = {
        8.5f,
        9.3f,
        9f,
        9f,
        9f,
        9f,
        9f,
        9f,
        9f,
        9f,
        9.3f,
        9f,
        9f,
        9.1f,
        9f,
        9.5f
    };
    /// <summary>
    /// path is a folder prefix ending in a slash, so "Prefab/Vehicles/" plus the name gives the
    /// Resources path. A cache hit returns without using path.
    /// </summary>
    public static GameObject LoadCar(string name, string path)
    {
        GameObject prefab = null;
        if (loadedCars.ContainsKey(name))
        {
            prefab = loadedCars[name];
            if (prefab != null)
            {
                return prefab;
            }
        }
        path += name;
        prefab = Resources.Load(path) as GameObject;
        loadedCars[name] = prefab;

        if (prefab == null)
        {
            Debug.Log("LoadCar can not find:" + name);
        }
        return prefab;
    }

    private static GameObject shadowProjector = null;

    /// <summary>
    /// The projector prefab is loaded once and reused. index picks the local height from
    /// shadow_positions and must lie in 0..15, the table's 16 entries.
    /// </summary>
    public static void SetupShadow(Transform carTransform, int index)
    {
        if (CarFacotry.shadowProjector == null)
        {
            CarFacotry.shadowProjector = (Resources.Load("Projectors/BlobShadowProjector") as GameObject);
        }
        GameObject obj = GameObject.Instantiate(CarFacotry.shadowProjector) as GameObject;
        Transform objTransform = obj.transform;
        objTransform.parent = carTransform;
        objTransform.localScale = Vector3.one;
        objTransform.localPosition = new Vector3(0.0f, CarFacotry.shadow_positions[index], 0.0f);
        objTransform.localEulerAngles = new Vector3(90.0f, 0.0f, 0.0f);
    }

    public static GameObject CreateViewCar(string name, Vector3 position, Quaternion rotation)
    {
        GameObject prefab = LoadCar(name, PATH_VIEW);
        if (prefab != null)
        {
            // Height is forced to 0.05 whatever the caller passed. The shadow height follows
            // CarInfoManager.CurrentCarId() rather than the loaded name.
            position.y = 0.05f;
            GameObject ff = GameObject.Instantiate(prefab, position, rotation) as GameObject;
            CarFacotry.SetupShadow(ff.transform, CarInfoManager.CurrentCarId());
            return ff;
        }
        return null;
    }

    public static GameObject CreateRaceCar(string name,
											Vector3 position, 
    										Quaternion rotation,
    										PaintInfo paint,
                                            bool autoDriver)
    {
        GameObject prefab	= null;
        prefab              = CarFacotry.LoadCar(name, PATH_VIEW);

        if (prefab != null)
        {
            return CarFacotry.CreateCarImp(prefab, position, rotation, 14, paint);
        }
        return null;
    }


    public static void RelleaseAll()
    {
    }

    static Vector3 raceCarScale = new Vector3(0.75f, 0.75f, 0.75f);

    private static GameObject CreateCarImp(GameObject prefab,
											Vector3 position,
											Quaternion rotation,
											int layer,
											PaintInfo paint
											)
    {
        GameObject car = GameObject.Instantiate(prefab, position, rotation) as GameObject;
        MaterialFactory.SetupForView(car, paint);

        // The root gets the same pose as the car before parenting, so the car ends at zero local
        // offset and the 0.75 scale shrinks it about its own pivot. The layer is set on the root
        // only.
        GameObject root = new GameObject(car.name);
        root.transform.position = position;
        root.transform.rotation = rotation;
        car.transform.parent = root.transform;
        root.layer = layer;
        root.transform.localScale = raceCarScale;
        return root;
    }
}
