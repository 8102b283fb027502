/*
 * Drives a two-page line editor made of 23 source lines and 23 held lines, each a panel shifted
 * sideways in whole glyph steps. Each frame, LateUpdate reads the one-step drag signal that
 * LineDragLeftRight sets for each line and moves the matching offset and panel. It refuses any
 * move that would bring an active source line within 45 glyphs of the active held line it faces.
 * ArrowUp and ArrowDown scroll the whole source page by rows under the same spacing rule, and
 * SavePage merges both pages into BasicNavigation.currentHeldPoem before UpdateText resets
 * everything. Start must run first: it caches components, measures glyphWidth, records start
 * positions, then hides the object.
 */
using UnityEngine;
using System.Collections.Generic;

public class EditPageControl : MonoBehaviour {
	/// <summary>
	/// Rows the source page is scrolled, kept within -22..22 by ArrowUp and ArrowDown; source line
	/// i faces held line i minus this value.
	/// </summary>
	public int sourceVerticalOffsetCount;
	/// <summary>
	/// Horizontal shift of each source line in glyph widths from its startPos; LateUpdate keeps it
	/// within -50..118.
	/// </summary>
	public int[] sourceLineOffsets = new int[23];
	/// <summary>
	/// Same for held lines; Start and UpdateText set every entry to 68, so held panels begin 68
	/// glyphs right of their startPos.
	/// </summary>
	public int[] heldLineOffsets = new int[23];
	/// <summary>
	/// The drag scripts cached for each panel; their offsetCount is the -1, 0 or 1 step request for
	/// the current frame.
	/// </summary>
	private LineDragLeftRight[] sourceLineScripts = new LineDragLeftRight[23];
	private LineDragLeftRight[] heldLineScripts = new LineDragLeftRight[23];

	public GameObject sourcePageObj;
	public GameObject heldPageObj;
	public GameObject backingSource;
	public GameObject backingHeld;
	private BasicNavigation basicNav;

	public Transform[] sourceLinePanels = new Transform[23];
	public TextMesh[] sourceLineText = new TextMesh[23];
	public Transform[] heldLinePanels = new Transform[23];
	public TextMesh[] heldLineText = new TextMesh[23];

	private Vector3 startPos;

	public float glyphWidth;

	// Use this for initialization
	void Start () {
		basicNav = GameObject.FindWithTag("MainCamera").GetComponent<BasicNavigation>();
		// Each panel's first child carries its TextMesh; the loop length comes from
		// sourceLinePanels but it also indexes the held arrays, so all of them need 23 entries.
		for (int i = 0; i < sourceLinePanels.Length; i++) {
			sourceLineText[i] = sourceLinePanels[i].GetChild(0).GetComponent<TextMesh>();
			heldLineText[i] = heldLinePanels[i].GetChild(0).GetComponent<TextMesh>();
			sourceLineScripts[i] = sourceLinePanels[i].GetComponent<LineDragLeftRight>();
			heldLineScripts[i] = heldLinePanels[i].GetComponent<LineDragLeftRight>();
		}
		// One forty-fifth of the first source line's rendered world width; for example a width of
		// 9 gives 0.2. LineDragLeftRight copies this value in its Start and OnEnable.
		glyphWidth = sourceLineText[0].GetComponent<Renderer>().bounds.size.x;
		glyphWidth /= 45f;
		Debug.Log(glyphWidth);

		// Source page, held page and source backing all move to x = -34 glyphs using the source
		// page's y and z; the held backing moves to +34 glyphs.
		Vector3 xOffset = new Vector3((-34 * glyphWidth), sourcePageObj.transform.position.y, sourcePageObj.transform.position.z);
		Vector3 backingHeldOffset = new Vector3((34 * glyphWidth), heldPageObj.transform.position.y, heldPageObj.transform.position.z);
		sourcePageObj.transform.position = xOffset;
		heldPageObj.transform.position = xOffset;
		backingSource.transform.position = xOffset;
		backingHeld.transform.position = backingHeldOffset;

		// Start positions are recorded after the page move, so every later offset is added to the
		// shifted base; held panels are then pushed 68 glyphs right, e.g. 13.6 units at glyphWidth
		// 0.2.
		for (int i = 0; i < sourceLineText.Length; i++) {
			sourceLineScripts[i].startPos = sourceLinePanels[i].transform.position;
			heldLineScripts[i].startPos = heldLinePanels[i].transform.position;
			heldLineOffsets[i] = 68;
			Vector3 heldOffset = heldLinePanels[i].transform.position;
			heldOffset.x += heldLineOffsets[i] * glyphWidth;
			heldLinePanels[i].transform.position = heldOffset;
		}
		// Base for vertical scrolling; ArrowUp, ArrowDown and UpdateText all compute the page
		// position from it.
		startPos = sourcePageObj.transform.position;

		gameObject.SetActive(false);
	}
	
