// Stand-in for the phone itself: its state as key=value lines (a line starting with # is a comment),
// each key the Java class's simple name, a dot, and the member or name asked for. The Android
// stand-ins read it; a test may set Values directly.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace android
{
	public static class DeviceProfile
	{
		public static readonly Dictionary<string, string> Values = new Dictionary<string, string> ();

		public static void Load (string path)
		{
			Values.Clear ();
			foreach (string line in File.ReadAllLines (path)) {
				int split = line.IndexOf ('=');
				if (split > 0 && !line.TrimStart ().StartsWith ("#")) {
					Values [line.Substring (0, split).Trim ()] = line.Substring (split + 1).Trim ();
				}
			}
		}

		/// <summary>
		/// The value, or null where the phone has none.
		/// </summary>
		public static string Get (string key)
		{
			string value;
			return Values.TryGetValue (key, out value) ? value : null;
		}

		public static int GetInt (string key)
		{
			int value;
			return int.TryParse (Get (key), out value) ? value : 0;
		}

		/// <summary>
		/// Whether the comma list under the key names the item.
		/// </summary>
		public static bool Lists (string key, string item)
		{
			return (Get (key) ?? "").Split (',').Select (s => s.Trim ()).Contains (item);
		}
	}
}
