// Stand-in for Java's javax.crypto.spec.SecretKeySpec: raw key bytes and their algorithm name.
using System;

namespace javax.crypto.spec
{
	public class SecretKeySpec
	{
		internal readonly byte[] key;

		public SecretKeySpec (byte[] key, string algorithm)
		{
			if (key == null || key.Length == 0) {
				throw new Exception ("java.lang.IllegalArgumentException: Empty key");
			}
			this.key = key;
		}
	}
}
