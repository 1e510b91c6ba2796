/*
 * After Delay seconds, fades the light's intensity down by Down per second until it reaches zero.
 */
using UnityEngine;

public class csLightControl : MonoBehaviour {
	
	public Light _lihgt;
	
	public float Delay = 0.5f;
	public float Down = 1f;
	float _time = 0f;
	
	// Update is called once per frame
	void Update () 
	{
		// _time keeps growing, so the fade continues every frame once Delay has passed.
		_time +=Time.deltaTime;
		if(_time > Delay)
		{
			if(_lihgt.intensity>0) _lihgt.intensity -= Time.deltaTime * Down;
			// Clamps the overshoot from the last subtraction, e.g. 0.01 minus 0.02 becomes 0.
			if(_lihgt.intensity <=0) _lihgt.intensity = 0;
		}
		
	}
}
