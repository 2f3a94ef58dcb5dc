using UnityEngine;

namespace GalvaNor.Common
{
	/// <summary>
	/// Writes the library's messages to Unity's log.
	/// </summary>
	public static class MyDebug
	{
		public static void Log (string message)
		{
			Debug.Log (message);
		}

		public static void LogError (string message)
		{
			Debug.LogError (message);
		}
	}
}
