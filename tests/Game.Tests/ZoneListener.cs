using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using RALSAVO;
using UnityEngine;

/// <summary>
/// The test world: GameManager started as the first scene does, and a listener that the zone
/// sheet's zone 1001 is pointed at, answering each request as the server stand-in does (unless Silent).
/// </summary>
public sealed class ZoneListener : IDisposable
{
    public const uint ZoneId = 1001;
    private readonly TcpListener listener;
    private readonly List<TcpClient> clients = new List<TcpClient>();
    private readonly List<byte[]> frames = new List<byte[]>();
    /// <summary>The connections to the server stand-in made in this world (this client's and other players'); they leave with it.</summary>
    private static readonly List<GameServer.Session> sessions = new List<GameServer.Session>();
    private readonly string persistent = Path.Combine(Path.GetTempPath(), "game-world-" + Guid.NewGuid().ToString("N"));

    /// <summary>Requests are read and kept but never answered.</summary>
    public volatile bool Silent;

    /// <summary>The test's own answers by request id, sent instead of the stand-in's generic one.</summary>
    public readonly Dictionary<ushort, ProtoBuf.IExtensible> Answers = new Dictionary<ushort, ProtoBuf.IExtensible>();

    public ZoneListener()
    {
        string data = null;
        for (DirectoryInfo d = new DirectoryInfo(AppContext.BaseDirectory); data == null && d != null; d = d.Parent)
        {
            data = File.Exists(Path.Combine(d.FullName, "Game.csproj")) ? Path.Combine(d.FullName, "data") : null;
        }
        EngineLoop.Reset();
        // A new process has no plain singletons and no handlers on the game's static events: an earlier test's world is let go.
        System.Reflection.BindingFlags statics = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static;
        foreach (Type type in typeof(GameManager).Assembly.GetTypes())
        {
            if (type.IsGenericTypeDefinition)
            {
                continue;
            }
            foreach (System.Reflection.EventInfo e in type.GetEvents(statics))
            {
                type.GetField(e.Name, statics)?.SetValue(null, null);
            }
            if (type.IsClass && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null)
            {
                typeof(sdolib.Singleton<>).MakeGenericType(type).GetField("s_instance", statics).SetValue(null, null);
            }
        }
        // Nor any message that an earlier world's connection received and its game did not handle.
        NetBuffer.Clear(false);
        MessageDispatcher.Clear(false);
        EngineLoop.Configure(data, persistent, Path.Combine(persistent, "StreamingAssets"));
        new GameObject("GameManager").AddComponent<GameManager>();
        GameServer.DataPath = data;
        GameServer.FindRequestTypes();
        // A port of its own, so a server stand-in running at the sheet's port is left alone.
        listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Singleton<ZoneManager>.instance.GetZone(ZoneId).ipPortList[0].port = ((IPEndPoint)listener.LocalEndpoint).Port;
        new Thread(Accept) { IsBackground = true }.Start();
        EngineLoop.Run(1f);
    }

    public int Connections
    {
        get { lock (clients) return clients.Count; }
    }

    /// <summary>Logs a new account in, names its role as the create-role panel does and waits for the world map.</summary>
    public bool EnterWorldMap(string account)
    {
        RoleManager.instance.Login(account, string.Empty, (int)ZoneId);
        CreateRolePanel panel = null;
        Pump(() => (panel = UIManager.instance.GetPanelComp<CreateRolePanel>(UIPath.CreateRolePanel, false)) != null);
        EngineLoop.Run(0.5f);
        UICamera.SimulateClick(panel.okBtn.gameObject);
        bool entered = Pump(() => GameManager.instance.state == GameState.WorldMap && !GameManager.instance.statePending);
        EngineLoop.Run(0.5f);
        // The carnival's notice opens its window after the login while a day's gift waits; it is closed first, as a player does.
        ActiveHappy7DayPanel carnival = null;
        for (int i = 0; i < 20 && (carnival = UIManager.instance.GetPanelComp<ActiveHappy7DayPanel>(UIPath.ActiveHappy7DayPanel, false)) == null; i++)
        {
            EngineLoop.Run(0.1f);
        }
        if (carnival != null)
        {
            UICamera.SimulateClick(carnival.m_CloseBtn);
            EngineLoop.Run(0.2f);
        }
        return entered;
    }

    /// <summary>A button bar of the world map panel ("UI/ChatBox", "UI/LeftMenuComp/LeftMenuComp" ...).</summary>
    public MenuBtnView MenuBar(string path)
    {
        return UIManager.instance.GetExistPanel(UIPath.WorldMapPanel).transform.Find(path).GetComponent<MenuBtnView>();
    }

    /// <summary>A world map menu's button in the bar's grid ("GardenBtn" ...) once it shows; null if it does not show.</summary>
    public static GameObject MenuGridButton(string name)
    {
        GameObject button = UIManager.instance.GetExistPanel(UIPath.WorldMapPanel).transform.Find("UI/Btns1/panel/box/boxPanel/grid/" + name).gameObject;
        return Pump(() => button.activeSelf) ? button : null;
    }

