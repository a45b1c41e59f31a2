using System;

namespace RSAPKCS
{
    public class SHA2
    {
        #region SHA2 Constants
        public const int SHA2HashSize = 32;
        public const int SHA2HashSizeInWords = 8;
        public const int SHA2BlockLength = 64;
        public const int SHA2BlockSizeInBits = 8 * 64;
        private const int SHA2_BYTES_IN_WORD = 4;
        private const int SHA2_WORD_BLOCK_LENGTH = 16;
        private const int SHA2_EXTENDED_WORD_BLOCK_LENGTH = 64;
        private const int SHA2_STATE_LENGTH = 8;
        private const int SHA2_LENGTH_LENGTH = 8;
        private const int BYTE_SIZE_IN_BITS = 8;
        private const int SHA2_NO_OF_CONSTANTS = 64;

        static uint[] SHA2_Initial = {    0x6a09e667U, 
                                       0xBB67AE85U, 
                                       0x3C6EF372U,
                                       0xA54FF53AU,
                                       0x510E527FU,
                                       0x9B05688CU,
                                       0x1F83D9ABU,
                                       0x5BE0CD19U
                                     };

        static uint[] SHA2_Constants = {	0x428a2f98U,
						                0x71374491U,
						                0xB5c0fbcfU,
						                0xE9b5dba5U,
						                0x3956C25BU,
						                0x59f111f1U,
						                0x923F82A4U,
						                0xAB1C5ED5U,
						                0xD807AA98U,
						                0x12835B01U,
						                0x243185BEU,
						                0x550C7DC3U,
						                0x72BE5D74U,
						                0x80DEB1FEU,
						                0x9BDC06A7U,
						                0xC19bF174U,
						                0xE49B69c1U,
						                0xEFBE4786U,
						                0x0FC19Dc6U,
						                0x240CA1CCU,
						                0x2DE92C6FU,
						                0x4A7484AAU,
						                0x5CB0A9DCU,
						                0x76F988DAU,
						                0x983E5152U,
						                0xA831C66DU,
						                0xB00327C8U,
						                0xBF597FC7U,
						                0xC6E00BF3U,
						                0xD5A79147U,
                                        0x06Ca6351U,
                                        0x14292967U,
						                0x27B70A85U,
						                0x2E1B2138U,
						                0x4D2C6DFCU,
						                0x53380D13U,
						                0x650A7354U,
						                0x766A0ABBU,
						                0x81C2C92EU,
						                0x92722C85U,
						                0xA2BFE8A1U,
						                0xA81A664BU,
						                0xC24B8b70U,
						                0xC76C51A3U,
						                0xD192E819U,
						                0xD6990624U,
						                0xF40E3585U,
						                0x106AA070U,
						                0x19A4C116U,
						                0x1E376C08U,
						                0x2748774CU,
						                0x34B0BCB5U,
						                0x391C0CB3U,
						                0x4ED8AA4AU,
						                0x5B9cca4FU,
						                0x682E6FF3U,
						                0x748F82EEU,
						                0x78A5636FU,
						                0x84C87814U,
						                0x8CC70208U,
						                0x90BEFFFAU,
						                0xA4506CEBU,
						                0xBEF9A3F7U,
						                0xC67178F2U};
        #endregion

        #region SHA2 Structures
        public class SHA2_CNTX
        {
            public uint[] m_digest_register = new uint[SHA2_STATE_LENGTH];	/* context of the message digest */
            public uint m_length_lower32;			        /* the number of input bits hashed modulo 4294967296 */
            public uint m_length_upper32;                   /* the number of input bits hashed divided by 4294967296 */
            public uint m_block_offset;					    /* index into the m_block_buffer where to write incoming input data */
            public byte[] m_block = new byte[SHA2BlockLength];		/* m_block_buffer considered as an array of unsigned 32-bit integers */
        };
        #endregion

        #region SHA2 Methods

