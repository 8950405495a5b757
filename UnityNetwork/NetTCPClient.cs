/*
 * Connects a TCP socket to an IPv4 address and exchanges framed messages: a 2-byte big-endian
 * total length, a 2-byte command id, then the body. After a connect, a 4-byte header receive
 * starts. ReceiveHeader checks the length and reads the command; ReceiveBody then gathers the
 * rest, passes the PacketData to the receive callback and starts the next header receive. Both
 * stages share the receivePosition counter, and each resets it to zero when it finishes.
 * SendPacket builds the same framing and writes it asynchronously.
 */
using System;
using System.Net.Sockets;
using System.Net;
using System.Collections.Concurrent;

using System.IO;

/// <summary>
/// Carries one received message: the command id from the header and the buffer holding the whole
/// packet. Being a struct, it is boxed as the async state, while the buffer inside is shared by
/// reference.
/// </summary>
public struct PacketData
{
    /// <summary>
    /// Static, so all instances share one lock, used only by the receiveBytes property.
    /// </summary>
    public static object lockupBuffer = new object();
    public Int16 commandId;
    public UnityNetwork.ByteArray mReceiveBytes;

    public UnityNetwork.ByteArray receiveBytes {
        get { lock (lockupBuffer) { return mReceiveBytes; } }
        set { lock (lockupBuffer) { mReceiveBytes = value; } }
    }        
}

namespace UnityNetwork
{
    interface INetTCPClient
    {
        bool Connect(String address, int remotePort, NetTCPClient.connectedCallback callback);
        void Disconnect(int timeout);
        void SendPacket(short cmd, ByteArray body);
        void SetRecvCallBack(NetTCPClient.receiveCallBack callback);
        Socket getSocket();
        bool ConnectIL2CPP(String address, int remotePort);
    }
    public class NetTCPClient : INetTCPClient
    {
        /// <summary>
        /// Receives the connected socket once an asynchronous connect completes; the ConnectIL2CPP
        /// path never invokes it.
        /// </summary>
        public delegate void connectedCallback(Socket socket);
        /// <summary>
        /// Called with each complete message from the receive completion callback. It must be set
        /// before the first full message arrives, or the call fails and ReceiveBody rethrows that
        /// failure.
        /// </summary>
        public delegate void receiveCallBack(PacketData data);
        private connectedCallback currentConnectCallBack;
        private receiveCallBack currentRecvDataCallBack;

        String ipaddress;
        int port;

        /// <summary>
        /// Applied as the socket's send and receive timeouts, which the Socket API measures in
        /// milliseconds; only the asynchronous connect path applies them.
        /// </summary>
        public int _sendTimeOut = 3;
        public int _revTimeOut = 3;
        private Socket _socket = null;

        Int32 bodyLength = 0;
        UInt16 commandId = 0;//It is the packet type command id

        private Byte[] receiveCache = new Byte[4100];
        /// <summary>
        /// Bytes gathered so far in the current header or body stage. Both stages share it and
        /// reset it to 0 when they finish or the peer closes.
        /// </summary>
        private int receivePosition = 0;
        private object lockupVisit = new object();
        TcpClient client = null;

        public NetTCPClient()
        {
           
        }

