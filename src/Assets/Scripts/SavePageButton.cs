/*
 * Text label that acts as a save button. It highlights and enlarges under the mouse only while
 * GUIManager's GUIMode is 2. A click in that mode saves the page through the parent's
 * EditPageControl, hands control back to BasicNavigation, sets GUIMode to 0 and hides the parent
 * panel.
 */
using UnityEngine;

public class SavePageButton : MonoBehaviour {
	private GameObject GUIManagerObj;
	private GUIManager GUIManagerScript;
	private GameObject UIParent;
	private TextMesh myTextMesh;
	public Color normalColor;
	public Color highlightColor;
	/// <summary>
	/// Set by OnMouseEnter and cleared by OnMouseExit; Update reads it only in mode 2.
	/// </summary>
	bool mouseIsOver;
	
	// Use this for initialization
	void Start () {
		// Needs an object tagged GUIManager in the scene.
		GUIManagerObj = GameObject.FindWithTag("GUIManager");
		GUIManagerScript = GUIManagerObj.GetComponent<GUIManager>();
		Initialise();
	}
	
	void OnEnable () {
		Initialise();
	}
	
	// Update is called once per frame
	void Update () {
		if (GUIManagerScript.GUIMode == 2){
			if (mouseIsOver){
				myTextMesh.color = highlightColor;
				myTextMesh.characterSize = 0.05f;
			} else {
				myTextMesh.color = normalColor;
				myTextMesh.characterSize = 0.04f;
			}
		} else {
			myTextMesh.color = normalColor;
			myTextMesh.characterSize = 0.04f;
		}
	}
	
	void Initialise(){
		// Clears input left over from the click that opened the panel.
		Input.ResetInputAxes();
		UIParent = transform.parent.gameObject;
		myTextMesh = GetComponent<TextMesh>();
		myTextMesh.color = normalColor;
		myTextMesh.characterSize = 0.04f;
		mouseIsOver = false;
	}
	
	void OnMouseUpAsButton (){
		if (GUIManagerScript.GUIMode == 2){
			myTextMesh.color = normalColor;
			myTextMesh.characterSize = 0.04f;
			UIParent.GetComponent<EditPageControl>().SavePage();
			Input.ResetInputAxes();
			Camera.main.GetComponent<BasicNavigation>().ReturnControl();
			GUIManagerScript.GUIMode =  0;
			// The click-to-place tutorial, number 7, appears only while UICamera's flag says it
			// has not been shown.
			if (!GameObject.Find("PageCamera").GetComponent<UICamera>().clickToPlaceTutorialShown){
				GameObject.Find("PageCamera").GetComponent<UICamera>().ShowTutorial(7);
			}
			// Hiding the parent disables this button too; OnEnable's Initialise resets the colour
			// and hover flag when the panel reopens.
			UIParent.SetActive(false);
		}
	}
	
	void OnMouseEnter () {
		mouseIsOver = true;
	}
	
	void OnMouseExit () {
		mouseIsOver = false;
	}
}
