// Part of the stand-in game server (see Program.cs): the body layout of requests and replies.
using System;
using System.Collections.Generic;
using System.Text;

namespace GameServer
{
    /// <summary>
    /// Builds a body the way the client's ByteArray reads it: numbers big-endian, strings as a
    /// 2-byte byte count then UTF-8, bools as 1 or 0 (0 also reads false in CCByteStreamReader).
    /// </summary>
    public class Writer
    {
        private readonly List<byte> bytes = new List<byte>();

        public int Length { get { return bytes.Count; } }

        public byte[] ToArray() { return bytes.ToArray(); }

        public Writer Byte(int b) { bytes.Add((byte)b); return this; }

        public Writer Bool(bool b) { return Byte(b ? 1 : 0); }

        public Writer Short(int v) { bytes.Add((byte)(v >> 8)); bytes.Add((byte)v); return this; }

        public Writer Int(int v)
        {
            bytes.Add((byte)(v >> 24)); bytes.Add((byte)(v >> 16)); bytes.Add((byte)(v >> 8)); bytes.Add((byte)v);
            return this;
        }

        public Writer Str(string s)
        {
            byte[] b = Encoding.UTF8.GetBytes(s ?? string.Empty);
            Short(b.Length);
            bytes.AddRange(b);
            return this;
        }

        public Writer Bytes(byte[] b) { bytes.AddRange(b); return this; }

        /// <summary>The common reply head of a success: the bool true.</summary>
        public static Writer Ok() { return new Writer().Bool(true); }

        /// <summary>The common reply head of a refusal: the bool false, then the error id.</summary>
        public static Writer Fail(int errorId) { return new Writer().Bool(false).Int(errorId); }
    }

    /// <summary>
    /// Reads a request body as the client's C2S packets write it (ByteArray's layout).
    /// </summary>
    public class Reader
    {
        private readonly byte[] bytes;
        private int pos;

        public Reader(byte[] body) { bytes = body; }

        public bool More { get { return pos < bytes.Length; } }

        public int Byte() { return bytes[pos++]; }

        public bool Bool() { return Byte() == 1; }

        public int Short() { int v = (short)((bytes[pos] << 8) | bytes[pos + 1]); pos += 2; return v; }

        public int Int()
        {
            int v = (bytes[pos] << 24) | (bytes[pos + 1] << 16) | (bytes[pos + 2] << 8) | bytes[pos + 3];
            pos += 4;
            return v;
        }

        public string Str()
        {
            int n = Short();
            string s = Encoding.UTF8.GetString(bytes, pos, n);
            pos += n;
            return s;
        }
    }
}
