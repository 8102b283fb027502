/*
 * A text button that responds only in GUIMode 6. It grows and takes the highlight color while
 * hovered. On click it returns control to BasicNavigation, sets the mode to 0, asks
 * BasicNavigation to place the page, and hides its parent UI.
 */
using UnityEngine;

public class PlaceButton : MonoBehaviour {
	private GameObject GUIManagerObj;
	private GUIManager GUIManagerScript;
	private GameObject UIParent;
	private TextMesh myTextMesh;

	public Color normalColor;
	public Color highlightColor;
	private bool mouseIsOver;

	// Use this for initialization
	void Start () {
		GUIManagerObj = GameObject.FindWithTag("GUIManager");
		GUIManagerScript = GUIManagerObj.GetComponent<GUIManager>();
		Initialise();
	}

	void OnEnable () {
		Initialise();
	}

	void Update () {
		if (GUIManagerScript.GUIMode == 6) { // entire UI
			if (mouseIsOver) {
				myTextMesh.color = highlightColor;
				myTextMesh.characterSize = 0.05f;
			}
			else {
				myTextMesh.color = normalColor;
				myTextMesh.characterSize = 0.04f;
			}
		}
		else {
			myTextMesh.color = normalColor;
			myTextMesh.characterSize = 0.04f;
		}
	}

	void Initialise() {
		// Runs from Start and on every OnEnable; OnEnable comes first on first activation, so this
		// method must not rely on GUIManagerScript.
		Input.ResetInputAxes();
		UIParent = transform.parent.gameObject;
		myTextMesh = GetComponent<TextMesh>();
		
		myTextMesh.color = normalColor;
		myTextMesh.characterSize = 0.04f;
		
		mouseIsOver = false;
	}

	void OnMouseUpAsButton() {
		if (GUIManagerScript.GUIMode == 6) {
			myTextMesh.color = normalColor;
			myTextMesh.characterSize = 0.04f;

			Input.ResetInputAxes();
			// PlacePage runs after control is returned and the mode reset, and before the parent,
			// which holds this button, is deactivated.
			Camera.main.GetComponent<BasicNavigation>().ReturnControl();
			GUIManagerScript.GUIMode = 0;
			Camera.main.GetComponent<BasicNavigation>().PlacePage();
			UIParent.SetActive(false);
		}
	}
	
	void OnMouseEnter() {
		mouseIsOver = true;
	}
	
	void OnMouseExit() {
		mouseIsOver = false;
	}
}
