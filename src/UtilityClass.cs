using System.Security.Cryptography;
using System.Text;

public class UtilityClass {
	// lower-case hex MD5 of the string's UTF-8 bytes, used to sign notes for the server
	public static string Md5Sum(string text) {
		byte[] hashBytes = MD5.HashData(Encoding.UTF8.GetBytes(text));
		string hashString = string.Empty;
		for (int i = 0; i < hashBytes.Length; i++) {
			// x2 gives two lower-case hex digits per byte: 32 characters for MD5's 16 bytes.
			hashString += hashBytes[i].ToString("x2");
		}
		return hashString;
	}
}
