/*
 * Runs a client TCP connection on its own worker thread. Connect opens a non-blocking socket, and
 * the loop in Run alternately polls for incoming bytes, which go to NetBuffer, and drains a ring
 * send buffer. SendRequest frames each message as a zero byte, a CSHead and the body, then writes
 * the length back at offset 1. pushbuf appends the frame to the ring, and SendMessage empties the
 * ring from sendhead towards sendtail. Start must run before any send because it allocates both
 * buffers, while Close drops the socket and wipes both buffers and the ring indices.
 */
using System;
using System.Threading;
using System.Net.Sockets;
using System.Net;
using System.IO;
using ProtoBuf;
using sdolib;

public class NetThread
{
    private Thread thread;
    /// <summary>
    /// Result of the last receive or send pass in Run.
    /// </summary>
    private bool hasdata;
    /// <summary>
    /// Set when a pass in Run finds no work, which makes the loop sleep.
    /// </summary>
    private bool idle;
    /// <summary>
    /// Keeps Run looping; clearing it ends the worker, which then closes the socket itself.
    /// </summary>
    private bool _loop;

    private Socket clientSocket;
    private byte[] sendbuffer;
    /// <summary>
    /// Ring index of the next byte to send; the ring is empty when it equals sendtail.
    /// </summary>
    private int sendhead;
    /// <summary>
    /// Ring index of the next free slot, where pushbuf writes.
    /// </summary>
    private int sendtail;
    private byte[] receivebuffer;

    /// <summary>
    /// While set, Run does no socket I/O but keeps sleeping and looping.
    /// </summary>
    private bool _pause;

    /// <summary>
    /// Last sequence number handed out; GetSeq pre-increments, so the first request gets 1.
    /// </summary>
    private int nSeq;

    private Int64 mRoleId;

    /// <summary>
    /// Account bytes appended after the zone id in each newly built CSHead's optional data.
    /// </summary>
    public byte[] Account = new byte[0];

    public NetThread()
    {
    }

    public bool Pause
    {
        get { return _pause; }
        set { _pause = value; }
    }

    /// <summary>
    /// Zone id written into new CSHeads, used until Connect stores the caller's value.
    /// </summary>
    private int ZoneID = 1001;

    /// <summary>
    /// Allocates fresh buffers and an empty ring, then starts the worker thread; with pause true
    /// the thread idles until Pause is cleared.
    /// </summary>
    public void Start(bool pause)
    {
        sendhead = 0;
        sendtail = 0;
        sendbuffer = new byte[GameDefine.net_send_buffer_size];    //!< =发送缓冲区长度
        receivebuffer = new byte[GameDefine.receive_buffer_size];
        _loop = true;
        _pause = pause;

        thread = new Thread(Run);
        thread.Start();
    }

    public void Stop()
    {
        // Ends the worker loop on its next check; the worker itself then calls Close.
        _loop = false;

        sendhead = 0;
        sendtail = 0;
        sendbuffer = null;
        receivebuffer = null;
    }

    public void ClearBuffer()
    {
        sendhead = 0;
        sendtail = 0;
        if (sendbuffer != null)
        {
            Array.Clear(sendbuffer, 0, sendbuffer.Length);
        }
        if (receivebuffer != null)
        {
            Array.Clear(receivebuffer, 0, receivebuffer.Length);
        }
    }

