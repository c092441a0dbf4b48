using UnityEngine;

public class AutoRotation : MonoBehaviour {
	Transform myTransform;
	public float speed = 1.0f;
	
	
	// Awake is called when the script instance is being loaded.
	void Awake ()
	{
		myTransform = transform;
	}
	// Update is called once per frame
	void Update () {
		// Spins about local z at speed degrees per second, scaled by game time.
		Vector3 rotation = myTransform.localEulerAngles;
		rotation.z += Time.deltaTime * speed;
		myTransform.localEulerAngles = rotation;
	}
}
