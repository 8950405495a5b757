/*
 * Holds a byte buffer whose reported size is its whole capacity, not the count of bytes written
 * into it. Appending allocates a new array, copies the old bytes into it and follows them with the
 * new ones, so the array length and the capacity always stay equal.
 */
using System.IO;


public class CCByte
{
    int _capcity;
    byte[] _bytes;

    public CCByte(int capcity)
    {
        byte[] bytes = new byte[capcity];
        _capcity = capcity;
        _bytes = bytes;
    }

    public void appendBytes(byte[] appendBytes)
    {
        // For example, a capacity of 4 with 3 appended bytes gives a 7-byte array.
        int appendCapcity = _capcity + appendBytes.Length;
        
        byte[] newList = new byte[appendCapcity];
        MemoryStream ms = new MemoryStream(newList);
        if (_bytes.Length != 0)
        {
            ms.Write(_bytes, 0, _bytes.Length);
        }
        ms.Write(appendBytes, 0, appendBytes.Length);
        ms.Position = 0;
        _bytes = newList;
        _capcity = appendCapcity;
    }

    public int Size()
    {
        return _capcity;
    }

    public byte[] GetBytes()
    {
        return _bytes;
    }
}
