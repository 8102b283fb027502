/*
 * Each fact builds a fresh game with Start, drives it with the host's commands, and checks the
 * scene, the GUI mode and the notes server. Notes added before Start are in the server when the
 * scene loads, and those added later must appear while the game runs. The modes checked follow
 * BasicNavigation's: 1 while reading, 2 while writing, 6 while placing, and 0 once a page is left,
 * saved or placed.
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using Xunit;

// One test a job, each as a user drives the game.
public class JobTests : GameTest {
	[Fact]
	public void PagesAreCutFromThePoems() {
		Start();
		PageData[] pages = All<PageData>();
		// Three pages for each of numberOfPages; every page has 23 lines of at most 45 characters
		// and at least one non-blank line.
		Assert.Equal(3 * Find<SourcePageGen>("SourcePageGen").numberOfPages, pages.Length);
		Assert.All(pages, p => Assert.Equal(23, p.contents.Length));
		Assert.All(pages, p => Assert.All(p.contents, line => Assert.True(line.Length <= 45)));
		Assert.All(pages, p => Assert.Contains(p.contents, line => line.Trim() != ""));
		Run("key P");
		Assert.Equal(20, All<PageData>().Except(pages).Count());
	}

	[Fact]
	public void FloatingPagesKeepUnderMaxSpeedAndGoBelowTheWorld() {
		Start();
		Run("wait 0.5");
		FloatingPage[] pages = All<FloatingPage>();
		Rigidbody fast = pages[0].GetComponent<Rigidbody>();
		fast.transform.position = new Vector3(0, 50, 10);
		fast.velocity = new Vector3(100, 0, 0);
		pages[1].transform.position = new Vector3(0, -11, 10);
		// One frame, since 0.02 s over the 0.02 s step rounds to 1. The fast page must be slowed
		// to at most maxSpeed but not stopped, and the page below the world must no longer be
		// found.
		Run("wait 0.02");
		Assert.InRange(fast.velocity.magnitude, 0.1f, pages[0].maxSpeed);
		Assert.DoesNotContain(pages[1], All<FloatingPage>());
	}

	[Fact]
	public void NotesStandAsPagesAndNewOnesAppear() {
		// A German culture reads and writes a decimal comma, so these numbers come out right only
		// if parsing and formatting ignore the current culture.
		CultureInfo.CurrentCulture = new CultureInfo("de-DE");
		AddNote("first&&second&&", "1.5 2 3 0 90 0");
		// 101 notes in all, one more than a display.php section of ids N to N + 99 holds, so more
		// than one section must be loaded.
		for (int i = 0; i < 100; i++) AddNote("more&&", "0 0 " + (20 + i) + " 0 0 0");
		Start();
		Run("wait 0.5");
		Assert.NotNull(Camera.main);
		Assert.Null(GameObject.Find("Loading"));
		Assert.Equal(101, All<PageData>().Count(p => p.isUsers));
		PageData note = All<PageData>().Single(p => p.isUsers && p.contents[0] == "first");
		Assert.Equal(new Vector3(1.5f, 2, 3), note.transform.position);
		// Only the two "&&"-ended parts fill lines; the third line is left null.
		Assert.Equal(new[] { "first", "second", null }, note.contents.Take(3));
		AddNote("later&&", "4 5 6 0 0 0");
		// Gives the note added after loading 250 frames to appear.
		Run("wait 5");
		Assert.Contains(All<PageData>(), p => p.isUsers && p.contents[0] == "later");
	}

	[Fact]
	public void ReadingAUsersPageAndLeaving() {
		AddNote("a poem&&of mine&&", "0 2.5 2 0 0 0");
		Start();
		Run("wait 0.5", "click NewPage(Clone)");
		Assert.Equal(1, GUIMode);
		Assert.Equal("of mine", Find<TextMesh>("DisplayText1").text);
		Run("click LeaveButton");
		Assert.Equal(0, GUIMode);
		Assert.Null(GameObject.Find("PageDisplay"));
		float x = Camera.main.transform.position.x;
		// Half a second of D is 25 frames of Horizontal at +1, which moves the camera only if
		// leaving gave control back.
		Run("key D 0.5");
		Assert.True(Camera.main.transform.position.x > x);
	}

	[Fact]
	public void WritingCutsLinesIntoTheHeldPoem() {
		Start();
		PageData page = OpenSourcePage();
		for (int i = 0; i < 23; i++) {
			Assert.Equal(page.contents[i], Edit.sourceLineText[i].text);
			Assert.Equal(page.contents[i].Trim() != "", GameObject.Find("SourceLine" + i) != null);
			Assert.Null(GameObject.Find("HeldLine" + i));
		}
		int row = Array.FindIndex(page.contents, line => line.Trim() != "");
		Vector3 start = GameObject.Find("SourceLine" + row).transform.position;
		Run("drag SourceLine" + row + " 600");
		int offset = Edit.sourceLineOffsets[row];
		Assert.InRange(offset, 24, 112);
		Assert.Equal(start.x + offset * Edit.glyphWidth, GameObject.Find("SourceLine" + row).transform.position.x, 3);
		Run("click SavePageButton");
		Assert.Equal(0, GUIMode);
		Assert.Equal(Cut(page.contents[row], offset), Nav.currentHeldPoem[row]);
		Assert.NotNull(GameObject.Find("Tutorial7"));
		Assert.True(Find<UICamera>("PageCamera").clickToPlaceTutorialShown);
	}

	[Fact]
	public void PlacingAPoemPostsIt() {
		CultureInfo.CurrentCulture = new CultureInfo("de-DE");
		Start();
		Run("wait 0.5", "click Ground");
		Assert.Equal(0, GUIMode);
		int row = WritePoem();
		string[] poem = (string[])Nav.currentHeldPoem.Clone();
		Run("click Ground");
		Assert.Equal(6, GUIMode);
		Vector3 point = GameObject.Find("PotentialPage(Clone)").transform.position;
		Run("click PlaceButton");
		Assert.Equal(0, GUIMode);
		Assert.Null(GameObject.Find("PotentialPage(Clone)"));
		PageData placed = All<PageData>().Single(p => p.isUsers);
		Assert.Equal(poem, placed.contents);
		// Compared through ToString's two decimals, so tiny float differences don't count.
		Assert.Equal(point.ToString(), placed.transform.position.ToString());
		Assert.All(Nav.currentHeldPoem, line => Assert.Equal("", line));
		Assert.True(Find<SoundManager>("SoundManager").effects[2].isPlaying);
		Run("wait 0.1");
		Assert.Equal("1", Get("lastnote.php"));
		string posted = Get("display.php?start=1");
		Assert.Contains(poem[row] + "&&", posted);
		// Invariant formatting: under de-DE a culture-bound format would have written -0,5.
		Assert.EndsWith("%%%%0 -0.5 5 0 0 0", posted);
		// A wrong hash is refused, so the count stays at 1.
		Get("addnote.php?text=x&pos=0%200%200%200%200%200&hash=0");
		Assert.Equal("1", Get("lastnote.php"));
	}

	[Fact]
	public void TutorialsShowInTurn() {
		Start();
		(float time, string tutorial)[] shown = { (1.5f, "Tutorial0"), (6.5f, "Tutorial1"), (20.5f, "Tutorial2"), (30.5f, "Tutorial8") };
		foreach ((float time, string tutorial) in shown) {
			Run("wait " + (time - Time.time));
			Assert.Equal(tutorial, All<TextMesh>().Single(t => t.gameObject.name.StartsWith("Tutorial")).gameObject.name);
			Run("wait 4");
			Assert.DoesNotContain(All<TextMesh>(), t => t.gameObject.name.StartsWith("Tutorial"));
		}
	}

	[Fact]
	public void SoundManagerChangesTracksAndPlaysEffects() {
		Start();
		SoundManager sound = Find<SoundManager>("SoundManager");
		string heard = "-";
		// Records each change in what is heard, with - for silence; "-1-0" means track 1 played,
		// then a pause, then track 0, all within 200 seconds.
		while (heard != "-1-0" && Time.time < 200) {
			Run("wait 0.5");
			string now = sound.tracks[0].isPlaying ? "0" : sound.tracks[1].isPlaying ? "1" : "-";
			heard += heard.EndsWith(now) ? "" : now;
		}
		Assert.Equal("-1-0", heard);
		Run("click FloatingPage(Clone)");
		Assert.True(sound.effects[0].isPlaying || sound.effects[1].isPlaying);
	}

	[Fact]
	public void EffectsGrowAndGo() {
		Start();
		WritePoem();
		Run("click Ground", "wait 0.5");
		Assert.Single(All<PointEffect>());
		Transform potentialPage = GameObject.Find("PotentialPage(Clone)").transform;
		Assert.InRange(potentialPage.localScale.x, 0.42f, 0.5f);
		Vector3 size = potentialPage.localScale;
		Run("wait 1");
		// A second later the preview keeps its size, so its growth has ended, and the point effect
		// is gone.
		Assert.Equal(size, potentialPage.localScale);
		Assert.Empty(All<PointEffect>());
		Run("click PlaceButton");
		PageInstantiate grow = All<PageInstantiate>().Single();
		Assert.True(grow.transform.localScale.x < 0.5f);
		Run("wait 2");
		Assert.Empty(All<PageInstantiate>());
		// The grow effect is gone within two seconds, leaving the placed page at full scale.
		Assert.InRange(All<PageData>().Single(p => p.isUsers).transform.localScale.x, 0.999f, 1);
	}
}
