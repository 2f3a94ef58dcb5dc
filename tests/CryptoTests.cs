/*
 * Checks that Crypto signs a message with HMAC-SHA256 into lowercase hex, both in one call and
 * through encode then bytesToHexString, and that randomUUID gives distinct version-4 strings.
 */
using GalvaNor.Android.Util;
using Xunit;

namespace GalvaNor.Android.Tests
{
	public class CryptoTests
	{
		[Fact]
		public void SignsWithHmacSha256AsLowercaseHex ()
		{
			// RFC 4231, test case 2
			string digest = "5bdcc146bf60754e6a042426089575c75a003f089d2739839dec58b964ec3843";
			Assert.Equal (digest, Crypto.encodeToHexString ("Jefe", "what do ya want for nothing?"));
			Assert.Equal (digest, Crypto.bytesToHexString (Crypto.encode ("Jefe", "what do ya want for nothing?")));
			// Each byte becomes two digits, so 0x0A keeps its leading zero as 0a.
			Assert.Equal ("0aff", Crypto.bytesToHexString (new byte[] { 0x0A, 0xFF }));
		}

		[Fact]
		public void RandomUUIDGivesAFreshStandardForm ()
		{
			string first = new UUID ().randomUUID ();
			// The 4 after the second hyphen is the version-4 digit.
			Assert.Matches ("^[0-9a-f]{8}-[0-9a-f]{4}-4[0-9a-f]{3}-[0-9a-f]{4}-[0-9a-f]{12}$", first);
			Assert.NotEqual (first, new UUID ().randomUUID ());
		}
	}
}
