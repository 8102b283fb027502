// A plain stand-in for the game's notes server: notes kept in memory, on 127.0.0.1 at the port given as its argument,
// answering what GetPostNotes asks. The secret key is the setting NOTES_SECRET_KEY, by default the one GetPostNotes holds.
using System;
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

public class NotesServer {
	private readonly HttpListener listener = new HttpListener();
	private readonly List<string> notes = new List<string>();
	private readonly string secretKey;

	public NotesServer(int port, string secretKey) {
		this.secretKey = secretKey;
		listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		listener.Start();
		new Thread(Serve) { IsBackground = true }.Start();
	}

	public static void Main(string[] args) {
		new NotesServer(int.Parse(args[0]), Environment.GetEnvironmentVariable("NOTES_SECRET_KEY") ?? "YOUR_SECRET_KEY");
		Console.WriteLine("Notes server listening on http://127.0.0.1:" + args[0] + "/");
		Thread.Sleep(Timeout.Infinite);
	}

	public void Stop() {
		listener.Close();
	}

	private void Serve() {
		while (listener.IsListening) {
			HttpListenerContext context;
			try {
				context = listener.GetContext();
			}
			catch (HttpListenerException) {
				return;
			}
			string answer;
			lock (notes) {
				answer = Answer(context);
			}
			byte[] body = Encoding.UTF8.GetBytes(answer ?? "refused");
			context.Response.StatusCode = answer == null ? 403 : 200;
			context.Response.OutputStream.Write(body, 0, body.Length);
			context.Response.Close();
		}
	}

	// lastnote.php: the last note's id, 0 when none; display.php?start=N: a section, the notes from id N to N + 99;
	// addnote.php?text=&pos=&hash=: stores the note when hash is the MD5 of text + pos + secret key. Null refuses.
	private string Answer(HttpListenerContext context) {
		Dictionary<string, string> query = new Dictionary<string, string>();
		string url = context.Request.RawUrl;
		foreach (string pair in url.Substring(url.IndexOf('?') + 1).Split('&')) {
			string[] parts = pair.Split('=', 2);
			if (parts.Length == 2) query[parts[0]] = WebUtility.UrlDecode(parts[1]);
		}
		string path = context.Request.Url.AbsolutePath;
		if (path.EndsWith("/lastnote.php")) {
			return notes.Count.ToString();
		}
		if (path.EndsWith("/display.php") && query.TryGetValue("start", out string start)) {
			StringBuilder text = new StringBuilder();
			int first = int.Parse(start);
			for (int id = Math.Max(first, 1); id <= Math.Min(notes.Count, first + 99); id++) text.Append(notes[id - 1]);
			return text.ToString();
		}
		if (path.EndsWith("/addnote.php") && query.TryGetValue("text", out string note) && query.TryGetValue("pos", out string pos)
			&& query.TryGetValue("hash", out string hash) && hash.ToLowerInvariant() == Md5(note + pos + secretKey)) {
			notes.Add("####" + note + "%%%%" + pos);
			return "";
		}
		return null;
	}

	private static string Md5(string s) {
		return Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(s)));
	}
}
