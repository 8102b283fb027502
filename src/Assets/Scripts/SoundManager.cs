/*
 * Plays one of two music tracks after random silent gaps, and plays effect sounds at a random
 * pitch.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {
	public AudioSource[] tracks = new AudioSource[2];
	public AudioSource[] effects = new AudioSource[2];
	private float timer;
	private int nextTrack;
	
	// Use this for initialization
	void Start () {
		timer = Random.Range(10f,60f);
	}
	
	// Update is called once per frame
	void Update () {
		// The countdown runs only while the chosen track is silent; the first gap is 10 to 60 s,
		// and later gaps are 30 to 90 s after each track ends.
		if (!tracks[nextTrack].isPlaying){
			if (timer > 0){
				timer -= Time.deltaTime;
			} else {
				int currentTrack = nextTrack;
				// Random.value rounded gives 0 or 1, so the loop always switches to the other
				// track.
				while (nextTrack == currentTrack){
					nextTrack = Mathf.RoundToInt(Random.value);
				}
				tracks[nextTrack].Play();
				timer = Random.Range(30f,90f);
			}
		}
	}
	
	public void PlaySound(int snd){
		int rnd;
		// Effect 0 picks clip 0 or 1, effect 1 uses clip 2, and any other value uses clip 0.
		switch (snd){
		case 0:
			rnd = Mathf.RoundToInt(Random.value);
			break;
		case 1:
			rnd = 2;
			break;
		default:
			rnd = 0;
			break;
		}
		
		effects[rnd].pitch = Random.Range(0.7f,1.1f);
		effects[rnd].Play();
	}
}
