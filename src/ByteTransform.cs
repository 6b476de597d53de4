/// <summary>
/// Rewrites the array in place and returns it: each byte is XORed with key[1], the preceding input
/// byte plus 3, and one byte from a linear congruential generator seeded from key[0], key[2] and
/// the length.
/// </summary>
internal static class ByteTransform
{
    public static byte[] Transform(byte[] key, byte[] data)
    {
        var keyByte = key[1];
        var length = data.Length;
        byte previous = (byte)(length + 11 ^ keyByte + 7);
        uint seed = (key[0] | (uint)key[2] << 8) + ((uint)previous << 3);
        ushort randomBits = 0;
        for (int i = 0; i < length; i++)
        {
            if ((i & 1) == 0)
            {
                seed = seed * 214013u + 2531011u;
                randomBits = (ushort)(seed >> 16);
            }
            // Each generator step serves two bytes: even indexes take the low byte of the top 16
            // bits, odd indexes the high byte.
            byte mask = (byte)randomBits;
            randomBits >>= 8;
            byte current = data[i];
            data[i] = (byte)(current ^ keyByte ^ previous + 3 ^ mask);
            previous = current;
        }
        return data;
    }
}