        #region Init
        /* 
         * SHA2Init
         * 
         * Initiates a SHA2 hash
         * PRE:
         * 	context IS NOT NULL
         * POST:
         * 	context is initiated
         */
        public static void SHA2Init(ref SHA2_CNTX sha2_cntx)
        {
            sha2_cntx.m_length_upper32 = 0;
            sha2_cntx.m_length_lower32 = 0;
            sha2_cntx.m_block_offset = 0;

            /* clear any previous data that may be in this message buffer */
            for (uint i = 0; i < SHA2BlockLength; i++)
            {
                sha2_cntx.m_block[i] = 0;
            }

            /*initiate the context */
            for (uint i = 0; i < SHA2_STATE_LENGTH; i++)
            {
                sha2_cntx.m_digest_register[i] = SHA2_Initial[i];
            }


        }

        #endregion

        /* 
         * SHA2Update
         *
         * Adds an Byte array to the message for hashing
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
        public static void SHA2Update(ref SHA2_CNTX sha2_cntx, byte[] message_array, int length)
        {
            if (length == 0)
            {
                // An empty input leaves the context untouched; the loop below would do the same.
                return;
            }

            // Counts length down to 0 while array_count walks forward, so bytes 0..length-1 are
            // consumed in order.
            for (int array_count = 0; length > 0; --length)		/* repeat untill the complete message has been hashed */
            {
                // m_block_offset stays in 0..63 because SHA2Transform resets it to 0 whenever it
                // reaches 64.
                sha2_cntx.m_block[sha2_cntx.m_block_offset] = message_array[array_count];
                sha2_cntx.m_block_offset++;
                sha2_cntx.m_length_lower32 += BYTE_SIZE_IN_BITS;	/* increment the amount of bits counted */
                // Wrapping to exactly 0 can only happen after adding 8, since the count always
                // grows in steps of 8 and 2^32 is a multiple of 8.
                if (sha2_cntx.m_length_lower32 == 0)		        /* check if the lower overflowed */
                {
                    sha2_cntx.m_length_upper32++;		            /* if it did up the upper count */
                }

                if (sha2_cntx.m_block_offset == SHA2BlockLength)		/* is the message block completely full */
                {
                    SHA2Transform(ref sha2_cntx);			        /* if so, transform the message */
                }
                array_count++;
            }
        }

        /*
         * SHA2PadMessage
         * 
         * According to the standard, the message must be padded to an even 
         * 512 bits.  The first padding bit must be a '1' The last 64 bits 
         * represent the length of the original message.  All bits in between 
         * should be 0.  This function will pad the message according to those 
         * rules by filling the padByteMessageArray accordingly.  It will also
         * call SHA2Transform() as necessary.  
         * PRE: 
         * 	context is initiated
         * 	context->m_length is not above 512 bits
         * POST:
         *  context->m_digest_register will be updated
         */
        public static void SHA2PadMessage(ref SHA2_CNTX sha2_cntx)
        {
            sha2_cntx.m_block[sha2_cntx.m_block_offset] = 0x80;         /* first 1 bit */
            sha2_cntx.m_block_offset++;

            // With the 0x80 byte placed, an offset above 56 leaves fewer than 8 bytes for the
            // length, so this block is flushed and a new one begun; offset 56 still fits exactly.
            if (sha2_cntx.m_block_offset > 56)
            {
                while (sha2_cntx.m_block_offset < SHA2BlockLength) /* remainder of that block */
                {
                    sha2_cntx.m_block[sha2_cntx.m_block_offset] = 0;
                    sha2_cntx.m_block_offset += 1;
                }

                /* we nead another block */
                SHA2Transform(ref sha2_cntx);

                while (sha2_cntx.m_block_offset < 56)
                {
                    sha2_cntx.m_block[sha2_cntx.m_block_offset] = 0;
                    sha2_cntx.m_block_offset += 1;
                }
            }
            else
            {
                while (sha2_cntx.m_block_offset < 56)
                {
                    sha2_cntx.m_block[sha2_cntx.m_block_offset] = 0;
                    sha2_cntx.m_block_offset++;
                }
            }

            // Length field is the 64-bit bit count, big-endian; 3 bytes of input give 24 bits, so
            // byte 63 = 0x18.
            sha2_cntx.m_block[56] = ((Byte)((sha2_cntx.m_length_upper32 >> 24) & 0xFF));
            sha2_cntx.m_block[57] = ((Byte)((sha2_cntx.m_length_upper32 >> 16) & 0xFF));
            sha2_cntx.m_block[58] = ((Byte)((sha2_cntx.m_length_upper32 >> 8) & 0xFF));
            sha2_cntx.m_block[59] = ((Byte)(sha2_cntx.m_length_upper32 & 0xFF));
            sha2_cntx.m_block[60] = ((Byte)((sha2_cntx.m_length_lower32 >> 24) & 0xFF));
            sha2_cntx.m_block[61] = ((Byte)((sha2_cntx.m_length_lower32 >> 16) & 0xFF));
            sha2_cntx.m_block[62] = ((Byte)((sha2_cntx.m_length_lower32 >> 8) & 0xFF));
            sha2_cntx.m_block[63] = ((Byte)((sha2_cntx.m_length_lower32 & 0xFF)));

            SHA2Transform(ref sha2_cntx);
        }