    public void Connect(int zoneId, string strip, int nPort)
    {
        try
        {
            // Drops any earlier socket and clears both buffers, so unsent bytes from a previous
            // connection are never sent on the new one.
            Close();
            if (clientSocket == null)
            {

                IPAddress ip;
                // A host name that is not a literal address goes through DNS, and only the first
                // returned address is tried.
                if (!IPAddress.TryParse(strip, out ip))
                {

                    IPHostEntry host = Dns.GetHostEntry(strip);
                    ip = host.AddressList[0];

                }

                IPEndPoint ipEP = new IPEndPoint(ip, nPort);
                 

                // The socket's address family must match the resolved address, or the connect
                // fails.
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);//新建一个套接字；ipv4
                }
                else
                {
                    clientSocket = new Socket(AddressFamily.InterNetworkV6, SocketType.Stream, ProtocolType.Tcp);//ipv6
                }
                clientSocket.Blocking = false;
                // Stored before connecting so that heads built after this call carry the new zone.
                ZoneID = zoneId;
                // Returns at once; ConnectCallBack completes the connect, and Run does no I/O
                // until Connected turns true.
                clientSocket.BeginConnect(ipEP, new AsyncCallback(ConnectCallBack), clientSocket);
            }

        }
        catch (SocketException e)
        {
            NetDebugger.Log(e.Message + "[ErrorCode : " + e.ErrorCode + "]");
        }
        catch (Exception e)
        {
            DebugerLog.Log(e.Message);
        }
    }

    private void ConnectCallBack(IAsyncResult asyncConnect)
    {

        Socket client = (Socket)asyncConnect.AsyncState;

        // A refused or failed connect ends here, as the connect's own failures do; the caller's
        // retry and time-out run on from Connected staying false.
        try
        {
            client.EndConnect(asyncConnect);
        }
        catch (SocketException e)
        {
            NetDebugger.Log(e.Message + "[ErrorCode : " + e.ErrorCode + "]");
        }

    }

    private void Run()
    {

        hasdata = false;
        // Each pass tries a receive first and tries a send only when nothing was received, so
        // incoming data takes priority. With no work in either direction, the pass sleeps 100 ms.
        while (_loop)
        {
            idle = true;

            if (!_pause && Connected)
            {
                if (idle)
                {

                    hasdata = ReceiveMessage();
                    if (hasdata)
                    {
                        idle = false;
                    }

                }

                if (idle)
                {
                    hasdata = SendMessage();
                    if (hasdata)
                    {
                        idle = false;
                    }
                }

            }
            if (idle)
            {
                Thread.Sleep(100);
            }

        }

        if (!_loop)
        {

            Close();

        }

    }


    private bool ReceiveMessage()
    {
        // The caller's thread may close or drop the socket meanwhile, so this pass keeps its own.
        Socket socket = clientSocket;
        try
        {
            if (socket != null && socket.Connected)
            {
                // Polls for 1 microsecond, so the call does not wait for data.
                if (socket.Poll(1, SelectMode.SelectRead))
                {

                    // Reads at most 65536 bytes per call.
                    int n = socket.Receive(this.receivebuffer, 65536, SocketFlags.None);

                    if (n > 0)
                    {
                        // The bytes go straight on to NetBuffer, which handles splitting them into
                        // messages.
                        NetBuffer.ReceiveOneMessage(this.receivebuffer, n);

                        return true;
                    }
                    else if (n == 0)
                    {
                        NetDebugger.Log("Connect Break n = " + n);
                        Close();
                    }


                }

            }
        }
        catch (SocketException e)
        {
            NetDebugger.Log(e.Message + "[ErrorCode: " + e.ErrorCode + "]");
            // WouldBlock and IOPending are transient and leave the socket open; any other socket
            // error closes it.
            if (e.ErrorCode == (int)SocketError.WouldBlock)
            {

            }
            else if (e.ErrorCode == (int)SocketError.IOPending)
            {

            }
            else
            {
                Close();
            }
        }
        catch (ObjectDisposedException e)
        {
            // Closed by the caller's thread, which has dropped it already.
            NetDebugger.Log(e.Message);
        }

        return false;
    }

    private bool SendMessage()
    {
        Socket socket = clientSocket;
        try
        {
            if (socket != null && socket.Connected)
            {
                if (socket.Poll(1, SelectMode.SelectWrite))
                {

                    //!< 环缓冲长度
                    int size = GameDefine.net_send_buffer_size;
                    //!< 发送头
                    int h = sendhead;
                    //!<  发送尾
                    int t = sendtail;
                    // An empty ring (head equal to tail) reports no work, so Run may sleep.
                    if (h == t)
                    {
                        return false;
                    }
                    //!< 发送缓冲
                    byte[] buf = this.sendbuffer;


                    //!< 环缓冲翻转
                    if (t < h)
                    {
                        //!< 发送
                        int r = socket.Send(buf, h, size - h, SocketFlags.None);
                        if (r > 0)
                        {
                            h = (h + r) % size;
                        }
                    }
                    if (t > h)
                    {
                        int size2 = t - h;
                        //!< 发送
                        if (size2 > 0)
                        {
                            int r = socket.Send(buf, h, size2, SocketFlags.None);
                            if (r > 0)
                            {
                                h += r;
                            }
                        }
                    }
                    sendhead = h;
                    // Returns true whenever the socket was writable and data was pending, even if
                    // fewer bytes were sent than queued; the rest stays in the ring for the next
                    // pass.
                    return true;
                }
            }
        }
        catch (SocketException e)
        {
            NetDebugger.Log(e.Message + "[ErrorCode : " + e.ErrorCode + "]");
            // WouldBlock, IOPending and NoBufferSpaceAvailable keep the connection, while
            // ConnectionAborted and every other socket error close it.
            if (e.ErrorCode == (int)SocketError.WouldBlock)
            {

            }
            else if (e.ErrorCode == (int)SocketError.ConnectionAborted)
            {
                Close();
            }
            else if (e.ErrorCode == (int)SocketError.IOPending)
            {

            }
            else if (e.ErrorCode == (int)SocketError.NoBufferSpaceAvailable)
            {

            }
            else
            {
                Close();
            }
        }
        catch (ObjectDisposedException e)
        {
            NetDebugger.Log(e.Message);
        }
        return false;
    }

    /// <summary>
    /// Appends len bytes at sendtail. If the ring lacks room, the whole message is dropped without
    /// error.
    /// </summary>
    private void pushbuf(byte[] buf, int len)
    {

        //!< 环缓冲长度
        int size = GameDefine.net_send_buffer_size;
        //!< 发送头
        int h = sendhead;
        //!<  发送尾
        int t = sendtail;
        //!< 要发送的数据长度
        int d = (h == t) ? size : ((h + size - t) % size);
        // One slot is always left empty so that a full ring never looks like an empty one (head
        // equal to tail).
        if ((t + 1) % size == h)
        {
            return;
        }
        // Because of that reserved slot, at most d-1 bytes fit. With d = 3, a 2-byte message is
        // accepted and a 3-byte one is dropped.
        if ((d - 1) < len)
        {
            return;
        }
        //!< 发送缓冲
        byte[] sbuf = this.sendbuffer;

        int size2 = t;


        for (int i = 0; i < len; i++)
        {
            //!< 将协议数据 等待发送    包括协议号 和 协议体等等
            sbuf[size2 & (size - 1)] = buf[i];
            ++size2;
        }
        t = (t + len) % size;



        //!< 更新尾（发送缓冲尾部，也就是要发送的首地址offset）
        sendtail = t;
    }


    public void Close()
    {
        // Shutdown and Close run only on a connected socket; in all cases the reference is dropped
        // and both buffers are cleared, so any queued but unsent data is lost.
        if (clientSocket != null && clientSocket.Connected)
        {
            try
            {
                //!< 优加 优雅的关闭Socket
                clientSocket.Shutdown(SocketShutdown.Both);
            }
            catch (Exception e)
            {
                NetDebugger.Log(e.Message);
            }

            try
            {
                clientSocket.Close();
            }
            catch (Exception e)
            {
                NetDebugger.Log(e.Message);
            }

        }
        this.clientSocket = null;
        this.ClearBuffer();
        this.sendhead = 0;
        this.sendtail = 0;

    }

    public void SendRequest(string str, out int nSequence)
    {
        nSequence = -1;
    }

    public void SendRequest(ushort messageid, byte[] msgBody, out int nSequence)
    {
        nSequence = -1;

        // Nothing is queued while disconnected, and nSequence stays -1.
        if (Connected)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                byte[] netMsg = new byte[GameDefine.message_buffer_size];

                int index = 0;
                // 包起始符号

                netMsg[index] = 0;      //!<  压0

                ++index;

                // The head may be the shared static instance, so its id and sequence are
                // overwritten for each request.
                CSHead cshead = GetCSHead();
                cshead.nMsgID = messageid;
                nSequence = GetSeq();
                cshead.nSequence = nSequence;

                cshead.Encode(ref netMsg, ref index);

                for (int i = 0; i < msgBody.Length; i++)
                {
                    netMsg[index++] = msgBody[i];
                }


                // 包长度
                cshead.nPackageLen = index - 1;

                // Rewinds to offset 1, where the head encoding began, and writes the final length
                // there.
                index = 1;

                CodeEngine.Encode(ref netMsg, ref index, cshead.nPackageLen);
                // Queues the leading zero plus nPackageLen bytes, which is exactly the whole
                // frame.
                pushbuf(netMsg, cshead.nPackageLen + 1);

            }
        }

    }

    public void SendRequest(IExtensible data, out int nSequence)
    {
        nSequence = -1;

        if (Connected)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // Serializes the protobuf message; its id comes from MessageMap by the request's
                // type.
                Serializer.Serialize(ms, data);
                ms.Position = 0;
                byte[] msgBody = ms.ToArray();

                byte[] netMsg = new byte[GameDefine.message_buffer_size];

                int index = 0;
                // 包起始符号

                netMsg[index] = 0;      

                ++index;

                CSHead cshead = GetCSHead();
                cshead.nMsgID = (ushort)MessageMap.GetMsgIDByReq(data);
                nSequence = GetSeq();
                cshead.nSequence = nSequence;

                cshead.Encode(ref netMsg, ref index);

                // 输入参数体

                for (int i = 0; i < ms.Length; i++)
                {
                    netMsg[index++] = msgBody[i];
                }


                // 包长度
                cshead.nPackageLen = index - 1;
                 
                index = 1;

                CodeEngine.Encode(ref netMsg, ref index, cshead.nPackageLen);
                pushbuf(netMsg, cshead.nPackageLen + 1);

            }
        }

    }

    public bool Connected
    {
        get
        {
            return (clientSocket != null && clientSocket.Connected);
        }
    }

    /// <summary>
    /// Probes the socket with a zero-byte non-blocking send. A would-block error (native code
    /// 10035) still counts as connected, and the socket's original blocking mode is restored
    /// afterwards.
    /// </summary>
    private bool IsSocketConnected()
    {
        bool result = true;
        bool blockingState = clientSocket.Blocking;
        try
        {

            byte[] tmp = new byte[1];
            clientSocket.Blocking = false;
            clientSocket.Send(tmp, 0, 0);

            result = true;
        }
        catch (SocketException e)
        {

            if (e.NativeErrorCode.Equals(10035))
                result = true;
            else
                result = false;
        }
        finally
        {
            clientSocket.Blocking = blockingState;
        }
        return result;
    }

    public void closeThread()
    {
        if (thread != null)
        {
            if (thread.IsAlive)
            {
                // Thread.Abort is not supported on .NET; the worker leaves its loop and closes
                // the socket itself.
                _loop = false;
            }
        }
    }

    public int GetSeq()
    {
        return ++nSeq;
    }

    /// <summary>
    /// Static, so it is shared by every NetThread instance.
    /// </summary>
    static public CSHead stHead = null;

    public CSHead GetCSHead()
    {
        // The cached head is reused only for the same nonzero role id; a change of RoleId, or a
        // role id of 0, makes a new head that reads the current zone and account.
        if (stHead != null && stHead.roleID == mRoleId && mRoleId != 0)
            return stHead;

        stHead = new CSHead();
        InitCSHead(ref stHead);
        return stHead;
    }

    public Int64 RoleId
    {
        get { return mRoleId; }
        set { mRoleId = value; }
    }

    private void InitCSHead(ref CSHead stHead)
    {
        // Reserves 4 bytes for the zone id plus the account bytes; nOptionalLen records how many
        // bytes the two encodes actually wrote.
        stHead.arrOptional = new byte[4 + Account.Length];
        int index = 0;
        CodeEngine.Encode(ref stHead.arrOptional, ref index, (int)ZoneID);
        CodeEngine.Encode(ref stHead.arrOptional, ref index, Account);
        stHead.nOptionalLen = Convert.ToInt16(index);
        stHead.roleID = mRoleId;

        stHead.nMsgID = 0;
        stHead.nSequence = 0;
        stHead.nPackageLen = 0;

        stHead.nVersion = 1234;
    }
}
