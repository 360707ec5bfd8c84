/*
 * Computes an 8-bit CRC with polynomial 0xD5, most significant bit first, starting from zero,
 * using a 256-entry table that the static constructor builds once.
 */
namespace IxdeFen
{
    public static class Crc8
    {
        static byte[] table;
        const byte poly = 0xd5;
        public static byte ComputeChecksum(params byte[] bytes)
        {
            byte crc = 0;
            if (bytes != null && bytes.Length > 0)
            {
                foreach (byte b in bytes)
                {
                    // Each byte indexes the table with the running CRC XOR that byte; a null or
                    // empty input returns 0.
                    crc = table[crc ^ b];
                }
            }
            return crc;
        }
        static Crc8()
        {
            table = new byte[256];

            for (int i = 0; i < 256; ++i)
            {
                int temp = i;
                for (int j = 0; j < 8; ++j)
                {
                    if ((temp & 0x80) != 0)
                    {
                        temp = (temp << 1) ^ poly;
                    }
                    else
                    {
                        temp <<= 1;
                    }
                }
                table[i] = (byte)temp;
            }
        }
    }
}
