// Stand-in for the PreviewLabs PlayerPrefs plug-in, written from Set's calls: values live in memory,
// Flush writes them to PlayerPrefs.txt, one key=value a line, and the first call reads that file back.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace PreviewLabs
{
	public static class PlayerPrefs
	{
		const string FILE = "PlayerPrefs.txt";
		static readonly Dictionary<string, string> values = new Dictionary<string, string> ();

		static PlayerPrefs ()
		{
			if (File.Exists (FILE))
				foreach (var line in File.ReadAllLines (FILE)) {
					var pair = line.Split ('=', 2);
					values [pair [0]] = pair [1];
				}
		}

		public static bool GetBool (string key, bool defaultValue)
		{
			return values.TryGetValue (key, out var value) ? bool.Parse (value) : defaultValue;
		}

		public static int GetInt (string key, int defaultValue)
		{
			return values.TryGetValue (key, out var value) ? int.Parse (value, CultureInfo.InvariantCulture) : defaultValue;
		}

		public static float GetFloat (string key, float defaultValue)
		{
			return values.TryGetValue (key, out var value) ? float.Parse (value, CultureInfo.InvariantCulture) : defaultValue;
		}

		public static void SetBool (string key, bool value)
		{
			values [key] = value.ToString ();
		}

		public static void SetInt (string key, int value)
		{
			values [key] = value.ToString (CultureInfo.InvariantCulture);
		}

		public static void SetFloat (string key, float value)
		{
			values [key] = value.ToString (CultureInfo.InvariantCulture);
		}

		public static void Flush ()
		{
			File.WriteAllLines (FILE, values.Select (pair => pair.Key + "=" + pair.Value));
		}
	}
}
