/*
 * Checks the BN multi-word integer routines against System.Numerics.BigInteger. Numbers are uint
 * arrays with the least significant word first, and Big and Words convert between the two forms.
 * Random operands come from a seeded Random, so every run checks the same numbers. The
 * random-number tests open an entropy file with InitRandom and close it again with FinitRandom in
 * a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Windows.Forms;
using Xunit;

// BN keeps its entropy file in static fields, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RSAPKCS.Tests
{
    public class BigNumberTests
    {
        static BigInteger Big(uint[] a)
        {
            BigInteger value = BigInteger.Zero;
            // Walks from the last word down, so index 0 ends up least significant; { 1, 2 } gives
            // 2·2^32 + 1.
            for (int i = a.Length - 1; i >= 0; i--)
                value = (value << 32) + a[i];
            return value;
        }

        static uint[] Words(BigInteger value)
        {
            // The first word is always added, so zero becomes { 0 } rather than an empty array.
            var words = new System.Collections.Generic.List<uint> { (uint)(value & uint.MaxValue) };
            for (value >>= 32; !value.IsZero; value >>= 32)
                words.Add((uint)(value & uint.MaxValue));
            return words.ToArray();
        }

        static uint[] Words(Random random, int count)
        {
            uint[] a = new uint[count];
            // Next() yields at most 31 bits, and XOR with a second value shifted by 16 reaches the
            // top bits of the word as well.
            for (int i = 0; i < count; i++)
                a[i] = (uint)random.Next() ^ ((uint)random.Next() << 16);
            // A non-zero top word makes the array exactly count words long and never zero, so a
            // divisor made this way is never zero.
            if (a[count - 1] == 0)
                a[count - 1] = 1;
            return a;
        }

        [Fact]
        public void BNTestPassesWithEntropyFile()
        {
            Assert.True(BN.InitRandom("/dev/urandom"));
            try
            {
                Assert.True(BN.BNTest());
            }
            finally
            {
                Assert.True(BN.FinitRandom());
            }
        }

        [Fact]
        public void ArithmeticAgreesWithBigInteger()
        {
            // The fixed seed 4711 makes the 40 rounds repeat the same operands on every run.
            var random = new Random(4711);
            for (int round = 0; round < 40; round++)
            {
                // A dividend at least as long as the divisor; a shorter one follows the loop.
                uint[] b = Words(random, 1 + random.Next(8));
                uint[] a = Words(random, b.Length + random.Next(5));
                BigInteger A = Big(a), B = Big(b);

                Assert.Equal(A + B, Big(BN.AddBN(a, b)));
                Assert.Equal(A * B, Big(BN.MultBN(a, b)));

                bool negative = false;
                // SubBN reports A < B through the ref flag, and the difference is compared only
                // when it is not negative.
                uint[] difference = BN.SubBN(a, b, ref negative);
                Assert.Equal(A < B, negative);
                if (!negative)
                    Assert.Equal(A - B, Big(difference));
                Assert.Equal(A.CompareTo(B), BN.CompareBN(a, b));

                uint[] remainder = null;
                // DivBN returns the quotient and hands back the remainder through the ref
                // argument.
                Assert.Equal(A / B, Big(BN.DivBN(a, b, ref remainder)));
                Assert.Equal(A % B, Big(remainder));

                int bits = random.Next(1, 100);
                Assert.Equal(A << bits, Big(BN.ShiftBN(a, bits)));
                // A negative count shifts right: with bits = 3, a value of 40 becomes 5.
                Assert.Equal(A >> bits, Big(BN.ShiftBN(a, -bits)));
                // The bit length is floor(log2 A) + 1, so A = 8 gives 4. Zero is treated as 0
                // bits.
                Assert.Equal(A.IsZero ? 0 : (int)Math.Floor(BigInteger.Log(A, 2)) + 1, BN.BitLengthBN(a));

                uint[] m = Words(random, 1 + random.Next(8));
                // Setting the lowest bit makes the modulus odd.
                m[0] |= 1;
                BigInteger M = Big(m);
                uint[] e = Words(random, 1 + random.Next(3));
                Assert.Equal(BigInteger.ModPow(A, Big(e), M), Big(BN.ModExpBN(a, e, m)));
                // The product of two residues is below M², the input that BarretReduceBN is
                // checked with, using the mu computed by CalculateMu for m.
                uint[] product = BN.MultBN(Words(A % M), Words(B % M));
                Assert.Equal(Big(product) % M, Big(BN.BarretReduceBN(product, m, BN.CalculateMu(m))));

                // Without a common factor the result times A is 1 mod M; otherwise ModInverseBN
                // returns zero.
                uint[] inverse = BN.ModInverseBN(a, m);
                if (BigInteger.GreatestCommonDivisor(A, M).IsOne)
                    Assert.Equal(BigInteger.One, (A * Big(inverse)) % M);
                else
                    Assert.Equal(BigInteger.Zero, Big(inverse));
            }
            uint[] rest = null;
            // The dividend is shorter than the divisor { 1, 0, 0, 1 } (2^96 + 1), so the quotient
            // is 0 and the remainder is the whole dividend, 5.
            Assert.Equal(BigInteger.Zero, Big(BN.DivBN(new uint[] { 5 }, new uint[] { 1, 0, 0, 1 }, ref rest)));
            Assert.Equal(new BigInteger(5), Big(rest));
        }

        [Fact]
        public void PrimalityAndNextPrime()
        {
            Assert.True(BN.InitRandom("/dev/urandom"));
            try
            {
                Assert.True(BN.IsProbableOddPrime(BN.globalTestFirstFactor));
                Assert.True(BN.IsProbableOddPrime(new uint[] { 65537 }));
                Assert.False(BN.IsProbableOddPrime(BN.globalTestModulus));
                // 101 · 103 = 10403 is an odd composite, and 1024 is even.
                Assert.False(BN.IsProbableOddPrime(new uint[] { 101 * 103 }));
                Assert.False(BN.IsProbableOddPrime(new uint[] { 1024 }));

                // The next prime after 10000 is 10007.
                Assert.Equal(new uint[] { 10007 }, BN.NextOddPrime(new uint[] { 10000 }));

                uint[] random = BN.CreateRandom(100);
                // CreateRandom takes a bit count, and the result never has more bits than asked
                // for.
                Assert.True(BN.BitLengthBN(random) <= 100);
            }
            finally
            {
                BN.FinitRandom();
            }
        }

        [Fact]
        public void RandomNumbersWithoutAnEntropyFileAndPastItsEnd()
        {
            // No entropy file open (any more): the system's random bytes alone.
            Assert.True(BN.BitLengthBN(BN.CreateRandom(1024)) <= 1024);

            // A file that runs out is a failed read: its message is shown and no number is made.
            string file = Path.GetTempFileName();
            // The 40 bytes are fewer than the 128 bytes that 1024 random bits need, so the read
            // runs past the end of the file.
            File.WriteAllBytes(file, new byte[40]);
            Assert.True(BN.InitRandom(file));
            var messages = new System.Collections.Generic.HashSet<Form>();
            try
            {
                // The timer closes each modal message box the failed read opens, so CreateRandom
                // can return while the HashSet records each form only once.
                using (var timer = new Timer { Interval = 50 })
                {
                    timer.Tick += (sender, e) =>
                    {
                        foreach (Form message in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToArray())
                        {
                            messages.Add(message);
                            message.Close();
                        }
                    };
                    timer.Start();
                    Assert.Null(BN.CreateRandom(1024));
                }
            }
            finally
            {
                BN.FinitRandom();
                File.Delete(file);
            }
            // Exactly one message form appeared during the failed call.
            Assert.Single(messages);
        }
    }
}
