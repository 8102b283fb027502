/*
 * Makes a spawned page drift and flutter. Start randomizes its spin, mass and speed cap and starts
 * a self-repeating sound. Each frame, Update lifts the page slightly while it is above a nearby
 * surface, clamps its speed, and destroys it once it falls below y = -10, or at random while it is
 * off-screen.
 */
using UnityEngine;

public class FloatingPage : MonoBehaviour {
	private Rigidbody rb;
	public float maxSpeed = 6;
	
	public AudioSource[] sounds = new AudioSource[4];
	
	private Renderer rend1;
	private Renderer rend2;

	private bool isNew = true;

	// Use this for initialization
	void Start () {
		rend1 = transform.GetChild(0).GetComponent<Renderer>();
		rend2 = transform.GetChild(1).GetComponent<Renderer>();

		maxSpeed *= Random.Range(0.9f, 1.1f);
		rb = GetComponent<Rigidbody>();
		rb.AddTorque(Random.Range(0f, 2f), Random.Range(0f, 2f), Random.Range(0f, 2f));
		Invoke("PlaySound", Random.Range(0.5f, 1.5f));
		rb.mass = Random.Range(0.012f, 0.019f);
	}
	
	// Update is called once per frame
	void Update () {
		// DistanceToGround returns 1000 beyond 2 units, so the lift applies only between 0.2 and 2
		// units above a surface.
		if ((DistanceToGround() > 0.2) && (DistanceToGround() < 7)) {
			rb.AddForce(Vector3.up * 0.08f);
		}

		if (rb.velocity.magnitude > maxSpeed) {
			Vector3 velDir = rb.velocity;
			velDir = velDir.normalized * maxSpeed;
			rb.velocity = velDir;
		}

		if (transform.position.y < -10) {
			Destroy(gameObject);
		}

		// Removes about one page per thousand frames while neither child renderer is visible to
		// any camera.
		if (Random.value < 0.001f && !rend1.isVisible && !rend2.isVisible) {
			Debug.Log("DESTROYED PAGE");
			Destroy(gameObject);
		}
	}

	private float DistanceToGround() {
		RaycastHit hit;
		if (Physics.Raycast(transform.position, -Vector3.up, out hit, 2)) {
			return hit.distance;
		}
		return 1000;
	}

	/// <summary>
	/// Reschedules itself every 1 to 3.5 seconds; once the page is close to the ground or almost
	/// still, the chain stops and nothing here restarts it.
	/// </summary>
	private void PlaySound() {
		if (DistanceToGround() > 0.2f) {
			if (rb.velocity.magnitude > 0.1f * Time.deltaTime) {
				int randomSound = Random.Range(0,sounds.Length);
				sounds[randomSound].volume = Random.Range(0.2f,0.4f);
				sounds[randomSound].pitch = Random.Range(0.9f,1.2f);
				sounds[randomSound].Play();
				Invoke("PlaySound", Random.Range(1f,3.5f));
			}
		}
	}
}
