/*
 * Runs the RSAPKCS library on the command-line text. It opens BN's random source, creates a
 * 1024-bit key pair, encrypts and decrypts the text with PKCS#1 v1.5, then signs it with SHA-256
 * and verifies the signature. The random source is opened first and released with FinitRandom at
 * the end.
 */
using System;
using System.Text;
using RSAPKCS;

namespace RSAPKCSExample
{
    /// <summary>
    /// Creates a key pair, encrypts, decrypts, signs and verifies the text given on the command line.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            // Arguments are joined with single spaces, so running with no arguments gives an empty
            // message.
            byte[] message = Encoding.UTF8.GetBytes(string.Join(" ", args));
            // Exit code 1 means the random source could not be opened, and no key is created.
            if (!BN.InitRandom("/dev/urandom"))
                return 1;

            UInt32[] n = null, e = null, d = null, p = null, q = null, dP = null, dQ = null, qInv = null;
            // All eight components are filled through ref, but the later steps use only n, e and
            // d.
            bool created = RSA.CreateRSAKeyPair(1024, ref n, ref e, ref d, ref p, ref q, ref dP, ref dQ, ref qInv);
            Console.WriteLine("Key pair created: {0} ({1} bits)", created, BN.BitLengthBN(n));

            byte[] cipher = RSA.RSAES_PKCS1_V1_5_ENCRYPT(n, e, message);
            Console.WriteLine("Encrypted: {0}", BitConverter.ToString(cipher).Replace("-", ""));
            byte[] plain = RSA.RSAES_PKCS1_V1_5_DECRYPT(n, d, cipher);
            Console.WriteLine("Decrypted: {0}", plain == null ? "(failed)" : Encoding.UTF8.GetString(plain));

            byte[] signature = RSA.RSASSA_PKCS1_V1_5_SIGN(n, d, message, "SHA-256");
            Console.WriteLine("Signature (SHA-256): {0}", BitConverter.ToString(signature).Replace("-", ""));
            Console.WriteLine("Signature verified: {0}", RSA.RSASSA_PKCS1_V1_5_VERIFY(n, e, message, signature, "SHA-256"));

            // Appending a period changes the signed bytes, so this shows how verification treats
            // altered text.
            byte[] changed = Encoding.UTF8.GetBytes(string.Join(" ", args) + ".");
            Console.WriteLine("Changed text verified: {0}", RSA.RSASSA_PKCS1_V1_5_VERIFY(n, e, changed, signature, "SHA-256"));

            Console.WriteLine("BNTest: {0}", BN.BNTest());
            BN.FinitRandom();
            return 0;
        }
    }
}
