/*
 * Exercises the client's socket path without the game loop. NetThread connects to a loopback
 * TcpListener, and the TcpClient it accepts plays the server; LogicThread turns the incoming bytes
 * into messages, and MessageDispatcher hands them to a callback that collects them in received.
 * The constructor has to register the message map with MsgRegist.init and clear the static state
 * of NetBuffer and MessageDispatcher before it starts the threads, because that state is shared
 * across tests. Frames the client sends are read back byte by byte to check the header layout.
 * Server frames are built by ServerFrame and written raw to the stream.
 */
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using RALSAVO;
using Xunit;

/// <summary>
/// The client's wire: NetThread sends a request frame to a listener on 127.0.0.1, and the frames
/// the listener answers with come back through NetBuffer, LogicThread, CSHead, MessageMap and
/// MessageDispatcher as the game's main loop sees them.
/// </summary>
public class NetThreadTests : IDisposable
{
    private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
    private readonly NetThread net = new NetThread();
    private readonly LogicThread logic = new LogicThread();
    private readonly TcpClient server;
    private readonly NetworkStream stream;
    private readonly List<MessageInfo> received = new List<MessageInfo>();

    public NetThreadTests()
    {
        MsgRegist.init();
        NetBuffer.Clear(false);
        MessageDispatcher.Clear(false);
        // Every message that DispatchMessage hands on lands in received, which Dispatched polls.
        MessageDispatcher.callBack = info => received.Add(info);

        listener.Start();
        net.Account = Encoding.UTF8.GetBytes("tester");
        net.Start(false);
        // The zone id 1001 and the account bytes set above come back in the optional part of each
        // request frame, as the first test checks.
        net.Connect(1001, "127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        server = listener.AcceptTcpClient();
        stream = server.GetStream();
        stream.ReadTimeout = 5000;
        // SpinUntil waits up to 5000 ms for Connected, and LogicThread starts only after that.
        Assert.True(SpinWait.SpinUntil(() => net.Connected, 5000));
        logic.Start(false);
    }

    public void Dispose()
    {
        // Paused first, so the worker is asleep and off the socket when Stop drops its buffers.
        net.Pause = true;
        Thread.Sleep(300);
        net.Stop();
        logic.Stop();
        server.Close();
        listener.Stop();
        MessageDispatcher.callBack = null;
    }

    [Fact]
    public void RequestGoesOutInTheFrameAndTheReplyComesBackDecoded()
    {
        net.SendRequest(new COSLoginReq { szAccountID = "tester", nZoneID = 1001 }, out int seq);

        // The frame is big-endian throughout: a 4-byte length, nUin at 4, nFlag at 8, the optional
        // part's length at 10 and the optional part from 12 (a 4-byte zone id plus the 6 account
        // bytes, so 10 bytes), then the fixed head.
        byte[] frame = ReadClientFrame();
        Assert.Equal(0, BinaryPrimitives.ReadInt32BigEndian(frame.AsSpan(4)));            // nUin
        Assert.Equal(0, BinaryPrimitives.ReadInt16BigEndian(frame.AsSpan(8)));            // nFlag
        short optLen = BinaryPrimitives.ReadInt16BigEndian(frame.AsSpan(10));
        Assert.Equal(4 + 6, optLen);
        Assert.Equal(1001, BinaryPrimitives.ReadInt32BigEndian(frame.AsSpan(12)));        // zone id
        Assert.Equal("tester", Encoding.UTF8.GetString(frame, 16, 6));                     // account
        // With optLen 10, the head starts at 22: nHeadLength, message id, nVersion, roleID and
        // sequence take 18 bytes, so the protobuf body starts at 40.
        int at = 12 + optLen;
        Assert.Equal(0, BinaryPrimitives.ReadInt16BigEndian(frame.AsSpan(at)));           // nHeadLength
        Assert.Equal((ushort)MSGID_CONTROLSERVER.MSGID_CCOS_REQ_LOGIN, BinaryPrimitives.ReadUInt16BigEndian(frame.AsSpan(at + 2)));
        Assert.Equal(1234, BinaryPrimitives.ReadInt16BigEndian(frame.AsSpan(at + 4)));    // nVersion
        Assert.Equal(0L, BinaryPrimitives.ReadInt64BigEndian(frame.AsSpan(at + 6)));      // roleID
        Assert.Equal(seq, BinaryPrimitives.ReadInt32BigEndian(frame.AsSpan(at + 14)));
        var req = ProtoBuf.Serializer.Deserialize<COSLoginReq>(new MemoryStream(frame, at + 18, frame.Length - at - 18));
        Assert.Equal("tester", req.szAccountID);

        byte[] reply = ServerFrame((ushort)MSGID_CONTROLSERVER.MSGID_COSC_RESP_LOGIN, seq, new COSLoginResp { nErrorCode = 0, bHasRole = true, nServerTime = 42 });
        stream.Write(reply, 0, reply.Length);

        // Dispatched(1) pumps the main-thread dispatch, and the decoded reply must carry the same
        // sequence that SendRequest gave the request.
        MessageInfo info = Dispatched(1)[0];
        Assert.Null(info.error);
        Assert.Equal(seq, info.head.nSequence);
        var resp = Assert.IsType<COSLoginResp>(info.data);
        Assert.True(resp.bHasRole);
        Assert.Equal(42L, resp.nServerTime);
    }

    [Fact]
    public void FrameSplitAcrossTwoReadsIsJoined()
    {
        byte[] reply = ServerFrame((ushort)MSGID_CONTROLSERVER.MSGID_COSC_RESP_LOGIN, 7, new COSLoginResp { nServerTime = 99 });
        // The first 10 bytes contain the length but not the message id; the 300 ms pause lets the
        // client read them alone, so decoding has to wait for the rest of the frame.
        stream.Write(reply, 0, 10);
        stream.Flush();
        Thread.Sleep(300);
        stream.Write(reply, 10, reply.Length - 10);

        MessageInfo info = Dispatched(1)[0];
        Assert.Equal(7, info.head.nSequence);
        Assert.Equal(99L, Assert.IsType<COSLoginResp>(info.data).nServerTime);
    }

    [Fact]
    public void UnknownIdIsReportedAndTheNextFrameStillDecodes()
    {
        // 0x9FFF is an id the message map does not hold. Its message still comes through, with
        // data null and an error naming the id, and the frame after it decodes normally.
        byte[] unknown = ServerFrame(0x9FFF, 3, new COSLoginResp { nServerTime = 1 });
        byte[] known = ServerFrame((ushort)MSGID_CONTROLSERVER.MSGID_COSC_RESP_LOGIN, 4, new COSLoginResp { nServerTime = 2 });
        stream.Write(unknown, 0, unknown.Length);
        stream.Write(known, 0, known.Length);

        List<MessageInfo> infos = Dispatched(2);
        Assert.Null(infos[0].data);
        Assert.Contains("msgid:" + 0x9FFF, infos[0].error);
        Assert.Equal(2L, Assert.IsType<COSLoginResp>(infos[1].data).nServerTime);
    }

    [Fact]
    public void NotificationComesWithoutSequence()
    {
        // The frame carries sequence 5, yet the dispatched head shows -1 for this notification id.
        byte[] noti = ServerFrame((ushort)MSGID_CONTROLSERVER.MSGID_COSC_NOTI_FORCELOGOUT, 5, new COSForceLogoutNoti());
        stream.Write(noti, 0, noti.Length);

        MessageInfo info = Dispatched(1)[0];
        Assert.Equal(-1, info.head.nSequence);
        Assert.IsType<COSForceLogoutNoti>(info.data);
    }

    /// <summary>Reads the 0 start byte and one frame the client sent (the frame without the start byte).</summary>
    private byte[] ReadClientFrame()
    {
        // Client frames start with a single 0 byte that the length does not count. The 4-byte
        // length that follows counts itself, so n - 4 bytes remain to be read.
        Assert.Equal(0, ReadExactly(1)[0]);
        byte[] len = ReadExactly(4);
        int n = BinaryPrimitives.ReadInt32BigEndian(len);
        byte[] frame = new byte[n];
        len.CopyTo(frame, 0);
        ReadExactly(n - 4).CopyTo(frame, 4);
        return frame;
    }

    private byte[] ReadExactly(int n)
    {
        byte[] buf = new byte[n];
        // ReadTimeout of 5000 ms, set in the constructor, bounds each read while
        // Stream.ReadExactly waits for all n bytes.
        stream.ReadExactly(buf, 0, n);
        return buf;
    }

    /// <summary>A frame as the server sends it: big-endian header with no optional part, then the body.</summary>
    private static byte[] ServerFrame(ushort msgId, int seq, ProtoBuf.IExtensible body)
    {
        var ms = new MemoryStream();
        ProtoBuf.Serializer.NonGeneric.Serialize(ms, body);
        byte[] b = ms.ToArray();
        // The layout matches the client's frame with optLen 0, so the head starts at 12:
        // nHeadLength stays 0, the message id is at 14, nVersion 1234 at 16, roleID 0 at 18, the
        // sequence at 26 and the body at 30. No leading 0 byte is written here.
        byte[] frame = new byte[30 + b.Length];
        // The written length counts the whole frame, its own 4 bytes included.
        BinaryPrimitives.WriteInt32BigEndian(frame.AsSpan(0), frame.Length);
        BinaryPrimitives.WriteUInt16BigEndian(frame.AsSpan(14), msgId);
        BinaryPrimitives.WriteInt16BigEndian(frame.AsSpan(16), 1234);
        BinaryPrimitives.WriteInt32BigEndian(frame.AsSpan(26), seq);
        b.CopyTo(frame, 30);
        return frame;
    }

    /// <summary>Runs the main thread's dispatch until count messages have been handed on.</summary>
    private List<MessageInfo> Dispatched(int count)
    {
        // Each poll runs one DispatchMessage on the test thread, as the main loop would, until
        // count messages are in or 5 s pass. The shared list is returned, so earlier messages stay
        // at its front.
        Assert.True(SpinWait.SpinUntil(() => { MessageDispatcher.DispatchMessage(); return received.Count >= count; }, 5000));
        return received;
    }
}
