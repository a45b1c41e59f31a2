using System;
using System.IO;

namespace RSAPKCS
{
    /// <summary>
    /// Static helpers on little-endian arrays of 32-bit words, where index 0 holds the least
    /// significant word. Values are treated as unsigned. Most results may carry leading zero words,
    /// so callers compare with CompareBN rather than by length.
    /// </summary>
    public class BN
    {
        /// <summary>
        /// Sign-magnitude number used only by the extended GCD helpers. The magnitude is an
        /// unsigned BN, and zero can appear with either sign.
        /// </summary>
        public class SignedBNDigit
        {
            public uint[] absoluteValue;
            public bool isNegative;
            public SignedBNDigit()
            {
                absoluteValue = new uint[1];
                isNegative = false;
            }
            public SignedBNDigit(SignedBNDigit cpSbd)
            {
                // Deep copy, so that flipping the sign or replacing the magnitude of the copy
                // never touches cpSbd.
                absoluteValue = new uint[cpSbd.absoluteValue.Length];
                Array.Copy(cpSbd.absoluteValue, absoluteValue, cpSbd.absoluteValue.Length);
                isNegative = cpSbd.isNegative;
            }
            public SignedBNDigit(uint[] abs)
            {
                // Stores the caller's array without copying, so later in-place changes to abs are
                // seen here too.
                absoluteValue = abs;
                isNegative = false;
            }
            public SignedBNDigit(uint[] abs, bool isN)
            {
                absoluteValue = abs;
                isNegative = isN;
            }
        }
        public const int BNShiftSize = 32;
        private const ulong BNMask = 0xFFFFFFFF;
        private const ulong BNMinusMask = 0xFFFFFFFFFFFFFFFF;
        private const uint BNHalfBase = 0x80000000;

        /// <summary>
        /// The entropy file stays open from InitRandom until FinitRandom, and CreateRandom reads
        /// from it forward; without an open file it mixes in no file block. Only IOException is
        /// caught, so other open failures propagate to the caller.
        /// </summary>
        private static FileStream fsRandom = null;
        private static BinaryReader brRandom = null;
        public static bool InitRandom(string fileName)
        {
            try
            {
                fsRandom = File.Open(fileName, FileMode.Open);
                brRandom = new BinaryReader(fsRandom);
            }
            catch (IOException ioe)
            {
            	System.Windows.Forms.MessageBox.Show(ioe.ToString());
                return false;
            }
            return true;
        }
        public static bool FinitRandom()
        {
            try
            {
                if (brRandom != null) { brRandom.Close(); brRandom = null; }

                if (fsRandom != null) { fsRandom.Close(); fsRandom = null; }
            }
            catch (IOException ioe)
            {
                System.Windows.Forms.MessageBox.Show(ioe.ToString());
                return false;
            }
            return true;
        }
        
        public static uint[] CreateRandom(int noOfBits)
        {
            // Mask for the most significant byte so that at most noOfBits bits survive. For
            // noOfBits = 12 there are 2 bytes, and the mask is 0xFF >> 4 = 0x0F.
            byte last_mask = 0xFF;

            int noOfBytes = (noOfBits + 7) / 8;
            if (noOfBits % 8 > 0)
            {
                last_mask >>= (8 - (noOfBits % 8));
            }
            System.Security.Cryptography.RNGCryptoServiceProvider rng =
                new System.Security.Cryptography.RNGCryptoServiceProvider();
            byte[] random = new byte[noOfBytes];
            rng.GetBytes(random);
            rng.Dispose();
            // Time and the fixed exponent bytes are hashed into a 32-byte SHA-256 style digest.
            // That digest is XORed over the system random bytes.
            DateTime dateTime = DateTime.Now;
            Int64 binTime = dateTime.ToBinary();
            byte[] data = new byte[8];
            for (int i = 0; i < 8; i++)
            {
                data[i] = (byte)(binTime & 0xFF);
                binTime >>= 8;
            }
            SHA2.SHA2_CNTX context = new SHA2.SHA2_CNTX();
            SHA2.SHA2Init(ref context);
            SHA2.SHA2Update(ref context, data, 8);
            SHA2.SHA2Update(ref context, RSA.ERCATestPrivateKeyExponent,
                                             RSA.ERCATestPrivateKeyExponent.Length);
            byte[] hash = new byte[32];
            SHA2.SHA2Final(ref context, ref hash);
            byte[] randint = null;
            try
            {
                // Reads successive blocks from the entropy file until a block's first byte equals
                // hash[19]. The matching block is the one that gets mixed in; an exhausted file
                // counts as a failed read.
                while (brRandom != null)
                {
                    randint = brRandom.ReadBytes(noOfBytes);
                    if (randint.Length == 0) { throw new EndOfStreamException(); }
                    if (randint[0] == hash[19]) { break; }
                }
                // Hash bytes are consumed from index 31 down to 0, one per output byte. After 32
                // bytes a fresh time-based digest is made, and a new file block is searched for.
                int i = 32;
                for (int j = 0; j < noOfBytes; j++)
                {
                    random[j] ^= hash[i - 1];
                    i--;
                    if (randint != null) { random[j] ^= randint[j % randint.Length]; }
                    if (i == 0)
                    {
                        dateTime = DateTime.Now;
                        binTime = dateTime.ToBinary();
                        data = new byte[8];
                        for (int k = 0; k < 8; k++)
                        {
                            data[k] = (byte)(binTime & 0xFF);
                            binTime >>= 8;
                        }
                        context = new SHA2.SHA2_CNTX();
                        SHA2.SHA2Init(ref context);
                        SHA2.SHA2Update(ref context, data, 8);
                        SHA2.SHA2Update(ref context, RSA.ERCATestPrivateKeyExponent,
                                                         RSA.ERCATestPrivateKeyExponent.Length);
                        hash = new byte[32];
                        SHA2.SHA2Final(ref context, ref hash);
                        i = 32;
                        while (brRandom != null)
                        {
                            randint = brRandom.ReadBytes(noOfBytes);
                            if (randint.Length == 0) { throw new EndOfStreamException(); }
                            // The match condition now compares the file byte picked by
                            // hash[j % 32] with a random byte that is already finished (0..j),
                            // never with the one that this file byte is XORed into.
                            if (randint[hash[j % 32] % randint.Length] ==
                                random[hash[j % 32] % (j + 1)]) { break; }
                        }
                    }
                }
            }
            catch (IOException ioe)
            {
                System.Windows.Forms.MessageBox.Show(ioe.ToString());
                return null;
            }
            // Masking happens after all mixing, so the bit limit holds regardless of what was
            // XORed in.
            random[0] &= last_mask;
            return RSA.OS2IP(random);
        }
        
        private static uint[] p1 = { 3 };
        private static uint[] p2 = { 5 };
        private static uint[] p3 = { 7 };
        private static uint[] p4 = { 11 };
        private static uint[] p5 = { 13 };
        private static uint[] p6 = { 17 };
        private static uint[] p7 = { 19 };
        private static uint[] p8 = { 23 };
        private static uint[] p9 = { 29 };
        private static uint[] p10 = { 31 };
        private static uint[] p11 = { 37 };
        private static uint[] p12 = { 41 };
        private static uint[] p13 = { 43 };
        private static uint[] p14 = { 47 };
        private static uint[] p15 = { 53 };
        private static uint[] p16 = { 59 };
        private static uint[] p17 = { 61 };
        private static uint[] p18 = { 67 };
        private static uint[] p19 = { 71 };
        private static uint[] p20 = { 73 };
        private static uint[] p21 = { 79 };
        private static uint[] p22 = { 83 };
        private static uint[] p23 = { 89 };
        private static uint[] p24 = { 97 };
        /// <summary>
        /// Odd primes 3 to 97 used for trial division in IsProbableOddPrime.
        /// </summary>
        public static uint[][] firstPrimes = new uint[][] { 
            p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, 
            p11, p12, p13, p14, p15, p16, p17, p18, p19, p20,
            p21, p22, p23, p24
        };
        
