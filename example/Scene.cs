// The scene, built in code as the Unity scene would hold it: the objects the scripts find by name or tag,
// their components and inspector values. Placeholder text for tutorials, no art.
using UnityEngine;

/// <summary>
/// Build needs Engine.Reset first so that each call starts from an empty scene with the clock at 0.
/// Objects made before a Prefab call stay in the scene, and the prefab calls then take their
/// subtrees out again.
/// </summary>
public static class Scene {
	private static Color normalColor = new Color(0.1f, 0.1f, 0.1f);
	private static Color highlightColor = new Color(0.8f, 0.1f, 0.1f);

	public static void Build(string notesURL) {
		Engine.Reset();
		GameObject player = Make("Player", null, Vector3.zero);
		player.tag = "Player";
		// The camera is a child of Player, 2.5 units up. Camera.main only finds an enabled Camera
		// on an active object tagged MainCamera, and Game.Press points at nothing without it.
		GameObject mainCam = Make("Main Camera", player, new Vector3(0, 2.5f, 0));
		mainCam.tag = "MainCamera";
		mainCam.AddComponent<Camera>();
		mainCam.AddComponent<AudioListener>().enabled = false;
		BasicNavigation basicNav = mainCam.AddComponent<BasicNavigation>();
		// AddComponent returns the new component, so .gameObject leads back to the object to tag
		// it.
		Make("GUIManager", null, Vector3.zero).AddComponent<GUIManager>().gameObject.tag = "GUIManager";
		// The box is centred at y -0.5 with height 1, so its top face lies at y 0. It spans x from
		// -100 to 100 and z from 5 to 105 (55 ± 50).
		Make("Ground", null, new Vector3(0, -0.5f, 55), new Vector3(200, 1, 100)).AddComponent<BoxCollider>();
		for (int i = 0; i < 3; i++) {
			// For i = 0, 1, 2 these sit at x = -3, 0 and 3.
			Make("InstantiatePosition", null, new Vector3(-3 + 3 * i, 3.5f, 10)).tag = "InstantiatePosition";
		}

		// the screens, seen by the page camera
		GameObject pageCam = Make("PageCamera", null, new Vector3(0, 100, -10));
		pageCam.AddComponent<Camera>();
		UICamera UICamScript = pageCam.AddComponent<UICamera>();
		UICamScript.instructionsObj = Make("Instructions", pageCam, new Vector3(0, 103.5f, 0));
		// The count comes from the UICamera field's array length, which is 9, so each tutorial
		// gets the placeholder "Tutorial i".
		for (int i = 0; i < UICamScript.tutorials.Length; i++) {
			UICamScript.tutorials[i] = Text("Tutorial" + i, UICamScript.instructionsObj, new Vector3(0, 103.5f, 0), "Tutorial " + i);
		}
		// These stay hidden until UICamera.ShowTutorial activates them.
		UICamScript.instructionsObj.SetActive(false);

		GameObject pageDisplay = Make("PageDisplay", null, new Vector3(0, 100, 0));
		PageDisplayData pageDisplayData = pageDisplay.AddComponent<PageDisplayData>();
		for (int i = 0; i < 23; i++) {
			pageDisplayData.linePanels[i] = Make("DisplayLine" + i, pageDisplay, new Vector3(0, 103.3f - 0.3f * i, 0)).transform;
			// The text starts empty, and the placeholder shows nothing until its text is set.
			Text("DisplayText" + i, pageDisplayData.linePanels[i].gameObject, new Vector3(0, 103.3f - 0.3f * i, 0), "");
		}
		LeaveButton leaveButton = Button("LeaveButton", pageDisplay, "Leave").AddComponent<LeaveButton>();
		leaveButton.normalColor = normalColor;
		leaveButton.highlightColor = highlightColor;

		GameObject writePage = Make("WritePage", null, new Vector3(0, 100, 0));
		EditPageControl editPageControl = writePage.AddComponent<EditPageControl>();
		editPageControl.sourcePageObj = Make("SourcePage", writePage, new Vector3(0, 100, 0));
		editPageControl.heldPageObj = Make("HeldPage", writePage, new Vector3(0, 100, 0));
		// The backings sit 0.1 further along +z than the pages, the direction the page camera
		// looks.
		editPageControl.backingSource = Make("BackingSource", writePage, new Vector3(0, 100, 0.1f));
		editPageControl.backingHeld = Make("BackingHeld", writePage, new Vector3(0, 100, 0.1f));
		for (int i = 0; i < 23; i++) {
			// Source and held pages each get 23 panels, and each panel is built by Line at the
			// same heights as the display lines.
			editPageControl.sourceLinePanels[i] = Line("Source", i, editPageControl.sourcePageObj, writePage);
			editPageControl.heldLinePanels[i] = Line("Held", i, editPageControl.heldPageObj, writePage);
		}
		SavePageButton savePageButton = Button("SavePageButton", writePage, "Save").AddComponent<SavePageButton>();
		savePageButton.normalColor = normalColor;
		savePageButton.highlightColor = highlightColor;

		GameObject placeUI = Make("PlaceScreen", null, new Vector3(0, 100, 0));
		PlaceButton placeButton = Button("PlaceButton", placeUI, "Place").AddComponent<PlaceButton>();
		placeButton.normalColor = normalColor;
		placeButton.highlightColor = highlightColor;
		// The place screen starts inactive, so none of its scripts get OnEnable, Start or Update
		// until something activates it.
		placeUI.SetActive(false);

		// the world's pages
		GameObject floatingPage = Make("FloatingPage", null, Vector3.zero, new Vector3(1, 1.4f, 0.05f));
		FloatingPage floatingPageScript = floatingPage.AddComponent<FloatingPage>();
		floatingPageScript.sounds = Sounds(floatingPage, 4, 1);
		floatingPage.AddComponent<PageData>();
		Rigidbody rb = floatingPage.AddComponent<Rigidbody>();
		rb.useGravity = false; // pages float in view long enough to be clicked
		// With drag 1, Rigidbody.Step multiplies velocity by max(0, 1 - dt) each frame.
		rb.drag = 1;
		floatingPage.AddComponent<BoxCollider>();
		Make("Front", floatingPage, Vector3.zero, new Vector3(1, 1.4f, 0.01f)).AddComponent<Renderer>();
		Make("Back", floatingPage, Vector3.zero, new Vector3(1, 1.4f, 0.01f)).AddComponent<Renderer>();
		// Prefab takes the page and its Front and Back children out of the scene. It is no longer
		// stepped by frames, and Instantiate copies it, pointing the sounds array at the copy's
		// own AudioSources.
		Make("SourcePageGen", null, Vector3.zero).AddComponent<SourcePageGen>().floatingPage = Engine.Prefab(floatingPage);

		GameObject newPage = Make("NewPage", null, Vector3.zero);
		newPage.AddComponent<PageData>().isUsers = true;
		newPage.AddComponent<PageInstantiate>().sounds = Sounds(newPage, 2, 1);
		newPage.AddComponent<BoxCollider>();
		// The same NewPage prefab is handed to GetPostNotes further down.
		basicNav.newPage = Engine.Prefab(newPage);
		basicNav.potentialPage = Engine.Prefab(Make("PotentialPage", null, Vector3.zero));
		// A component added after Prefab is still copied, since Instantiate copies whatever
		// components the prefab holds at that time.
		basicNav.potentialPage.AddComponent<PotentialPage>();
		basicNav.pointEffect = Engine.Prefab(Make("PointEffect", null, Vector3.zero));
		basicNav.pointEffect.AddComponent<PointEffect>();
		basicNav.pageDisplayObj = pageDisplay;
		basicNav.writePageObj = writePage;
		basicNav.placeUIObj = placeUI;

		GetPostNotes getPostNotes = Make("GetPostNotes", null, Vector3.zero).AddComponent<GetPostNotes>();
		getPostNotes.newPage = basicNav.newPage;
		getPostNotes.mainCam = mainCam;
		getPostNotes.UICam = pageCam;
		getPostNotes.loadingObj = Text("Loading", null, new Vector3(0, 100, 0), "Loading...");
		getPostNotes.loadingObj.AddComponent<SineRocking>();
		getPostNotes.icon = Make("Icon", null, new Vector3(5.5f, 96.5f, 0));
		getPostNotes.icon.AddComponent<Renderer>();
		getPostNotes.icon.AddComponent<SineSize>();
		getPostNotes.icon.SetActive(false);
		string url = notesURL.TrimEnd('/') + "/";
		getPostNotes.addNoteURL = url + "addnote.php?";
		getPostNotes.displayURL = url + "display.php?";
		getPostNotes.lastNoteURL = url + "lastnote.php?";

		GameObject soundManager = Make("SoundManager", null, Vector3.zero);
		SoundManager soundManagerScript = soundManager.AddComponent<SoundManager>();
		// This gives 2 tracks that report isPlaying for 20 seconds after Play and 3 effects that
		// report it for 1 second.
		soundManagerScript.tracks = Sounds(soundManager, 2, 20);
		soundManagerScript.effects = Sounds(soundManager, 3, 1);
	}