        /*
         * SHA2Final
         * 
         * Adds padding & transforms last message block if 
         * need be and writes the message digest. 
         * PRE: 
         * 	context IS NOT NULL
         * POST: 
         * 	message_digest must contain enough space to contain a valid code 
         * 	(ie 32 bytes) the message digest IS WRITTEN! if the 
         * 	message digest is null or is not of a length of 32 bytes 
         * 	UNDEFINED BEHAVIOUR will result since writing to a NULL pointer 
         * 	or writing to a region that insufficient space has been allocated 
         * 	for is undefined.	
         */
        public static void SHA2Final(ref SHA2_CNTX sha2_cntx, ref Byte[] message_digest)
        {
            SHA2PadMessage(ref sha2_cntx);

            // Always writes 32 bytes, so message_digest must be at least 32 long or
            // IndexOutOfRangeException is thrown.
            for (int count = 0; count < SHA2HashSize; count++)
            {
                // Register count/4 is emitted most significant byte first; count 9 is register 2
                // shifted right by 16.
                message_digest[count] = (Byte)(sha2_cntx.m_digest_register[count >> 2] >> (8 * (3 - (count & 0x03))));
            }
        }


        /// <summary>
        /// Zeroes registers, counts and pending block; SHA2Init must be called again before hashing
        /// with this context.
        /// </summary>
        public static void SHA2Clear(ref SHA2_CNTX sha2_cntx)
        {
            for (int i = 0; i < SHA2_STATE_LENGTH; i++)
            {
                sha2_cntx.m_digest_register[i] = 0;
            }

            sha2_cntx.m_length_lower32 = 0;
            sha2_cntx.m_length_upper32 = 0;
            sha2_cntx.m_block_offset = 0;

            for (int i = 0; i < SHA2BlockLength; i++)
            {
                sha2_cntx.m_block[i] = 0;
            }
        }

        private static uint Ch(uint x, uint y, uint z)
        {
            // Choose: each bit of x picks the bit from y when 1 and from z when 0.
            return ((x & y) ^ (~x & z));
        }

        private static uint Maj(uint x, uint y, uint z)
        {
            // Majority: each result bit is whichever value at least two of x, y, z hold.
            return ((x & y) ^ (x & z) ^ (y & z));
        }

        private static uint ROTR(uint x, int n)
        {
            // Valid for n in 1..31.
            return ((x >> n) | (x << (32 - n)));
        }


        /// <summary>
        /// Plain shift, not rotate: the top n bits become zero, which is what sets sigma_0 and
        /// sigma_1 apart from the SIGMA functions.
        /// </summary>
        private static uint SHR(uint x, int n)
        {
            return ((x >> n));
        }

        /// <summary>
        /// Uppercase SIGMA functions act on the working variables in each round; lowercase sigma
        /// only expand the message schedule.
        /// </summary>
        private static uint SIGMA_0(uint x)
        {
            return (ROTR(x, 2) ^ ROTR(x, 13) ^ ROTR(x, 22));
        }

