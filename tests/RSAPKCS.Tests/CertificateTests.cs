/*
 * Checks how the RSA class finds certificate-authority keys and when it rejects a certificate.
 * GetPublicKeyFromCAR must return the exact key arrays for each ERCA reference, and must fail on
 * unknown or null references. RSA_ERCA_VERIFY_CERT must reject a certificate with the wrong
 * length, an unknown CAR, or a signature that does not recover correctly.
 */
using Xunit;

namespace RSAPKCS.Tests
{
    public class CertificateTests
    {
        [Fact]
        public void PublicKeyIsFoundForBothErcaReferences()
        {
            byte[] n = null, e = null;
            Assert.True(RSA.GetPublicKeyFromCAR(RSA.ERCAPublicKeyReference, ref n, ref e));
            Assert.Same(RSA.ERCAPublicKeyModulus, n);
            Assert.Same(RSA.ERCAPublicKeyExponent, e);

            // The clone is a different array with the same bytes, so the lookup has to compare
            // contents, not references.
            Assert.True(RSA.GetPublicKeyFromCAR((byte[])RSA.ERCATestPublicKeyReference.Clone(), ref n, ref e));
            Assert.Same(RSA.ERCATestPublicKeyModulus, n);
            Assert.Same(RSA.ERCATestPublicKeyExponent, e);

            Assert.False(RSA.GetPublicKeyFromCAR(new byte[8], ref n, ref e));
            Assert.False(RSA.GetPublicKeyFromCAR(null, ref n, ref e));
        }

        [Fact]
        public void CertificateIsRefusedForLengthCarOrSignature()
        {
            byte[] n = null, e = null, keyReference = null;
            Assert.False(RSA.RSA_ERCA_VERIFY_CERT(new byte[193], ref n, ref e, ref keyReference));

            // 194 bytes passes the length check. The CAR is the last eight bytes, from offset 186,
            // so zeros there name no known authority.
            byte[] cert = new byte[194];
            for (int i = 0; i < 128; i++)
                cert[i] = (byte)(i + 1);
            Assert.False(RSA.RSA_ERCA_VERIFY_CERT(cert, ref n, ref e, ref keyReference));

            // A known CAR, but the signature does not recover a 0x6A ... 0xBC block.
            System.Array.Copy(RSA.ERCAPublicKeyReference, 0, cert, 186, 8);
            Assert.False(RSA.RSA_ERCA_VERIFY_CERT(cert, ref n, ref e, ref keyReference));
            // On rejection the key reference output is left null.
            Assert.Null(keyReference);
        }
    }
}