    /// <summary>Runs frames, giving the socket threads time, until done() or 15 s have passed.</summary>
    public static bool Pump(Func<bool> done)
    {
        DateTime end = DateTime.UtcNow.AddSeconds(15);
        while (!done())
        {
            if (DateTime.UtcNow > end)
            {
                return false;
            }
            EngineLoop.Frame();
            Thread.Sleep(10);
        }
        return true;
    }

    /// <summary>The last frame with that id (a request or an answer), decoded; null if none came.</summary>
    public T Frame<T>(ushort msgId) where T : class
    {
        return Frame<T>(frames, msgId);
    }

    /// <summary>Another player on a connection of his own to the server stand-in: his role is made, and what the server pushes him is kept.</summary>
    public static GameServer.Session OtherPlayer(string account, List<byte[]> heard)
    {
        GameServer.Session other = new GameServer.Session(frame => { lock (heard) heard.Add(frame); });
        lock (sessions) sessions.Add(other);
        Send(other, (ushort)MSGID_CONTROLSERVER.MSGID_CCOS_REQ_CREATEROLE, new COSCreateRoleReq { szAccountID = account, szRoleName = account, nZoneID = (int)ZoneId });
        return other;
    }

    public static void Send(GameServer.Session session, ushort msgId, ProtoBuf.IExtensible req)
    {
        GameServer.Answer(session, GameServer.Pack(msgId, 1, session.RoleId, 0, req));
    }

    /// <summary>The last of the frames with that id, decoded; null if none.</summary>
    internal static T Frame<T>(List<byte[]> frames, ushort msgId) where T : class
    {
        lock (frames)
        {
            for (int i = frames.Count - 1; i >= 0; i--)
            {
                CSHead head = new CSHead();
                int offset = 0;
                head.Decode(frames[i], ref offset);
                if (head.nMsgID == msgId)
                {
                    return ProtoBuf.Serializer.Deserialize<T>(new MemoryStream(frames[i], offset, frames[i].Length - offset));
                }
            }
        }
        return null;
    }

    /// <summary>Closes the server's side of every connection, as a server going down does.</summary>
    public void Drop()
    {
        lock (clients)
        {
            foreach (TcpClient c in clients)
            {
                c.Close();
            }
        }
    }

    /// <summary>Sends a message to the client on its last connection, as the server pushes a notification.</summary>
    public void Push(ushort msgId, ProtoBuf.IExtensible body)
    {
        NetworkStream s;
        lock (clients) s = clients[clients.Count - 1].GetStream();
        byte[] frame = Pack(msgId, -1, body);
        lock (frames) frames.Add(frame);
        lock (s) s.Write(frame, 0, frame.Length);
    }

    internal static byte[] Pack(ushort msgId, int sequence, ProtoBuf.IExtensible body)
    {
        MemoryStream ms = new MemoryStream();
        ProtoBuf.Serializer.NonGeneric.Serialize(ms, body);
        CSHead head = new CSHead { nMsgID = msgId, nSequence = sequence, arrOptional = new byte[0], nVersion = 1234 };
        head.nPackageLen = 30 + (int)ms.Length;
        byte[] frame = new byte[head.nPackageLen];
        int index = 0;
        head.Encode(ref frame, ref index);
        ms.ToArray().CopyTo(frame, index);
        return frame;
    }

    public void Dispose()
    {
        EngineLoop.Reset();
        listener.Stop();
        Drop();
        lock (sessions)
        {
            sessions.ForEach(s => s.Leave());
            sessions.Clear();
        }
        try { Directory.Delete(persistent, true); } catch (IOException) { }
    }

    private void Accept()
    {
        try
        {
            while (true)
            {
                TcpClient c = listener.AcceptTcpClient();
                lock (clients) clients.Add(c);
                new Thread(() => Serve(c.GetStream())) { IsBackground = true }.Start();
            }
        }
        catch (SocketException) { }
        catch (ObjectDisposedException) { }
    }

    private void Serve(NetworkStream s)
    {
        GameServer.Session session = new GameServer.Session(reply =>
        {
            lock (frames) frames.Add(reply);
            lock (s) s.Write(reply, 0, reply.Length);
        });
        lock (sessions) sessions.Add(session);
        try
        {
            byte[] len = new byte[4];
            while (s.ReadByte() == 0)
            {
                s.ReadExactly(len, 0, 4);
                byte[] frame = new byte[BinaryPrimitives.ReadInt32BigEndian(len)];
                len.CopyTo(frame, 0);
                s.ReadExactly(frame, 4, frame.Length - 4);
                CSHead head = new CSHead();
                int offset = 0;
                head.Decode(frame, ref offset);
                ProtoBuf.IExtensible own;
                lock (Answers) Answers.TryGetValue(head.nMsgID, out own);
                if (Silent)
                {
                    lock (frames) frames.Add(frame);
                    continue;
                }
                if (own == null)
                {
                    // The request is kept once the server stand-in has handled it, so a test that waits for it sees what it did.
                    GameServer.Answer(session, frame);
                    lock (frames) frames.Add(frame);
                    continue;
                }
                lock (frames) frames.Add(frame);
                byte[] reply = Pack((ushort)(head.nMsgID | 0x8000), head.nSequence, own);
                lock (frames) frames.Add(reply);
                lock (s) s.Write(reply, 0, reply.Length);
            }
        }
        catch (IOException) { }
        catch (ObjectDisposedException) { }
        session.Leave();
    }
}
