using System;

namespace ElvaDor
{
    /// <summary>
    /// CRC-32 (reflected polynomial 0xEDB88320, start value 0xFFFFFFFF, final XOR 0xFFFFFFFF).
    /// </summary>
    public class tCrc32
    {
        public UInt32 RHMI_CRC32(ref byte[] data, UInt32 length)
        {
            UInt32 crc = 0xFFFFFFFF;
            for (UInt32 i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return crc ^ 0xFFFFFFFF;
        }
    }
}
