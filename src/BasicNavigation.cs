/*
 * Moves the player with the axis keys while it has control, and turns a left click into a raycast
 * from the main camera. A hit on a page opens it: a user's page for reading in GUI mode 1, any
 * other page copied into the write page in mode 2. A hit on anything else, when the held poem has
 * a non-blank line, shows a placement preview in mode 6. Opening a page or the preview takes
 * control away, and only ReturnControl gives it back. PlacePage turns the preview into a page
 * holding the poem, empties the poem and posts it to the notes server.
 */
using UnityEngine;
using System.Globalization;

public class BasicNavigation : MonoBehaviour {
	/// <summary>
	/// Start sets every line to an empty string, which HasHeldPoem and PlacePage rely on, since
	/// they call string methods on each line and concatenate it.
	/// </summary>
	public string[] currentHeldPoem = new string[23]; // the poem the player is writing, carried from page to page
	public float speed = 5f;

	public GameObject pageDisplayObj; // reading a user's page
	public GameObject writePageObj; // cutting a source page into the held poem
	public GameObject placeUIObj; // placing the held poem in the world
	public GameObject potentialPage;
	public GameObject pointEffect;
	public GameObject newPage;

	private GameObject GUIManagerObj;
	private GUIManager GUIManagerScript;
	private bool hasControl = true;
	private Vector3 placePosition;
	private GameObject potentialPageObj;

	// Use this for initialization
	void Start () {
		GUIManagerObj = GameObject.FindWithTag("GUIManager");
		GUIManagerScript = GUIManagerObj.GetComponent<GUIManager>();
		for (int i = 0; i < currentHeldPoem.Length; i++) {
			currentHeldPoem[i] = string.Empty;
		}
	}

	// Update is called once per frame
	void Update () {
		// Checked before hasControl, because opening a page for writing takes control away, yet
		// the arrows must still reach the write page.
		if (GUIManagerScript.GUIMode == 2) {
			if (Input.GetKeyDown(KeyCode.UpArrow)) {
				writePageObj.GetComponent<EditPageControl>().ArrowUp();
			}
			if (Input.GetKeyDown(KeyCode.DownArrow)) {
				writePageObj.GetComponent<EditPageControl>().ArrowDown();
			}
		}
		if (hasControl) {
			Vector3 move = new Vector3(Input.GetAxis("Horizontal"), 0, Input.GetAxis("Vertical"));
			transform.position += move * speed * Time.deltaTime;
			if (Input.GetMouseButtonDown(0)) {
				Click();
			}
		}
	}

	void Click() {
		RaycastHit hit;
		if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit)) {
			Instantiate(pointEffect, hit.point, Quaternion.identity);
			PageData page = hit.transform.GetComponent<PageData>();
			if (page != null) {
				OpenPage(page);
			}
			else if (HasHeldPoem()) {
				placePosition = hit.point;
				potentialPageObj = Instantiate(potentialPage, placePosition, transform.rotation);
				placeUIObj.SetActive(true);
				hasControl = false;
				GUIManagerScript.GUIMode = 6;
			}
		}
	}

	void OpenPage(PageData page) {
		page.isRead = true;
		hasControl = false;
		GameObject.Find("SoundManager").GetComponent<SoundManager>().PlaySound(0);
		PageDisplayData pageDisplay = pageDisplayObj.GetComponent<PageDisplayData>();
		// Copies as many lines as the display has, so page.contents must be at least that long.
		for (int i = 0; i < pageDisplay.lineText.Length; i++) {
			pageDisplay.lineText[i].text = page.contents[i];
		}
		if (page.isUsers) {
			pageDisplayObj.SetActive(true);
			GUIManagerScript.GUIMode = 1;
		}
		else {
			pageDisplay.TransferText(writePageObj);
			writePageObj.SetActive(true);
			GUIManagerScript.GUIMode = 2;
		}
	}

	bool HasHeldPoem() {
		for (int i = 0; i < currentHeldPoem.Length; i++) {
			if (currentHeldPoem[i].Replace(" ", string.Empty) != string.Empty) {
				return true;
			}
		}
		return false;
	}

	public void ReturnControl() {
		hasControl = true;
	}

	public void PlacePage() {
		Destroy(potentialPageObj);
		GameObject page = Instantiate(newPage, placePosition, transform.rotation);
		string noteText = string.Empty;
		for (int i = 0; i < currentHeldPoem.Length; i++) {
			page.GetComponent<PageData>().contents[i] = currentHeldPoem[i];
			// Every line, empty ones too, is followed by "&&": a poem of "a" and then 22 empty
			// lines gives "a&&" followed by 22 more "&&".
			noteText += currentHeldPoem[i] + "&&";
			currentHeldPoem[i] = string.Empty;
		}
		Vector3 rot = page.transform.eulerAngles;
		// Invariant culture keeps the decimal point, so 1.5 goes out as "1.5" and not "1,5" under
		// a German culture.
		string notePos = string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3} {4} {5}", placePosition.x, placePosition.y, placePosition.z, rot.x, rot.y, rot.z);
		GameObject.Find("GetPostNotes").GetComponent<GetPostNotes>().PostNote(noteText, notePos);
		GameObject.Find("SoundManager").GetComponent<SoundManager>().PlaySound(1);
	}
}
