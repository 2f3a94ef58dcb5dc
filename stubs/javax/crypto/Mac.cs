// Stand-in for Java's javax.crypto.Mac: HmacSHA256 computed with .NET's HMACSHA256; any other
// algorithm throws from getInstance.
using System;
using System.Security.Cryptography;
using javax.crypto.spec;

namespace javax.crypto
{
	public class Mac
	{
		private HMACSHA256 hmac;

		public static Mac getInstance (string algorithm)
		{
			if (!string.Equals (algorithm, "HmacSHA256", StringComparison.OrdinalIgnoreCase)) {
				// Thrown as a plain Exception, not a distinct type as in Java.
				throw new Exception ("java.security.NoSuchAlgorithmException: " + algorithm + " MAC not available");
			}
			return new Mac ();
		}

		public void init (SecretKeySpec key)
		{
			hmac = new HMACSHA256 (key.key);
		}

		public void update (byte[] input)
		{
			hmac.TransformBlock (input, 0, input.Length, null, 0);
		}

		public byte[] doFinal ()
		{
			hmac.TransformFinalBlock (new byte[0], 0, 0);
			return hmac.Hash;
		}
	}
}