	// Update is called once per frame
	void LateUpdate () {
		// LateUpdate runs after every Update, so it sees the offsetCount each LineDragLeftRight
		// set this frame; a step applies only if the new offset stays within -50..118.
		for (int i = 0; i < sourceLinePanels.Length; i++) {

			if (sourceLineScripts[i].offsetCount != 0 && sourceLineOffsets[i] + sourceLineScripts[i].offsetCount <= 118 && sourceLineOffsets[i] + sourceLineScripts[i].offsetCount >= -50)
			{
				// Moving a source line left only widens its gap, so this step is unchecked; the y
				// term adds the same 0.3 per row that the arrow methods give the page.
				if (sourceLineScripts[i].offsetCount == -1){
					sourceLineOffsets[i] += sourceLineScripts[i].offsetCount;

					Vector3 sourceOffset = sourceLineScripts[i].startPos;
					sourceOffset.x += sourceLineOffsets[i] * glyphWidth;
					sourceOffset.y += sourceVerticalOffsetCount * 0.3f;
					sourceLinePanels[i].transform.position = sourceOffset;
				}
				else if (sourceLineScripts[i].offsetCount == 1){
					// Moving right is allowed only when the facing held line exists and is active
					// and the gap before the step is over 45: held 68 with source 22 gives 46, so
					// source becomes 23; at 23 the gap is 45 and it stops. With no active facing
					// line the step is unchecked.
					if (i - sourceVerticalOffsetCount < 23 && i - sourceVerticalOffsetCount >= 0 && heldLinePanels[i - sourceVerticalOffsetCount].gameObject.activeInHierarchy) {
						if (heldLineOffsets[i - sourceVerticalOffsetCount] - sourceLineOffsets[i] > 45) {
							sourceLineOffsets[i] += sourceLineScripts[i].offsetCount;
							
							Vector3 sourceOffset = sourceLineScripts[i].startPos;
							sourceOffset.x += sourceLineOffsets[i] * glyphWidth;
							sourceOffset.y += sourceVerticalOffsetCount * 0.3f;
							sourceLinePanels[i].transform.position = sourceOffset;
						}
					}
					else {
						sourceLineOffsets[i] += sourceLineScripts[i].offsetCount;
						
						Vector3 sourceOffset = sourceLineScripts[i].startPos;
						sourceOffset.x += sourceLineOffsets[i] * glyphWidth;
						sourceOffset.y += sourceVerticalOffsetCount * 0.3f;
						sourceLinePanels[i].transform.position = sourceOffset;
					}	
				}
			}
			
			if (heldLineScripts[i].offsetCount != 0 && heldLineOffsets[i] + heldLineScripts[i].offsetCount <= 118 && heldLineOffsets[i] + heldLineScripts[i].offsetCount >= -50)
			{
				// Mirror of the source check: held line i faces source line i +
				// sourceVerticalOffsetCount, and moving left is what narrows the gap.
				if (heldLineScripts[i].offsetCount == -1){
					if (i + sourceVerticalOffsetCount < 23 && i + sourceVerticalOffsetCount >= 0 && sourceLinePanels[i + sourceVerticalOffsetCount].gameObject.activeInHierarchy) {
						if (heldLineOffsets[i] - sourceLineOffsets[i + sourceVerticalOffsetCount] > 45) {
							heldLineOffsets[i] += heldLineScripts[i].offsetCount;
							
							Vector3 heldOffset = heldLineScripts[i].startPos;
							heldOffset.x += heldLineOffsets[i] * glyphWidth;
							heldLinePanels[i].transform.position = heldOffset;
						}
					}
					else {
						heldLineOffsets[i] += heldLineScripts[i].offsetCount;
						
						Vector3 heldOffset = heldLineScripts[i].startPos;
						heldOffset.x += heldLineOffsets[i] * glyphWidth;
						heldLinePanels[i].transform.position = heldOffset;
					}
				}
				else if (heldLineScripts[i].offsetCount == 1){
					heldLineOffsets[i] += heldLineScripts[i].offsetCount;
					
					Vector3 heldOffset = heldLineScripts[i].startPos;
					heldOffset.x += heldLineOffsets[i] * glyphWidth;
					heldLinePanels[i].transform.position = heldOffset;
				}
			}
		}
	}

