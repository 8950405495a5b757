/*
 * Holds the size constants for framed messages: a 4-byte header and a 4096-byte body area used to
 * size packet buffers.
 */
namespace UnityNetwork
{
    public class NetBitStream
    {
        public const int header_length = 4; //默认的数据前缀长度
        public const int max_body_length = 4096;//默认的消息体长度
        //BYTE长度
        public const int BYTE_LEN = 1;
        //int型数据长度
        public const int INT32_LEN = 4;
        //short型数据长度
        public const int SHORT16_LEN = 2;
        //float型数据长度
        public const int FLOAT_LEN = 4;
    }
}