	/// <summary>
	/// The position is set after parenting, so it is a world position. A null scale gives
	/// Vector3.one.
	/// </summary>
	private static GameObject Make(string name, GameObject parent, Vector3 position, Vector3? scale = null) {
		GameObject go = new GameObject(name);
		if (parent != null) {
			go.transform.parent = parent.transform;
		}
		go.transform.position = position;
		go.transform.localScale = scale ?? Vector3.one;
		return go;
	}

	private static GameObject Text(string name, GameObject parent, Vector3 position, string text) {
		GameObject go = Make(name, parent, position, new Vector3(4.86f, 0.25f, 0.01f)); // 45 glyphs wide
		go.AddComponent<TextMesh>().text = text;
		go.AddComponent<Renderer>();
		return go;
	}

	/// <summary>
	/// The same height formula as the display lines: for i = 10, y = 103.3 - 3 = 100.3.
	/// </summary>
	private static Transform Line(string kind, int i, GameObject page, GameObject writePage) {
		Vector3 position = new Vector3(0, 103.3f - 0.3f * i, 0);
		GameObject panel = Make(kind + "Line" + i, page, position, new Vector3(4.86f, 0.3f, 0.1f));
		// Every panel points back to the whole write page, not to its own source or held page.
		panel.AddComponent<LineDragLeftRight>().editPageObj = writePage;
		panel.AddComponent<BoxCollider>();
		Text(kind + "Text" + i, panel, position, "");
		return panel.transform;
	}

	private static GameObject Button(string name, GameObject parent, string text) {
		// Every button is a text object at y 96.2 under its screen, clickable through its box
		// collider.
		GameObject button = Text(name, parent, new Vector3(0, 96.2f, 0), text);
		button.AddComponent<BoxCollider>();
		return button;
	}

	/// <summary>
	/// All count sources are added to the one object, each with its own clip of the given length,
	/// which is all the AudioSource stub uses to time isPlaying.
	/// </summary>
	private static AudioSource[] Sounds(GameObject go, int count, float length) {
		AudioSource[] sounds = new AudioSource[count];
		for (int i = 0; i < count; i++) {
			sounds[i] = go.AddComponent<AudioSource>();
			sounds[i].clip = new AudioClip { length = length };
		}
		return sounds;
	}
}
