// Part of the stand-in game server (see Program.cs): the listener and the frames.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace GameServer
{
    /// <summary>
    /// Listens on 127.0.0.1 and serves each connection on its own thread. Frames are those of
    /// UnityNetwork's NetTCPClient: a 2-byte big-endian total length (header included), a 2-byte
    /// command id, then the body, which XORSecurity's key encodes but for 1111 and 1112.
    /// </summary>
    public class Server
    {
        public const int DefaultPort = 7071;

        public readonly World World = new World();
        private readonly TcpListener listener;
        private readonly List<Socket> sockets = new List<Socket>();
        private volatile bool running = true;

        private Server(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        /// <summary>Starts a server in-process; port 0 takes a free one (see Port).</summary>
        public static Server Start(int port)
        {
            return new Server(port);
        }

        public void Stop()
        {
            running = false;
            listener.Stop();
            lock (sockets)
                foreach (Socket s in sockets) s.Close();
        }

        private void AcceptLoop()
        {
            while (running)
            {
                Socket socket;
                try { socket = listener.AcceptSocket(); }
                catch (SocketException) { return; }
                catch (ObjectDisposedException) { return; }
                lock (sockets) sockets.Add(socket);
                new Thread(() => Serve(socket)) { IsBackground = true }.Start();
            }
        }

        private void Serve(Socket socket)
        {
            Session session = new Session(this, socket);
            try
            {
                byte[] head = new byte[4];
                while (running && ReadFully(socket, head))
                {
                    int length = (head[0] << 8) | head[1];
                    short cmd = (short)((head[2] << 8) | head[3]);
                    byte[] body = new byte[Math.Max(0, length - 4)];
                    if (!ReadFully(socket, body)) break;
                    if (cmd != 1111) Xor(session.Key, body);
                    lock (World) session.Handle(cmd, new Reader(body));
                }
            }
            catch (Exception e)
            {
                if (running) Console.WriteLine("connection closed: " + e.Message);
            }
            lock (sockets) sockets.Remove(socket);
            socket.Close();
        }

        private static bool ReadFully(Socket socket, byte[] buffer)
        {
            int read = 0;
            while (read < buffer.Length)
            {
                int n = socket.Receive(buffer, read, buffer.Length - read, SocketFlags.None);
                if (n <= 0) return false;
                read += n;
            }
            return true;
        }

        /// <summary>The client's XORSecurity: each byte XORed with the key's bytes in turn, high first.</summary>
        public static void Xor(int key, byte[] body)
        {
            for (int i = 0; i < body.Length; i++)
                body[i] = (byte)(body[i] ^ (key >> (8 * (3 - i % 4))));
        }

        /// <summary>Writes one frame; the client reads each in a single receive.</summary>
        public static void Send(Socket socket, int key, short cmd, Writer body)
        {
            byte[] b = body.ToArray();
            if (b.Length + 4 > 512) throw new InvalidOperationException("reply " + cmd + " over 512 bytes");
            if (cmd != 1112) Xor(key, b);
            byte[] frame = new byte[b.Length + 4];
            frame[0] = (byte)(frame.Length >> 8); frame[1] = (byte)frame.Length;
            frame[2] = (byte)(cmd >> 8); frame[3] = (byte)cmd;
            Array.Copy(b, 0, frame, 4, b.Length);
            socket.Send(frame);
        }
    }
}
