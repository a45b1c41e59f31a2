/*
 * Checks the SHA1 and SHA2 classes against well-known digests of "abc" and a 56-byte message. It
 * also checks that input split across several Update calls gives the same digest as one call. Each
 * helper uses a fresh context in the required order: Init, then Update per part, then Final,
 * writing the digest into a preallocated 20- or 32-byte array.
 */
using System;
using System.Text;
using Xunit;

namespace RSAPKCS.Tests
{
    public class HashTests
    {
        static string Hex(byte[] bytes)
        {
            // BitConverter writes bytes as dash-separated pairs, e.g. 0A-FF. Removing the dashes
            // gives upper-case hex such as 0AFF.
            return BitConverter.ToString(bytes).Replace("-", "");
        }

        static string Sha1(params string[] parts)
        {
            var context = new SHA1.SHA1_CNTX();
            byte[] hash = new byte[20];
            SHA1.SHA1Init(ref context);
            foreach (string part in parts)
                SHA1.SHA1Update(ref context, Encoding.ASCII.GetBytes(part), part.Length);
            SHA1.SHA1Final(ref context, ref hash);
            return Hex(hash);
        }

        static string Sha256(params string[] parts)
        {
            var context = new SHA2.SHA2_CNTX();
            byte[] hash = new byte[32];
            SHA2.SHA2Init(ref context);
            foreach (string part in parts)
                SHA2.SHA2Update(ref context, Encoding.ASCII.GetBytes(part), part.Length);
            SHA2.SHA2Final(ref context, ref hash);
            return Hex(hash);
        }

        /// <summary>
        /// 56 bytes plus the 0x80 pad byte and the 8-byte length is 65 bytes. That exceeds one
        /// 64-byte block, so the padding spills into a second block.
        /// </summary>
        const string TwoBlocks = "abcdbcdecdefdefgefghfghighijhijkijkljklmklmnlmnomnopnopq";

        [Fact]
        public void Sha1OfKnownVectors()
        {
            Assert.Equal("A9993E364706816ABA3E25717850C26C9CD0D89D", Sha1("abc"));
            // 56 bytes: the length no longer fits into the first block's padding.
            Assert.Equal("84983E441C3BD26EBAAE4AA1F95129E5E54670F1", Sha1(TwoBlocks));
            // Updates in pieces that cross a block boundary give the same digest.
            Assert.Equal(Sha1(TwoBlocks + TwoBlocks), Sha1(TwoBlocks.Substring(0, 50), TwoBlocks.Substring(50) + TwoBlocks));
        }

        [Fact]
        public void Sha256OfKnownVectors()
        {
            Assert.Equal("BA7816BF8F01CFEA414140DE5DAE2223B00361A396177A9CB410FF61F20015AD", Sha256("abc"));
            Assert.Equal("248D6A61D20638B8E5C026930C3E6039A33CE45964FF2167F6ECEDD419DB06C1", Sha256(TwoBlocks));
            // The first update leaves 50 bytes pending. The second update adds 14 to fill the
            // 64-byte block and continues with the remaining 48.
            Assert.Equal(Sha256(TwoBlocks + TwoBlocks), Sha256(TwoBlocks.Substring(0, 50), TwoBlocks.Substring(50) + TwoBlocks));
        }
    }
}
