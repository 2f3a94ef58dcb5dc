/*
 * Reads one Java system property, such as http.agent, through the static
 * java.lang.System.getProperty, passing the key straight through.
 */
using UnityEngine;

namespace GalvaNor.Android.Platform
{
	public class Systemx : Base.ClassBase
	{
		public Systemx () : base ("java.lang.System")
		{
		}

		public string getProperty (string key)
		{
			return GetClass ().CallStatic<string> ("getProperty", new System.Object[] { 
					key
			});
		}
	}
}
