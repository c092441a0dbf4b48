using UnityEngine;

public class FlashFire : MonoBehaviour {
	
	private const string COLOR_NAME = "_TintColor";
	Material material;
	Transform cameraTransform;
	Transform t;
	Transform p;
	
	// Awake is called when the script instance is being loaded.
	void Awake ()
	{
		// Accessing renderer.material gives this object its own material copy, so SetColor affects
		// only this flame.
		material = this.gameObject.renderer.material;
		t = transform;
		p = t.parent;
		cameraTransform = RaceGhostManager.envCameraManager.GetCurrentCamera().transform;
	}
	
	// Update is called once per frame
	void Update () {
		// The x offset alternates between 0 and 0.5 on every rendered frame. The flicker speed
		// therefore follows the frame rate.
		Vector2 v2 = material.mainTextureOffset;
		v2.x += 0.5f;
		if(v2.x >= 1.0f)
		{
			v2.x = 0;
			v2.y += 0.5f;
			if(v2.y >= 1.0f)
			{
				v2.y = 0;
			}
		}
		v2.y = 0;
		material.mainTextureOffset = v2;
		
	}
	
	public void SetColor(Color color)
	{
		material.SetColor(COLOR_NAME, color);
	}
}
