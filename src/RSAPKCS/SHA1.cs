using System;
using System.Text;

namespace RSAPKCS
{
    public class SHA1
    {
        #region SHA1 Constants
        public const int SHA1HashSize = 20;
        public const int SHA1HashSizeInWords = 5;
        public const int SHA1BlockSizeInBytes = 64;
        public const int SHA1BlockSizeInBits = 8 * 64;
        #endregion

        #region SHA1 Structures
        public class SHA1_CNTX
        {
            public uint m_length_lower32;		/* the number of input bits hashed modulo 4294967296 */
            public uint m_length_upper32;      /* the number of input bits hashed divided by 4294967296 */
            public uint m_block_offset;		    /* index into m_block_buffer where to write incoming input data */
            public uint[] m_digest_register = new uint[SHA1HashSizeInWords];
            public byte[] m_block = new byte[SHA1BlockSizeInBytes];		/* the current 64-byte message block */
        }
        #endregion

        #region SHA1 Methods

        /* SHA1ROTL */
        /* rotate a 32-bit unsigned integer left
         * PRE: 
         * 	bits is the number of bits to rotate by (less than 32)
         * 	word is the unsigned 32-bit integer to rotate left
         * POST:
         * 	returns word rotated left by bits
         */
        private static uint SHA1ROTL(int bits, uint word)
        {
            // Valid only for 1..31; at 0 the right shift by 32 is masked to 0 by C#, so word |
            // word is returned unchanged, which happens to equal the rotate.
            return ((word << bits) | (word >> (32 - bits)));
        }

        /* SHA1Init
         * 
         * Initiates a SHA1 hash
         * PRE:
         * 	context IS NOT NULL
         * POST:
         * 	context is initiated
         */
        public static void SHA1Init(ref SHA1_CNTX context)
        {
            context.m_length_upper32 = 0;
            context.m_length_lower32 = 0;
            context.m_block_offset = 0;

            /* initiate the context with magic numbers: */
            context.m_digest_register[0] = 0x67452301;
            context.m_digest_register[1] = 0xEFCDAB89;
            context.m_digest_register[2] = 0x98BADCFE;
            context.m_digest_register[3] = 0x10325476;
            context.m_digest_register[4] = 0xC3D2E1F0;

        }

        /* SHA1Final
         * 
         * Adds padding & transforms last message block if 
         * need be and writes the message digest. 
         * PRE: 
         * 	context IS NOT NULL
         * POST: 
         * 	message_digest must contain enough space to contain a valid code 
         * 	(ie 20 bytes) the message digest IS WRITTEN! if the 
         * 	message digest is null or is not of a length of 20 bytes 
         * 	UNDEFINED BEHAVIOUR will result since writing to a NULL pointer 
         * 	or writing to a region that insufficient space has been allocated 
         * 	for is undefined.	
         */
        public static void SHA1Final(ref SHA1_CNTX context, ref Byte[] message_digest)
        {
            SHA1PadMessage(ref context);

            // Writes message_digest.Length bytes, not a fixed 20, so an array longer than 20 bytes
            // reads past register 4 and throws, and a shorter one gets a truncated digest.
            for (int count = 0; count < message_digest.Length; count++)
            {
                // Big-endian unpacking: byte n comes from register n/4, shifted so the most
                // significant byte comes first; count 5 gives register 1 shifted right by 16.
                message_digest[count] = (Byte)(context.m_digest_register[count >> 2] >> (8 * (3 - (count & 0x03))));
            }
        }


        /* SHA1Clear 
         * 
         * zeroes & clears the given context. 
         * PRE: 
         * 	context cannot be NULL
         * POST: 
         * 	context is zeroed
         */
        public static void SHA1Clear(ref  SHA1_CNTX context)
        {
            int count;

            for (count = 0; count < SHA1HashSizeInWords; count++)
            {
                context.m_digest_register[count] = 0;
            }

            context.m_length_lower32 = 0;
            context.m_length_upper32 = 0;
            context.m_block_offset = 0;

            // Wipes the pending message bytes, which Init does not do, so call this when the data
            // must not linger.
            for (count = 0; count < SHA1BlockSizeInBytes; count++)
            {
                context.m_block[count] = 0;
            }

        }



