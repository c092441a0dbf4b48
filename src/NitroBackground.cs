/*
 * Scrolls this renderer's own material texture by 0.2 on Y each frame, wrapping at 1, so the speed
 * depends on frame rate.
 */
using UnityEngine;

public class NitroBackground : MonoBehaviour {
	Material material;
	
	void Start () {
		material = this.gameObject.renderer.material;
	}

	void Update () {
		Vector2 v2 = material.mainTextureOffset;
		v2.y += 0.2f;
		if(v2.y >= 1.0f)
		{
			v2.y = 0;
		}
		material.mainTextureOffset = v2;
	}
}
