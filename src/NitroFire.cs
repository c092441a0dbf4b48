/*
 * Animates a nitro flame. Each frame the texture offset steps through a two-by-two atlas, the
 * flame turns around its local Z axis toward the camera as seen from its parent, and after
 * alphaTime seconds its alpha fades. SetCurrentActiveNitros chooses the palette for this flame,
 * fire2 and flashFire and restarts the fade. OnEnable restores the starting alpha.
 */
using UnityEngine;

public class NitroFire : MonoBehaviour
{
    public FlashFire flashFire;
    public GameObject fire2;
    private Material material;
    private Material materialFire2;
    [HideInInspector]
	public Transform cameraTransform;
	[HideInInspector]
	public Transform t;
	[HideInInspector]
	public Transform p;

    private Color orgColor;
    private float orgAlpha;
    public float alphaTime = 4;
    public float timeFactor = 1;
    private float currentTime = 0;

    private const string COLOR_NAME = "_TintColor";
    private int colorId;

    static Color32 color_normal = new Color32(59, 48, 48, 128);
    static Color32 color_super = new Color32(166, 228, 34, 128);

    public static Color32 color_super_fire1 = new Color32(61, 86, 00, 69);
    public static Color32 color_normal_fire1 = new Color32(42, 65, 39, 69);

    public static Color32 color_super_fire2 = new Color32(166, 228, 34, 128);
    public static Color32 color_normal_fire2 = new Color32(128, 128, 128, 128);

    public static Color32 color_super_ai = new Color32(255, 48, 0, 77);
    void Awake()
    {
        colorId = Shader.PropertyToID(COLOR_NAME);
        material = this.gameObject.renderer.material;

		cameraTransform = RaceGhostManager.envCameraManager.GetCurrentCamera().transform;
		
		t = transform;
		p = t.parent;
		
		// The alpha read here stays the fade base even after NitroColor replaces the color.
		orgColor = material.GetColor(colorId);
        orgAlpha = orgColor.a;
        materialFire2 = fire2.renderer.material;

    }
	
    void OnEnable()
    {
        currentTime = 0;
        orgColor.a = orgAlpha;
        material.SetColor(colorId, orgColor);
	}

    public void SetCurrentActiveNitros(int activeNitros, bool isAi)
    {
        // Two or more active nitros select the super palette; AI cars differ only in this flame's
        // color.
        if (activeNitros >= 2)
        {
            NitroColor = isAi ? color_super_ai : color_super;
            materialFire2.SetColor(COLOR_NAME, color_super_fire2);

            flashFire.SetColor(color_super_fire1);
        }else
        {
            NitroColor = color_normal;
            materialFire2.SetColor(COLOR_NAME, color_normal_fire2);
            flashFire.SetColor(color_normal_fire1);
        }
        currentTime = 0;
    }

    Color NitroColor
    {
        get
        {
            return orgColor;
        }
        set
        {
            orgColor = value;
            material.SetColor(COLOR_NAME, orgColor);
        }
    }
	
    void Update()
    {
        // Below a time scale of 0.5 the whole update is skipped, so animation, facing and the fade
        // timer all stop.
        if(Time.timeScale < 0.5f)
        {
            return;
        }
        currentTime += Time.deltaTime;
        Vector2 v2 = material.mainTextureOffset;
        v2.x += 0.5f;
        if (v2.x >= 1.0f)
        {
            v2.x = 0;
            v2.y += 0.5f;
            if (v2.y >= 1.0f)
            {
                v2.y = 0;
            }
        }
        material.mainTextureOffset = v2;


        if (cameraTransform != null)
        {
            // This is the camera position in parent space. Atan2(x, y) is its angle from the
            // parent's Y axis, so a camera at local x 1, y 1 gives 45 and Z becomes -45.
            Vector3 v3 = p.InverseTransformPoint(cameraTransform.position);

            float angle = Mathf.Rad2Deg * Mathf.Atan2(v3.x, v3.y);
            v3 = t.localEulerAngles;
            v3.z = -angle;
            t.localEulerAngles = v3;
		}


        if (currentTime > alphaTime)
        {
            // Linear fade from orgAlpha: with alphaTime 4 and timeFactor 1, alpha is half of
            // orgAlpha at 4.5 seconds and reaches zero at 5.
            orgColor.a = (1 - (currentTime - alphaTime) * timeFactor) * orgAlpha;
            material.SetColor(COLOR_NAME, orgColor);
        }
    }
}