        /* sha1Update
         *
         * Adds an array of bytes to the message for hashing
         * PRE:
         * 	context is not null
         * 	message_array cannot be null
         * 	message_array must contain enough bytes to contain
         *    length * 8 bits of data
         * 	length > 0;
         * POST:
         * 	hash message context updated with messageArray
         * 	otherwise UNDEFINED BEHAVIOUR results
         */
        public static void SHA1Update(ref SHA1_CNTX context, Byte[] message_array, int length)
        {
            // Nothing is checked: length larger than message_array.Length throws
            // IndexOutOfRangeException after earlier bytes have already been absorbed.
            for (int count = 0; count < length; count++)
            {
                // m_block_offset always lies in 0..63 here, because SHA1Transform resets it to 0
                // as soon as it reaches 64.
                context.m_block[context.m_block_offset++] = (Byte)(message_array[count] & 0xFF);
                // The bit count grows by 8 per byte; when lower32 wraps to exactly 0, the carry
                // goes into upper32, giving a 64-bit length.
                context.m_length_lower32 += 8;
                if (context.m_length_lower32 == 0)
                {
                    context.m_length_upper32++;
                }
                // A full 64-byte block is compressed at once, so the block never holds more than
                // 63 pending bytes between calls.
                if (context.m_block_offset == SHA1BlockSizeInBytes)
                {
                    SHA1Transform(ref context);
                }
            }
        }


        /* SHA1Transform
         * 
         * transforms a block of the hash, always 64 bytes long is
         * written to the context.
         * PRE:
         *  context is initiated
         *  context->m_block contains the 64-byte long additive to
         *  be added to the hash.
         * POST:
         *  context->m_digest_register is updated
         *  context->m_block_offset is then reset to 0
         */
        private static void SHA1Transform(ref SHA1_CNTX context)
        {
            uint count;
            uint[] k = { 0x5A827999, 0x6ED9EBA1, 0x8F1BBCDC, 0xCA62C1D6 };

            /* w is indexed 0..79 UNSIGNED long (32 bits) */
            uint[] w = new uint[80];

            /* run primary block loop */
            for (count = 0; count < 16; count++)
            {
                w[count] = (uint)(((context.m_block[(count * 4) + 0]) << 24) & 0xFF000000);
                w[count] |= (uint)(((context.m_block[(count * 4) + 1]) << 16) & 0xFF0000);
                w[count] |= (uint)(((context.m_block[(count * 4) + 2]) << 8) & 0xFF00);
                w[count] |= (uint)(((context.m_block[(count * 4) + 3])) & 0xFF);
            }

            for (count = 16; count < 80; count++)
            {
                // Message schedule expansion: words 16..79 depend on earlier words, so the first
                // 16 must be loaded before this loop.
                w[count] = SHA1ROTL(1, (w[count - 3] ^ w[count - 8] ^ w[count - 14] ^ w[count - 16]));
            }

            uint A = context.m_digest_register[0];
            uint B = context.m_digest_register[1];
            uint C = context.m_digest_register[2];
            uint D = context.m_digest_register[3];
            uint E = context.m_digest_register[4];

            /* main processing loop */
            for (count = 0; count < 20; count++)
            {
                // uint additions wrap modulo 2^32, which the algorithm requires; this only holds
                // outside a checked context.
                uint temp = SHA1ROTL(5, A) + ((B & C) | ((~B) & D)) + E + w[count] + k[0];
                E = D;
                D = C;
                C = SHA1ROTL(30, B);
                B = A;
                A = temp;
            }

            /* main processing loop */
            for (count = 20; count < 40; count++)
            {
                uint temp = SHA1ROTL(5, A) + (B ^ C ^ D) + E + w[count] + k[1];
                E = D;
                D = C;
                C = SHA1ROTL(30, B);
                B = A;
                A = temp;
            }

            /* main processing loop */
            for (count = 40; count < 60; count++)
            {
                uint temp = SHA1ROTL(5, A) + ((B & C) | (B & D) | (C & D)) + E + w[count] + k[2];
                E = D;
                D = C;
                C = SHA1ROTL(30, B);
                B = A;
                A = temp;
            }

            /* main processing loop */
            for (count = 60; count < 80; count++)
            {
                uint temp = SHA1ROTL(5, A) + (B ^ C ^ D) + E + w[count] + k[3];
                E = D;
                D = C;
                C = SHA1ROTL(30, B);
                B = A;
                A = temp;
            }

            // Adding the working variables back into the registers chains this block to the next
            // one.
            context.m_digest_register[0] += A;
            context.m_digest_register[1] += B;
            context.m_digest_register[2] += C;
            context.m_digest_register[3] += D;
            context.m_digest_register[4] += E;

            // Resetting the offset here is what lets both Update and PadMessage keep writing from
            // the start of m_block.
            context.m_block_offset = 0;
        }

