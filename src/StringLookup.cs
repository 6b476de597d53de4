/*
 * Returns strings by integer id, decoding each on first request from an embedded resource and
 * caching the interned result. The id gives a byte offset into the resource. Each record there may
 * carry its own key, then a length word, then the payload. ByteTransform unscrambles the payload,
 * and when the assembly has a public key token a further token mask is removed. Once 622 strings
 * are cached, the reader is closed and later calls read the cache without locking.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;

internal static class StringLookup
{
    private static BinaryReader reader;
    private static Byte[] fixedKey;
    private static Int16 keyLength = 0;
    private static bool hashOnly = false;
    private static readonly Dictionary<Int32, String> cache = new Dictionary<Int32, String>(622);
    private static Byte[] publicKeyToken;
    private static bool allLoaded;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static String GetString(Int32 id)
    {
        // After loading ends the cache is only read, so no lock is taken; an unknown id then
        // returns null.
        if (allLoaded)
        {
            String cached;
            cache.TryGetValue(id, out cached);
            return cached;
        }

        String result;
        // The lock also guards the shared reader, because each lookup seeks the one stream.
        Monitor.Enter(cache);
        try
        {
            if (cache.TryGetValue(id, out result)) return result;
            if (reader == null)
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                hashOnly = false;
                reader = new BinaryReader(assembly.GetManifestResourceStream("\u2002\u2003\u2006\u2009\u2007\u200A\u2001\u200A\u2002\u2005\u2004\u2009"));
                // A zero header means keys are read per record, with lengths governed by
                // keyLength; any other value is the length of one key used for every record.
                Int16 header = (Int16)(reader.ReadInt16() ^ -14747);
                if (header == 0)
                {
                    keyLength = (Int16)(reader.ReadInt16() ^ -32094);
                }
                else
                {
                    fixedKey = reader.ReadBytes(Convert.ToInt32(header));
                }
                Assembly ownAssembly = assembly;
                AssemblyName assemblyName = ownAssembly.GetName();
                publicKeyToken = assemblyName.GetPublicKeyToken();
                if (publicKeyToken != null && publicKeyToken.Length == 0) publicKeyToken = null;
            }
            Int32 offset = id ^ -1255836158;
            reader.BaseStream.Position = offset;
            Byte[] key;
            if (fixedKey != null) key = fixedKey;
            else
            {
                Int16 length;
                // A keyLength of -1 makes each record store its own key length just before the
                // key.
                if (keyLength == -1) length = (Int16)(reader.ReadInt16() ^ 12360 ^ offset);
                else length = keyLength;
                key = null;
                if (length != 0) key = reader.ReadBytes(Convert.ToInt32(length));
            }

            Int32 dataLength = reader.ReadInt32() ^ offset ^ -1723177681;
            // The high bit of the length word flags single-byte characters; the remaining bits are
            // the byte count.
            bool isAnsi = (dataLength & unchecked((Int32)0x80000000)) != 0;
            if (isAnsi) dataLength &= 0x7FFFFFFF;

            Byte[] data = ByteTransform.Transform(key, reader.ReadBytes(dataLength));
            if ((publicKeyToken != null) != hashOnly)
            {
                for (Int32 i = 0; i < dataLength; i++)
                {
                    // The 8-byte token repeats across the data through i & 7, each byte rotated
                    // left three bits: 0x81 becomes 0x0C.
                    Byte tokenByte = publicKeyToken[i & 7];
                    tokenByte = (Byte)((tokenByte << 3) | (tokenByte >> 5));
                    data[i] = (Byte)(data[i] ^ tokenByte);
                }
            }
            // Single-byte data widens each byte to a char; otherwise the bytes are read as UTF-16
            // little-endian.
            if (isAnsi && !hashOnly)
            {
                char[] chars = new Char[dataLength];
                for (int i = 0; i < dataLength; i++)
                            chars[i] = (char)data[i];
                result = new string(chars);
            }
            else result = Encoding.Unicode.GetString(data, 0, data.Length);
            if (hashOnly) result = ((id + dataLength) ^ 936568).ToString("X");
            // Interning lets equal text share one instance with other interned strings.
            result = String.Intern(result);
            cache.Add(id, result);
            // Reaching the expected count drops the stream and keys, and allLoaded switches
            // GetString to the lock-free path.
            if (cache.Count == 622)
            {
                reader.Close();
                reader = null;
                publicKeyToken = null;
                fixedKey = null;
                allLoaded = true;
            }
            return result;
        }
        finally
        {
            Monitor.Exit(cache);
        }
    }
}
