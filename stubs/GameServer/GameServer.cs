// Stand-in for the game server, which is not in this repository. A console program: it listens on
// 127.0.0.1 at the port the zone sheet in data/ names, reads the client's frames, decodes each
// request with the game's own message classes (MsgRegist/MessageMap), logs its type and fields and
// answers with the paired response (id | 0x8000, same sequence, nErrorCode 0). Login and role
// creation answer with a role made from the account and the request's values. No game rules; the
// only thing kept is which accounts have created a role while the program runs.
// A request whose type has handlers (static methods of this class, in any of its partial files,
// taking a Session, the request and its paired response) gets its response filled by them; a handler
// may push notices to its own client (sent after the answer) or to the other connected clients.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using ProtoBuf;
using RALSAVO;

public static partial class GameServer
{
    // Every frame from the client starts with this byte (not counted in the length).
    const byte StartByte = 0;
    const int FixedHeadLength = 30;

    static Dictionary<ushort, Type> requestTypes = new Dictionary<ushort, Type>();
    // response type name -> its id, for groups whose response id is not the request's | 0x8000
    // (the pet server answers 0x0Dxx with 0x9Dxx).
    static Dictionary<string, ushort> responseIds = new Dictionary<string, ushort>();
    // account -> the role it created (name, gender).
    static Dictionary<string, COSCreateRoleReq> roles = new Dictionary<string, COSCreateRoleReq>();
    // request type -> its handlers (Session, request, response), in the order they are found.
    static Dictionary<Type, List<MethodInfo>> handlers = new Dictionary<Type, List<MethodInfo>>();
    static List<Session> sessions = new List<Session>();

    /// <summary>The data folder (sheets under ResXML/cn); set by Main, or by a test.</summary>
    public static string DataPath;

    /// <summary>
    /// One client's connection: the role it logged in with and how to write to it.
    /// </summary>
    public sealed class Session
    {
        readonly Action<byte[]> write;
        List<byte[]> held;
        public long RoleId;
        public string Account;

        /// <summary>A connection whose frames go out through write; it counts as connected until Leave.</summary>
        public Session(Action<byte[]> write)
        {
            this.write = write;
            lock (sessions)
            {
                sessions.Add(this);
            }
        }

        /// <summary>Sends a notice (sequence -1) to this client; while its request is being answered, after the answer.</summary>
        public void Push(ushort msgId, IExtensible body)
        {
            Log(string.Format("  push to {0} 0x{1:X4} {2} {3}", RoleId, msgId, body.GetType().Name, Describe(body)));
            Write(Pack(msgId, -1, RoleId, 0, body));
        }

        void Write(byte[] frame)
        {
            lock (this)
            {
                if (held != null)
                {
                    held.Add(frame);
                    return;
                }
                write(frame);
            }
        }

        /// <summary>Holds notices while the reply is made, then writes the reply and the held notices.</summary>
        internal void Hold()
        {
            lock (this)
            {
                held = new List<byte[]>();
            }
        }

        internal void Release(byte[] reply)
        {
            lock (this)
            {
                List<byte[]> frames = held;
                held = null;
                if (reply != null)
                {
                    write(reply);
                }
                foreach (byte[] frame in frames)
                {
                    write(frame);
                }
            }
        }

        /// <summary>The client has gone.</summary>
        public void Leave()
        {
            lock (sessions)
            {
                sessions.Remove(this);
            }
        }
    }

    /// <summary>The connected clients other than this one (logged in or not).</summary>
    public static List<Session> Others(Session session)
    {
        lock (sessions)
        {
            return sessions.FindAll(s => s != session);
        }
    }

    /// <summary>The connected client logged in with that role, or null.</summary>
    public static Session Online(long roleId)
    {
        lock (sessions)
        {
            return sessions.FindLast(s => s.RoleId == roleId && roleId != 0);
        }
    }