        /* SHA1PadMessage
         *
         * According to the standard, the message must be padded to an even 
         * 512 bits.  The first padding bit must be a '1'.  The last 64 bits 
         * represent the length of the original message.  All bits in between 
         * should be 0.  This function will pad the message according to those 
         * rules by filling the padByteMessageArray accordingly.  It will also
         * call SHA1Transform() as necessary.  
         * PRE: 
         * 	context is initiated
         * 	context->length is not above 512 bits
         * POST:
         *  context->message_digest_register will be updated
         */
        private static void SHA1PadMessage(ref SHA1_CNTX context)
        {
            // At least one padding byte is always appended; offset is 0..63 beforehand, so this
            // write stays inside the block.
            context.m_block[context.m_block_offset++] = 0x80; /* first 1 bit */

            // The last 8 bytes hold the length, so if the 0x80 byte ends past byte 56 the length
            // cannot fit and a second, all-padding block is needed; with 56 exactly it still fits.
            if (context.m_block_offset > 56)
            {
                while (context.m_block_offset < SHA1BlockSizeInBytes) /* remainder of that block */
                {
                    context.m_block[context.m_block_offset++] = 0;
                }

                /* we need another block */
                SHA1Transform(ref context);

                while (context.m_block_offset < 56)
                {
                    context.m_block[context.m_block_offset++] = 0;
                }
            }
            else
            {
                while (context.m_block_offset < 56)
                {
                    context.m_block[context.m_block_offset++] = 0;
                }
            }

            // The 64-bit bit count is stored big-endian in bytes 56..63; for "abc" that is 24,
            // giving byte 63 = 0x18 and the rest 0.
            context.m_block[56] = (Byte)((context.m_length_upper32 >> 24) & 0xFF);
            context.m_block[57] = (Byte)((context.m_length_upper32 >> 16) & 0xFF);
            context.m_block[58] = (Byte)((context.m_length_upper32 >> 8) & 0xFF);
            context.m_block[59] = (Byte)((context.m_length_upper32) & 0xFF);

            context.m_block[60] = (Byte)((context.m_length_lower32 >> 24) & 0xFF);
            context.m_block[61] = (Byte)((context.m_length_lower32 >> 16) & 0xFF);
            context.m_block[62] = (Byte)((context.m_length_lower32 >> 8) & 0xFF);
            context.m_block[63] = (Byte)((context.m_length_lower32) & 0xFF);

            // After this the registers hold the final digest; the context must be initialised
            // again before further use.
            SHA1Transform(ref context);

        }

        /* TestSHA1
         *
         * tests the SHA1 algorithm against a set of known test vectors
         */
        private static bool TestSHA1()
        {
            // The same context and MD buffer are reused; SHA1Init at each vector resets all state
            // that matters.
            SHA1_CNTX context = new SHA1_CNTX();
            Byte[] MD = new Byte[SHA1HashSize];
            bool success = true;

            for (int count = 0; count < SHA1TestArray.Length; count++)
            {
                SHA1Init(ref context);
                Byte[] DataArray = Encoding.ASCII.GetBytes(SHA1TestArray[count]);
                // Repeat counts feed the same bytes many times, so "a" x 1000000 tests block
                // boundaries and a long length field.
                for (int iteration = 0; iteration < SHA1TestRepeatCount[count]; iteration++)
                {
                    SHA1Update(ref context, DataArray, DataArray.Length);
                }

                SHA1Final(ref context, ref MD);

                for (int count2 = 0; count2 < SHA1HashSize; count2++)
                {
                    if (MD[count2] != SHA1TestResultArray[count, count2])
                    {
                        // Stops comparing this vector only; later vectors still run, and one
                        // mismatch makes the whole result false.
                        success = false;
                        break;
                    }
                }
            }

            return success;

        }

        #endregion

        #region SHA1 Constants and Data Structures

        private static string[] SHA1TestArray =
										{
											"abc",
											"abcdbcdecdefdefgefghfghighijhijkijkljklmklmnlmnomnopnopq",
											"a",
											"0123456701234567012345670123456701234567012345670123456701234567"
										};

        /// <summary>
        /// Indexed in parallel with SHA1TestArray and the rows of SHA1TestResultArray, so all three
        /// must stay the same length.
        /// </summary>
        private static int[] SHA1TestRepeatCount =
										{
											1,
											1,
											1000000,
											10
										};
        private static Byte[,] SHA1TestResultArray =
							{ 
								{ 0xa9, 0x99, 0x3e, 0x36, 0x47, 0x06, 0x81, 0x6a, 0xba, 0x3e, 0x25, 0x71, 0x78, 0x50, 0xc2, 0x6c, 0x9c, 0xd0, 0xd8, 0x9d } ,
								{ 0x84, 0x98, 0x3E, 0x44, 0x1C, 0x3B, 0xD2, 0x6E, 0xBA, 0xAE, 0x4A, 0xA1, 0xF9, 0x51, 0x29, 0xE5, 0xE5, 0x46, 0x70, 0xF1 } ,
								{ 0x34, 0xAA, 0x97, 0x3C, 0xD4, 0xC4, 0xDA, 0xA4, 0xF6, 0x1E, 0xEB, 0x2B, 0xDB, 0xAD, 0x27, 0x31, 0x65, 0x34, 0x01, 0x6F } ,
								{ 0xDE, 0xA3, 0x56, 0xA2, 0xCD, 0xDD, 0x90, 0xC7, 0xA7, 0xEC, 0xED, 0xC5, 0xEB, 0xB5, 0x63, 0x93, 0x4F, 0x46, 0x04, 0x52 }
							};

        #endregion
    }
}
