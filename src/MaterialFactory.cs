/*
 * Colors a car's Body child; of the methods here, only SetupForView with PaintInfo changes
 * anything.
 */
using UnityEngine;
public class MaterialFactory {
	
	public static void ReleaseAll ()
	{
	}

    static Shader shaderFast = null;
    /// <summary>
    /// Needs a child named Body. On the fastest quality setting, its first two materials switch to
    /// the built-in Diffuse shader, which is looked up once and cached, and only MatelColor1 is
    /// applied. Otherwise the existing shaders keep both colors.
    /// </summary>
    public static void SetupForView(GameObject car, PaintInfo info)
    {
        GameObject body = car.transform.FindChild("Body").gameObject;
        Renderer renderer = body.renderer;
        Material[] mats = renderer.materials;
        if (QualityManager.IsFastest())
        {
            if (shaderFast == null)
            {
                shaderFast = Shader.Find("Diffuse");
            }
            mats[0].shader = shaderFast;
            mats[1].shader = shaderFast;
            mats[0].SetColor("_Color",  info.MatelColor1);
        }else
        {
            mats[0].SetColor("_Color",  info.MatelColor1);
            mats[0].SetColor("_Color2", info.MatelColor2);
        }
    }
    public static void SetupForView(GameObject car, string matColor, string matGlass, string matImage)
    {
    }
    public static void SetupForRace(WMCar car, PaintInfo info)
    {
    }
    public static void SetupForRace(WMCar car, string matColor, string matGlass, string matImage)
    {
    }
    public static void SetupForRace(GameObject car, string matColor, string matGlass, string matImage, string path)
    {
    }
}
