/*
 * Serialises and parses message fields in a fixed 512-byte buffer, using one cursor for both reads
 * and writes. Writers append big-endian integers, shorts and floats, and UTF-8 strings with a
 * length prefix. Each write moves the cursor and grows the written length, and a write does
 * nothing once the value would pass the buffer's end. Readers take values at the cursor and
 * reverse their bytes. They also throw once the cursor passes the packet length stored for the
 * message being parsed, which the receive code sets from each header.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace UnityNetwork
{
    public class ByteArray
    {
        /// <summary>
        /// Capacity of every buffer and the bound that each read and write checks; the receive code
        /// also rejects any declared packet length above it.
        /// </summary>
        public const int max_body_length = 512;
        //BYTE长度
        public const int BYTE_LEN = 1;
        //int型长度
        public const int INT32_LEN = 4;
        //short型数据长度
        public const int SHORT16_LEN = 2;
        //float型长度
        public const int FLOAT_LEN = 4;
        /// <summary>
        /// Static, so one lock is shared by all instances; it guards only the packetLength
        /// property.
        /// </summary>
        public static object lockup = new object();

        private byte[] _bytes = null;
        private PacketData mPacketData;
        /// <summary>
        /// One cursor serves both reads and writes, so a buffer filled by writes must have its
        /// cursor moved back before it can be read.
        /// </summary>
        private int mPosition = 0;
        /// <summary>
        /// Bytes written so far. Reads never change it, and sending uses it as the number of bytes
        /// to transmit.
        /// </summary>
        private int mLength = 0;
        /// <summary>
        /// Total size of the message being parsed, header included; PacketReachEnd compares the
        /// cursor against it. It stays 0 until the receive code stores the decoded length.
        /// </summary>
        public UInt16 mPacketLength = 0;

        /// <summary>
        /// Byte counts from the last header and body receive, kept for inspection; -1 means no
        /// receive has been recorded yet.
        /// </summary>
        public int headerReadBytes = -1;
        public int bodyReadBytes = -1;

        public ByteArray()
        {
            _bytes = new byte[max_body_length];
        }

        /// <summary>
        /// Rewinds only the cursor; the written length and the buffer contents stay as they are.
        /// </summary>
        public void EndRead()
        {
            position = 0;
        }

        public UInt16 packetLength
        {
            get
            {
                lock (lockup)
                {
                    return mPacketLength;
                }
            }
            set
            {
                lock (lockup)
                {
                    mPacketLength = value;
                }
            }
        }

        /// <summary>
        /// Copies all 512 bytes of the source buffer but none of its cursor, length or packet
        /// length, so the copy starts reading at offset 0. Always returns true.
        /// </summary>
        public bool CloneByteArray(ByteArray source)
        {

            for (int i = 0; i < max_body_length; i++)
            {
                _bytes[i] = source.MByte[i];
            }

            return true;
        }

        /// <summary>
        /// Exposes the backing array itself, and socket receives write straight into it.
        /// </summary>
        public byte[] MByte
        {
            get { return _bytes; }
            set { _bytes = value; }
        }

        public int Length
        {
            get
            {
                return mLength;
            }
        }

        public int getCurrentLength {
            get { return mLength; } }

        public int getCurrentPosition {
            get { return mPosition; }
        }

        public int position
        {
            get { return mPosition; }
            set { mPosition = value; }
        }

        public PacketData MPacketData
        {
            get { return mPacketData; }
            set { mPacketData = value; }
        }

        public void WriteByte(byte bt)
        {
            // Each writer checks capacity first. A value that does not fit is not written and the
            // cursor does not move, so an overflowing write is dropped without any error.
            if (position + BYTE_LEN > max_body_length)
                return;
            _bytes[position] = bt;
            position += BYTE_LEN;
            mLength++;
        }

        public void WriteBool(bool flag)
        {
            if (position + BYTE_LEN > max_body_length)
                return;
            byte bt = 1;
            if (!flag)
                bt = (byte)('0');
            _bytes[position] = bt;
            position += BYTE_LEN;
            mLength++;
        }

        public void WriteInt(int number)
        {
            if (position + INT32_LEN > max_body_length)
                return;

            // GetBytes gives host order, and BigEndian reverses it on little-endian hosts, so 1 is
            // stored as 00 00 00 01.
            byte[] bt = System.BitConverter.GetBytes(number);
            BigEndian(bt);

            bt.CopyTo(_bytes, position);
            position += INT32_LEN;
            mLength += INT32_LEN;
        }

        public void WriteUInt(UInt32 number)
        {
            if (position + INT32_LEN > max_body_length)
                return;

            byte[] bt = System.BitConverter.GetBytes(number);
            BigEndian(bt);

            bt.CopyTo(_bytes, position);
            position += INT32_LEN;
            mLength += INT32_LEN;
        }

        public void WriteShort(Int16 number)
        {
            if (position + SHORT16_LEN > max_body_length)
                return;
            byte[] bt = BitConverter.GetBytes(number);
            BigEndian(bt);

            bt.CopyTo(_bytes, position);
            position += SHORT16_LEN;
            mLength += SHORT16_LEN;
        }

        public void WriteUShort(UInt16 number)
        {
            if (position + SHORT16_LEN > max_body_length)
                return;
            byte[] bt = BitConverter.GetBytes(number);
            BigEndian(bt);

            bt.CopyTo(_bytes, position);
            position += SHORT16_LEN;
            mLength += SHORT16_LEN;
        }

        public void WirteFloat(float number)
        {
            if (position + FLOAT_LEN > max_body_length)
                return;
            byte[] bt = System.BitConverter.GetBytes(number);
            BigEndian(bt);

            bt.CopyTo(_bytes, position);
            position += FLOAT_LEN;
            mLength += FLOAT_LEN;
        }

        public void WriteString(string str)
        {
            // The prefix is the UTF-8 byte count, not the character count: two characters that
            // take 3 bytes each give 6.
            Int16 lengthOfString = (Int16)System.Text.Encoding.UTF8.GetByteCount(str);

            if (position + lengthOfString > max_body_length)
                return;

            // Writes the 2-byte big-endian prefix and advances the cursor, so the text bytes land
            // right after it.
            this.WriteShort(lengthOfString);

            System.Text.Encoding.UTF8.GetBytes(str, 0, str.Length, _bytes, position);
            position = position + lengthOfString;
            mLength += lengthOfString;
        }

        /// <summary>
        /// Appends another buffer's written bytes at this buffer's written length, not at the
        /// cursor. Returns false and writes nothing when the combined length would pass 512.
        /// </summary>
        public bool WriteBytes(ByteArray bodyBytes)
        {
            if (bodyBytes.Length + Length > max_body_length)
                return false;
            for (int i = 0; i < bodyBytes.Length; i++)
            {
                _bytes[Length + i] = bodyBytes.MByte[i];
            }

            if (BitConverter.IsLittleEndian)
                position = position + bodyBytes.Length;
            mLength += bodyBytes.Length;
            return true;
        }

        /// <summary>
        /// Reverses in place only on little-endian hosts; on big-endian hosts the bytes are already
        /// in network order.
        /// </summary>
        private void BigEndian(byte[] targetbytes)
        {
            if (System.BitConverter.IsLittleEndian)
                Array.Reverse(targetbytes);
        }

        /// <summary>
        /// A read that would pass the 512-byte buffer returns the default value and leaves the
        /// cursor in place. Otherwise the reader advances the cursor and then checks it against the
        /// packet length.
        /// </summary>
        public void ReadByte(out byte bt)
        {
            bt = 0;
            if (position + BYTE_LEN > max_body_length)
                return;
            bt = _bytes[position];
            position += BYTE_LEN;

            PacketReachEnd();
        }

        public void ReadBool(out bool flag)
        {
            flag = false;
            if (position + BYTE_LEN > max_body_length)
                return;
            byte bt = _bytes[position];
            if (bt == 1)
                flag = true;
            else
                flag = false;
            position += BYTE_LEN;

            PacketReachEnd();
        }

        public void ReadInt(out int number)
        {
            number = 0;
            if (position + INT32_LEN > max_body_length)
                return;
            // Reads in host order, then reverses the bytes unconditionally, which undoes the
            // big-endian layout on little-endian hosts: bytes 00 00 00 05 yield 5.
            int intValue = System.BitConverter.ToInt32(_bytes, position);
            byte[] bt = BitConverter.GetBytes(intValue);
            Array.Reverse(bt);
            number = BitConverter.ToInt32(bt, 0);
            position += INT32_LEN;

            PacketReachEnd();
        }

        public void ReadUInt(out UInt32 number)
        {
            number = 0;
            if (position + INT32_LEN > max_body_length)
                return;
            UInt32 intValue = System.BitConverter.ToUInt32(_bytes, position);
            byte[] bt = BitConverter.GetBytes(intValue);
            Array.Reverse(bt);
            number = BitConverter.ToUInt32(bt, 0);
            position += INT32_LEN;

            PacketReachEnd();
        }

        public void ReadShort(out Int16 number)
        {
            number = 0;
            if (position + SHORT16_LEN > max_body_length)
                return;
            Int16 shortValue = BitConverter.ToInt16(_bytes, position);
            byte[] bt = BitConverter.GetBytes(shortValue);
            Array.Reverse(bt);
            number = BitConverter.ToInt16(bt, 0);
            position += SHORT16_LEN;

            PacketReachEnd();
        }

        /// <summary>
        /// Throws once the cursor has passed the stored packet length; by then the out value has
        /// been set and the cursor advanced. With a packet length of 10, reading the header to 4
        /// and an int to 8 passes, but a second int reaching 12 throws.
        /// </summary>
        private void PacketReachEnd()
        {
            if (this.position > this.packetLength)
            {
                throw new Exception("Reach the end of message bytearray");
            }
        }

        /// <summary>
        /// When begin is true the end check is skipped. The length field is read before any packet
        /// length is stored, and a cursor of 2 would already exceed the stored 0.
        /// </summary>
        public void ReadUnShort(out UInt16 number,bool begin = false)
        {
            number = 0;
            if (position + SHORT16_LEN > max_body_length)
                return;
            UInt16 shortValue = BitConverter.ToUInt16(_bytes, position);
            byte[] bt = BitConverter.GetBytes(shortValue);
            Array.Reverse(bt);
            number = BitConverter.ToUInt16(bt, 0);
            position += SHORT16_LEN;

            if (!begin)
            {
                PacketReachEnd();
            }
        }

        public void ReadFloat(out float number)
        {
            number = 0;
            if (position + FLOAT_LEN > max_body_length)
                return;
            float floatValue = BitConverter.ToSingle(_bytes, position);
            byte[] bt = BitConverter.GetBytes(floatValue);
            Array.Reverse(bt);
            number = BitConverter.ToSingle(bt, 0);
            position += FLOAT_LEN;

            PacketReachEnd();
        }

        /// <summary>
        /// Expects a 2-byte big-endian byte count followed by that many UTF-8 bytes, the layout
        /// WriteString produces. If that count does not fit in the buffer, the result stays empty
        /// and the cursor is left just after the prefix.
        /// </summary>
        public void ReadString(out string str)
        {
            str = "";
            Int16 lengthOfString = 0;
            this.ReadShort(out lengthOfString);
            //when reading data,the length is enough,so assigned data to str
            if (position + lengthOfString > max_body_length)
                return;
            //when the length is enough,
            str = Encoding.UTF8.GetString(_bytes, position, lengthOfString);
            position = position + lengthOfString;
        }
    }
}
