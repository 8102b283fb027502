// A plain stand-in for the Unity engine: WWW, a real HTTP GET of its URL.
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine {
	public class WWW {
		private static readonly HttpClient client = new HttpClient();
		private readonly Task<string> request;

		public WWW(string url) {
			request = Get(url);
		}

		// Done by the time the coroutine that yields it resumes.
		public string text { get { return request.Result; } }

		public static string EscapeURL(string s) {
			return Uri.EscapeDataString(s);
		}

		internal void Wait() {
			request.Wait();
		}

		private static async Task<string> Get(string url) {
			try {
				return await client.GetStringAsync(url);
			}
			catch (HttpRequestException e) {
				Debug.Log(url + ": " + e.Message);
				return "";
			}
		}
	}
}