        public Socket getSocket()
        {
            return _socket;
        }
        /// <summary>
        /// Sends the connect.
        /// </summary>
        public bool ConnectIOS(String address, int remotePort, connectedCallback callback)
        {

            // Same as Connect, except it leaves the stored address and port unchanged and builds
            // the socket from the endpoint's address family.
            currentConnectCallBack = callback;

            IPAddress ipaddr = null;

            // An already connected socket is reported as success; the newly stored callback is not
            // invoked.
            if (_socket != null && _socket.Connected)
                return true;

            try
            {
                ipaddr = IPAddress.Parse(address);
                if (ipaddr.AddressFamily == AddressFamily.InterNetwork)
                {
                    IPEndPoint ipEndpoint = new IPEndPoint(ipaddr, remotePort);
                    _socket = new Socket(ipEndpoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                    _socket.BeginConnect(ipEndpoint, new AsyncCallback(ConnectionCallBack), _socket);
                    return true;
                }
                else
                {
                    // A non-IPv4 address throws here, and the general catch below wraps this
                    // message once more.
                    throw new Exception("The connection IP is not valid" + ipaddr.ToString());
                }

            }
            catch (System.Net.Sockets.SocketException se)
            {
                throw new Exception("The iOS socketException with socket failed: " + se.ErrorCode +" / " + se.StackTrace + " / "+se.NativeErrorCode +" / "+se.Message);
            }
            catch (IOException ioe)
            {
                throw new Exception("The iOS  IO Exceptin failed: " + ioe.Message + " / " + ioe.StackTrace + " / " + ioe.ToString());
            }
            catch (Exception be)
            {
                throw new Exception("The iOS  connection with socket failed: " + be.Message + " / " + be.StackTrace + " /  / " + ipaddr.ToString() + " / ");
            }

        }


        /// <summary>
        /// Sends the connect.
        /// </summary>
        public bool ConnectIL2CPP(String address, int remotePort)
        {
            // Connects synchronously and starts the header receive right away. Unlike Connect, it
            // sets no timeouts and calls no connect callback, so success is signalled only by the
            // return value.
            ipaddress = address;
            port = remotePort;

            IPAddress ipaddr = null;

            if (_socket != null && _socket.Connected)
                return true;

            try
            {
                ipaddr = IPAddress.Parse(address);
                if (ipaddr.AddressFamily == AddressFamily.InterNetwork)
                {
                    _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    // Blocks until connected or until a SocketException is thrown, which the catch
                    // turns into a plain Exception carrying the error codes.
                    _socket.Connect(ipaddress, port);
                    ConenctionCallBackIL2CPP();
                    return true;
                }
                else
                {
                    throw new Exception("The connection IP is not valid" + ipaddr.ToString());
                }

            }
            catch(System.Net.Sockets.SocketException se)
            {
                throw new Exception("The socketException with socket failed: " + se.ErrorCode + " / " + se.StackTrace + " / " + se.NativeErrorCode + " / " + se.Message);
            }
            catch(IOException ioe)
            {
                throw new Exception("The IO Exceptin failed: " + ioe.Message + " / " +ioe.StackTrace+" / "+ioe.ToString());
            }
            catch (Exception be)
            {
                throw new Exception("The connection with socket failed: " + be.Message + " / " + be.StackTrace + " /  / " +ipaddr.ToString() +" / " );
            }

        }

        public bool Connect(String address, int remotePort, connectedCallback callback)
        {
            // Returns true as soon as the asynchronous connect is issued, not when it completes.
            // ConnectionCallBack finishes the connection and reports it through the callback.
            ipaddress = address;
            port = remotePort;

            currentConnectCallBack = callback;

            IPAddress ipaddr = null;

            if (_socket != null && _socket.Connected)
                return true;

            try
            {
                // IPAddress.Parse accepts only literal addresses, so host names are not resolved
                // here.
                ipaddr = IPAddress.Parse(address);
                if (ipaddr.AddressFamily == AddressFamily.InterNetwork)
                {
                    IPEndPoint ipEndpoint = new IPEndPoint(ipaddr, remotePort);
                    _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    _socket.BeginConnect(ipEndpoint, new AsyncCallback(ConnectionCallBack), _socket);
                    return true;
                }
                else
                {
                    throw new Exception("The connection IP is not valid" + ipaddr.ToString());
                }

            }
            catch (System.Net.Sockets.SocketException se)
            {
                throw new Exception("The socketException with socket failed: " + se.ErrorCode + " / " + se.StackTrace + " / " + se.NativeErrorCode + " / " + se.Message);
            }
            catch (IOException ioe)
            {
                throw new Exception("The IO Exceptin failed: " + ioe.Message + " / " + ioe.StackTrace + " / " + ioe.ToString());
            }
            catch (Exception be)
            {
                throw new Exception("The connection with socket failed: " + be.Message + " / " + be.StackTrace + " /  / " + ipaddr.ToString() + " / ");
            }

        }

        /// <summary>
        /// Requires that a connect call has already created the socket. A connected socket stops
        /// receiving first, then Close(timeout) lets queued outgoing data drain for up to timeout
        /// seconds. An unconnected socket is closed at once.
        /// </summary>
        public void Disconnect(int timeout)
        {
            if (_socket.Connected)
            {
                _socket.Shutdown(SocketShutdown.Receive);
                _socket.Close(timeout);
            }
            else
            {
                _socket.Close();
            }
        }

        /// <summary>
        /// Starts the first 4-byte header read into a fresh buffer. Only SocketExceptions escape,
        /// wrapped with a refused or general message; other exceptions are printed and dropped.
        /// </summary>
        private void ConenctionCallBackIL2CPP()
        {
            try
            {
                ByteArray bytes = new ByteArray();
                _socket.BeginReceive(bytes.MByte, 0, NetBitStream.header_length, SocketFlags.None,
                   new AsyncCallback(ReceiveHeader), bytes);
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.Print("the error is: " +  e.Message);
                if (e.GetType() == typeof(SocketException))
                {
                    SocketException socketE = e as SocketException;
                     if(socketE.SocketErrorCode == SocketError.ConnectionRefused)
                        throw new Exception("Connect Refused" + e.Message);
                    throw new Exception("Connect problem" + e.Message);                  
                }               
            }
        }

        /// <summary>
        /// Runs when the asynchronous connect finishes: it completes the connect, applies the
        /// timeouts and starts the header read before calling the connect callback. The receive
        /// chain is therefore already running while that callback executes.
        /// </summary>
        private void ConnectionCallBack(IAsyncResult ar)
        {
            ByteArray bytes = new ByteArray();
            Socket handler = (Socket)ar.AsyncState;

            try
            {
                System.Diagnostics.Debug.Print("Connected Successfully");
                _socket.EndConnect(ar);
                _socket.SendTimeout = _sendTimeOut;
                _socket.ReceiveTimeout = _revTimeOut;
                _socket.BeginReceive(bytes.MByte, 0, NetBitStream.header_length, SocketFlags.None,
                    new AsyncCallback(ReceiveHeader), bytes);
                currentConnectCallBack(handler);
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.Print("the error is: " + e.Message);
                // Only socket errors are rethrown; any other failure, including one inside the
                // connect callback, is printed and dropped.
                if (e.GetType() == typeof(SocketException))
                {
                    SocketException socketE = e as SocketException;
                    if (socketE.SocketErrorCode == SocketError.ConnectionRefused)
                        throw new Exception("Connect Refused" + e.Message);
                    throw new Exception("Connect problem" + e.Message);
                }
            }
        }

        public void SetRecvCallBack(receiveCallBack callback)
        {
            currentRecvDataCallBack = callback;
        }
        /// <summary>
        /// Completes a header read. The incoming buffer is copied into a new ByteArray for the
        /// message, and the copy is what gets parsed, from offset 0. The original buffer stays free
        /// to collect the rest of a partial header.
        /// </summary>
        private void ReceiveHeader(IAsyncResult ar)
        {
            try
            {
                int bytesRead = _socket.EndReceive(ar);
                ByteArray bytes = (ByteArray)ar.AsyncState;
                if (bytes.position != 0)
                    bytes.EndRead();
                PacketData packageData = new PacketData();
                packageData.receiveBytes = new ByteArray();
                packageData.receiveBytes.CloneByteArray(bytes);               
                bytes = null;
                System.Diagnostics.Debug.Print("the header receive begin " + packageData.receiveBytes.position);
                packageData.receiveBytes.headerReadBytes = bytesRead;
                // Zero bytes means the peer closed the connection, so the counter is reset, the
                // socket is closed and no further receive starts.
                if (bytesRead < 1)
                {
                    receivePosition = 0;
                    _socket.Close();
                    return;
                }
               
                // A header that comes in split across TCP segments is read to completion before
                // it is parsed.
                receivePosition += bytesRead;
                // If only part of the 4 bytes has arrived, the rest is read into the same original
                // buffer at the current offset, and the copy is discarded. For example, after 1
                // byte, 3 more are requested at offset 1.
                if (receivePosition < NetBitStream.header_length)
                {
                    ByteArray pending = (ByteArray)ar.AsyncState;
                    _socket.BeginReceive(pending.MByte, receivePosition, NetBitStream.header_length - receivePosition, SocketFlags.None,
                        new AsyncCallback(ReceiveHeader), pending);
                    return;
                }
                receivePosition = 0;

                //Get the first two data of a complete message
                UInt16 messageLength;
                // The end check is skipped here because no packet length has been stored yet.
                packageData.receiveBytes.ReadUnShort(out messageLength,true);
                // The declared length includes the header, so it must be at least 4 and at most
                // the 512-byte buffer. Header bytes 00 0A 00 05 give length 10, command 5 and a
                // 6-byte body.
                if (messageLength < NetBitStream.header_length || messageLength > ByteArray.max_body_length)
                {
                    //The stream cannot be resynchronised after a malformed length, so drop the connection
                    System.Diagnostics.Debug.Print("the packet length is out of range " + messageLength);
                    _socket.Close();
                    return;
                }
                packageData.receiveBytes.packetLength = messageLength;//Store the whole packet length

                Int16 cmd;
                packageData.receiveBytes.ReadShort(out cmd);
                packageData.commandId = cmd;
                System.Diagnostics.Debug.Print("the header receive end " + packageData.receiveBytes.position);
                // The body is received into the message buffer right after the header, at offset
                // 4, so offsets in the buffer match the packet layout that readers walk later.
                _socket.BeginReceive(packageData.receiveBytes.MByte, NetBitStream.header_length, messageLength - NetBitStream.header_length,
                    SocketFlags.None,
                      new AsyncCallback(ReceiveBody), packageData);
            }
            catch (Exception e)
            {
                // Failures are rethrown with the original exception's full text, and no further
                // header receive is started.
                throw new Exception("reading header has the problem " + e.ToString());
            }

        }

        /// <summary>
        /// Completes a body read into the message buffer. Once bodySize bytes have arrived, it
        /// delivers the message and starts reading the next header. EndReceive sits outside the
        /// try, so its exceptions propagate without wrapping.
        /// </summary>
        private void ReceiveBody(IAsyncResult ar)
        {
            int bytesRead = _socket.EndReceive(ar);
            PacketData packageData = (PacketData)ar.AsyncState;
            try
            {
                packageData.receiveBytes.bodyReadBytes = bytesRead;
                // Zero bytes is treated as an error rather than a close: the catch below wraps the
                // exception, and no new receive starts.
                if (bytesRead < 1)
                {
                    throw new Exception("Reach the body of message length is zero");
                }
                // A body cut across segments is read on until the whole message size has arrived.
                receivePosition += bytesRead;
                int bodySize = (int)(packageData.receiveBytes.packetLength - NetBitStream.header_length);
                // A short read asks for the remainder at offset 4 plus the bytes already in. With
                // a 6-byte body and 2 bytes read, 4 more are requested at offset 6.
                if (receivePosition < bodySize)
                {
                    _socket.BeginReceive(packageData.receiveBytes.MByte, NetBitStream.header_length + receivePosition, bodySize - receivePosition,
                        SocketFlags.None, new AsyncCallback(ReceiveBody), packageData);
                    return;
                }
                receivePosition = 0;
               
                // The callback runs before the next header receive is issued, so a slow callback
                // delays reading further messages. The delivered buffer is not reused by this
                // class afterwards.
                currentRecvDataCallBack(packageData);
                ByteArray bytes = new ByteArray();
                _socket.BeginReceive(bytes.MByte, 0, NetBitStream.header_length, SocketFlags.None,
                   new AsyncCallback(ReceiveHeader), bytes);

            }
            catch (Exception e)
            {
                throw new Exception("reading body has the problem " + e.ToString());
            }


        }

        /// <summary>
        /// Frames the body as total length, command id and body bytes, all big-endian, then writes
        /// it asynchronously. A 6-byte body with command 5 goes out as 00 0A 00 05 followed by the
        /// body.
        /// </summary>
        public void SendPacket(short cmd,ByteArray body)
        {
            ByteArray packet = new ByteArray();
            if (body != null)
            {
                // The length counts the 4 header bytes plus the body's written length.
                Int16 lengthOfMessage = (short)(body.Length + NetBitStream.header_length);
                packet.WriteShort(lengthOfMessage);
            }
            
            packet.WriteShort(cmd);
            // The body bytes are copied at the packet's written length, which is 4 once both
            // shorts are written.
            packet.WriteBytes(body);

            //when the socket has the problem
            if (_socket == null)
            {
                throw new Exception("while sending the socket have the sending problem "+ cmd);
            }

            if (!_socket.Connected)
            {
                throw new Exception("while sending the socket doesn't connected "+cmd);
            }

            // A new stream wraps the socket for each send, and SendCallBack closes it after the
            // write completes. An exception from BeginWrite is caught and not passed to the
            // caller.
            NetworkStream _networkStream = new NetworkStream(_socket);
            if (_networkStream.CanWrite)
            {
                try
                {
                    _networkStream.BeginWrite(packet.MByte, 0, packet.Length, new AsyncCallback(SendCallBack), _networkStream);
                } catch(Exception)
                {

                }

            }
            
        }


        /// <summary>
        /// Completes the write, then flushes and closes the stream. A NetworkStream built from a
        /// socket alone does not own it, so the socket stays open. Errors are rethrown on the
        /// completion thread.
        /// </summary>
        private void SendCallBack(IAsyncResult ar)
        {
            NetworkStream netStream = (NetworkStream)ar.AsyncState;

            try
            {
                netStream.EndWrite(ar);
                netStream.Flush();
                netStream.Close();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