	/// <summary>
	/// Tentatively scrolls one row up, then tests every held line against the source line that
	/// would face it. If any active pair would be less than 45 glyphs apart, for example held 68
	/// against source 24, giving 44, the count is restored and nothing moves.
	/// </summary>
	public void ArrowUp(){
		if (sourceVerticalOffsetCount < 22) {					
			sourceVerticalOffsetCount++;
			bool badMove = false;
			for (int i = 0; i < sourceLinePanels.Length; i++) {
				if (i + sourceVerticalOffsetCount < 23 && i + sourceVerticalOffsetCount >= 0){
					if (heldLineOffsets[i] - sourceLineOffsets[i + sourceVerticalOffsetCount] < 45) {
						if (sourceLinePanels[i + sourceVerticalOffsetCount].gameObject.activeInHierarchy && heldLinePanels[i].gameObject.activeInHierarchy) {
							badMove = true;
						}
					}
				}
			}
			// Position is rebuilt from startPos rather than incremented, so it always equals
			// startPos plus 0.3 per row.
			if (!badMove) {
				Vector3 verticalOffset = startPos;
				verticalOffset.y += 0.3f * sourceVerticalOffsetCount;
				sourcePageObj.transform.position = verticalOffset;
				backingSource.transform.position = verticalOffset;
			}
			else {
				sourceVerticalOffsetCount--;
			}
		}
	}

	/// <summary>
	/// Same as ArrowUp in the other direction, with a floor of -22.
	/// </summary>
	public void ArrowDown(){
		if (sourceVerticalOffsetCount > -22) {					
			sourceVerticalOffsetCount--;
			bool badMove = false;
			for (int i = 0; i < sourceLinePanels.Length; i++) {
				if (i + sourceVerticalOffsetCount < 23 && i + sourceVerticalOffsetCount >= 0){
					if (heldLineOffsets[i] - sourceLineOffsets[i + sourceVerticalOffsetCount] < 45) {
						if (sourceLinePanels[i + sourceVerticalOffsetCount].gameObject.activeInHierarchy && heldLinePanels[i].gameObject.activeInHierarchy) {
							badMove = true;
						}
					}
				}
			}
			if (!badMove) {
				Vector3 verticalOffset = startPos;
				verticalOffset.y += 0.3f * sourceVerticalOffsetCount;
				sourcePageObj.transform.position = verticalOffset;
				backingSource.transform.position = verticalOffset;
			}
			else {
				sourceVerticalOffsetCount++;
			}
		}
	}

	/// <summary>
	/// Shows every panel, then hides those whose text is empty once spaces are removed; only the
	/// space character is stripped. Hidden lines drop out of the spacing checks, which test
	/// activeInHierarchy.
	/// </summary>
	public void UpdateText(){
		for (int i = 0; i < sourceLinePanels.Length; i++){
			sourceLinePanels[i].gameObject.SetActive(true);
			heldLinePanels[i].gameObject.SetActive(true);
			string sourceLineCheck = sourceLineText[i].text;
			sourceLineCheck = sourceLineCheck.Replace(" ", string.Empty);
			if (sourceLineCheck == string.Empty) {
				sourceLinePanels[i].gameObject.SetActive(false);
			}
			string heldLineCheck = heldLineText[i].text;
			heldLineCheck = heldLineCheck.Replace(" ", string.Empty);
			if (heldLineCheck == string.Empty) {
				heldLinePanels[i].gameObject.SetActive(false);
			}
			// Resets every line's offset, drag state and position: source lines to 0, held lines
			// to 68 glyphs.
			for (int j = 0; j < sourceLineOffsets.Length; j++) {
				sourceLineOffsets[j] = 0;
				sourceLineScripts[j].rawOffset = 0;
				sourceLineScripts[j].offsetCount = 0;
				heldLineOffsets[j] = 68;
				heldLineScripts[j].rawOffset = 0;
				heldLineScripts[j].offsetCount = 0;
				sourceLinePanels[j].transform.position = sourceLineScripts[j].startPos;
				Vector3 heldOffset = heldLineScripts[j].startPos;
				heldOffset.x += heldLineOffsets[j] * glyphWidth;
				heldLinePanels[j].transform.position = heldOffset;
			}
		}
		// The scroll is zeroed together with the page and backing, so line and page positions
		// agree again.
		sourceVerticalOffsetCount = 0;
		backingSource.transform.position = startPos;
		sourcePageObj.transform.position = startPos;
	}

