/*
 * Implements RSA key generation, PKCS #1 v1.5 encryption and signing, and a certificate check that
 * recovers a public key from a 194-byte signed certificate, on top of BN big-number arrays that
 * hold 32-bit words with the least significant word first. Byte strings enter through OS2IP and
 * become integers below the modulus. Each goes through one modular exponentiation (RSAEP, RSADP,
 * RSASP1 or RSAVP1) and comes back out through I2OSP, padded to the modulus byte length. The
 * encryption and signature wrappers build or check the padded block around this core and return
 * null or false at the first failed step. GetPublicKeyFromCAR and RSA_ERCA_VERIFY_CERT share
 * static key fields, so a certificate can be checked against a key recovered earlier in the same
 * run; PKCS1Test drives that chain.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using AES;

namespace RSAPKCS
{
    public class RSA
    {
        /// <summary>
        /// Generates two primes of about half the requested size each, then derives the modulus,
        /// the public and private exponents and the CRT values dP, dQ and qInv. Returns false if
        /// random generation, prime search or finding an invertible exponent fails; the ref arrays
        /// may already be overwritten when it does.
        /// </summary>
        public static bool CreateRSAKeyPair(int noOfBits, ref UInt32[] n, ref UInt32[] e, ref UInt32[] d, ref UInt32[] p, ref UInt32[] q,
            ref UInt32[] dP, ref UInt32[] dQ, ref UInt32[] qInv)
        {
            // For an odd size such as 2047, p gets 1023 bits and q gets the remaining 1024.
            int noOfBitsP = noOfBits / 2;
            p = BN.CreateRandom(noOfBitsP);
            if (p == null)
                return false;
            q = BN.CreateRandom(noOfBits - noOfBitsP);
            if (q == null)
                return false;
            p = BN.NextOddPrime(p);
            q = BN.NextOddPrime(q);
            if (p == null || q == null)
                return false;
            bool sign = false;
            n = BN.MultBN(p, q);
            // The sign flag from the subtraction is not read; p and q are at least 1 after the
            // prime search, so both differences are non-negative.
            UInt32[] pMinusOne = BN.SubBN(p, BN.ONE, ref sign);
            UInt32[] qMinusOne = BN.SubBN(q, BN.ONE, ref sign);
            // phi = (p-1)(q-1) is the modulus the private exponent must be inverted in.
            UInt32[] phi = BN.MultBN(pMinusOne, qMinusOne);
            e = new UInt32[1] { 65537 };
            if (e == null)
                return false;
            e[0] |= 0x01;
            int i = 0;
            // A zero result from ModInverseBN (equal to BN.NULL) is treated as meaning e has no
            // inverse modulo phi. In that case e is raised by 2 (65537, 65539, ...), up to 1000
            // times, keeping it odd.
            d = BN.ModInverseBN(e, phi);
            while (i < 1000 && BN.CompareBN(d, BN.NULL) == 0)
            {
                i++;
                e = BN.AddBN(e, new UInt32[1] { 2 });
                d = BN.ModInverseBN(e, phi);
            }
            if (BN.CompareBN(d, BN.NULL) == 0)
                return false;

            // dP and dQ are taken as inverses of e modulo p-1 and q-1, and qInv as q inverted
            // modulo p, so a CRT-based private operation can use them.
            dP = BN.ModInverseBN(e, pMinusOne);
            dQ = BN.ModInverseBN(e, qMinusOne);
            qInv = BN.ModInverseBN(q, p);
            
            return true;
        }

        /// <summary>
        /// Writes a as a big-endian byte string of exactly intendedLength bytes, or returns null
        /// when a does not fit, meaning a &gt;= 2^(8*intendedLength).
        /// </summary>
        public static Byte[] I2OSP(UInt32[] a, int intendedLength)
        {
            UInt32[] aMax = BN.ONE;
            aMax = BN.ShiftBN(aMax, intendedLength * 8);
            if (BN.CompareBN(a, aMax) >= 0)
                return null;

            Byte[] os = new Byte[intendedLength];
            // Zeroes the leading bytes not covered by any word of a; the array is already zero
            // after allocation, so this only restates that.
            for (int i = 0; i < intendedLength - a.Length * BN.BNShiftSize / 8; i++)
                    os[i] = 0x00;
            // Each word i lands in the four bytes ending at intendedLength - i*4. Positions below
            // zero are skipped, and the size check ensures those bytes are zero. Example, if
            // BN.BNShiftSize is 32: intendedLength 5 and a = {0x11223344, 0x55} put 0x55 at index
            // 0 and 11 22 33 44 at indexes 1 to 4.
            for (int i = a.Length - 1; i >= 0; i--)
            {
                int j = intendedLength - (i + 1) * BN.BNShiftSize / 8;
                if (j >= 0)
                    os[j] = (byte)((a[i] >> 24) & 0xff);
                j++;
                if (j >= 0)
                    os[j] = (byte)((a[i] >> 16) & 0xff);
                j++;
                if (j >= 0)
                    os[j] = (byte)((a[i] >> 8) & 0xff);
                j++;
                if (j >= 0)
                    os[j] = (byte)((a[i] >> 0) & 0xff);
            }
            return os;
        }

        /// <summary>
        /// Reads a big-endian byte string into a word array with the least significant word first,
        /// then trims leading zero words. An empty or all-zero input gives a zero-length array.
        /// </summary>
        public static UInt32[] OS2IP(Byte[] os)
        {
            // Word count is the byte length rounded up to whole words; 5 bytes need 2 words.
            int z = (os.Length + (BN.BNShiftSize / 8) - 1) / (BN.BNShiftSize / 8);
            UInt32[] a = new UInt32[z];
            for (int i = a.Length - 1; i >= 0; i--)
            {
                // The top word may be partial. Its out-of-range byte positions are skipped along
                // with their shift, so os = {AB CD EF 01 02} gives a[1] = 0xAB and a[0] =
                // 0xCDEF0102.
                int j = os.Length - (i + 1) * BN.BNShiftSize / 8;
                if (j >= 0)
                {
                    a[i] += os[j];
                    a[i] <<= 8;
                }
                j++;
                if (j >= 0)
                {
                    a[i] += os[j];
                    a[i] <<= 8;
                }
                j++;
                if (j >= 0)
                {
                    a[i] += os[j];
                    a[i] <<= 8;
                }
                j++;
                if (j >= 0)
                    a[i] += os[j];
            }

            int zz;
            // Counts down past zero high words so the result has no leading zero words, as the BN
            // routines are given here.
            for (zz = z; zz > 0 && a[zz - 1] == 0; zz--)
            { }
            if (zz < z)
            {
                UInt32[] b = new UInt32[zz];
                Array.Copy(a, b, zz);
                return b;
            }
            return a;
        }

        /// <summary>
        /// The public-key primitive: rejects a message representative not below n with null,
        /// otherwise returns m^e mod n. RSADP, RSASP1 and RSAVP1 below differ only in which value
        /// and exponent they take.
        /// </summary>
        public static UInt32[] RSAEP(UInt32[] n, UInt32[] e, UInt32[] m)
        {
            if (BN.CompareBN(m, n) >= 0)
                return null;
            return BN.ModExpBN(m, e, n);
        }

        public static UInt32[] RSADP(UInt32[] n, UInt32[] d, UInt32[] c)
        {
            if (BN.CompareBN(c, n) >= 0)
                return null;
            return BN.ModExpBN(c, d, n);
        }

        public static UInt32[] RSASP1(UInt32[] n, UInt32[] d, UInt32[] m)
        {
            if (BN.CompareBN(m, n) >= 0)
                return null;
            return BN.ModExpBN(m, d, n);
        }

        public static UInt32[] RSAVP1(UInt32[] n, UInt32[] e, UInt32[] s)
        {
            if (BN.CompareBN(s, n) >= 0)
                return null;
            return BN.ModExpBN(s, e, n);
        }

        /// <summary>
        /// Bytes needed for a, rounded up from its bit length; a 1024-bit modulus gives 128 and a
        /// 1025-bit one gives 129.
        /// </summary>
        public static int ByteLength(UInt32[] a)
        {
            return (BN.BitLengthBN(a) + 7) / 8;
        }

        /// <summary>
        /// Fills the array one byte at a time from the system CSPRNG and throws away each zero
        /// draw, so no byte of the result is zero. Encryption padding depends on this, because the
        /// first zero after the header marks the end of the padding.
        /// </summary>
        public static Byte[] GenerateNonZeroRandom(int randomSize)
        {
            RandomNumberGenerator rng = new RNGCryptoServiceProvider();
            Byte[] r = new Byte[randomSize];
            int i = 0;
            while (i < randomSize)
            {
                Byte[] b = new Byte[1];
                rng.GetBytes(b);
                if (b[0] != 0)
                {
                    r[i] = b[0];
                    i++;
                }
            }
            rng.Dispose();
            return r;
        }

        /// <summary>
        /// Builds the block 00 02 PS 00 M of k bytes, where k is the modulus byte length, encrypts
        /// it and returns the ciphertext as exactly k bytes, or null.
        /// </summary>
        public static Byte[] RSAES_PKCS1_V1_5_ENCRYPT(UInt32[] n, UInt32[] e, Byte[] M)
        {
            int k = ByteLength(n);
            // Three fixed bytes plus at least eight padding bytes leave k - 11 bytes for the
            // message; k = 128 allows 117.
            if (M.Length > k - 11)
                return null;

            // Padding fills the rest. With k = 128 and a 20-byte message, PS is 105 bytes, the
            // zero separator sits at index 107 and the message at 108 to 127.
            Byte[] PS = GenerateNonZeroRandom(k - M.Length - 3);

            Byte[] EM = new Byte[k];
            EM[0] = 0x00;
            EM[1] = 0x02;
            Array.Copy(PS, 0, EM, 2, PS.Length);
            EM[PS.Length + 2] = 0x00;
            Array.Copy(M, 0, EM, PS.Length + 3, M.Length);

            // The leading 00 keeps this integer below 2^(8(k-1)), which a k-byte modulus always
            // exceeds, so RSAEP does not reject it.
            UInt32[] m = OS2IP(EM);
            UInt32[] c = RSAEP(n, e, m);
            if (c == null)
                return null;
            return I2OSP(c, k);
        }

        /// <summary>
        /// Reverses RSAES_PKCS1_V1_5_ENCRYPT. Any size, range or padding error returns null without
        /// saying which check failed.
        /// </summary>
        public static Byte[] RSAES_PKCS1_V1_5_DECRYPT(UInt32[] n, UInt32[] d, Byte[] C)
        {
            int k = ByteLength(n);
            if (k < 11 || C.Length != k)
                return null;

            UInt32[] c = OS2IP(C);
            UInt32[] m = RSADP(n, d, c);
            if (m == null)
                return null;
            Byte[] EM = I2OSP(m, k);
            if (EM == null)
                return null;
            if (EM[0] != 0 || EM[1] != 2)
                return null;
            int i;
            // Stops at the first zero after the 00 02 header, or at k if there is none.
            for (i = 2; i < k && EM[i] != 0; i++ ) { }
            // Rejects the block when no separator is found (i = k) or the separator is the last
            // byte (i = k - 1). It also rejects padding shorter than eight bytes (i - 2 < 8).
            if (i  > k - 2 || i - 2 < 8)
                return null;
            i++;
            Byte[] M = new Byte[EM.Length - i];
            Array.Copy(EM, i, M, 0, EM.Length - i);
            return M;
        }

        /// <summary>
        /// Hashes M and builds the signature block 00 01 FF..FF 00 t H of emLen bytes. Here t is
        /// the prefix matching the hash name and H is the digest. Names other than "SHA-1" and
        /// "SHA-256" return null.
        /// </summary>
        public static Byte[] EMSA_PKCS1_V1_5_ENCODE(Byte[] M, int emLen, string hashName)
        {
            Byte[] t;
            int tLen;
            Byte[] H;

            Byte[] SHA1_ASN1 = new Byte[] 
            {
                    0x30, 0x21, 
                        0x30, 0x09,
                            0x06, 0x05,
                            0x2b, 0x0e, 0x03, 0x02, 0x1a,
                            0x05, 0x00,
                        0x04, 0x14 /* Hash follows */
            };
            Byte[] SHA256_ASN1 = new Byte[] 
            {
                    0x30, 0x31, 
                        0x30, 0x0d,
                            0x06, 0x09,
                            0x60, 0x86, 0x48, 0x01, 0x65, 0x03, 0x04, 0x02, 0x01,
                            0x05, 0x00,
                        0x04, 0x20 /* Hash follows */
            };

            Byte[] EM;

            if (hashName == "SHA-1")
            {
                SHA1.SHA1_CNTX context = new SHA1.SHA1_CNTX();
                SHA1.SHA1Init(ref context);
                SHA1.SHA1Update(ref context, M, M.Length);
                H = new Byte[20];
                SHA1.SHA1Final(ref context, ref H);
                t = SHA1_ASN1;
            }
            else if (hashName == "SHA-256")
            {
                SHA2.SHA2_CNTX context = new SHA2.SHA2_CNTX();
                SHA2.SHA2Init(ref context);
                SHA2.SHA2Update(ref context, M, M.Length);
                H = new Byte[32];
                SHA2.SHA2Final(ref context, ref H);
                t = SHA256_ASN1;
            }
            else
                return null;

            tLen = t.Length + H.Length;
            // Requires at least eight FF bytes. For SHA-256, t is 19 bytes and H 32, so tLen is 51
            // and emLen must be at least 62.
            if (emLen < tLen + 11)
                return null;

            EM = new Byte[emLen];
            EM[0] = 0;
            EM[1] = 1;
            // With emLen 128 and SHA-256, the FF bytes fill indexes 2 to 75, the zero sits at 76,
            // t at 77 to 95 and H at 96 to 127.
            for (int i = 2; i < emLen - tLen - 1; i++)
                EM[i] = 0xff;
            EM[emLen - tLen - 1] = 0;
            Array.Copy(t, 0, EM, emLen - tLen, t.Length);
            Array.Copy(H, 0, EM, emLen - tLen + t.Length, H.Length);

            return EM;
        }

        /// <summary>
        /// Same block as EMSA_PKCS1_V1_5_ENCODE, but takes an already computed digest. Returns null
        /// if its length does not match the named hash (20 for SHA-1, 32 for SHA-256).
        /// </summary>
        public static Byte[] EMSA_PKCS1_V1_5_ENCODE_HASH(Byte[] H, int emLen, string hashName)
        {
            int tLen;

            Byte[] t;

            Byte[] SHA1_ASN1 = new Byte[] 
            {
                    0x30, 0x21, 
                        0x30, 0x09,
                            0x06, 0x05,
                            0x2b, 0x0e, 0x03, 0x02, 0x1a,
                            0x05, 0x00,
                        0x04, 0x14 /* Hash follows */
            };
            Byte[] SHA256_ASN1 = new Byte[] 
            {
                    0x30, 0x31, 
                        0x30, 0x0d,
                            0x06, 0x09,
                            0x60, 0x86, 0x48, 0x01, 0x65, 0x03, 0x04, 0x02, 0x01,
                            0x05, 0x00,
                        0x04, 0x20 /* Hash follows */
            };

            Byte[] EM;

            if (hashName == "SHA-1")
            {
                if (H.Length != 20)
                    return null;
                t = SHA1_ASN1;
            }
            else if (hashName == "SHA-256")
            {
                if (H.Length != 32)
                    return null;
                t = SHA256_ASN1;
            }
            else
                return null;

            tLen = t.Length + H.Length;
            if (emLen < tLen + 11)
                return null;

            EM = new Byte[emLen];
            EM[0] = 0;
            EM[1] = 1;
            for (int i = 2; i < emLen - tLen - 1; i++)
                EM[i] = 0xff;
            EM[emLen - tLen - 1] = 0;
            Array.Copy(t, 0, EM, emLen - tLen, t.Length);
            Array.Copy(H, 0, EM, emLen - tLen + t.Length, H.Length);

            return EM;
        }

        /// <summary>
        /// Signs M: encodes it to the modulus byte length, applies the private exponent and returns
        /// a k-byte signature, or null if encoding or the range check fails.
        /// </summary>
        public static Byte[] RSASSA_PKCS1_V1_5_SIGN(UInt32[] n, UInt32[] d, Byte[] M, string hashName)
        {
            int k = ByteLength(n);
            // The encoded block starts with 00, so its integer stays below n and RSASP1 accepts
            // it.
            Byte[] EM = EMSA_PKCS1_V1_5_ENCODE(M, k, hashName);
            if (EM == null)
                return null;
            UInt32[] m = OS2IP(EM);
            UInt32[] s = RSASP1(n, d, m);
            if (s == null)
                return null;
            return I2OSP(s, k);
        }

        /// <summary>
        /// Like RSASSA_PKCS1_V1_5_SIGN, but signs a digest the caller has already computed.
        /// </summary>
        public static Byte[] RSASSA_PKCS1_V1_5_SIGN_HASH(UInt32[] n, UInt32[] d, Byte[] H, string hashName)
        {
            int k = ByteLength(n);
            Byte[] EM = EMSA_PKCS1_V1_5_ENCODE_HASH(H, k, hashName);
            if (EM == null)
                return null;
            UInt32[] m = OS2IP(EM);
            UInt32[] s = RSASP1(n, d, m);
            if (s == null)
                return null;
            return I2OSP(s, k);
        }

        /// <summary>
        /// Verifies by recovering the encoded block from S with the public exponent, encoding M
        /// afresh and comparing the two blocks byte by byte. The signature must be exactly k bytes.
        /// </summary>
        public static bool RSASSA_PKCS1_V1_5_VERIFY(UInt32[] n, UInt32[] e, Byte[] M, Byte[] S, string hashName)
        {

            int k = ByteLength(n);
            if (S.Length != k)
                return false;
            UInt32[] s = OS2IP(S);
            UInt32[] m = RSAVP1(n, e, s);
            if (m == null)
                return false;
            Byte[] EM1 = I2OSP(m, k);
            if (EM1 == null)
                return false;

            Byte[] EM2 = EMSA_PKCS1_V1_5_ENCODE(M, k, hashName);
            if (EM2 == null)
                return false;

            for (int i = 0; i < k; i++)
                if (EM1[i] != EM2[i])
                    return false;
            return true;
        }

        /// <summary>
        /// Like RSASSA_PKCS1_V1_5_VERIFY, but compares against an encoding of the digest H supplied
        /// by the caller.
        /// </summary>
        public static bool RSASSA_PKCS1_V1_5_VERIFY_HASH(UInt32[] n, UInt32[] e, Byte[] H, Byte[] S, string hashName)
        {

            int k = ByteLength(n);
            if (S.Length != k)
                return false;
            UInt32[] s = OS2IP(S);
            UInt32[] m = RSAVP1(n, e, s);
            if (m == null)
                return false;
            Byte[] EM1 = I2OSP(m, k);
            if (EM1 == null)
                return false;

            Byte[] EM2 = EMSA_PKCS1_V1_5_ENCODE_HASH(H, k, hashName);
            if (EM2 == null)
                return false;

            for (int i = 0; i < k; i++)
                if (EM1[i] != EM2[i])
                    return false;
            return true;
        }

        /// <summary>
        /// Message signed and verified in PKCS1Test.
        /// </summary>
        public static Byte[] testSignMessage = new Byte[1];

        /// <summary>
        /// Eight-byte key reference that GetPublicKeyFromCAR matches a certificate's CAR against to
        /// select ERCAPublicKeyModulus and ERCAPublicKeyExponent.
        /// </summary>
        public static Byte[] ERCAPublicKeyReference = new Byte[] { 0xFD, 0x45, 0x43, 0x20, 0x00, 0xFF, 0xFF, 0x01 };

        public static Byte[] ERCAPublicKeyModulus = new Byte[] {
0xE9, 0x80, 0x76, 0x3A, 0x44, 0x4A, 0x95, 0x25, 0x0A, 0x95, 0x87, 0x82, 0xD1, 0xD5, 0x4A, 0xCF, 
0xC3, 0x23, 0xD2, 0x5F, 0x39, 0x46, 0xB8, 0x16, 0xE9, 0x2F, 0xCF, 0x9D, 0x32, 0xB4, 0x2A, 0x26, 
0x13, 0xD1, 0xA3, 0x63, 0xB4, 0xE4, 0x35, 0x32, 0xA0, 0x26, 0x68, 0x63, 0x29, 0xC8, 0x96, 0x63, 
0xCC, 0xC0, 0x01, 0xF7, 0x27, 0x82, 0x06, 0xB6, 0xAB, 0x65, 0xAD, 0x28, 0x71, 0x84, 0x8A, 0x68, 
0x0F, 0x6A, 0x57, 0xD8, 0xFD, 0xA1, 0xD7, 0x82, 0xC9, 0xB5, 0x81, 0x29, 0x03, 0xEA, 0x5B, 0x66, 
0xE2, 0xA9, 0xBE, 0x1D, 0x85, 0xBD, 0xD0, 0xFD, 0xAE, 0x76, 0xA4, 0x60, 0x88, 0xD7, 0x1A, 0x61, 
0x76, 0xB1, 0xF6, 0xA9, 0x84, 0x19, 0x10, 0x04, 0x24, 0xDC, 0x56, 0xD0, 0x84, 0x6A, 0xA3, 0xC8, 
0x43, 0x90, 0xD3, 0x51, 0x7A, 0x0F, 0x11, 0x92, 0xDE, 0xDF, 0xF7, 0x40, 0x92, 0x4C, 0xDB, 0xA7
};

        public static Byte[] ERCAPublicKeyExponent = new Byte[] { 0x01, 0x00, 0x01 };

        /// <summary>
        /// Reference selecting the test key pair below; the test modulus and exponent are also used
        /// directly in PKCS1Test.
        /// </summary>
        public static Byte[] ERCATestPublicKeyReference = new Byte[] { 0xFD, 0x45, 0x43, 0x20, 0x00, 0x54, 0x4B, 0x01 };

        public static Byte[] ERCATestPublicKeyModulus = new Byte[] {
0xD1, 0x2D, 0xE6, 0xA9, 0xA7, 0x83, 0xD6, 0x06, 0x07, 0xC7, 0x9A, 0x96, 0x9D, 0x38, 0x99, 0xE7, 
0x8F, 0xAA, 0x1C, 0x15, 0x33, 0x48, 0xCB, 0x41, 0xC1, 0x5A, 0x4C, 0xDC, 0x81, 0x8C, 0xA6, 0x73, 
0x79, 0x70, 0x90, 0xF1, 0xCB, 0xFF, 0xAA, 0x03, 0x99, 0x16, 0xA5, 0x98, 0x32, 0x79, 0xA1, 0x33, 
0x48, 0x2F, 0x6E, 0xDE, 0x30, 0xE6, 0x4B, 0x22, 0x6B, 0x9F, 0xE5, 0x2B, 0x1A, 0x25, 0xBA, 0x82, 
0x92, 0x42, 0xB5, 0x96, 0x4E, 0x77, 0xF5, 0xE1, 0xCB, 0x0E, 0xFB, 0x5C, 0xE1, 0xD3, 0x1A, 0x4C, 
0x52, 0x52, 0x20, 0xBA, 0xE1, 0xE8, 0x08, 0xFA, 0x15, 0x2C, 0x00, 0x82, 0xDE, 0x0C, 0x51, 0xF5, 
0x83, 0xE3, 0x56, 0xE4, 0x03, 0xE4, 0xE4, 0x67, 0x3A, 0x1B, 0x86, 0x6F, 0x2D, 0xC1, 0xC3, 0xD6, 
0x0A, 0x48, 0x77, 0x98, 0xE1, 0xE0, 0x90, 0x69, 0xEC, 0x0E, 0xD3, 0xB8, 0xD4, 0x21, 0x43, 0xA1
};

        /// <summary>
        /// Expected output of BN.CalculateMu for the test modulus, written with I2OSP as four bytes
        /// per word; PKCS1Test compares against it.
        /// </summary>
        public static Byte[] ERCATestPublicKeyModulusMu = new Byte[] {
0x01, 0x39, 0x4C, 0xF3, 0xF9, 0x13, 0xDB, 0x67, 0xBF, 0xAF, 0xDA, 0xF9, 0xC0, 0x86, 0xDE, 0x02, 
0x9F, 0xCB, 0x68, 0xA7, 0x5F, 0x7C, 0xE9, 0x23, 0xD5, 0x24, 0xD8, 0xDA, 0x0B, 0x21, 0x4B, 0xCC, 
0x69, 0x64, 0xE5, 0x95, 0x82, 0x04, 0x2A, 0x27, 0xD2, 0xFC, 0x36, 0xF5, 0xAE, 0xF5, 0xCA, 0x22, 
0xBF, 0xD9, 0xD7, 0x2B, 0x32, 0x06, 0xF9, 0xF7, 0x7A, 0xA6, 0xC3, 0x79, 0x36, 0xD3, 0xFE, 0x19, 
0x6A, 0xB4, 0x3F, 0x87, 0xED, 0xBF, 0xE1, 0x0A, 0x8D, 0x50, 0x47, 0x32, 0xF7, 0xE9, 0xDA, 0xA2, 
0x4A, 0xAB, 0x21, 0x53, 0x7D, 0x1F, 0xF7, 0xBA, 0xEE, 0xD8, 0xF6, 0xB8, 0x76, 0x2C, 0xD1, 0xD8, 
0xB2, 0x3B, 0xB6, 0x85, 0xCE, 0xD6, 0xA4, 0x1C, 0x55, 0x49, 0x6F, 0x22, 0xD8, 0x69, 0x1D, 0x86, 
0xD3, 0x00, 0x81, 0x3E, 0xCC, 0xA1, 0x0F, 0xC6, 0xE7, 0x6C, 0xB7, 0x50, 0x89, 0x5B, 0x1F, 0xB5, 0xE4
};

        public static Byte[] ERCATestPublicKeyExponent = new Byte[] { 0x4F, 0x58, 0x7E, 0x37, 0xBC, 0x35, 0xF7, 0xFD };

        /// <summary>
        /// Used as the private exponent when PKCS1Test signs a digest with the test key, and as the
        /// message in its key-pair loop.
        /// </summary>
        public static Byte[] ERCATestPrivateKeyExponent = new Byte[128];

        /// <summary>
        /// Key recovered by the most recent RSA_ERCA_VERIFY_CERT call in PKCS1Test, which passes
        /// these fields by ref. GetPublicKeyFromCAR falls back to them, so a later certificate can
        /// name the earlier one as its authority.
        /// </summary>
        static Byte[] lastPublicKeyReference = null;
        static Byte[] lastPublicKeyModulus = null;
        static Byte[] lastPublicKeyExponent = null;

        /// <summary>
        /// Maps an eight-byte CAR to a public modulus and exponent: first the fixed key, then the
        /// test key, then the last recovered key. The static arrays themselves are handed out, not
        /// copies. Returns false and leaves n and e unchanged if nothing matches.
        /// </summary>
        public static bool GetPublicKeyFromCAR(Byte[] CAR, ref Byte[] n, ref Byte[] e)
        {
            if (AES.AES128.ByteArraysAreEqual(CAR, ERCAPublicKeyReference))
            {
                n = ERCAPublicKeyModulus;
                e = ERCAPublicKeyExponent;
                return true;
            }

            if (AES.AES128.ByteArraysAreEqual(CAR, ERCATestPublicKeyReference))
            {
                n = ERCATestPublicKeyModulus;
                e = ERCATestPublicKeyExponent;
                return true;
            }
            else if (CAR != null && AES.AES128.ByteArraysAreEqual(CAR, lastPublicKeyReference))
            {
                n = lastPublicKeyModulus;
                e = lastPublicKeyExponent;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks a 194-byte certificate and, on success, returns the public key and key reference
        /// it carries. The layout is a 128-byte signature, a 58-byte body in clear and the 8-byte
        /// reference of the signing key. The outputs are only assigned once every check has passed.
        /// </summary>
        public static bool RSA_ERCA_VERIFY_CERT(Byte[] cert, ref Byte[] n, ref Byte[] e, ref Byte[] keyReference)
        {
            if (cert.Length != 128 + 58 + 8)
                return false;

            Byte[] recoveryMessage = new Byte[128];
            Array.Copy(cert, 0, recoveryMessage, 0, recoveryMessage.Length);

            Byte[] certBody = new Byte[58];
            Array.Copy(cert, recoveryMessage.Length, certBody, 0, certBody.Length);

            Byte[] CAR = new Byte[8];
            Array.Copy(cert, recoveryMessage.Length + certBody.Length, CAR, 0, CAR.Length);

            Byte[] rootN = null;
            Byte[] rootE = null;
            if (!GetPublicKeyFromCAR(CAR, ref rootN, ref rootE))
                return false;

            // Opens the signature with the signing key; the recovered value must fit in 128 bytes.
            UInt32[] sigM = OS2IP(recoveryMessage);
            UInt32[] ERCAmxp = RSAVP1(OS2IP(rootN), OS2IP(rootE), sigM);
            if (ERCAmxp == null)
                return false;

            Byte[] mxp;
            if ((mxp = I2OSP(ERCAmxp, 128)) == null)
                return false;

            // The recovered block must start and end with these fixed byte values. Between them it
            // carries 106 bytes of data (indexes 1 to 106) and a 20-byte hash (107 to 126).
            if (mxp[0] != 0x6a || mxp[127] != 0xbc)
                return false;

            Byte[] recoveredData = new Byte[106];
            Array.Copy(mxp, 1, recoveredData, 0, recoveredData.Length);
            Byte[] recoveredHash = new Byte[20];
            Array.Copy(mxp, 1 + recoveredData.Length, recoveredHash, 0, recoveredHash.Length);

            // The full signed content is the 106 recovered bytes followed by the 58-byte body, 164
            // bytes in all. Its SHA-1 must equal the recovered hash.
            Byte[] m = new Byte[recoveredData.Length + certBody.Length];
            Array.Copy(recoveredData, 0, m, 0, recoveredData.Length);
            Array.Copy(certBody, 0, m, recoveredData.Length, certBody.Length);

            SHA1.SHA1_CNTX context = new SHA1.SHA1_CNTX();
            Byte[] hash = new Byte[20];
            SHA1.SHA1Init(ref context);
            SHA1.SHA1Update(ref context, m, m.Length);
            SHA1.SHA1Final(ref context, ref hash);

            if (!AES.AES128.ByteArraysAreEqual(hash, recoveredHash))
                return false;

            // Fields follow a leading 0x01 byte: CAR (m[1..8]), which must repeat the trailing
            // CAR; profile (9..15); effective date (16..19); key reference (20..27); modulus
            // (28..155); exponent (156..163).
            if (m[0] != 0x01)
                return false;

            Byte[] recCAR = new Byte[8];
            Array.Copy(m, 1, recCAR, 0, recCAR.Length);
            if (!AES.AES128.ByteArraysAreEqual(CAR, recCAR))
                return false;

            Byte[] recCertificateProfile = new Byte[7];
            Array.Copy(m, 1 + recCAR.Length, recCertificateProfile, 0, recCertificateProfile.Length);

            Byte[] recCertificateEffectiveDate = new Byte[4];
            Array.Copy(m, 1 + recCAR.Length + recCertificateProfile.Length, recCertificateEffectiveDate, 0, recCertificateEffectiveDate.Length);

            Byte[] recPublicKeyReference = new Byte[8];
            Array.Copy(m, 1 + recCAR.Length + recCertificateProfile.Length + recCertificateEffectiveDate.Length, recPublicKeyReference, 0, recPublicKeyReference.Length);

            keyReference = recPublicKeyReference;

            Byte[] recN = new Byte[128];
            Array.Copy(m, 1 + recCAR.Length + recCertificateProfile.Length + recCertificateEffectiveDate.Length + recPublicKeyReference.Length,
                recN, 0, recN.Length);
            Byte[] recE = new Byte[8];
            Array.Copy(m, 1 + recCAR.Length + recCertificateProfile.Length + recCertificateEffectiveDate.Length + recPublicKeyReference.Length + recN.Length,
                recE, 0, recE.Length);

            n = recN;
            e = recE;
            return true;
        }

        private bool ERCA_IMPORT_TREP(Byte[] trep, int trepNumber)
        {
            return false;
        }

        /// <summary>
        /// Exercises the code end to end and returns false at the first failing step that it
        /// checks. It converts a test factor with three extra leading bytes and signs and verifies
        /// a message with both hashes. Next it verifies two certificate files in order, then
        /// generates, signs with and verifies three 2048-bit key pairs. Last it signs a fixed
        /// digest with the test key and checks the stored mu value.
        /// </summary>
        public static bool PKCS1Test()
        {
            RSA.OS2IP(I2OSP(BN.globalTestFirstFactor, BN.globalTestFirstFactor.Length * BN.BNShiftSize / 8 + 3));

            Byte[] sha256Signature = RSASSA_PKCS1_V1_5_SIGN(BN.globalTestModulus, BN.globalTestDecryptionExponent, testSignMessage, "SHA-256");
            RSASSA_PKCS1_V1_5_VERIFY(BN.globalTestModulus, BN.globalTestEncryptionExponent, testSignMessage, sha256Signature, "SHA-256");

            Byte[] sha1Signature = RSASSA_PKCS1_V1_5_SIGN(BN.globalTestModulus, BN.globalTestDecryptionExponent, testSignMessage, "SHA-1");
            RSASSA_PKCS1_V1_5_VERIFY(BN.globalTestModulus, BN.globalTestEncryptionExponent, testSignMessage, sha1Signature, "SHA-1");

            String str = System.Text.Encoding.ASCII.GetString(ERCAPublicKeyReference);

            System.IO.FileStream fs = null;
            System.IO.BinaryReader sr = null;

            Byte[] cert;

            try
            {
                // Reads at most 194 bytes. A shorter file yields a shorter array, which
                // RSA_ERCA_VERIFY_CERT rejects by length.
                fs = System.IO.File.Open("G:\\EST-DEV\\EST\\D__VUC31.bin", System.IO.FileMode.Open);
                sr = new System.IO.BinaryReader(fs);
                cert = null;
                if (sr != null)
                    cert = sr.ReadBytes(194);
            }
            catch (System.IO.IOException e)
            {
                // Only I/O errors are caught; they are shown in a message box and end the test
                // with false.
                MessageBox.Show(e.ToString());
                return false;
            }

            // The recovered key goes into the last* fields, so the next certificate can be checked
            // against it through GetPublicKeyFromCAR.
            if (!RSA_ERCA_VERIFY_CERT(cert, ref lastPublicKeyModulus, ref lastPublicKeyExponent, ref lastPublicKeyReference))
                return false;

            sr.Close();
            fs.Close();

            cert = null;
            try
            {
                fs = System.IO.File.Open("G:\\EST-DEV\\EST\\DtcIntv10\\TestKeys\\Germany\\D_VU1.C", System.IO.FileMode.Open);
                sr = new System.IO.BinaryReader(fs);
                if (sr != null)
                    cert = sr.ReadBytes(194);
            }
            catch (System.IO.IOException e)
            {
                MessageBox.Show(e.ToString());
                return false;
            }

            // Succeeds only if this certificate's CAR matches a built-in reference or the key
            // reference recovered from the first file.
            if (!RSA_ERCA_VERIFY_CERT(cert, ref lastPublicKeyModulus, ref lastPublicKeyExponent, ref lastPublicKeyReference))
                return false;

            sr.Close();
            fs.Close();

            for (int keyPairNo = 0; keyPairNo < 3; keyPairNo++)
            {
                UInt32[] keyN = new UInt32[1];
                UInt32[] keyE = new UInt32[1];
                UInt32[] keyD = new UInt32[1];
                UInt32[] keyP = new UInt32[1];
                UInt32[] keyQ = new UInt32[1];
                UInt32[] keyDP = new UInt32[1];
                UInt32[] keyDQ = new UInt32[1];
                UInt32[] keyQInv = new UInt32[1];

                // Each pass makes a fresh 2048-bit pair; any generation failure ends the test.
                if (!RSA.CreateRSAKeyPair(2048, ref keyN, ref keyE, ref keyD, ref keyP, ref keyQ, ref keyDP, ref keyDQ, ref keyQInv))
                    return false;
                UInt32[] keyMu = BN.CalculateMu(keyN);
                Byte[] keyMuBytes = I2OSP(keyMu, keyMu.Length * 4);

                Byte[] keySignature = RSASSA_PKCS1_V1_5_SIGN(keyN, keyD, RSA.ERCATestPrivateKeyExponent, "SHA-256");
                if (!RSASSA_PKCS1_V1_5_VERIFY(keyN, keyE, RSA.ERCATestPrivateKeyExponent, keySignature, "SHA-256"))
                    return false;
            }

            /* Test ERCA signs key */
            UInt32[] ercaTestN = RSA.OS2IP(RSA.ERCATestPublicKeyModulus);
            UInt32[] ercaTestE = RSA.OS2IP(RSA.ERCATestPublicKeyExponent);
            UInt32[] ercaTestD = RSA.OS2IP(RSA.ERCATestPrivateKeyExponent);
            Byte[] testHash = { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08,
                          0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08};
            // The digest is 32 bytes, matching the SHA-256 length check in
            // EMSA_PKCS1_V1_5_ENCODE_HASH.
            Byte[] testHashSignature = RSA.RSASSA_PKCS1_V1_5_SIGN_HASH(ercaTestN, ercaTestD, testHash, "SHA-256");
            if (testHashSignature == null)
                return false;
            if (!RSA.RSASSA_PKCS1_V1_5_VERIFY_HASH(ercaTestN, ercaTestE, testHash, testHashSignature, "SHA-256"))
                return false;

            // Recomputes mu for the test modulus and compares it, as four bytes per word, with
            // ERCATestPublicKeyModulusMu.
            UInt32[] mu = BN.CalculateMu(RSA.OS2IP(RSA.ERCATestPublicKeyModulus));            
            if(!AES.AES128.ByteArraysAreEqual(I2OSP(mu, mu.Length * 4), ERCATestPublicKeyModulusMu))
                return false;

            return true;
        }
    }
}
