/*
 * Tests PKCS#1 v1.5 encryption and signing in the RSA and BN classes. Both a freshly generated
 * 1024-bit key pair and the fixed BN test key must round-trip. Signatures are cross-checked with
 * the framework's RSACryptoServiceProvider. Altered messages, altered signatures and wrong lengths
 * must be refused, and octet-string conversion must keep leading zeros.
 */
using System;
using System.Text;
using Xunit;

namespace RSAPKCS.Tests
{
    public class RsaTests
    {
        /// <summary>
        /// The tests below assume this key has a 128-byte modulus and a public exponent that fits
        /// in three bytes.
        /// </summary>
        static readonly uint[] n = BN.globalTestModulus, e = BN.globalTestEncryptionExponent, d = BN.globalTestDecryptionExponent;
        static readonly byte[] message = Encoding.ASCII.GetBytes("Tachograph parameter block");

        [Fact]
        public void CreatedKeyPairEncryptsAndSigns()
        {
            // Key generation needs BN's random source opened here. The finally block closes it
            // even when an assertion fails.
            Assert.True(BN.InitRandom("/dev/urandom"));
            try
            {
                uint[] kn = null, ke = null, kd = null, p = null, q = null, dP = null, dQ = null, qInv = null;
                Assert.True(RSA.CreateRSAKeyPair(1024, ref kn, ref ke, ref kd, ref p, ref q, ref dP, ref dQ, ref qInv));
                // CompareBN returns 0 for equal numbers, so this asserts n = p * q.
                Assert.Equal(0, BN.CompareBN(BN.MultBN(p, q), kn));

                byte[] cipher = RSA.RSAES_PKCS1_V1_5_ENCRYPT(kn, ke, message);
                Assert.Equal(message, RSA.RSAES_PKCS1_V1_5_DECRYPT(kn, kd, cipher));
                byte[] signature = RSA.RSASSA_PKCS1_V1_5_SIGN(kn, kd, message, "SHA-256");
                Assert.True(RSA.RSASSA_PKCS1_V1_5_VERIFY(kn, ke, message, signature, "SHA-256"));
            }
            finally
            {
                BN.FinitRandom();
            }
        }

        [Theory]
        [InlineData("SHA-1", "SHA1")]
        [InlineData("SHA-256", "SHA256")]
        public void SignatureIsPkcs1AndRefusesChanges(string hashName, string frameworkName)
        {
            byte[] signature = RSA.RSASSA_PKCS1_V1_5_SIGN(n, d, message, hashName);
            Assert.True(RSA.RSASSA_PKCS1_V1_5_VERIFY(n, e, message, signature, hashName));

            // The framework's own PKCS#1 v1.5 check accepts the same signature.
            using (var rsa = new System.Security.Cryptography.RSACryptoServiceProvider())
            {
                // RSAParameters expects big-endian byte arrays, so I2OSP pads the modulus to 128
                // bytes and the exponent to 3.
                rsa.ImportParameters(new System.Security.Cryptography.RSAParameters { Modulus = RSA.I2OSP(n, 128), Exponent = RSA.I2OSP(e, 3) });
                // VerifyData hashes with the named algorithm, so frameworkName must match
                // hashName.
                Assert.True(rsa.VerifyData(message, frameworkName, signature));
            }

            byte[] changedMessage = (byte[])message.Clone();
            changedMessage[0] ^= 1;
            Assert.False(RSA.RSASSA_PKCS1_V1_5_VERIFY(n, e, changedMessage, signature, hashName));
            byte[] changedSignature = (byte[])signature.Clone();
            // One flipped bit changes the recovered block, so verification must fail.
            changedSignature[100] ^= 1;
            Assert.False(RSA.RSASSA_PKCS1_V1_5_VERIFY(n, e, message, changedSignature, hashName));
            // 127 bytes is one short of the modulus length.
            Assert.False(RSA.RSASSA_PKCS1_V1_5_VERIFY(n, e, message, new byte[127], hashName));

            // Signing the hash gives the same signature as signing the message.
            byte[] hash = frameworkName == "SHA1"
                ? System.Security.Cryptography.SHA1.Create().ComputeHash(message)
                : System.Security.Cryptography.SHA256.Create().ComputeHash(message);
            Assert.Equal(signature, RSA.RSASSA_PKCS1_V1_5_SIGN_HASH(n, d, hash, hashName));
            Assert.True(RSA.RSASSA_PKCS1_V1_5_VERIFY_HASH(n, e, hash, signature, hashName));
            // A hash one byte longer than the named digest yields null.
            Assert.Null(RSA.RSASSA_PKCS1_V1_5_SIGN_HASH(n, d, new byte[hash.Length + 1], hashName));
        }

        [Fact]
        public void UnknownHashIsRefused()
        {
            // An unsupported hash name yields null rather than an exception.
            Assert.Null(RSA.RSASSA_PKCS1_V1_5_SIGN(n, d, message, "MD5"));
        }

        [Fact]
        public void EncryptionRoundTripsAndRefusesTooLongMessages()
        {
            byte[] cipher = RSA.RSAES_PKCS1_V1_5_ENCRYPT(n, e, message);
            Assert.Equal(128, cipher.Length);
            Assert.Equal(message, RSA.RSAES_PKCS1_V1_5_DECRYPT(n, d, cipher));
            // Random padding: the same message never encrypts the same way twice.
            Assert.NotEqual(cipher, RSA.RSAES_PKCS1_V1_5_ENCRYPT(n, e, message));

            Assert.NotNull(RSA.RSAES_PKCS1_V1_5_ENCRYPT(n, e, new byte[128 - 11]));
            // Type 2 padding needs at least 11 bytes: 00 02, eight nonzero random bytes, then 00.
            // A 128-byte modulus therefore carries at most 117 message bytes, and 118 is refused.
            Assert.Null(RSA.RSAES_PKCS1_V1_5_ENCRYPT(n, e, new byte[128 - 10]));
            Assert.Null(RSA.RSAES_PKCS1_V1_5_DECRYPT(n, d, new byte[127]));
            // A block that is no PKCS#1 type 2 block after decryption is refused.
            Assert.Null(RSA.RSAES_PKCS1_V1_5_DECRYPT(n, d, RSA.RSASSA_PKCS1_V1_5_SIGN(n, e, message, "SHA-1")));
        }

        [Fact]
        public void OctetStringConversionKeepsLeadingZerosAndRefusesLargeNumbers()
        {
            byte[] os = { 0x00, 0x00, 0x01, 0x02, 0x03, 0x04, 0x05 };
            uint[] number = RSA.OS2IP(os);
            // Leading zeros are dropped and 32-bit words are stored least significant first. So 02
            // 03 04 05 becomes 0x02030405 and 01 becomes the next word.
            Assert.Equal(new uint[] { 0x02030405, 0x01 }, number);
            Assert.Equal(os, RSA.I2OSP(number, os.Length));
            // The number needs five bytes, so a four-byte output is refused.
            Assert.Null(RSA.I2OSP(number, 4));
            // n + 1 lies outside 0..n-1, so RSAEP returns null.
            Assert.Null(RSA.RSAEP(n, e, BN.AddBN(n, BN.ONE)));
        }
    }
}