    /// <summary>The rows (attributes by name) of a sheet data/ResXML/cn/name.xml, or of its section (root/section) where it holds several; empty if it is absent.</summary>
    public static List<Dictionary<string, string>> Sheet(string name, string section = null)
    {
        List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
        string file = Path.Combine(DataPath ?? string.Empty, "ResXML", "cn", name + ".xml");
        if (!File.Exists(file))
        {
            return rows;
        }
        XmlDocument doc = new XmlDocument();
        doc.Load(file);
        // The rows stand in the document element, or in its one child without attributes (root/cfg).
        XmlElement holder = doc.DocumentElement;
        if (holder.ChildNodes.Count > 0 && holder.SelectNodes("*").Count == 1 && ((XmlElement)holder.SelectSingleNode("*")).Attributes.Count == 0)
        {
            holder = (XmlElement)holder.SelectSingleNode("*");
        }
        if (section != null)
        {
            holder = doc.DocumentElement[section];
        }
        foreach (XmlNode node in holder.ChildNodes)
        {
            XmlElement row = node as XmlElement;
            if (row == null)
            {
                continue;
            }
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (XmlAttribute a in row.Attributes)
            {
                values[a.Name] = a.Value;
            }
            rows.Add(values);
        }
        return rows;
    }

    public static int Main(string[] args)
    {
        string dataPath = args.Length > 0 ? args[0] : FindDataPath();
        if (dataPath == null)
        {
            Console.Error.WriteLine("GameServer: no data/ folder found; pass its path as the first argument.");
            return 1;
        }
        List<int> ports = ZonePorts(dataPath);
        if (ports.Count == 0)
        {
            Console.Error.WriteLine("GameServer: the zone sheet under " + dataPath + " names no 127.0.0.1 zone.");
            return 1;
        }
        DataPath = dataPath;
        MsgRegist.init();
        FindRequestTypes();
        List<Thread> threads = new List<Thread>();
        foreach (int port in ports)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Log("listening on 127.0.0.1:" + port);
            Thread t = new Thread(() => AcceptLoop(listener));
            t.Start();
            threads.Add(t);
        }
        foreach (Thread t in threads)
        {
            t.Join();
        }
        return 0;
    }

    /// <summary>
    /// The first ancestor of the working directory or of the program's folder that holds a data
    /// folder next to Game.csproj.
    /// </summary>
    static string FindDataPath()
    {
        foreach (string start in new string[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
        {
            for (DirectoryInfo dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
            {
                if (Directory.Exists(Path.Combine(dir.FullName, "data")) && File.Exists(Path.Combine(dir.FullName, "Game.csproj")))
                {
                    return Path.Combine(dir.FullName, "data");
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Ports of the 127.0.0.1 rows of the zone sheet (the XML that ZoneReader.WriteBinary turns
    /// into Table/zone.bin: RECORDS of elements with zoneid, ip, port, name, show).
    /// </summary>
    public static List<int> ZonePorts(string dataPath)
    {
        List<int> ports = new List<int>();
        foreach (string file in Directory.GetFiles(dataPath, "zone.xml", SearchOption.AllDirectories))
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            XmlNode records = doc.SelectSingleNode("RECORDS");
            if (records == null)
            {
                continue;
            }
            foreach (XmlNode node in records.ChildNodes)
            {
                XmlElement row = node as XmlElement;
                int port;
                if (row != null && row.GetAttribute("ip") == "127.0.0.1" && int.TryParse(row.GetAttribute("port"), out port) && !ports.Contains(port))
                {
                    ports.Add(port);
                }
            }
        }
        return ports;
    }

    /// <summary>
    /// MessageMap keeps requests by type name: ask it for the id of each message class of the game.
    /// </summary>
    public static void FindRequestTypes()
    {
        foreach (Type type in typeof(MsgRegist).Assembly.GetTypes())
        {
            if (!typeof(IReq).IsAssignableFrom(type) || type.IsAbstract || type.GetConstructor(Type.EmptyTypes) == null)
            {
                continue;
            }
            int id = MessageMap.GetMsgIDByReq((IExtensible)Activator.CreateInstance(type));
            if (id >= 0 && !requestTypes.ContainsKey((ushort)id))
            {
                requestTypes.Add((ushort)id, type);
            }
        }
        foreach (MethodInfo m in typeof(GameServer).GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
        {
            ParameterInfo[] p = m.GetParameters();
            if (p.Length == 3 && p[0].ParameterType == typeof(Session) && typeof(IReq).IsAssignableFrom(p[1].ParameterType) && typeof(IExtensible).IsAssignableFrom(p[2].ParameterType))
            {
                if (!handlers.ContainsKey(p[1].ParameterType))
                {
                    handlers[p[1].ParameterType] = new List<MethodInfo>();
                }
                if (!handlers[p[1].ParameterType].Contains(m))
                {
                    handlers[p[1].ParameterType].Add(m);
                }
            }
        }
        for (int id = 0x8000; id <= 0xFFFF; id++)
        {
            IExtensible resp = MessageMap.DecodeBuf((ushort)id, new byte[0]);
            if (resp != null && !responseIds.ContainsKey(resp.GetType().Name))
            {
                responseIds.Add(resp.GetType().Name, (ushort)id);
            }
        }
    }

    static void AcceptLoop(TcpListener listener)
    {
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            Log("client connected from " + client.Client.RemoteEndPoint);
            Thread t = new Thread(() => Serve(client));
            t.IsBackground = true;
            t.Start();
        }
    }

    static void Serve(TcpClient client)
    {
        NetworkStream stream = client.GetStream();
        Session session = new Session(frame => stream.Write(frame, 0, frame.Length));
        try
        {
            using (client)
            {
                byte[] frame;
                while ((frame = ReadFrame(stream)) != null)
                {
                    Answer(session, frame);
                }
            }
        }
        catch (IOException)
        {
        }
        session.Leave();
        Log("client disconnected");
    }

    /// <summary>
    /// One client frame: the start byte, then the big-endian package length (which counts itself)
    /// and the rest. Null when the client has closed the connection.
    /// </summary>
    static byte[] ReadFrame(Stream stream)
    {
        byte[] start = new byte[1];
        if (!ReadAll(stream, start, 0, 1))
        {
            return null;
        }
        if (start[0] != StartByte)
        {
            throw new IOException("frame does not start with 0x00");
        }
        byte[] lenBytes = new byte[4];
        if (!ReadAll(stream, lenBytes, 0, 4))
        {
            return null;
        }
        int offset = 0;
        int len = 0;
        CodeEngine.Decode(lenBytes, ref offset, ref len);
        if (len < FixedHeadLength)
        {
            throw new IOException("bad package length " + len);
        }
        byte[] frame = new byte[len];
        Array.Copy(lenBytes, frame, 4);
        if (!ReadAll(stream, frame, 4, len - 4))
        {
            return null;
        }
        return frame;
    }

    static bool ReadAll(Stream stream, byte[] buf, int offset, int count)
    {
        while (count > 0)
        {
            int n = stream.Read(buf, offset, count);
            if (n <= 0)
            {
                return false;
            }
            offset += n;
            count -= n;
        }
        return true;
    }

    /// <summary>
    /// Decodes one request frame, logs it and writes the reply frame (if any) and then the notices
    /// that its handler pushed to the session.
    /// </summary>
    public static void Answer(Session session, byte[] frame)
    {
        session.Hold();
        byte[] reply = null;
        try
        {
            reply = Reply(session, frame);
        }
        finally
        {
            session.Release(reply);
        }
    }

    static byte[] Reply(Session session, byte[] frame)
    {
        CSHead head = new CSHead();
        int offset = 0;
        head.Decode(frame, ref offset);
        byte[] body = new byte[frame.Length - offset];
        Array.Copy(frame, offset, body, 0, body.Length);

        string account = head.nOptionalLen > 4 ? Encoding.UTF8.GetString(head.arrOptional, 4, head.nOptionalLen - 4) : string.Empty;
        if (head.roleID != 0)
        {
            session.RoleId = head.roleID;
        }
        if (account.Length > 0)
        {
            session.Account = account;
        }
        Type reqType;
        if (!requestTypes.TryGetValue(head.nMsgID, out reqType))
        {
            Log(string.Format("seq {0} unknown msgId 0x{1:X4} ({2} bytes), account '{3}'", head.nSequence, head.nMsgID, body.Length, account));
            return null;
        }
        object req;
        using (MemoryStream ms = new MemoryStream(body))
        {
            req = Serializer.NonGeneric.Deserialize(reqType, ms);
        }
        Log(string.Format("seq {0} 0x{1:X4} {2} {3}", head.nSequence, head.nMsgID, reqType.Name, Describe(req)));

        ushort respId = (ushort)(head.nMsgID | 0x8000);
        ushort pairedId;
        if (MessageMap.DecodeBuf(respId, new byte[0]) == null && responseIds.TryGetValue(reqType.Name.Substring(0, reqType.Name.Length - 3) + "Resp", out pairedId))
        {
            respId = pairedId;
        }
        // The game's own decoder of the paired id gives a fresh response object.
        IExtensible resp = MessageMap.DecodeBuf(respId, new byte[0]);
        if (resp == null)
        {
            Log(string.Format("  no response registered for 0x{0:X4}", respId));
            return null;
        }
        PropertyInfo errorCode = resp.GetType().GetProperty("nErrorCode");
        if (errorCode != null)
        {
            errorCode.SetValue(resp, 0);
        }
        List<MethodInfo> found;
        handlers.TryGetValue(reqType, out found);
        foreach (MethodInfo handler in found ?? new List<MethodInfo>())
        {
            try
            {
                handler.Invoke(null, new object[] { session, req, resp });
            }
            catch (TargetInvocationException e)
            {
                Log("  handler " + handler.Name + " failed: " + e.InnerException);
            }
        }
        byte[] reply = Pack(respId, head.nSequence, session.RoleId, head.nVersion, resp);
        Log(string.Format("  -> 0x{0:X4} {1} {2}", respId, resp.GetType().Name, Describe(resp)));
        return reply;
    }

    /// <summary>A frame from the server: the head (no optional part) and the message.</summary>
    public static byte[] Pack(ushort msgId, int sequence, long roleId, short version, IExtensible body)
    {
        byte[] respBody;
        using (MemoryStream ms = new MemoryStream())
        {
            Serializer.NonGeneric.Serialize(ms, body);
            respBody = ms.ToArray();
        }
        CSHead respHead = new CSHead();
        respHead.nPackageLen = FixedHeadLength + respBody.Length;
        respHead.arrOptional = new byte[0];
        respHead.nMsgID = msgId;
        respHead.nVersion = version;
        respHead.roleID = roleId;
        respHead.nSequence = sequence;
        byte[] reply = new byte[respHead.nPackageLen];
        int index = 0;
        respHead.Encode(ref reply, ref index);
        Array.Copy(respBody, 0, reply, index, respBody.Length);
        return reply;
    }

    static void Login(Session session, COSLoginReq req, COSLoginResp resp)
    {
        COSCreateRoleReq role;
        lock (roles)
        {
            roles.TryGetValue(req.szAccountID, out role);
        }
        long roleId = RoleId(req.szAccountID);
        resp.bHasRole = role != null;
        resp.nServerTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        resp.arrData.Add((int)roleId);
        session.Account = req.szAccountID;
        if (role == null)
        {
            resp.szRandomName = req.szAccountID;
            session.RoleId = 0;
            return;
        }
        resp.stRolePublicInfo = PublicInfo(roleId, req.szAccountID, req.nZoneID, RoleName(role), role.gender);
        resp.stRolePrivateInfo = PrivateInfo(roleId);
        resp.stRoleAttrInfo = new RoleAttrInfo { nRoleID = roleId };
        resp.stAvatarInfo = new AvatarInfo { nRoleID = roleId };
        resp.stRoleSkillInfo = new RoleSkillInfo();
        resp.stRoleItemBuffer = new RoleItemBuffer();
        resp.stRoleChannelInfo = new RoleChannelInfo { nRoleID = roleId };
        resp.stChannelDetailInfo = new ChannelDetailInfo();
        session.RoleId = roleId;
    }

    static void CreateRole(Session session, COSCreateRoleReq req, COSCreateRoleResp resp)
    {
        lock (roles)
        {
            roles[req.szAccountID] = req;
        }
        long roleId = RoleId(req.szAccountID);
        resp.stRolePublicInfo = PublicInfo(roleId, req.szAccountID, req.nZoneID, RoleName(req), req.gender);
        resp.stRolePrivateInfo = PrivateInfo(roleId);
        resp.stRoleAttrInfo = new RoleAttrInfo { nRoleID = roleId };
        resp.stAvatarInfo = new AvatarInfo { nRoleID = roleId };
        resp.stRoleSkillInfo = new RoleSkillInfo();
        resp.stRoleItemBuffer = new RoleItemBuffer();
        resp.stRoleChannelInfo = new RoleChannelInfo { nRoleID = roleId };
        resp.stChannelDetailInfo = new ChannelDetailInfo();
        session.RoleId = roleId;
    }

    static string RoleName(COSCreateRoleReq role)
    {
        return string.IsNullOrEmpty(role.szRoleName) ? role.szAccountID : role.szRoleName;
    }

    /// <summary>The account whose role has that id, or null.</summary>
    static string AccountOf(long roleId)
    {
        lock (roles)
        {
            foreach (string account in roles.Keys)
            {
                if (RoleId(account) == roleId)
                {
                    return account;
                }
            }
        }
        return null;
    }

    /// <summary>The public info of a role created in this run, or a bare one with its id.</summary>
    static RolePublicInfo KnownRole(long roleId)
    {
        string account = AccountOf(roleId);
        lock (roles)
        {
            COSCreateRoleReq role = account == null ? null : roles[account];
            return role == null ? new RolePublicInfo { nRoleID = roleId } : PublicInfo(roleId, account, role.nZoneID, RoleName(role), role.gender);
        }
    }

    static RolePublicInfo PublicInfo(long roleId, string account, int zoneId, string name, Gender gender)
    {
        return new RolePublicInfo { nRoleID = roleId, szAccountID = account, nZoneID = zoneId, szRoleName = name, gender = gender, nLevel = RoleLevel(roleId) };
    }

    static RolePrivateInfo PrivateInfo(long roleId)
    {
        return KeptPersonInfo(new RolePrivateInfo { nRoleID = roleId, nStamina = 100, nExperience = RoleExperience(roleId), nMoney = RoleAsset(roleId, AssetType.ASSET_YDB), nScore = RoleAsset(roleId, AssetType.ASSET_SCORE), nGCoin = RoleAsset(roleId, AssetType.ASSET_PRESENT_GOLD), nGWealth = RoleAsset(roleId, AssetType.ASSET_PRESENT_WEALTH) });
    }

    /// <summary>
    /// A role id made from the account (FNV-1a), never 0.
    /// </summary>
    static long RoleId(string account)
    {
        uint hash = 2166136261;
        foreach (byte b in Encoding.UTF8.GetBytes(account))
        {
            hash = (hash ^ b) * 16777619;
        }
        return (hash & 0x7fffffff) + 1;
    }

    /// <summary>
    /// The message's protobuf fields that are set, as name=value.
    /// </summary>
    public static string Describe(object message)
    {
        StringBuilder sb = new StringBuilder("{");
        foreach (PropertyInfo p in message.GetType().GetProperties())
        {
            if (p.GetCustomAttribute<ProtoMemberAttribute>() == null)
            {
                continue;
            }
            PropertyInfo specified = message.GetType().GetProperty(p.Name + "Specified");
            if (specified != null && !(bool)specified.GetValue(message))
            {
                continue;
            }
            object value = p.GetValue(message);
            if (value == null || (value is ICollection && ((ICollection)value).Count == 0))
            {
                continue;
            }
            if (sb.Length > 1)
            {
                sb.Append(", ");
            }
            sb.Append(p.Name).Append('=').Append(Value(value));
        }
        return sb.Append('}').ToString();
    }

    static string Value(object value)
    {
        if (value is string)
        {
            return "\"" + value + "\"";
        }
        if (value is IExtensible)
        {
            return Describe(value);
        }
        if (value is IEnumerable)
        {
            List<string> items = new List<string>();
            foreach (object item in (IEnumerable)value)
            {
                items.Add(Value(item));
            }
            return "[" + string.Join(", ", items) + "]";
        }
        return value.ToString();
    }

    public static void Log(string text)
    {
        Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + text);
    }
}
