/*
 * Wraps a raw buffer sized for one header plus the largest body, and stores or reads a message id
 * placed right after the header.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;

namespace UnityNetwork
{
    public class NetPacket
    {
        public byte[] _bytes;                   //实际网络讯息数据
        public Socket _peer = null;                 //连接本客户的Socket对象
        protected int _length = 0;                  //字节的长度
        public string _error = "";
        //创建字节数组
        public NetPacket()
        {
            _bytes = new byte[NetBitStream.header_length + NetBitStream.max_body_length];
        }

        //仅仅用在接收消息包的时候
        public void SetIDOnly(ushort id)
        {
            // Uses host byte order with no reversal, unlike ByteArray's writers; the recorded
            // length becomes 4 + 2 = 6.
            System.Byte[] bytes = System.BitConverter.GetBytes(id);
            bytes.CopyTo(_bytes, NetBitStream.header_length);
            _length = NetBitStream.header_length + NetBitStream.SHORT16_LEN;
        }

        //仅仅用在接收消息包的时候
        public void TOID(out ushort msg_id)
        {
            msg_id = System.BitConverter.ToUInt16(_bytes, NetBitStream.header_length);
        }
    }
}
