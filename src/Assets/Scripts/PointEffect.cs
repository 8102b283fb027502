/*
 * Pops the object in and out: its scale follows a sine from zero up to size and back, then it
 * destroys itself.
 */
using UnityEngine;

public class PointEffect : MonoBehaviour {
	private Vector3 scale;
	private float timer;
	public float speed = 3f;
	public float size = 0.5f;

	private void Update () {
		timer += Time.deltaTime * speed;
		scale.x = (Mathf.Sin(timer) * size);
		scale.y = (Mathf.Sin(timer) * size);
		scale.z = (Mathf.Sin(timer) * size);
		
		transform.localScale = scale;
		
		// The sine returns to zero when timer passes pi, about 1.05 s at speed 3.
		if (scale.x <= 0){
			Destroy (gameObject);
		}
	}
}
