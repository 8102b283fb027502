/*
 * Rocks the object up to 7 degrees either way about x from its starting rotation.
 */
using UnityEngine;

public class SineRocking : MonoBehaviour {
	private Vector3 startEuler;
	
	private void Start () {
		startEuler = transform.eulerAngles;
	}

	private void Update () {
		Vector3 temp = startEuler;
		temp.x += (Mathf.Sin(Time.time) * 7);
		transform.eulerAngles = temp;
	}
}
