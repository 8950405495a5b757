/*
 * Exercises the client's TCP link and its byte buffer against a loopback listener acting as the
 * server. A frame is a two-byte big-endian total length (header included), a two-byte command id,
 * then the body. The tests check a sent frame byte for byte, and that replies reach the receive
 * callback whole even when they arrive in pieces. They also check that the socket closes when the
 * peer closes, and that ByteArray writes big-endian, tracks position and length, and fails on
 * reading past the end.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityNetwork;
using Xunit;

public class UnityNetworkTests
{
    // The links stay open until the run ends.
    static readonly System.Collections.Generic.List<object> openLinks = new System.Collections.Generic.List<object>();

    [Fact]
    public void ClientSendsAFrameAndReceivesThePeersReply()
    {
        // Port 0 lets the system pick a free port, read back from LocalEndpoint.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        var received = new ManualResetEventSlim();
        PacketData reply = default;
        var client = new NetTCPClient();
        client.SetRecvCallBack(d => { reply = d; received.Set(); });
        var connected = new ManualResetEventSlim();
        client.Connect("127.0.0.1", port, s => connected.Set());
        var peer = listener.AcceptTcpClient();
        openLinks.Add(peer);
        openLinks.Add(client);
        Assert.True(connected.Wait(5000));

        var body = new ByteArray();
        body.WriteInt(42);
        body.WriteString("hi");
        client.SendPacket(1013, body);

        var stream = peer.GetStream();
        var frame = new byte[4 + body.Length];
        // Read may return fewer bytes than asked, so the loop runs until all 4 header bytes and
        // the body are in.
        for (int n = 0; n < frame.Length;) n += stream.Read(frame, n, frame.Length - n);
        // The frame is 12 bytes long. 0x03F5 is 1013, then 42 as a four-byte int, then "hi" after
        // a two-byte length 2.
        Assert.Equal(new byte[] { 0, (byte)frame.Length, 0x03, 0xF5, 0, 0, 0, 42, 0, 2, (byte)'h', (byte)'i' }, frame);

        // the peer answers command 1016 with a body of (true, 7)
        stream.Write(new byte[] { 0, 9, 0x03, 0xF8, 1, 0, 0, 0, 7 });
        // The nine bytes are length 9, command 0x03F8 = 1016, one byte for true and four for 7.
        // The callback runs on another thread, so reply is read only after received is set.
        Assert.True(received.Wait(5000));
        Assert.Equal(1016, reply.commandId);
        reply.receiveBytes.ReadBool(out bool ok);
        reply.receiveBytes.ReadInt(out int value);
        Assert.True(ok);
        Assert.Equal(7, value);
        listener.Stop();
    }

    [Fact]
    public void AFrameInPiecesIsReadWholeAndThePeersCloseEndsTheLink()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        var replies = new System.Collections.Concurrent.BlockingCollection<PacketData>();
        var client = new NetTCPClient();
        client.SetRecvCallBack(d => replies.Add(d));
        var connected = new ManualResetEventSlim();
        client.Connect("127.0.0.1", port, s => connected.Set());
        var peer = listener.AcceptTcpClient();
        // NoDelay sends each small write at once, so with the pauses below the client sees the
        // frame in separate pieces.
        peer.NoDelay = true;
        Assert.True(connected.Wait(5000));

        // command 1016 with a body of (true, 7), its header and its body each coming in two pieces, then 1016 (true, 8) whole
        var stream = peer.GetStream();
        byte[] frame = { 0, 9, 0x03, 0xF8, 1, 0, 0, 0, 7 };
        // The pieces split the length field, then the rest of the header, then the body in two,
        // with 100 ms between them.
        foreach (var (from, to) in new[] { (0, 1), (1, 4), (4, 6), (6, 9) })
        {
            stream.Write(frame, from, to - from);
            Thread.Sleep(100);
        }
        stream.Write(new byte[] { 0, 9, 0x03, 0xF8, 1, 0, 0, 0, 8 });
        foreach (int expected in new[] { 7, 8 })
        {
            // Each frame is taken with a five-second timeout and must come in order, 7 before 8.
            Assert.True(replies.TryTake(out PacketData reply, 5000));
            Assert.Equal(1016, reply.commandId);
            reply.receiveBytes.ReadBool(out bool ok);
            reply.receiveBytes.ReadInt(out int value);
            Assert.True(ok);
            Assert.Equal(expected, value);
        }

        // the peer closes the link: the client's socket closes, no exception on its receive thread
        peer.Close();
        listener.Stop();
        // Polls up to 100 times at 50 ms, about five seconds, for Connected to turn false.
        for (int i = 0; i < 100 && client.getSocket().Connected; i++) Thread.Sleep(50);
        Assert.False(client.getSocket().Connected);
    }

    [Fact]
    public void ByteArrayWritesBigEndianAndReadsBackInOrder()
    {
        var b = new ByteArray();
        // 258 is written as 0,0,1,2, and -2 as a short is FF FE. "é" is two UTF-8 bytes after a
        // two-byte length 2, and true is written as 1.
        b.WriteInt(258);
        Assert.Equal(4, b.position);
        b.WriteShort(-2);
        b.WriteString("é");
        b.WriteBool(true);
        b.WriteBool(false);
        Assert.Equal(4 + 2 + 2 + 2 + 1 + 1, b.Length);
        Assert.Equal(new byte[] { 0, 0, 1, 2, 0xFF, 0xFE, 0, 2, 0xC3, 0xA9, 1 }, b.MByte[..11]);

        // Reads are bounded by packetLength, set here to the 12 bytes written, and start again
        // from position 0.
        b.packetLength = (ushort)b.Length;
        b.position = 0;
        b.ReadInt(out int i);
        b.ReadShort(out short s);
        b.ReadString(out string str);
        // The int, the short and the string (2 length bytes plus 2) bring the position to 10.
        Assert.Equal(10, b.position);
        b.ReadBool(out bool t);
        b.ReadBool(out bool f);
        Assert.Equal((258, (short)-2, "é", true, false), (i, s, str, t, f));
        // All 12 bytes have been read, so one more ReadByte must throw exactly Exception, the type
        // Assert.Throws matches.
        Assert.Throws<Exception>(() => b.ReadByte(out _));
    }
}
