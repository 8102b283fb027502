/*
 * Holds the 23 line text meshes of a page view. Start fills them with placeholder text and hides
 * the object. TransferText copies these lines into the editor's source lines and
 * BasicNavigation.currentHeldPoem into its held lines, then calls UpdateText to reset layout and
 * hide blank lines.
 */
using UnityEngine;

public class PageDisplayData : MonoBehaviour {
	public Transform[] linePanels = new Transform[23];
	public TextMesh[] lineText = new TextMesh[23];
	private bool isNewborn = true;

	// Use this for initialization
	void Start () {
		for (int i = 0; i < linePanels.Length; i++) {
			lineText[i] = linePanels[i].GetChild(0).GetComponent<TextMesh>();
			lineText[i].text = "DEBUG: This is line number " + i;
		}
		gameObject.SetActive(false);
	}

	public void TransferText(GameObject writeUI) {
		EditPageControl editPageControl = writeUI.GetComponent<EditPageControl>();
		BasicNavigation basicNav = GameObject.FindWithTag("MainCamera").GetComponent<BasicNavigation>();
		for (int i = 0; i < linePanels.Length; i++) {
			editPageControl.sourceLineText[i].text = lineText[i].text;
			editPageControl.heldLineText[i].text = basicNav.currentHeldPoem[i];
		}
		editPageControl.UpdateText();
	}
}
