/*
 * Grows a new object from 0.001 scale to full size and plays one random sound, then removes this
 * component once the scale passes 0.999.
 */
using UnityEngine;

public class PageInstantiate : MonoBehaviour {
	private Vector3 scale;
	private Vector3 startScale;
	private float scaleVar = 0.001f;
	public AudioSource[] sounds = new AudioSource[2];

	private bool isStarted = true;

	// Use this for initialization
	void Start () {
		startScale = new Vector3(1f, 1f, 1f);
		scale = startScale;
		scale *= scaleVar;
		sounds[Random.Range(0, sounds.Length)].Play();
	}
	
	public void Sound () {
		sounds[Random.Range(0, sounds.Length)].Play();
	}
	
	// Update is called once per frame
	void Update () {
		if (isStarted) {
			// Each frame closes a share of the remaining gap equal to 4 times deltaTime, about
			// 1/15 at 60 fps, so the scale approaches 1 without reaching it and needs the 0.999
			// cutoff.
			scaleVar = Mathf.Lerp(scaleVar, 1f, Time.deltaTime * 4);
			transform.localScale = startScale * scaleVar;
			if (scaleVar >= 0.999f) {
				Destroy(this);
			}
		}
	}
}