        /// <summary>
        /// Shared instances. DivBN and ShiftBN may return NULL itself, so writing into a returned
        /// array can change these constants for every caller.
        /// </summary>
        public static uint[] ONE = { 1 }, NULL = { 0 }, TWO = { 2 };
        /// <summary>
        /// Trial division by 3..97 followed by 8 Miller-Rabin rounds. The 2^k loop below needs an
        /// odd input; even numbers and 1 return false at once. Any candidate divisible by a listed
        /// prime is rejected, and this includes that prime itself (3, 5, ... 97 return false).
        /// </summary>
        public static bool IsProbableOddPrime(uint[] pCandidate)
        {
            // If pCandidate is even it cannot be a prime; return false.
            // Verify that pCandidate is not 1
            if (((pCandidate[0] & 1) == 0) || (CompareBN(pCandidate, ONE) == 0)) { return false;  }

            // Perform test of divisibility by all small primes up to 97
            for (int i = 0; i < firstPrimes.Length; i++)
            {
                uint[] modulus_value = new uint[1];
                DivBN(pCandidate, firstPrimes[i], ref modulus_value);
                if (CompareBN(modulus_value, NULL) == 0)
                {
                    return false;
                }
            }

            // Generate pCandidate - 1
            bool neg_flag = false;
            // pCandidate is odd and greater than 1 here, so this never borrows.
            uint[] p_minus_one = SubBN(pCandidate, ONE, ref neg_flag);
            // Generate (pCandidate - 1) / 2 ^ k such that (pCandidate - 1) / 2 ^ k is odd
            uint[] shift_number = new uint[p_minus_one.Length];
            Array.Copy(p_minus_one, shift_number, p_minus_one.Length);
            int k = 0;
            // Writes p-1 = 2^k * d with d odd. For 97 (already rejected, used only as an example),
            // 96 = 2^5 * 3, so k = 5 and d = 3.
            while (CompareBN(shift_number, ONE) != 0 && ((shift_number[0] & 1) == 0))
            {
                shift_number = ShiftBN(shift_number, -1);
                ++k;
            }
            // Perform 8 primality tests, using Miller-Rabin
            for (int i = 0; i < 8; i++)
            {
                // Generate a random number between 2 and pCandidate - 2
                uint[] random_number = CreateRandom(pCandidate.Length * BNShiftSize);
                // A failed read of the entropy file counts as "not prime", so callers cannot tell
                // an I/O error from a composite.
                if (random_number == null) { return false; }

                // Find a = random_number (mod p_minus_one)
                uint[] modulus_number = new uint[1];
                neg_flag = false;
                DivBN(random_number, p_minus_one, ref modulus_number);
                // If a < 2 then set a = 2; so that a is in (2, p_minus_one)
                if (CompareBN(modulus_number, TWO) < 0) { modulus_number = TWO; }

                // Let b = a ^ ((pCandidate - 1) / 2 ^ k) (mod pCandidate);
                uint[] b = ModExpBN(modulus_number, shift_number, pCandidate);
                
                // Check if b == 1 (mod pCandidate)
                if (CompareBN(b, ONE) != 0)   // Check if b != 1
                {
                    // Check if b != pCandidate - 1
                    if (CompareBN(AddBN(b, ONE), pCandidate) != 0)
                    {
                        // In order to perform testing preset tested flag to false. 
                        bool tested = false;
                        // Squares up to k - 1 times looking for -1 (p-1). Reaching 1 first means a
                        // nontrivial square root of 1 exists, so the number is composite; so does
                        // -1 only at the k-th square, which is a^(p-1) itself.
                        for (int j = 0; j < k - 1; j++)
                        {
                            // Let b = b ^ 2 (mod pCandidate);
                            DivBN(MultBN(b, b), pCandidate, ref b);
                            // Check if b == 1
                            // If so return false indicating that a number is not prime 
                            if (CompareBN(b, ONE) == 0) { return false; }
                            // Check if b == pCandidate - 1
                            // If so set tested flag to true and break the cycle
                            if (CompareBN(AddBN(b, ONE), pCandidate) == 0)
                            { tested = true; break; }
                        }
                        // Check if tested is false
                        // If so return false indicating that a number is not prime
                        if (!tested) { return false; }
                    }
                }
            }
            // All 8 rounds passed.
            return true;
        }

        /// <summary>
        /// NextOddPrime: return the next prime number starting from
        /// number supplied as parameter
        /// </summary>
        /// <param name="candidate">Number from which to start
        /// prime search</param>
        /// <returns>Next odd prime number</returns>
        public static uint[] NextOddPrime(uint[] candidate)
        {
    		uint[] work;
    		// Anything up to 2 starts the search at 3. Note that 3 itself then fails
    		// IsProbableOddPrime, so the search continues to larger values.
    		if (CompareBN(candidate, TWO) <= 0)
    		{
    			work = new uint[]{3};
    		}
    		else
    		{
    			// Not a copy. The |= 1 below sets bit 0 in the caller's array when candidate > 2.
    			work = candidate;
    		}
    		// if canditate is even number add 1 to make it odd number because
    		// prime number cannot be even
    		work[0] |= 1;   // work = work | 1;
    		// Number of generated odd numbers is limited to 2000 
    		int i;
    		for (i = 0; i < 2000; i++)
    		{
    			// If prime number is found - break
    			if (BN.IsProbableOddPrime(work)) { break; }
    			// Increment work by two so it is still odd, but 2 greater than previous found. 
    			work = AddBN(work, TWO);
    		}
    		// If maximal number of candidates was checked but no prime found - return null
    		if (i == 2000) { return null; }
    		return work;
    	}

    	/// <summary>
    	/// AddSignedBNDigit: utility used in BinaryExtendedGCDAlgorithm;
    	/// performs addition using SignedBNDigit type
    	/// </summary>
    	/// <param name="a">First argument</param>
    	/// <param name="b">Second argument</param>
    	/// <returns>Sum of two arguments</returns>
    	public static SignedBNDigit AddSignedBNDigit(SignedBNDigit a, 
        	SignedBNDigit b)
    	{
    		SignedBNDigit c = new SignedBNDigit();
    		if(!a.isNegative && !b.isNegative)
    		{
    			c.absoluteValue = AddBN(a.absoluteValue, b.absoluteValue);
    			c.isNegative = false;
    		}
    		else if(a.isNegative && b.isNegative)
    		{
    			c.absoluteValue = AddBN(a.absoluteValue, b.absoluteValue);
    			c.isNegative = true;
    		}
    		else if(!a.isNegative && b.isNegative)
    		{
    			c.absoluteValue = SubBN(a.absoluteValue, b.absoluteValue, 
    				ref c.isNegative);
    		}
    		else if(a.isNegative && !b.isNegative)
    		{
    			c.absoluteValue = SubBN(b.absoluteValue, a.absoluteValue, 
    				ref c.isNegative);
    		}

    		return c;
    	}
    	/// <summary>
    	/// SubSignedBNDigit: utility used in BinaryExtendedGCDAlgorithm; performs 
		/// subtraction using SignedBNDigit arguments
    	/// </summary>
    	/// <param name="a">First argument</param>
    	/// <param name="b">Second argument</param>
    	/// <returns>Difference of two numbers</returns>
    	public static SignedBNDigit SubSignedBNDigit(SignedBNDigit a, 
    		SignedBNDigit b)
    	{
    		// create subtrahend
    		SignedBNDigit cpNum = new SignedBNDigit(b);
    		// The copy keeps b's sign unchanged while its negation is added.
    		cpNum.isNegative = !b.isNegative; // changes sign since we are
    		// performing subtraction
    		return AddSignedBNDigit(a, cpNum);
    	}
    	/// <summary>
    	/// Shifts scalar by shiftSize preserving negative sign
    	/// </summary>
    	/// <param name="a">Input number</param>
    	/// <param name="shiftSize">Number of bits to shift</param>
    	/// <returns>Shifted number preserving sign information</returns>
    	public static SignedBNDigit ShiftSignedBNDigit(SignedBNDigit a, 
    		int shiftSize)
    	{
    		SignedBNDigit result = new SignedBNDigit();
    		// Shifts the magnitude only. A right shift truncates toward zero, so it is exact only
    		// on even magnitudes, which is how the GCD loop uses it.
    		result.absoluteValue = ShiftBN(a.absoluteValue, shiftSize);
    		result.isNegative = a.isNegative;
    		return result;
    	}