        private static uint SIGMA_1(uint x)
        {
            return (ROTR(x, 6) ^ ROTR(x, 11) ^ ROTR(x, 25));
        }

        private static uint sigma_0(uint x)
        {
            return (ROTR(x, 7) ^ ROTR(x, 18) ^ SHR(x, 3));
        }

        private static uint sigma_1(uint x)
        {
            return (ROTR(x, 17) ^ ROTR(x, 19) ^ SHR(x, 10));
        }


        /*
         * SHA2Transform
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
        private static void SHA2Transform(ref SHA2_CNTX sha2_cntx)
        {
            uint a, b, c, d, e, f, g, h, T1, T2;

            /* message schedule array */
            uint[] W = new uint[SHA2_EXTENDED_WORD_BLOCK_LENGTH];

            /* prepare W */
            for (uint count = 0; count < SHA2_WORD_BLOCK_LENGTH; count++)
            {
                // Each word is taken big-endian from 4 bytes at offset 4*count, reading exactly
                // bytes 0..63.
                W[count] = ByteArrayToWORD32(sha2_cntx.m_block, SHA2_BYTES_IN_WORD * count);
            }

            for (uint count = SHA2_WORD_BLOCK_LENGTH; count < SHA2_EXTENDED_WORD_BLOCK_LENGTH; count++)
            {
                // uint sums wrap modulo 2^32, as the algorithm requires; a checked context would
                // throw here instead.
                W[count] = sigma_1(W[count - 2]) + W[count - 7] + sigma_0(W[count - 15]) + W[count - 16];
            }

            /* seed the variables */
            a = sha2_cntx.m_digest_register[0];
            b = sha2_cntx.m_digest_register[1];
            c = sha2_cntx.m_digest_register[2];
            d = sha2_cntx.m_digest_register[3];
            e = sha2_cntx.m_digest_register[4];
            f = sha2_cntx.m_digest_register[5];
            g = sha2_cntx.m_digest_register[6];
            h = sha2_cntx.m_digest_register[7];

            /* iterate the hash */
            for (uint count = 0; count < SHA2_NO_OF_CONSTANTS; count++)
            {
                // T1 reads h, e, f, g before they are shifted below, so the order of these
                // assignments matters.
                T1 = h + SIGMA_1(e) + Ch(e, f, g) + SHA2_Constants[count] + W[count];
                T2 = SIGMA_0(a) + Maj(a, b, c);
                h = g;
                g = f;
                f = e;
                // Only e and a take new values; every other variable moves down one place.
                e = d + T1;
                d = c;
                c = b;
                b = a;
                a = T1 + T2;
            }

            // Adding the results back into the registers chains this block to the next one.
            sha2_cntx.m_digest_register[0] += a;
            sha2_cntx.m_digest_register[1] += b;
            sha2_cntx.m_digest_register[2] += c;
            sha2_cntx.m_digest_register[3] += d;
            sha2_cntx.m_digest_register[4] += e;
            sha2_cntx.m_digest_register[5] += f;
            sha2_cntx.m_digest_register[6] += g;
            sha2_cntx.m_digest_register[7] += h;

            /* reset the offset block */
            sha2_cntx.m_block_offset = 0;
        }

        /* 
         *  Converts four bytes into a 32 bit word (An array of four bytes -> a 32 bit word).
         *
         *  @param ptr      The array of four bytes
         *  @param offset   The offset into the begining of the array
         *  @return         The 32-bit word.
         */
        private static uint ByteArrayToWORD32(byte[] bytes, uint offset)
        {
            // Shifts in one byte at a time, so bytes 12 34 56 78 give 0x12345678; offset+3 must be
            // inside the array.
            return (((((((((uint)bytes[offset] << 8) | bytes[offset + 1]) << 8) | (bytes[offset + 2])) << 8) | bytes[offset + 3])));
        }

        #endregion
    }
}
