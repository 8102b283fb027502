/*
 * Holds the shared GUIMode number that the buttons and drag scripts test.
 */
using UnityEngine;

public class GUIManager : MonoBehaviour {
	

	public int GUIMode;
}
