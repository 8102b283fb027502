/*
 * Loads every shared note from a server at startup, spawns a page for each, and keeps polling.
 * Start shows the loading object, and StartEverything waits for InitialiseNotes before enabling
 * the main camera, hiding the loader and scheduling the tutorials and audio. InitialiseNotes asks
 * for the last note ID, then fetches notes in blocks of 100 until it reaches that ID. LoadAllNotes
 * then schedules CheckForNewNotes, which reruns InitialiseNotes, so polling repeats every 5
 * seconds. PostNote sends a note's text and position with an MD5 hash.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Globalization;

public class GetPostNotes : MonoBehaviour {
	
	/// <summary>
	/// Both IDs start at 0, so nothing loads until the server reports a higher last ID.
	/// </summary>
	private int lastEntryReadID;
	private int lastEntryInDatabase;
	public GameObject newPage;
	public GameObject mainCam;
	public GameObject loadingObj;
	public GameObject UICam;
	public GameObject icon;
	
	private UICamera UICamScript;

	private string secretKey = "YOUR_SECRET_KEY"; // Edit this value and make sure it's the same as the one stored on the server
	public string addNoteURL = "http://notes.example/addnote.php?"; // be sure to add a ? to your url
	public string displayURL = "http://notes.example/display.php?";
	public string lastNoteURL = "http://notes.example/lastnote.php?";

	private float timeBetweenUpdates = 5;

	private void Start() {
		// If loading is still running after 0.1 s the main camera is switched off; StartEverything
		// cancels the call and reactivates the camera, which covers either order.
		Invoke("DisableCam", 0.1f);
		loadingObj.SetActive(true);
		UICamScript = UICam.GetComponent<UICamera>();
		StartCoroutine(StartEverything());
	}

	private void DisableCam() {
		mainCam.SetActive(false);
	}

	private void ShowTut() {
		UICamScript.ShowTutorial(0);
	}

	private void ShowTut2() {
		UICamScript.ShowTutorial(1);
	}

	private void ShowTut3() {
		UICamScript.ShowTutorial(2);
	}

	/// <summary>
	/// Shows tutorial 8 only when no tutorial is active alongside the instructions object;
	/// otherwise it retries every 5 seconds.
	/// </summary>
	private void ShowTut8() {
		Debug.Log("tried to show tut8");
		bool noOtherTutorialShown = true;
		for (int i = 0; i < UICamScript.tutorials.Length; i++) {
			if (UICamScript.tutorials[i].activeSelf && UICamScript.instructionsObj.activeSelf) {
				noOtherTutorialShown = false;
			}
		}
		if (noOtherTutorialShown)  {
			UICamScript.ShowTutorial(8);
		}
		else {
			Invoke("ShowTut8", 5f);
		}
	}
	
	private void EnableAudio() {
		mainCam.GetComponent<AudioListener>().enabled = true;
	}

	private IEnumerator StartEverything() {
		yield return StartCoroutine(InitialiseNotes());
		CancelInvoke("DisableCam");
		mainCam.SetActive(true);
		loadingObj.SetActive(false);
		Invoke("ShowTut", 1f);
		Invoke("ShowTut2", 6f);
		Invoke("ShowTut3", 20f);
		Invoke("EnableAudio", 0.5f);
		Invoke("ShowTut8", 30f);
		icon.SetActive(true);
	}

	private IEnumerator InitialiseNotes() {
		Debug.Log("Started InitialiseNotes!");
		float startTime = Time.time;
		yield return StartCoroutine(GetLastNoteID());
		yield return StartCoroutine(LoadAllNotes());
		Debug.Log("Done loading - time taken: " + (Time.time - startTime));
	}

	private IEnumerator LoadAllNotes() {
		// Ends even when requests fail, because GetNextNotesSection advances lastEntryReadID
		// whatever the response contains.
		while (lastEntryReadID < lastEntryInDatabase) {
			yield return StartCoroutine(GetNextNotesSection());
		}
		lastEntryReadID = lastEntryInDatabase;
		Invoke("CheckForNewNotes", timeBetweenUpdates);
	}

	private IEnumerator GetNextNotesSection() {
		int start = lastEntryReadID + 1;
		string sectionURL = displayURL + "start=" + start;
		WWW  sectionGet = new WWW(sectionURL);
		yield return sectionGet;
		// Advanced before parsing and clamped to the last ID: from 0 with a last ID of 250,
		// requests start at 1, 101 and 201, and the read ID becomes 100, 200, then 250.
		lastEntryReadID = Mathf.Min(lastEntryReadID + 100, lastEntryInDatabase);
		string sectionText = sectionGet.text;
		
		if (sectionText != null) {

			// Entries are split on "####", and the text before the first marker is skipped. Each
			// entry holds lines joined by "&&", then "%%%%", then six space-separated numbers:
			// position x y z and Euler angles. Parsing uses the invariant culture, so "." is the
			// decimal point.
			string[] sections = sectionText.Split(new string[]{"####"}, StringSplitOptions.None);
			for (int i = 1; i < sections.Length; i++) {
				int posDelim = sections[i].IndexOf("%%%%");
				string locString = sections[i].Substring(posDelim + 4); // gets pos vectors
				sections[i] = sections[i].Substring(0, posDelim); // spawn bits

				string[] locorients = locString.Split(new string[]{" "}, StringSplitOptions.None); // Loads pos vectors properly!
				Vector3 pos = new Vector3(float.Parse(locorients[0], CultureInfo.InvariantCulture), float.Parse(locorients[1], CultureInfo.InvariantCulture), float.Parse(locorients[2], CultureInfo.InvariantCulture));
				Vector3 orient = new Vector3(float.Parse(locorients[3], CultureInfo.InvariantCulture), float.Parse(locorients[4], CultureInfo.InvariantCulture), float.Parse(locorients[5], CultureInfo.InvariantCulture));
				GameObject clone;
				clone = Instantiate(newPage, pos, Quaternion.Euler(orient));
				clone.transform.localScale = new Vector3(1f,1f,1f);
				// Loaded pages get full scale and lose PageInstantiate, the component that grows a
				// page in from near-zero scale.
				Destroy(clone.GetComponent<PageInstantiate>());
				string[] lines = sections[i].Split(new string[]{"&&"}, StringSplitOptions.None);
				// The last split piece is skipped, so each line is expected to end with "&&";
				// contents has 23 slots.
				for (int j = 0; j < lines.Length - 1; j++) {
					clone.GetComponent<PageData>().contents[j] = lines[j];
				}
			}
		}
		
	}

	private IEnumerator GetLastNoteID() {
		WWW lastNoteGet = new WWW(lastNoteURL);
		yield return lastNoteGet;
		int lastID;
		// If the response is not an integer, the previous last ID is kept.
		if (int.TryParse(lastNoteGet.text, out lastID)) {
			lastEntryInDatabase = lastID;
		}
	}

	private void CheckForNewNotes() {
		StartCoroutine(InitialiseNotes());
	}

	public void PostNote(string noteText, string notePos) {
		Debug.Log("asked to post note with " + noteText + "and pos" + notePos);
		StartCoroutine(PostNoteCoroutine(noteText, notePos));
	}

	private IEnumerator PostNoteCoroutine(string noteText, string pos) {
		// The hash covers the unescaped text and position plus the key, so the receiving side must
		// join them in the same order.
		string hash = UtilityClass.Md5Sum(noteText + pos + secretKey);
		string postURL = addNoteURL + "text=" + WWW.EscapeURL(noteText) + "&pos=" + WWW.EscapeURL(pos) + "&hash=" + hash;
		WWW notePost = new WWW(postURL);
		yield return notePost;
	}
}
