using UnityEngine;

public class BlobShadowController : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		// Keeps a fixed world offset above the parent and faces straight down, so parent pitch and
		// roll are ignored.
		transform.position = transform.parent.position + Vector3.up * 8.246965f;
		transform.rotation = Quaternion.LookRotation(-Vector3.up, transform.parent.forward);
		
	}
}
