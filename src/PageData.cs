using UnityEngine;

/// <summary>
/// Holds a page's 23 lines. GetPostNotes fills contents for pages loaded from the server.
/// </summary>
public class PageData : MonoBehaviour {
	public bool isRead; // whether player has found this page yet
	private Transform playerObj;
	public string[] contents = new string[23];

	private float distanceToPlayer;
	public bool isUsers; // whether this is an old page, or one that the user has edited into existence

	// Use this for initialization
	void Start () {
		playerObj = GameObject.FindWithTag("Player").GetComponent<Transform>();
	}
}
