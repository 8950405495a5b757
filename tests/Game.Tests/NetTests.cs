using System;
using System.Collections.Concurrent;
using System.Threading;
using UnityNetwork;
using Xunit;

/// <summary>
/// The client's packets against the stand-in game server, sent and decoded as NetManager does:
/// XORSecurity on every body but the key request 1111 and its reply 1112.
/// </summary>
public class NetTests
{
    // The client throws on its receive thread when the link closes, so links and servers stay up until the run ends.
    static readonly System.Collections.Generic.List<Link> openLinks = new System.Collections.Generic.List<Link>();

    class Link
    {
        readonly GameServer.Server server = GameServer.Server.Start(0);
        readonly NetTCPClient client = new NetTCPClient();
        readonly BlockingCollection<PacketData> received = new BlockingCollection<PacketData>();

        public Link()
        {
            var connected = new ManualResetEventSlim();
            client.SetRecvCallBack(received.Add);
            client.Connect("127.0.0.1", server.Port, s => connected.Set());
            Assert.True(connected.Wait(5000));
            var keyRequest = new C2S1111PrivateKeyRequest();
            keyRequest.BuildPacket(PacketProtocol.C2SSecurityKeyRequest, null);
            Send(keyRequest);
            new S2C1112PrivateKeyResponse().Parse(Receive(1112));
            openLinks.Add(this);
        }

        public void Send(ISendPacket p)
        {
            client.SendPacket(p.GetHead(), p.GetHead() == 1111 ? p.GetBody() : XORSecurity.Encrypt(p.GetHead(), p.GetBody()));
        }

        public ByteArray Receive(short header)
        {
            Assert.True(received.TryTake(out PacketData data, 5000));
            Assert.Equal(header, data.commandId);
            return header == 1112 ? data.receiveBytes : XORSecurity.Dencrypt(header, data.receiveBytes);
        }

        public T Reply<T>(short header, ISendPacket request) where T : IReceivePacket, new()
        {
            Send(request);
            T reply = new T();
            reply.Parse(Receive(header));
            return reply;
        }
    }

    static C2S1011QuickLogin QuickLogin(string device)
    {
        var p = new C2S1011QuickLogin();
        p.BuildPacket(PacketProtocol.C2SQuickLogin, device, 3, 0);
        return p;
    }

    [Fact]
    public void KeyGoesPlainThenBodiesRoundTripThroughTheKey()
    {
        var body = new ByteArray();
        body.WriteInt(7);
        Assert.Same(body, XORSecurity.Encrypt(1111, body));
        var link = new Link();
        Assert.NotEqual(-1, XORSecurity.privateKey);
        var first = link.Reply<S2C1016CommonPacket>(1016, QuickLogin("device-7"));
        var again = link.Reply<S2C1016CommonPacket>(1016, QuickLogin("device-7"));
        Assert.True(first.readSuccess);
        Assert.Equal(1, first.isNewPlayer);
        Assert.Equal(first.uuid, again.uuid);
        Assert.Equal(0, again.isNewPlayer);
    }

    [Fact]
    public void ARefusedRequestsReplyCarriesOnlyTheErrorId()
    {
        var link = new Link();
        var login = new C2S1013Login();
        login.BuildPacket(PacketProtocol.C2SLogin, "nobody", "secret");
        var refused = link.Reply<S2C1016CommonPacket>(1016, login);
        Assert.False(refused.readSuccess);
        Assert.Equal(GameServer.Session.ErrLogin, refused.errorid);
        Assert.Null(refused.uuid);

        link.Reply<S2C1016CommonPacket>(1016, QuickLogin("device-8"));
        var upgrade = new C2S4001UpgradeRequest();
        upgrade.BuildPacket(PacketProtocol.C2SUpgradeRequest, "no-such-card", 0, new System.Collections.Generic.List<SubCardData>());
        var upgraded = link.Reply<S2C4002UpgradeResponse>(4002, upgrade);
        Assert.False(upgraded.readSuccess);
        Assert.Equal(GameServer.Session.ErrNoCard, upgraded.errorid);
    }
}
