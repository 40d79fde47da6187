/// <summary>
/// Computes an MSB-first 8-bit CRC over a byte array, starting at zero with no final XOR, through a
/// 256-entry table built once at type initialization.
/// </summary>
internal static class Crc8 {
    private static readonly byte[] Crc8Table = crc8Init();

    public static byte ComputeCrc8(byte[] bytes) {
        byte crc = 0;
        if (bytes == null || bytes.Length == 0) {
            return crc;
        }

        foreach (byte b in bytes) {
            crc = Crc8Table[crc ^ b];
        }
        return crc;
    }

    private static byte[] crc8Init() {
        byte[] table = new byte[256];

        for (int i = 0; i < 256; ++i) {
            int k = i;
            for (int j = 0; j < 8; ++j) {
                if ((k & 0x80) != 0) {
                    k = ((k << 1) ^ 0xD5);
                }
                else {
                    k <<= 1;
                }
            }
            // Bits shifted above bit 7 never reach the bit-7 test, and this cast drops them.
            table[i] = (byte)k;
        }
        return table;
    }
}//Class
