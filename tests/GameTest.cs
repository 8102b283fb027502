using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts the notes stand-in on a free loopback port and the game on it, as the README does, and drives it with the host's commands.
public abstract class GameTest : IDisposable {
	private static readonly HttpClient client = new HttpClient();
	private readonly NotesServer server;
	private readonly string url;

	protected GameTest() {
		// Port 0 makes the system pick a free loopback port; the probe is stopped so the notes
		// server can bind it.
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		server = new NotesServer(port, "YOUR_SECRET_KEY");
		url = "http://127.0.0.1:" + port + "/";
		// A fixed seed makes the engine's random draws the same in every test.
		UnityEngine.Random.InitState(1);
	}

	public void Dispose() {
		server.Stop();
	}

	protected void Start() {
		Game.Start(url);
	}

	protected static void Run(params string[] commands) {
		foreach (string command in commands) Game.Run(command);
	}

	protected string Get(string path) {
		return client.GetAsync(url + path).Result.Content.ReadAsStringAsync().Result;
	}

	protected void AddNote(string text, string pos) {
		// The hash covers the raw text and pos, not their escaped forms, since the server decodes
		// the query before checking.
		Get("addnote.php?text=" + Uri.EscapeDataString(text) + "&pos=" + Uri.EscapeDataString(pos) + "&hash=" + UtilityClass.Md5Sum(text + pos + "YOUR_SECRET_KEY"));
	}

	protected static T Find<T>(string name) {
		GameObject go = GameObject.Find(name);
		return go == null ? default(T) : go.GetComponent<T>();
	}

	protected static T[] All<T>() {
		return UnityEngine.Object.FindObjectsOfType<T>();
	}

	protected static int GUIMode { get { return Find<GUIManager>("GUIManager").GUIMode; } }
	protected static BasicNavigation Nav { get { return Find<BasicNavigation>("Main Camera"); } }
	protected static EditPageControl Edit { get { return Find<EditPageControl>("WritePage"); } }

	// A source page whose first three lines are full, 45 letters each.
	protected static readonly string[] threeLines = Enumerable.Range(0, 23).Select(i => i < 3 ? new string((char)('a' + i), 45) : "").ToArray();

	// Opens a source page holding these lines for writing.
	protected static void OpenPage(string[] lines) {
		// Clone gives each page its own copy, so the given array is never changed.
		foreach (PageData page in All<PageData>()) page.contents = (string[])lines.Clone();
		Run("click FloatingPage(Clone)");
		Assert.Equal(2, GUIMode);
	}

	// Opens the source page under the mouse for writing and returns it.
	protected static PageData OpenSourcePage() {
		Run("wait 0.5", "click FloatingPage(Clone)");
		Assert.Equal(2, GUIMode);
		return All<PageData>().Single(p => p.isRead);
	}

	// The line that SavePage composes from a source line at a glyph offset: the part of it under the held page.
	protected static string Cut(string line, int offset) {
		char[] cut = new char[45];
		for (int c = 0; c < 45; c++) {
			// The held window begins 68 glyphs into the source line, less the offset: with offset
			// 50 and a 45-letter line, c 0 reads letter 18, giving 27 letters then 18 spaces.
			int i = 68 + c - offset;
			cut[c] = i >= 0 && i < line.Length ? line[i] : ' ';
		}
		return new string(cut);
	}

	// Writes a poem: the first line of a source page dragged into the held page, then saved. Returns its row.
	protected static int WritePoem() {
		PageData page = OpenSourcePage();
		int row = Array.FindIndex(page.contents, line => line.Trim() != "");
		Run("drag SourceLine" + row + " 600");
		int offset = Edit.sourceLineOffsets[row];
		Run("click SavePageButton");
		Assert.Equal(Cut(page.contents[row], offset), Nav.currentHeldPoem[row]);
		return row;
	}
}
