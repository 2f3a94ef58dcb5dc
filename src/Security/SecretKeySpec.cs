/*
 * Builds a javax.crypto.spec.SecretKeySpec from raw key bytes and an algorithm name, for use by
 * Mac.init.
 */
using UnityEngine;

namespace GalvaNor.Android.Security
{
	public class SecretKeySpec : Base.ObjectBase
	{
		public SecretKeySpec (byte[] key, string type) : base (
			"javax.crypto.spec.SecretKeySpec",
			key,
			type
		)
		{
		}
	}
}
