/*
 * Grows the object along a sine curve and then holds it there.
 */
using UnityEngine;

public class PotentialPage : MonoBehaviour {
	private Vector3 scale;
	private float timer;
	public float speed = 3f;
	public float size = 0.5f;

	private void Update () {
		// Timer stops just past 1, so the scale settles near sin(1) times size, about 0.42 at size
		// 0.5.
		if (timer < 1){
			timer += Time.deltaTime * speed;
		}
		scale.x = (Mathf.Sin(timer) * size);
		scale.y = (Mathf.Sin(timer) * size);
		scale.z = (Mathf.Sin(timer) * size);
		
		transform.localScale = scale;
	}
}
