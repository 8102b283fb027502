/*
 * Shows one of the tutorial texts at a time under instructionsObj. Each call cancels the pending
 * hide, so the panel hides 4 seconds after the latest call.
 */
using UnityEngine;

public class UICamera : MonoBehaviour {
	public GameObject instructionsObj;
	public GameObject[] tutorials = new GameObject[9];
	public bool clickToPlaceTutorialShown;

	private float tutorialTime = 4f;

	public void ShowTutorial(int tutorialNumber) {
		instructionsObj.SetActive(true);
		for (int i = 0; i < tutorials.Length; i++) {
			tutorials[i].SetActive(i == tutorialNumber);
		}
		if (tutorialNumber == 7) {
			clickToPlaceTutorialShown = true;
		}
		CancelInvoke("HideTutorial");
		Invoke("HideTutorial", tutorialTime);
	}

	private void HideTutorial() {
		instructionsObj.SetActive(false);
	}
}
