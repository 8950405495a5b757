/*
 * Writes big-endian shorts and length-prefixed UTF-8 strings into the existing array of a CCByte,
 * in the layout CCByteStreamReader reads. It writes at a private cursor and never grows the
 * buffer, so the capacity must already fit the data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using UnityEngine;


public class CCByteStreamWriter
{
    private CCByte _holderBytes;
    int _position;
    /// <summary>
    /// Counts every byte written, length prefixes included.
    /// </summary>
    int _length;

    public static CCByteStreamWriter createWriter(CCByte bytes)
    {
        CCByteStreamWriter writer = new CCByteStreamWriter();
        writer._holderBytes = bytes;
        return writer;
    }

    public bool WriteShort(short s)
    {
        byte[] bytes = BitConverter.GetBytes(s);
        Array.Reverse(bytes);
        bytes.CopyTo(_holderBytes.GetBytes(), _position);
        _position += 2;
        _length += 2;
        return true;
    }

    public bool WriteString(string str)
    {
        // The length counts UTF-8 bytes, not characters; for example, "é" is written with a length
        // of 2.
        short strLenght = (short)System.Text.Encoding.UTF8.GetByteCount(str);
        WriteShort(strLenght);
        System.Text.Encoding.UTF8.GetBytes(str, 0, str.Length, _holderBytes.GetBytes(), _position);
        _position += strLenght;
        _length += strLenght;
        
        return true;
    }

    public int Length
    {
        get {
            return _length;
        }
    }
}
