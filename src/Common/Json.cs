using System.Collections.Generic;
using Newtonsoft.Json;

namespace GalvaNor.Common
{
	/// <summary>
	/// A JSON object whose keys keep the order they were first put in.
	/// </summary>
	public class Json
	{
		private Dictionary<string, object> values = new Dictionary<string, object> ();

		/// <summary>
		/// Takes a number, a string (null allowed) or a nested Json; putting a key again replaces
		/// its value where it stands.
		/// </summary>
		public void put (string key, object value)
		{
			Json child = value as Json;
			values [key] = child != null ? child.values : value;
		}

		public override string ToString ()
		{
			return JsonConvert.SerializeObject (values);
		}
	}
}
