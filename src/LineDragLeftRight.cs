/*
 * Turns horizontal mouse drags on a line panel into single glyph steps. While GUIMode is 2 and the
 * button press began on this panel, Update adds up the mouse's x movement in pixels. When the
 * total reaches one glyph's pixel width, it sets offsetCount to +1 or -1 for that frame only.
 * EditPageControl reads offsetCount in LateUpdate and moves the line.
 */
using UnityEngine;

public class LineDragLeftRight : MonoBehaviour {
	private GameObject GUIManagerObj;
	private GUIManager GUIManagerScript;

	// Left to Right: actual line (editPageBacking) - scrolling window (drag this around) - second part of paper (editPageHeld)
	public float glyphSize;
	public Vector3 startPos;
	public float rawOffset;
	public int offsetCount;
	private bool hasClicked;

	public GameObject editPageObj;
	private EditPageControl editPageControl;

	private float resWidth;

	private Vector3 currentMousePosition;
	private Vector3 lastMousePosition;

	private Camera cam;

	/// <summary>
	/// Default only; OnEnable replaces it with a measured value.
	/// </summary>
	public float numberOfPixelsForOneGlyphWidth = 10;

	// Use this for initialization
	void Start () {
		editPageControl = editPageObj.GetComponent<EditPageControl>();
		glyphSize = editPageControl.glyphWidth;
		
		GUIManagerObj = GameObject.FindWithTag("GUIManager");
		GUIManagerScript = GUIManagerObj.GetComponent<GUIManager>();

		resWidth = Screen.currentResolution.width;

		cam = GameObject.Find("PageCamera").GetComponent<Camera>();
	}

	void OnEnable () {
		cam = GameObject.Find("PageCamera").GetComponent<Camera>();
		editPageControl = editPageObj.GetComponent<EditPageControl>();
		glyphSize = editPageControl.glyphWidth;
		
		GUIManagerObj = GameObject.FindWithTag("GUIManager");
		GUIManagerScript = GUIManagerObj.GetComponent<GUIManager>();
		
		Vector3 leftEnd = transform.position;
		leftEnd.x += -2.43f;
		Vector3 rightEnd = transform.position;
		rightEnd.x += 2.43f;

		Vector3 leftEndOnScreen = cam.WorldToScreenPoint(leftEnd);
		Vector3 rightEndOnScreen = cam.WorldToScreenPoint(rightEnd);

		float distanceInPixels = rightEndOnScreen.x - leftEndOnScreen.x;

		// Projects the 4.86-unit span around the panel through PageCamera and divides by 45; a
		// 450-pixel span gives 10 pixels per glyph.
		numberOfPixelsForOneGlyphWidth = distanceInPixels / 45;
	}

	// Update is called once per frame
	void Update () {
	    lastMousePosition = currentMousePosition;
		currentMousePosition = Input.mousePosition;
		// Cleared every frame, so a step request lasts exactly one frame.
		offsetCount = 0;
		if (GUIManagerScript.GUIMode == 2) {
			if (Input.GetMouseButton(0) && hasClicked)
			{
				float frameOffset = currentMousePosition.x - lastMousePosition.x;
				rawOffset += frameOffset;
				// Near the threshold the total is amplified by 1.2. With a threshold of 10, a
				// total of 8 becomes 9.6 with no step; another 0.5 gives 10.1, which becomes 12.12
				// and steps +1. Any excess beyond the threshold is discarded.
				if (Mathf.Abs(rawOffset) >= numberOfPixelsForOneGlyphWidth * 0.8f) {
	       			rawOffset *= 1.2f;
				}
				if (Mathf.Abs(rawOffset) >= numberOfPixelsForOneGlyphWidth) {
	       			offsetCount = (int)Mathf.Sign(rawOffset);
	       			rawOffset = 0;
				}
			}
		}
		// Release is detected anywhere, but a drag only counts if OnMouseDown hit this panel's
		// collider.
		if (Input.GetMouseButtonUp(0)) {
			hasClicked = false;
		}
	}

	void OnMouseDown() {
		hasClicked = true;
	}

}
