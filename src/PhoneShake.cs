/*
 * Starts turned -15 degrees about Y, then swings at 60 degrees per second, reversing each second,
 * roughly between -15 and +45.
 */
using UnityEngine;

public class PhoneShake : MonoBehaviour {
	Transform myTransform;
	float shakeTime;
	float dirction;
	void Start () {
		myTransform = transform;
		shakeTime = 0;
		dirction = 1;
		myTransform.Rotate(0, -15, 0);
	}
	
	void Update () {
		shakeTime += Time.deltaTime;
		if(shakeTime > 1.0f)
		{
			shakeTime = 0;
			dirction = -dirction;
		}
		myTransform.Rotate(0, dirction * 60 * Time.deltaTime, 0);
	}
}
