/*
 * xUnit tests that drive the game through scripted Run commands (waits, drags, clicks, keys) and
 * then check state read from Edit and Nav or from scene objects. Most tests begin with
 * StartWithHeldPoem, which saves two source lines into the held poem and reopens the page, so
 * later drags meet held lines already in place.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The rules that the jobs rest on.
public class RuleTests : GameTest {
	// Holds a poem of the three lines' first parts, in rows 0 and 1, and opens the page again.
	private void StartWithHeldPoem() {
		Start();
		Run("wait 0.5");
		OpenPage(threeLines);
		Run("drag SourceLine0 600", "drag SourceLine1 600", "click SavePageButton");
		// Only rows 0 and 1 carry text; row 2 holds nothing but spaces.
		Assert.Equal(new[] { Cut(threeLines[0], 50), Cut(threeLines[1], 50), new string(' ', 45) }, Nav.currentHeldPoem.Take(3));
		OpenPage(threeLines);
	}

	[Fact]
	public void LinesStopBesideEachOtherAndTheSourcePageShiftsOnlyWhereNoneOverlap() {
		StartWithHeldPoem();
		// Dragged toward each other, the two row-1 lines stop short at 23 and 68 instead of
		// travelling the full 600.
		Run("drag SourceLine1 600", "drag HeldLine1 -600");
		Assert.Equal(23, Edit.sourceLineOffsets[1]);
		Assert.Equal(68, Edit.heldLineOffsets[1]);
		Run("drag SourceLine2 600");
		Assert.Equal(50, Edit.sourceLineOffsets[2]);
		float y = GameObject.Find("SourcePage").transform.position.y;
		// UpArrow leaves the count at 0, while DownArrow moves it to -1 and lowers the page 0.3
		// units, checked to 3 decimals.
		Run("key UpArrow");
		Assert.Equal(0, Edit.sourceVerticalOffsetCount);
		Run("key DownArrow");
		Assert.Equal(-1, Edit.sourceVerticalOffsetCount);
		Assert.Equal(y - 0.3f, GameObject.Find("SourcePage").transform.position.y, 3);
		Run("click SavePageButton");
		// Space-only rows are mapped to "", so only empty versus filled matters, and the third
		// source line lands in row 3 after the shift.
		Assert.Equal(new[] { Cut(threeLines[0], 50), Cut(threeLines[1], 50), "", Cut(threeLines[2], 50) }, Nav.currentHeldPoem.Take(4).Select(line => line.Trim() == "" ? "" : line));
	}

	[Fact]
	public void AfterTheSourcePageShiftsLinesStopBesideTheLineNowBesideThem() {
		StartWithHeldPoem();
		Run("key UpArrow");
		Assert.Equal(1, Edit.sourceVerticalOffsetCount);
		Run("drag SourceLine0 600", "drag SourceLine1 600", "drag SourceLine2 600");
		Assert.Equal(new[] { 50, 23, 23 }, Edit.sourceLineOffsets.Take(3));

		Run("click SavePageButton");
		OpenPage(threeLines);
		Run("key DownArrow", "drag HeldLine0 -600", "drag HeldLine1 -600");
		Assert.Equal(-1, Edit.sourceVerticalOffsetCount);
		Assert.Equal(new[] { 18, 45 }, Edit.heldLineOffsets.Take(2));
	}

	[Fact]
	public void LinesComeBackFromTheEdges() {
		StartWithHeldPoem();
		Run("drag SourceLine2 -1000", "drag HeldLine0 1000");
		Assert.Equal(-50, Edit.sourceLineOffsets[2]);
		Assert.Equal(118, Edit.heldLineOffsets[0]);
		Run("drag SourceLine2 600", "drag HeldLine0 -600");
		// Each line comes back 49 from where the far drag left it: -50 becomes -1, and 118 becomes
		// 69.
		Assert.Equal(-1, Edit.sourceLineOffsets[2]);
		Assert.Equal(69, Edit.heldLineOffsets[0]);
	}

	[Fact]
	public void TheGameStartsWithoutTheNotesServer() {
		Dispose();
		Start();
		Run("wait 0.5");
		Assert.NotNull(Camera.main);
		Assert.Null(GameObject.Find("Loading"));
	}

	[Fact]
	public void TheLastTutorialWaitsWhileAnotherShows() {
		Start();
		Run("wait 29", "click FloatingPage(Clone)", "click SavePageButton", "wait 1.5");
		Assert.NotNull(GameObject.Find("Tutorial7"));
		Assert.Null(GameObject.Find("Tutorial8"));
		// Tutorial8 appears only once Tutorial7 has had time to finish.
		Run("wait 5");
		Assert.NotNull(GameObject.Find("Tutorial8"));
	}
}
