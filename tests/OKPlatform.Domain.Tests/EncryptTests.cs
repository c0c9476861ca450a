/*
 * Pins the hash and DES helpers to fixed outputs. DES must round-trip with an explicit key and
 * with its built-in key. MD5 is checked in its full form, its 16-character form and under several
 * charsets, and SHA-1 over ASCII and non-ASCII text. Every expected digest is an uppercase hex
 * string.
 */
using OKPlatform.Domain.Encrypt;
using Xunit;

namespace OKPlatform.Domain.Tests
{
    public class EncryptTests
    {
        [Fact]
        public void DesEncryptsToKnownHexAndDecryptsBack()
        {
            // DES-CBC with key and IV both the ASCII of the first 8 hex digits of MD5("key").
            Assert.Equal("C88BC9967CD7997CE39CC61E7F4F534D", DESEncrypt.Encrypt("order 1001", "key"));
            Assert.Equal("order 1001", DESEncrypt.Decrypt("C88BC9967CD7997CE39CC61E7F4F534D", "key"));
        }

        [Fact]
        public void DesBuiltInKeyDiffersFromAnotherKeyAndDecryptsWithItsOwn()
        {
            var own = DESEncrypt.Encrypt("order 1001");

            Assert.NotEqual(DESEncrypt.Encrypt("order 1001", "key"), own);
            Assert.Equal("order 1001", DESEncrypt.Decrypt(own));
            // An empty cipher string decrypts to an empty string rather than throwing.
            Assert.Equal("", DESEncrypt.Decrypt(""));
        }

        [Fact]
        public void Md5GivesKnownValuesAndTheShortFormIsTheMiddle()
        {
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", MD5Util.GetMD5("abc", "utf-8"));
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", MD5Util.md5("abc", 32));
            // The 16-character form is the middle of the full digest, starting at character 8.
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72".Substring(8, 16), MD5Util.md5("abc", 16));
        }

        [Fact]
        public void Md5HashesGb2312AndFallsBackToItForAnUnknownCharset()
        {
            Assert.Equal("BCCE109775E8E1972E9F5FCDA3E12895", MD5Util.GetMD5("中文", "gb2312"));
            // An unknown charset name gives the same digest as gb2312, so the lookup falls back to
            // that encoding instead of failing.
            Assert.Equal("BCCE109775E8E1972E9F5FCDA3E12895", MD5Util.GetMD5("中文", "no-such-charset"));
            // The same text under utf-8 has different bytes, so its digest differs from the gb2312
            // one.
            Assert.Equal("A7BAC2239FCDCB3A067903D8077C4A07", MD5Util.GetMD5("中文", "utf-8"));
        }

        [Fact]
        public void Sha1GivesKnownValuesOfAsciiAndUtf8Text()
        {
            Assert.Equal("A9993E364706816ABA3E25717850C26C9CD0D89D", SHA1Util.getSha1("abc"));
            Assert.Equal("7BE2D2D20C106EEE0836C9BC2B939890A78E8FB3", SHA1Util.getSha1("中文"));
        }
    }
}