    	/// <summary>
    	/// Perfoms modified Extended Euclidean algorithm
    	/// where a and b are set in order to get  
    	/// GCD (x, y) = a * x + b * y
    	/// </summary>
    	/// <param name="x">First parameter</param>
    	/// <param name="y">Second parameter</param>
    	/// <param name="a">Reference to first output parameter</param>
    	/// <param name="b">Reference to second output parameter</param>
    	/// <returns>Greatest Common Divisor of first and second parameter</returns>
    	/// <remarks>GCD (x, y) = a * x + b * y, where x, y are non-negative 
    	///		unsigned big numbers, while a and b are signed big numbers</remarks>
    	public static uint[] BinaryExtendedGCDAlgorithm(uint[] x, uint[] y, 
    		ref SignedBNDigit a, ref SignedBNDigit b)
    	{
    		// g is equal to 1 at the beginning
    		uint[] g = {1};
    		// Reduction step: while x and y are even, do the following: 
    		// x = x / 2, y = y / 2, g = 2 * g;
    		while (((x[0] & 1) == 0) && ((y[0] & 1) == 0))
    		{
    			// x and y are rebound to shifted copies, so the caller's arrays are not modified.
    			x = ShiftBN(x, -1);
    			y = ShiftBN(y, -1);
    			g = ShiftBN(g, 1);
    		}

    		uint[] u = new uint[x.Length];
    		uint[] v = new uint[y.Length];
    		Array.Copy(x, u, x.Length);
    		Array.Copy(y, v, y.Length);

    		// A = 1, B = 0
    		SignedBNDigit sbdA = new SignedBNDigit(new uint[]{1}, false);
    		SignedBNDigit sbdB = new SignedBNDigit(new uint[]{0}, false);

    		// C = 0, D = 1
    		SignedBNDigit sbdC = new SignedBNDigit(new uint[]{0}, false);
    		SignedBNDigit sbdD = new SignedBNDigit(new uint[]{1}, false);

    		// Compute t, C and D while u is bigger than zero
    		while (CompareBN(u, NULL) > 0)
    		{
    			// while u is even
    			while ((u[0] & 1) == 0)
    			{
    				u = ShiftBN(u, -1); // u = u / 2
    				// if both A and B are even
    				if(((sbdA.absoluteValue[0] & 1) == 0) && 
    					((sbdB.absoluteValue[0] & 1) == 0))
    				{
    					// divide them by 2
    					sbdA = ShiftSignedBNDigit(sbdA, -1);
    					sbdB = ShiftSignedBNDigit(sbdB, -1);
    				}
    				else // A + y / 2
    				{
    					// When A or B is odd, adding y to A and subtracting x from B leaves A*x +
    					// B*y unchanged. Because x and y are not both even, this makes both
    					// coefficients even, so the halving that follows is exact.
    					sbdA = AddSignedBNDigit(sbdA, new SignedBNDigit(y));
    					// divide it by 2
    					sbdA = ShiftSignedBNDigit(sbdA, -1);

    					sbdB = SubSignedBNDigit(sbdB, new SignedBNDigit(x));
    					// divide it by 2
    					sbdB = ShiftSignedBNDigit(sbdB, -1); 
    				}
    			}
    			// while v is even
    			while ((v[0] & 1) == 0)
    			{
    				v = ShiftBN(v, -1);
    				// if both C and D are even
    				if(((sbdC.absoluteValue[0] & 1) == 0) && 
    					((sbdD.absoluteValue[0] & 1) == 0))
    				{
    					// divide them by 2
    					sbdC = ShiftSignedBNDigit(sbdC, -1);
    					sbdD = ShiftSignedBNDigit(sbdD, -1);
    				}
    				else
    				{
    					sbdC = AddSignedBNDigit(sbdC, new SignedBNDigit(y));
    					// divide it by 2
    					sbdC = ShiftSignedBNDigit(sbdC, -1);

    					sbdD = SubSignedBNDigit(sbdD, new SignedBNDigit(x));
    					// divide it by 2
    					sbdD = ShiftSignedBNDigit(sbdD, -1); 
    				}
    			}
    			// if u is bigger or equal to v
    			// u = u - v, A = A - C, B = B - D
    			if (CompareBN(u, v) >= 0)
    			{
    				bool underflow = false;
    				u = SubBN(u, v, ref underflow);
    				// Subtracting the second relation from the first preserves both invariants.
    				sbdA = SubSignedBNDigit(sbdA, sbdC);
    				sbdB = SubSignedBNDigit(sbdB, sbdD);
    			}
    			else // else v = v - u, C = C - A, D = D - B
    			{
    				bool underflow = false;
    				v = SubBN(v, u, ref underflow);
    				sbdC = SubSignedBNDigit(sbdC, sbdA);
    				sbdD = SubSignedBNDigit(sbdD, sbdB);
    			}
    		}

    		// The first pair (A, B) is discarded. Only the coefficients of v match the returned
    		// gcd, and they belong to the reduced x and y.
    		a = sbdC;
    		b = sbdD;
    		// return g * v
    		return MultBN(g, v);
    	}
    	/// <summary>
    	/// Calculates inverse mod
    	/// </summary>
    	/// <param name="x">Arguments for whom to compute inverse</param>
    	/// <param name="m">Modulus</param>
    	/// <returns>Inverse of x mod m</returns>
    	public static uint[] ModInverseBN(uint[] x, uint[] m)
    	{
    		// prepare a and b
    		SignedBNDigit a = new SignedBNDigit(new uint[]{1}, false);
    		SignedBNDigit b = new SignedBNDigit(new uint[]{1}, false);
    		// get gcd (x, m)
    		if (CompareBN(BinaryExtendedGCDAlgorithm(x, m, ref a, ref b), ONE) 
    			== 0)
    		{
    			uint[] inverse = new uint[1];
    			// A non-negative coefficient only needs reducing mod m.
    			if(a.isNegative == false)
    			{
    				DivBN(a.absoluteValue, m, ref inverse);
    				return inverse;
    			}
    			 
    			// For a negative coefficient -|a|, the inverse is m*(k+1) - |a| with k = floor(|a|
    			// / m). Example: -3 mod 7 gives k = 0, so 7 - 3 = 4.
    			uint[] k = DivBN(a.absoluteValue, m, ref inverse);
    			// A coefficient that is an exact multiple of m reduces to 0.
    			if (CompareBN(inverse, NULL) == 0) { return new uint[1]; }
    			else
    			{
    				bool underflow = false;
    				uint[] result = SubBN(MultBN(m, AddBN(k, ONE)),
    					a.absoluteValue, ref underflow);
    				if (underflow == true) { return new uint[1]; }
    				return result;
    			}
    		}
    		else // return 0 if inverse does not exist
    		{
    			return new uint[1];
    		}
    	}
    	/// <summary>
    	/// Performs big number addition
    	/// </summary>
    	/// <param name="a">First parameter/addend</param>
    	/// <param name="b">Second parameter/addend</param>
    	/// <returns>The sum of two operands</returns>
    	/// <remarks>Original description of addition algorithm:
    	/// For j from 1 to 2N do:
    	/// k = k + a_j + b_j
    	/// a_j = Base - 1 and b_j = Base - 1
    	/// u = k / Base
    	/// a_j = k mod Base
    	/// a_(N + 1) = u			// Most significant word (after last)
    	/// </remarks>
    	public static uint[] AddBN(uint[] a, uint[] b)
    	{
    		int maxSize = Math.Max(a.Length, b.Length);
    		// N = MAX(a.Length, b.Length)
    		int i = 0, len = maxSize;
    		// pad a or b if necessary in order to avoid access violation

    		uint[] pad1 = a;
    		uint[] pad2 = b;
    		if(a.Length < maxSize)
    		{
    			pad1 = new uint[maxSize];
    			Array.Copy(a, pad1, a.Length);
    			for(i = a.Length; i < maxSize; i++) { pad1[i] = 0; }
    		}
    		if(b.Length < maxSize)
    		{
    			pad2 = new uint[maxSize];
    			Array.Copy(b, pad2, b.Length);
    			for(i = b.Length; i < maxSize; i++) { pad2[i] = 0; }
    		}
    		// k = 0
    		uint[] result = new uint[len];
    		ulong u = 0, sum = 0;
    
    		// For j from 1 to 2N do:
    		for(i = 0; i < len; i++)
    		{
    			// k = k + a_j + b_j -- temporary variable
    			sum = u + pad1[i] + pad2[i];
    			// u = k / Base 
    			u = sum >> BNShiftSize;
    			// a_j = Base - 1 and b_j = Base - 1 -- implicit in the next step
    			// a_j = k mod Base -- taking least significant word
    			result[i] = (uint)(sum & BNMask);
    		}
    		// a_(N + 1) = u			// Most significant word (after last)
    		// if there is an overflow - allocate array and add leftover
    		if (u > 0)
    		{
    			uint[] overfl_result = new uint[len + 1];
    			Array.Copy(result, overfl_result , len);
    			overfl_result[len] = (uint)u;
    			return overfl_result;
    		}
    		// if not called - return result
    		return result;
    	}
    	/// <summary>
    	/// Subtraction operation for big numbers.
    	/// </summary>
    	/// <param name="a">First parameter/minuend</param>
    	/// <param name="b">Second parameter/subtrahend</param>
    	/// <param name="isNegative">Reference for the bool output parameter, isNegative 
    	/// is set to false if result is positive, true if result is negative</param>
    	/// <returns>Absolute value of subtraction result. If subtraction result is
    	/// negative isNegative parameter is set to true</returns>
    	public static uint[] SubBN(uint[] a, uint[] b, ref bool isNegative)
    	{
    		int maxSize = Math.Max(a.Length, b.Length);
    		int i = 0;
    		// pad a or b if necessary in order to avoid access violation

    		uint[] pad1 = a, pad2 = b;
    		if(a.Length < maxSize)
    		{
    			pad1 = new uint[maxSize];
    			Array.Copy(a, pad1, a.Length);
    			for(i = a.Length; i < maxSize; i++) { pad1[i] = 0; }
    		}
    		if(b.Length < maxSize)
    		{
    			pad2 = new uint[maxSize];
    			Array.Copy(b, pad2, b.Length);
    			for(i = b.Length; i < maxSize; i++) { pad2[i] = 0; }
    		}
    		// temporary value to hold subtraction result
    		uint[] result = new uint[maxSize];
    		// A = p are initially padded
    		// B = q and so on as in algorithm description
    		ulong C = 0;
    		ulong temp;

    		for(i = 0; i < maxSize; i++)
    		{
    			// The difference wraps in 64 bits when pad2 > pad1. Example: 0 - 1 gives
    			// 0xFFFFFFFFFFFFFFFF, the low word is 0xFFFFFFFF, and the high half 0xFFFFFFFF
    			// signals a borrow.
    			temp = C + ((ulong)pad1[i] - (ulong)pad2[i]);
    			C = temp >> BNShiftSize;
    			// A borrow is turned into all-ones (-1 in ulong) so that adding C to the next word
    			// subtracts 1. Left as 0xFFFFFFFF, it would add instead.
    			if(C == BNMask) { C = BNMinusMask; }
    			result[i] = (uint)(temp & BNMask);
    		}

    		// A borrow out of the top word means a < b, and result holds 2^(32n) - |a-b|.
    		// Complement plus one recovers |a-b|. For 0 - 1 the words 0xFFFFFFFF become 0 and then
    		// 1.
    		if(C != 0)
    		{
    			isNegative = true;
    			// one's complement
    			for(i = 0; i < maxSize; i++) { result[i] = ~result[i]; }
    			// add 1
    			uint[] temp_res = AddBN(result, ONE);
    			// Only maxSize words are copied back, so a carry word that AddBN appends is
    			// dropped.
    			for(int j = 0; j < maxSize; j++) { result[j] = temp_res[j]; }
    		}
    		else
    		{
    			isNegative = false;
    		}

    		return result;
    	}
    	/// <summary>
    	/// Fixed vectors for BNTest. Each Q and R pair is the quotient and remainder of its X over
    	/// Y.
    	/// </summary>
    	private static uint[] TestShift = 
    		{ 0x23456789, 0x9ABCDEF1, 0x12345678 };
    	private static uint[] TestX1 = 
    		{ 0x23456789, 0x9ABCDEF1, 0x12345678 };
    	private static uint[] TestY1 = 
    		{ 0x23456789, 0x9ABCDEF1 };
    	private static uint[] TestQ1 = 
    		{ 0x1E1E1E21 };
    	private static uint[] TestR1 = 
    		{ 0x452300E0, 0x23DF9B75 };
    	private static uint[] TestX2 = 
    		{ 0x23456789, 0x9ABCDEF1, 0x12345678, 0x00000001 };
    	private static uint[] TestY2 = 
    		{ 0x23456789, 0x9ABCDEF1, 0x00000001 };
    	private static uint[] TestQ2 = 
    		{ 0xAAE72E1E };
    	private static uint[] TestR2 = 
    		{ 0x21E9A77B, 0x3B887FF7, 0x00000001 };
    	private static uint[] TestX3 = 
    		{ 0x23456789, 0x9ABCDEF1, 0x12345678, 0x00000001 };
    	private static uint[] TestY3 = 
    		{ 0x9ABCDEF1, 0x00000001 };
    	private static uint[] TestQ3 = 
    		{ 0xD3567D96, 0xAAE72E1E };
    	private static uint[] TestR3 = 
    		{ 0xB7C91953 };
    	private static uint[] TestBarrettModule =
    		{ 0x23456789, 0x9ABCDEF1, 0x12345678 }; 
    	private static uint[] TestBarrettNumber =
    		{ 0x2345678A, 0x9ABCDEF1, 0x12345678, 0x53456789, 
    			0x9ABCDEF1, 0x12345678 }; 

