/*
 * Pulses x and y scale by up to 20% around the start size, with y half a radian behind; z is
 * unchanged.
 */
using UnityEngine;

public class SineSize : MonoBehaviour {
	private Vector3 startSize;
	
	private void Start () {
		startSize = transform.localScale;
	}

	private void Update () {
		Vector3 temp = startSize;
		temp.x *= 1 + (Mathf.Sin(Time.time * 5) * 0.2f);
		temp.y *= 1 + (Mathf.Sin(Time.time * 5 + 0.5f) * 0.2f);
		transform.localScale = temp;
	}
}