	public void SavePage() {
		string[] newPoem = new string[200];
		int sourceScrollCount = 100 - sourceVerticalOffsetCount;
		int heldScrollCount = 100;
		int sourceLineIndex = 0;
		int heldLineIndex = 0;
		
		// Hidden panels are reactivated before reading; UpdateText at the end hides the empty ones
		// again.
		for (int i = 0; i < sourceLineText.Length; i++) {
			sourceLinePanels[i].gameObject.SetActive(true);
			heldLinePanels[i].gameObject.SetActive(true);
			sourceLineText[i].gameObject.SetActive(true);
			heldLineText[i].gameObject.SetActive(true);
		}
		
		for (int i = 0; i < newPoem.Length; i++) {
			string[] glyphRow = new string[645];
			for (int j = 0; j < glyphRow.Length; j++) {
				glyphRow[j] = " ";
			}
			if (i >= sourceScrollCount && i < sourceScrollCount + 23 && sourceLineIndex < 23) {
				// Assumes each line holds at most 45 characters; unused slots stay null, overwrite
				// spaces in the grid, and are turned back into spaces below.
				string[] textLine = new string[45];
				for (int j = 0; j < sourceLineText[sourceLineIndex].text.Length; j++) {
					textLine[j] = sourceLineText[sourceLineIndex].text.Substring(j, 1);
				}
				textLine.CopyTo(glyphRow, 300 + sourceLineOffsets[sourceLineIndex]);
				sourceLineIndex++;
			}
			if (i >= heldScrollCount && i < heldScrollCount + 23 && heldLineIndex < 23) {
				// Blank held lines are not copied, so source text shows through on that row; held
				// text is copied after source text and wins where they overlap.
				if (heldLineText[heldLineIndex].text.Replace(" ", string.Empty) != string.Empty) {
					string[] highlightedTextLine = new string[45];
					for (int j = 0; j < heldLineText[heldLineIndex].text.Length; j++) {
						highlightedTextLine[j] = heldLineText[heldLineIndex].text.Substring(j, 1);
					}
					highlightedTextLine.CopyTo(glyphRow, 300 + heldLineOffsets[heldLineIndex]);
				}
				heldLineIndex++;
			}
			string assembledLine = string.Empty;
			for (int j = 368; j < 413; j++) {
				if (glyphRow[j] == null) {
					glyphRow[j] = " ";
				}
				// Each cell keeps one character, so every assembled row is exactly 45 characters.
				if (glyphRow[j].Length > 1) {
					glyphRow[j] = glyphRow[j].Substring(0, 1);
				}
				assembledLine += glyphRow[j];
			}
			
			newPoem[i] = assembledLine;
		}
		// Only rows from 100 on are kept, so currentHeldPoem may hold at most 100 entries.
		for (int i = 0; i < basicNav.currentHeldPoem.Length; i++) {
			basicNav.currentHeldPoem[i] = newPoem[i+100];
		}
		UpdateText();
	}

	/// <summary>
	/// Projects the bounds' top-left and bottom-right corners at z = 0 through the main camera,
	/// then flips y with Screen.height so the rect's origin is the top-left of the screen.
	/// </summary>
	public Rect BoundsToScreenRect(Bounds bounds) {
		// Get mesh origin and farthest extent (this works best with simple convex meshes)
		Vector3 origin = Camera.main.WorldToScreenPoint(new Vector3(bounds.min.x, bounds.max.y, 0));
		Vector3 extent = Camera.main.WorldToScreenPoint(new Vector3(bounds.max.x, bounds.min.y, 0));

		// Create rect in screen space and return - does not account for camera perspective
		return new Rect(origin.x, Screen.height - origin.y, extent.x - origin.x, origin.y - extent.y);
	}
}