    	/// <summary>
    	/// 512-bit factor and 1024-bit RSA test key. The message and ciphertext must satisfy c =
    	/// m^e mod n and m = c^d mod n for BNTest to pass.
    	/// </summary>
    	public static uint[] globalTestFirstFactor = 
    	{
    		2540359591, 1757722319, 3518920801, 2818512903, 2663403522,
    		1177207939, 4036488223, 1033523321, 3587956822, 2399429324,
    		3306932874, 1499170968, 442869602, 3138732316, 3012225054,
    		4259064834
    	};
    	public static uint[] globalTestSecondFactor =
    	{
    		1422777109, 3415896272, 3488263823, 3511448466, 3165729066,
    		368162527, 3241235938, 2790017643, 1711078780, 1502078454,
    		2545036599, 1402837497, 3588930398, 1919497897, 1773013831,
    		1070035817
    	};
    	public static uint[] globalTestModulus =
    	{
    		3760317875, 2072619498, 1295141437, 3133406472, 126432139,
    		3955851908, 2620267114, 254410045, 3236050285, 792777224,
    		3993009259, 656307104, 617487999, 3098326910, 1423282033,
    		1630198085, 3783395713, 2864332927, 3978883054, 3757999680,
    		2516165076, 1004440277, 3729687287, 3144207299, 4252392966,
    		1203369591, 2770871083, 4081721500, 255821049, 1594843234,
    		1344792767, 1061091181
    	};
    	public static uint[] globalTestEncryptionExponent =
    	{
    		0x00010001
    	};
    	public static uint[] globalTestMessage =
    	{
    		2812919928, 4217525704, 1087009087, 613342025, 4113909488,
    		2275920433, 1036372969, 333717078, 789563041, 3125523336,
    		2273069409, 2336145143, 1124996875, 2651890510, 1320523729,
    		2007132248, 3516911951, 1841534265, 476415664, 736972341,
    		451451981, 63766453, 154900430, 3287556046, 1742232646,
    		524520202, 2137195487, 1114250143, 1914870433, 3252323891,
    		1484850593, 418545155
    	};
    	public static uint[] globalTestDecryptionExponent =
    	{
    		3192968081, 1038781049, 3769883979, 2382163210, 1087426626,
    		3901136768, 3792623963, 4259122199, 2207609197, 3270784296,
    		2825999526, 1738372011, 3691657236, 398130231, 2324265527,
    		1857096514, 258562120, 753646190, 2076532699, 1749118596,
    		3868571273, 3844891706, 2502632149, 2654343764, 1359574484,
    		2507497753, 806746043, 291134305, 2754685866, 3304939839,
    		2656562075, 1014672388
    	};
    	public static uint[] globalTestCipherText =
    	{
    		3856206382, 1577084314, 2124044419, 1115002145, 3345166681,
    		1236685176, 2878592771, 1079114732, 1521781981, 2033292618,
    		3336330846, 3783314930, 1477513907, 2982583226, 1494160152,
    		157546994, 409784366, 3428943580, 1760678526, 3661435454,
    		429712678, 3918303484, 1729998428, 4259131310, 2885209548,
    		13076435, 2629207214, 4150187905, 3959326460, 563984915,
    		858229617, 1051373883
    	};
    	/// <summary>
    	/// BNTest: tests nearly all functions in BN class, and ensures which functions
    	///		are working and which are not
    	/// </summary>
    	/// <returns>True: if all functions are working, False: it any test 
    	///		function has failed</returns>
    	public static bool BNTest()
    	{
    		uint[] two = AddBN(new uint[] { 1 }, new uint[] { 1 });
    		bool result = false;
    		uint[] difference = SubBN(new uint[] { 0 }, new uint[] { 1 }, ref result);
    		SubBN(new uint[] { 0 }, two, ref result);
    		MultBN(difference, difference);
    		ShiftBN(TestShift, -4);
    		ShiftBN(TestShift, 4);
    		ShiftBN(TestShift, -36);
    		ShiftBN(TestShift, 36);
    		uint[] remainder = null;
    		uint[] quotient = DivBN(TestX1, TestY1, ref remainder);
    		bool divisionPassed = true;
    		if(CompareBN(quotient, TestQ1) != 0 || 
    			CompareBN(remainder, TestR1) != 0) { divisionPassed = false; }
    		// test of additional support functions
    		if(CompareBN(DivBN(TestX2, TestY2, ref remainder), TestQ2) != 0
    			|| CompareBN(remainder, TestR2) != 0) { divisionPassed = false; }
    		if(CompareBN(DivBN(TestX3, TestY3, ref remainder), TestQ3) != 0
    			|| CompareBN(remainder, TestR3) != 0) { divisionPassed = false; }
    		// test Barrett hack
    		uint[] e = new uint[2 * TestBarrettModule.Length + 1];
    		// e = Base^(2k) with k = 3 words, the same construction as CalculateMu.
    		e[2 * TestBarrettModule.Length] = 1;
    		for(int i = 0; i < 2 * TestBarrettModule.Length; i++)
    		{
    			e[i] = 0;
    		}
    		uint[] mu = DivBN(e, TestBarrettModule, ref remainder);

    		BarretReduceBN(TestBarrettNumber, TestBarrettModule, mu);
    		uint[] m = new uint[TestBarrettModule.Length];
    		DivBN(TestBarrettNumber, TestBarrettModule, ref m);

    		bool modExpPassed = true;
    		// test global doubts
    		uint[] testTemp = ModExpBN(globalTestMessage, 
    			globalTestEncryptionExponent, globalTestModulus);
    		if(CompareBN(globalTestCipherText, testTemp) != 0) { modExpPassed = false; }
    		// test inverse
    		testTemp = ModExpBN(globalTestCipherText, globalTestDecryptionExponent, 
    			globalTestModulus);
    		if(CompareBN(globalTestMessage, testTemp) != 0) { modExpPassed = false; }

    		// test a number is prime
    		uint[] test_number = CreateRandom(1024);
    		// Retried once after an entropy-file read error. A second failure leaves null, and the
    		// next line then throws.
    		if(test_number==null) { test_number = CreateRandom(1024); }
    		test_number[0] |= 1;  
    		IsProbableOddPrime(test_number);
    		IsProbableOddPrime(globalTestFirstFactor);
    		IsProbableOddPrime(globalTestModulus);
    		// test GCD algorithm
    		uint[] xx = {693}, yy = {609};
    		SignedBNDigit aa = new SignedBNDigit(new uint[]{1});
    		SignedBNDigit bb = new SignedBNDigit(new uint[]{1});
    		BinaryExtendedGCDAlgorithm(xx, yy, ref aa, ref bb);

    		return divisionPassed & modExpPassed; // test the return helper functions
    	}
    	/// <summary>
    	/// Big number multiplication
    	/// </summary>
    	/// <param name="a">First parameter/multiplicand</param>
    	/// <param name="b">Second parameter/multiplier</param>
    	/// <returns>Product of the two operands</returns>
        /// <remarks>Description of multiplication algorithm:
        /// For i from 1 to N do:
        /// k = 0
        /// for j from 1 to N do:
        /// k = k + a_i * b_j + a_(i + j - 1)
        /// t = a_i = Base - 1
        /// s = b_j = Base - 1
        /// u = k / Base
        /// a_(i + j - 1) = k mod Base
        /// m_(i + N) = k
        /// </remarks>
    	public static uint[] MultBN(uint[] a, uint[] b)
    	{
    		int resultSize = a.Length + b.Length;
    		uint[] result = new uint[resultSize];
    		for(int i = 0; i < resultSize; i++) { result[i] = 0; }

    		ulong u, sum;
    		for(int i = 0; i < b.Length; i++)
    		{
    			// k = 0
    			u = 0;
    			for(int j = 0; j < a.Length; j++)
    			{
    				// k = k + t * s + m[i + j]
    				sum = u + (ulong)a[j] * (ulong)b[i] + result[i + j];
    				// u = k / Base;
    				u = sum >> BNShiftSize;
    				// m[i + j] = k mod Base //t and s are implicit in the next step
    				result[i + j] = (uint)(sum & BNMask);
    			}
    			// m[i + N] = k
    			result[i + a.Length] = (uint)u;
    		}
    		return result;
    	} // end MultBN
    	/// <summary>
    	/// ShiftBN performs Left and Right Shift operations depending
    	/// on the sign of the shift argument, positive shift amount 
    	/// indicating left shift and negative right shift
    	/// </summary>
    	/// <param name="a">Operand</param>
    	/// <param name="nBits">Number of bits to shift scalar, positive number 
    	///		denotes left shift, and negative right shift</param>
    	/// <returns>Shifted value of given parameter</returns>
    	public static uint[] ShiftBN(uint[] a, int nBits)
    	{
    		uint[] shift = null;
    		if(nBits == 0) { return a; }
    		if(nBits > 0) // left shift x << nBits
    		{
    			// n / W contains number of complete shifting word size units
    			int wordShiftSize = nBits / BNShiftSize;
    			// number of bits that remains to be shifted after completeShifts
    			int bitShiftNo = nBits % BNShiftSize;
    			// determine whether bits of the most significant
    			// word overflow into an extra word
    			if (((ulong)a[a.Length - 1] << bitShiftNo 
    					>> BNShiftSize) != 0)
    			{ // allocate one extra word to fit shifted bits from 
    				// the most significant word
    				shift=new uint[a.Length + wordShiftSize + 1];
    			}
    			else // extra word is not needed
    			{
    				shift = new uint[a.Length + wordShiftSize];
    			}
    			// start shifting
    			for (int i = 0; i < wordShiftSize; i++)
    			{
    				shift[i] = 0;	// put 0 to all words that should 
    				// be filled from the right
    			}
    			for (int i = 0; i < a.Length; i++)
    			{ // shift words wordShiftSize times to the left to 
    				// make complete_shifts
    				shift[i + wordShiftSize] = a[i];
    			}
    			for (int i = a.Length + wordShiftSize; i < shift.Length; i++)
    			{ // put 0 to all words that are left of shift result
    				// and are to be stored in a
    				shift[i] = 0;
    			}
    			// Words are processed from high to low. Each word's spill is added into the word
    			// above, after that word has already been shifted itself.
    			shift[shift.Length - 1] <<= bitShiftNo;
    			for (int i = shift.Length - 2; i >= 0; i--)
    			{
    				ulong result = (ulong)shift[i] << bitShiftNo;
    				// take most significant bits (32 of 64) to be
    				// placed in more significant word of the result
    				shift[i + 1] += (uint)(result >> BNShiftSize);
    				// take 32 bits to be placed in shift[i]
    				shift[i] = (uint)(result & BNMask); 
    			}
    		}
    		else // perform right shift x >> bitshiftno
    		{
    			// determine the wordShiftSize, that represents number of  
    			// complete words to be dropped from the right  
    			int wordShiftSize = (-nBits) / BNShiftSize;
    			// determine number of bits that has to be taken from  
    			// a word to be placed in the previous word, bit-wise shifting size
    			int bitShiftNo = (-nBits) % BNShiftSize;
    			// check if number of shifted bits is biger than a itself, in that
    			// case return 0
    			if(wordShiftSize >= a.Length) { return NULL; }
    			// allocate space for shift result

    			shift = new uint[a.Length - wordShiftSize];
    			for (int i = wordShiftSize; i < a.Length; i++)
    			{ // move words and perform wordShiftSize right shifts
    				shift[i - wordShiftSize] = a[i];
    			}
    			for (int i = 0; i < shift.Length - 1; i++)
    			{ // now perform bitShiftNo * right shifts
    				shift[i] >>= bitShiftNo;
    				// With bitShiftNo = 0, the 32-bit shift on a ulong truncates to 0 once cast to
    				// uint, so nothing is added.
    				shift[i] += (uint)((ulong)shift[i + 1] 
    					<< (BNShiftSize - bitShiftNo));
    			}
    			shift[shift.Length - 1] >>= bitShiftNo; // last word
    		}
    		return shift;
    	}
    	/// <summary>
    	/// CompareBN performs comparison of two numbers
    	/// </summary>
    	/// <param name="a">First parameter (minuend)</param>
    	/// <param name="b">Second parameter (subtrahend)</param>
    	/// <returns>-1 if a &lt; b, 0 if a == b, 1 if a &gt; b</returns>
    	public static int CompareBN(uint[] a, uint[] b)
    	{
    		bool underflow = false;
    		// subtract b from a
    		uint[] difference = SubBN(a, b, ref underflow);
    		if(underflow) { return -1; } // a < b
    		// check if any work is not 0, in that case a > b
    		for (int i = difference.Length - 1; i >= 0; i--)
    		{
    			if (difference[i]!=0) { return 1; }
    		}
    		return 0; // a == b
    	}
    	/// <summary>
    	/// ShortestBN extracts the shortest portion of a number
    	/// </summary>
    	/// <param name="a">Number whose shortest portion is to be 
    	///		computed</param>
    	/// <returns>The shortest portion of the number</returns>
    	public static uint[] ShortestBN(uint[] a)
    	{
    		uint[] shortestBN;
    		// search for last non-zero element
    		int len = a.Length;
    		for (int i = a.Length - 1; i > 0; i--)
    		{
    			if (a[i] != 0) { break; }
    			len--;
    		}
    		shortestBN = new uint[len];
    		Array.Copy(a, shortestBN, len);
    		return shortestBN;
    	}
        /// <summary>
        /// Divides a / b storing quotient in the return value and
        /// remainder in a reference  parameter r
        /// </summary>
        /// <param name="a">Divident, number to be divided </param>
        /// <param name="b">Divisor, number by which divident is divided</param>
        /// <param name="r">Reference to a remainder returned in input parameter</param>
        /// <returns>Quotient of a / b, result of the division algorithm</returns>
        /// <remarks>
        /// Division algorithm combines big number shift operations multiplication,
        /// subtraction, and comparison.
        /// </remarks>
        public static uint[] DivBN(uint[] a, uint[] b, ref uint[] r)
        {
            // len_b is length of divisor without leading zeros
            int len_b = b.Length;
            // eliminate leading zeros from the divisor
            for (; len_b > 0 && b[len_b - 1] == 0; len_b--) { }
            // length equal 0 means zero division, null is returned
            if (len_b == 0) { return null; }
            // len_a is length of divident without leading zeros
            int len_a = a.Length;
            // eliminate leading zeros from the divident
            for (; len_a > 0 && a[len_a - 1] == 0; len_a--) { }
            // if divident is zero - immediate return 0 as answer
            if (len_a == 0) { return NULL; }
            // a divident with fewer words than the divisor is smaller: quotient 0, remainder a
            if (len_a < len_b) { r = new uint[len_a]; Array.Copy(a, r, len_a); return NULL; }
            // mdig is set to most significant digit of the divisor
            uint mdig = b[len_b - 1];
            // we need to shift whole arrays shLeft bits to the left
            // in order to fulfill described demand (m_{n-1} >= Base/2)
            int shLeft = 0;
            // Example: a top word of 1 needs shLeft = 31.
            while (mdig < BNHalfBase)
            {
                mdig <<= 1;
                ++shLeft;
            }
            // make a local copy of a array shifted to the left
            // the result is stored in tmpa
            uint[] tmpa = new uint[len_a];
            Array.Copy(a, tmpa, len_a);
            if(shLeft > 0) { tmpa = ShiftBN(tmpa, shLeft); }
            // make a local copy of b array shifted left
            // the result is stored in tmpb
            uint[] tmpb = new uint[len_b];
            Array.Copy(b, tmpb, len_b);
            if (shLeft > 0) { tmpb = ShiftBN(tmpb, shLeft); }

            // quotient is stored in array q
            int qSize = tmpa.Length - tmpb.Length + 1;
            uint[] q = new uint[qSize];
            for (int i = 0; i < qSize; i++) { q[i] = 0; }

            // shift tmpb number so that it must be just by tmpa.Length - tmpb.Length 
            // digits to the left
            uint[] new_remainder = ShiftBN(tmpb, (tmpa.Length - tmpb.Length) * BNShiftSize);
            // while tmpa is greater or equal to left shifted tmpb
            while (CompareBN(tmpa, new_remainder) >= 0)
            {
                // subtract from tmpa shLeft shifted tmpb
                bool neg = false;
                q[qSize - 1]++;
                tmpa = SubBN(tmpa, new_remainder, ref neg);
            }
            // i iterates from tmpa.Length - 1 to tmpb.Length
            for (int i = tmpa.Length -1 ; i >= tmpb.Length; i--)
            {
                // if(tmpa_i == tmpb_(n-1)) q_(tmpa.Length - tmpb.Length - 1) =
                // max_uint else
                if (tmpa[i] == tmpb[tmpb.Length - 1])
                {
                    q[i - tmpb.Length] = uint.MaxValue;
                }
                else // q_(tmpa.Length - tmpb.Length - 1) = ((tmpa_i * Base) + tmpa_(i-1)) / tmpb_(tmpb.Length - 1)
                {
                    ulong temp = (((ulong)tmpa[i]) << BNShiftSize) + tmpa[i - 1];
                    q[i - tmpb.Length] = (uint)(temp / tmpb[tmpb.Length - 1]);
                }
                // dividend = { tmpa_{i-2}, tmpa_{i-1}, tmpa_{i} }                
                uint[] dividend;
                // i >= tmpb.Length >= 1 here, so i - 1 is always valid. Only i - 2 needs a guard.
                if (i > 1)
                {
                    dividend = new uint[] 
                    { tmpa[i - 2], tmpa[i - 1], tmpa[i] };
                }
                else
                {
                    dividend = new uint[] { tmpa[i - 1], tmpa[i] };
                }
                // divisor = { tmpb_{tmpb.Length - 2}, tmpb_{tmpb.Length - 1} }
                uint[] divisor;            
                if(tmpb.Length > 1)
                {
                    divisor = new uint[] { tmpb[tmpb.Length - 2], 
                                           tmpb[tmpb.Length - 1] };
                }
                else
                {
                    divisor = new uint[] { tmpb[tmpb.Length - 1] };
                }

                // product = qs_{i-tmpb.Length}
                uint[] product = new uint[] { q[i - tmpb.Length] };
                // {tmpa_{i}, tmpa_(i - 1)} - qs_{i-tmpb.Length} * 
                // {tmpb_{tmpb.Length - 1}, tmpb_{tmpb.Length - 1}}
                uint[] firstDifference = MultBN(product, divisor);
                
                // while number represented by digits:
                // {tmpa_{i}, tmpa_(i - 1)} - (qs_{i-tmpb.Length} * 
                // {tmpb_{tmpb.Length - 1}, tmpb_{tmpb.Length - 1}})
                // is less then calculated intermediate dividend product
                while(CompareBN(firstDifference, dividend) > 0)
                {
                    // decrement quotient digit
                    q[i - tmpb.Length]--;
                    // reevaluate firstDifference and go to the beginning
                    // of the loop
                    product[0] = q[i - tmpb.Length];
                    firstDifference = MultBN(product, divisor);
                }

                uint[] product1 = new uint[] { q[i - tmpb.Length] };
                // left shift tmpb by i - tmpb.Length digits
                // new_remainder = shift(tmpb, i - tmpb.Length) 
                new_remainder = ShiftBN(tmpb, (i - tmpb.Length) * BNShiftSize);
                // product1 = dividend * right digit of the remainder = q_{i - tmpb.Length}
                firstDifference = MultBN(product1, new_remainder);                
                // If the trial product still exceeds the partial remainder, one more step down is
                // taken. Adding the divisor back first keeps the subtraction below non-negative.
                if (CompareBN(firstDifference, tmpa) > 0)
                {
                    --q[i - tmpb.Length];
                    tmpa = AddBN(tmpa, new_remainder);
                }
                // now subtract intermediate result from intermediate divident
                bool underflow = false; 
                tmpa = SubBN(tmpa, firstDifference, ref underflow);
            }
            // once we are done with core quotient calculation, the rest of
            // the calculation is to shift result armay shLeft 
            // bits right
            r = ShiftBN(tmpa, -shLeft);
            return q;
        }
    	/// <summary>
    	/// BarretReduceBN performs modulo reduction algorithm using Barrett operator
        /// mu. BarretReduceBN use this mu operator to compute modulo for BN without
        /// performing division operation.
        /// The idea for this algorithm was taken from the book:
        /// Cryptography: Theory and Practice, Douglas R. Stinson,
        /// CRC Press LLC, 1995
    	/// </summary>
    	/// <param name="a">Operand for a = a mod m modulo reduction</param>  
        /// <param name="m">Modulo operator</param> 
        /// <param name="mu">Result of a Barrett operator for modulo m</param> 
    	/// <returns>argument a which is calculated to be a "= a mod m"</returns>
    	public static uint[] BarretReduceBN(uint[] a, uint[] m, uint[] mu)
    	{
    		// a is in range [0, m)
    		// Barrett calculates PHI, which is mu operator used in division
    		// PHI = (a / b[n - 1] ^ 2) * mu / b[n  + 1]^2
    		// PHI = (a / b^n-1) * (Base ^ 2n / b) / b^n+1
    		int m_len = m.Length;
    		uint[] tempNumerator = ShiftBN(a, -(m_len - 1) * BNShiftSize);
    		uint[] tempMul = MultBN(tempNumerator, mu);
    		uint[] PHI = ShiftBN(tempMul, -(m_len + 1) * BNShiftSize);
    
    		// Barrett algorithm performs two simplification steps, first it uses
    		// modulo m operation thus getting as a result Omega which is equal
    		// to a mod b * b^n+1
    		uint[] aShort1 = new uint[m_len + 1];
    		int len = Math.Min(m_len + 1, a.Length);
    		Array.Copy(a, 0, aShort1, 0, len);
    		uint[] PHIMult2 = MultBN(PHI, m);
    		uint[] PHIMod = new uint[m_len + 1];
    		Array.Copy(PHIMult2, 0, PHIMod, 0, m_len + 1);
    		// aShort1O = (a mod (m * Base ^(n + 1)) / Base ^ (n+1) * m
    		if(CompareBN(aShort1, PHIMod) < 0)
    		{
    			// Adds B^(k+1) when the truncated a is below the truncated q*m, so the subtraction
    			// below stays non-negative.
    			uint[] tmp = new uint[m_len + 2];
    			tmp[m_len + 1] = 1;
    			for(int i = 0; i < m_len + 1; i++) { tmp[i] = 0; }
    			// this is trick to do (aShort1 + Base^(n+1)) / Base^(n+1)
    			aShort1 = AddBN(aShort1, tmp);
    		}
    		bool flag = false;
    		uint[] aShortMod = SubBN(aShort1, PHIMod, ref flag);
    		if(flag) { aShortMod = SubBN(m, aShortMod, ref flag); }
    		else
    		{
    			// at most two times repeat, so use for in order not to be caught in
    			// too much cycles
    			int i;
    			// Normally at most two subtractions are needed. The loop is capped at 10, and if r
    			// is still >= m the result is 0.
    			for(i = 0; CompareBN(aShortMod, m) >= 0 && i < 10; 
    				++i)
    			{ aShortMod = SubBN(aShortMod, m, ref flag); }
    			if(CompareBN(aShortMod, m) >= 0) { return new uint[]{0}; }
    		}
    		return aShortMod;
    	}
    	/// <summary>
    	/// BitNoBN returns value of i-th bit of the n value
        /// If i-th bit is outside allocated range of number - returns 0.
    	/// </summary>
    	/// <param name="a">Number whose i-th bit value is to be computed</param>
    	/// <param name="i">Ordinal number of the bit to be tested</param>
    	/// <returns>1 if i-th bit is set, 0 otherwise</returns>
    	public static uint BitNoBN(uint[] a, int i)
    	{
    		int noWords = i / BNShiftSize;
    		int nEBit = i % BNShiftSize;
    		// check if i-th bit is outside allocated range of n
    		// if so return 0
    		if(noWords >= a.Length) { return 0; }
    		// get noWords
    		uint[] val = new uint[] { a[noWords] };
    		val[0] = val[0] >> nEBit;	// move to i-th bit
    		val[0] &= 1;				// mask out all other bits
    		return val[0];
    	}
    	/// <summary>
    	/// BitLengthBN returns length of string representation of the input parameter
    	/// </summary>
    	/// <param name="a">Number whose bit size is to be returned</param>
    	/// <returns>The length of bit representation of input parameter</returns>
        /// <remarks>BitLengthBN algorithm returns shortest length string
        /// needed to represent simplified versions of BN with padding 0 
        /// to the left removed
        /// </remarks>
    	public static int BitLengthBN(uint[] a)
    	{
    		int len = a.Length;
    		// strip leading zeros
    		for (; len > 0 && a[len - 1] == 0; len--) { } 
    		if(len == 0) { return 0; }
    		int nBits = (len - 1) * BNShiftSize;
    		uint msw = a[len - 1];
    		msw >>= 1;
    		++nBits;
    		while(msw > 0)
    		{
    			msw >>= 1;
    			++nBits;
    		}
    		return nBits;
    	}
        /// <summary>
		/// Calculates (a * b) mod m faster using the result of Barrett operator
        /// as input parameter
        /// </summary>
        /// <param name="a">First parameter/multiplicand</param>
        /// <param name="b">Second parameter/multiplier</param>
        /// <param name="m">Modulus</param>
        /// <param name="mu">mu coefficient for Barrett algorithm</param>
        /// <returns>(a * b) mod m</returns>
        public static uint[] ModMultBN(uint[] a, uint[] b, uint[] m, 
            uint[] mu)
        {
            uint[] multiply = MultBN(a, b);
            uint[] remainder = BarretReduceBN(multiply, m, mu);

            return remainder;
        }
        /// <summary>
        /// CalculateMu calculates Barrett operator mu. Barrett operator
        /// is used to enable modulo reduction without division algorithm.
        /// The idea for this algorithm was taken from the book:
        /// Cryptography: Theory and Practice, Douglas R. Stinson,
        /// CRC Press LLC, 1995
        /// </summary>
        /// <param name="m">Mu is calculated for operator m</param>
        /// <returns>BN representing mu</returns>
        public static uint[] CalculateMu(uint[] m)
        {
            // Mu = Base^2n / m
            uint[] e = new uint[2 * m.Length + 1];
            // e = Base^(2k), where k = m.Length, so Mu = floor(B^(2k) / m).
            e[2 * m.Length] = 1;
            for (int i = 0; i < 2 * m.Length; i++) { e[i] = 0; }
            uint[] remainder = null;
            uint[] Mu = DivBN(e, m, ref remainder);
            // Strip Mu of leading zeros
            // this is important in ModMultBN when Barret tries to make  
            // m.Length ^ 2 shift, it wont succeed if Mu length is allocated 
            // with leading zeros 
            int ii = Mu.Length; 
            // Keeps at least one word, so a zero quotient stays {0}.
            for (; Mu[ii - 1] == 0 && ii > 1; ii--) { }
            if (ii < Mu.Length)
            {
                uint[] muShort = new uint[ii];
                for (int i = 0; i < ii; i++) { muShort[i] = Mu[i]; }
                return muShort;
            }
            return Mu;
        }
    	/// <summary>
    	/// Modular exponentiation algorithm
    	/// </summary>
    	/// <param name="a">Operand for an exponential operation a ^ e</param>
    	/// <param name="e">Exponent</param>
    	/// <param name="m">Modulus</param>
    	/// <returns>a = a ^ e (mod m)</returns>
        /// <remarks>
        /// Modular exponentiation algorithm
        /// computes the result of modulo m exponentiation;
        /// the algorithm can be represented by following pseudocode
        /// t = a mod m
        /// test each bit of the exponent (e):
        ///      if bit is set, do
        ///          c = c * t mod m
        ///      else
        ///          dummy operation;
        ///      t = t * t mod m
        /// some details about the algorithm can be found in:
        /// Cryptography: Theory and Practice, Douglas R. Stinson,
        /// CRC Press LLC, 1995
        /// </remarks>
    	public static uint[] ModExpBN(uint[] a, uint[] e, uint[] m)
        {
    		uint[] oneA = null;
    
    		// a = a mod m
    		if(CompareBN(a, m) >= 0) { DivBN(a, m, ref oneA); }
    		else { oneA = a; }
    		// strip oneA from leading zeros
    		int len = oneA.Length - 1;
    		// Trims the reduced base so that a.Length <= m.Length, which is required for the copy
    		// into t.
    		for (; len > 0 && oneA[len] == 0; len--) { }
    		if (len + 1 < oneA.Length)
    		{
    			a = new uint[len + 1];
    			Array.Copy(oneA, a, len + 1);
    		}
    		else
    		{
    			a = oneA;
    		}

    		uint[] mu = CalculateMu(m);
    		uint[] c = new uint[] { 1 };
    		uint[] t = new uint[m.Length];
    		
    		// copy a to t
    		Array.Copy(a, t, a.Length);
    		for(int i = a.Length; i < m.Length; i++) { t[i] = 0; }
    
    		for(int i = 0; i < e.Length * BNShiftSize; ++i)
    		{
    			if (BitNoBN(e, i) == 1)
    			{
    				c = ModMultBN(c, t, m, mu);
    			}
    			else
    			{
    				// dummy operations to prevent timing attacks
    				ModMultBN(c, t, m, mu);
    			}
    			// t holds a^(2^(i+1)) mod m for the next bit.
    			t = ModMultBN(t, t, m, mu);
    		}
    		return c;
    	}
    }
}
