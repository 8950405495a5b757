/*
 * Reads values in sequence from a CCByte buffer, moving a private cursor forward after each read,
 * and EndRead sets the cursor back to the start. Shorts and ints are byte-reversed from
 * BitConverter order, which is big-endian on a little-endian host. Strings are a 2-byte length
 * followed by that many UTF-8 bytes, and longs are stored as such strings. Read picks the method
 * by type, but only for int, short and string.
 */
using System;
using System.Linq;
using System.Text;

using UnityEngine;


public class CCByteStreamReader
{
    private CCByte _holderBytes;

    int _position;


    public static CCByteStreamReader createReader(CCByte bytes)
    {
        CCByteStreamReader reader = new CCByteStreamReader();
        reader._holderBytes = bytes;
        return reader;
    }


    public object Read(System.Type t)
    {
        try
        {
            if (t == typeof(int))
            {
                return readInt();
            }
            if (t == typeof(short))
            {
                return readShort();
            }
            if (t == typeof(string))
            {
                return readString();
            }
        }
        catch (Exception)
        {
            throw;
        }



        // Any other type returns a boxed 1 without reading anything or moving the cursor.
        return 1;
    }


    public short readShort()
    {
        // For example, the bytes 00 05 at the cursor yield 5 on a little-endian host.
        short l = BitConverter.ToInt16(_holderBytes.GetBytes(), _position);
        
        byte[] bytes = BitConverter.GetBytes(l);
        Array.Reverse(bytes);
        _position += 2;
        return BitConverter.ToInt16(bytes, 0);
    }

    public string readString()
    {
        string str = string.Empty;
        short length = readShort();
        // The cursor has already moved past the length, so the decoding starts at the first text
        // byte.
        str = System.Text.Encoding.UTF8.GetString(_holderBytes.GetBytes(), this._position, length);
        _position += length;
        return str;
    }

    public int readInt()
    {
        int i = BitConverter.ToInt32(_holderBytes.GetBytes(), _position);
        byte[] bytes = BitConverter.GetBytes(i);
        Array.Reverse(bytes);
        _position += 4;
        return BitConverter.ToInt32(bytes, 0);
    }
    public long readLong()
    {
        string i = readString();
        return long.Parse(i);
    }
    public byte readByte()
    {
        byte b = _holderBytes.GetBytes()[_position];
        _position++;

        return b;
    }
    public bool readBoolean() {

        // Any nonzero byte reads as true.
        bool b = BitConverter.ToBoolean(_holderBytes.GetBytes(), _position);
        _position++;

        return b;
    }
    public void EndRead()
    {
        _position = 0;
    }
                           
}
