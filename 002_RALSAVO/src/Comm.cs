/*
 * Defines the packet header and the per-type protobuf handlers used on the receive path. CSHead
 * reads and writes its fields through CodeEngine in one fixed order, so its Encode and Decode must
 * list the fields identically. Message<T> gives IMessage its serialization for one message type.
 * MessageInfo bundles a decoded header, the body bytes, the decoded message and any error text for
 * the dispatcher.
 */
using System;
using System.IO;
using System.Runtime;
using ProtoBuf;

/// <summary>
/// 消息包头结构体
/// </summary>
public class CSHead
{
    public int nPackageLen = 0;          // 包长
    public int nUin = 0;                 // QQ号
    public short nFlag = 0;              // 合包标志
    public short nOptionalLen = 0;       // 可变头部长度
    public byte[] arrOptional = null;    // 可变头部数据缓冲
    public short nHeadLength = 0;        // 固定头部长度
    public ushort nMsgID = 0;            // 命令字
    public short nVersion = 0;            // 版本号
    public Int64 roleID = 0;
    public int nSequence = 0;

    /// <summary>
    /// 编码
    /// </summary>
    /// <param name="buf"></param>
    /// <param name="offset"></param>
    public void Encode(ref byte[] buf, ref int offset)
    {
        // Big-endian layout: int packet length, int uin, short flag, short optional length, the
        // optional bytes, short head length, ushort message id, short version, long role id, int
        // sequence. Without optional bytes this is 30 bytes. arrOptional is written with no prefix
        // of its own, so nOptionalLen must equal its length for Decode to read it back.
        CodeEngine.Encode(ref buf, ref offset, nPackageLen);
        CodeEngine.Encode(ref buf, ref offset, nUin);
        CodeEngine.Encode(ref buf, ref offset, nFlag);
        CodeEngine.Encode(ref buf, ref offset, nOptionalLen);
        CodeEngine.Encode(ref buf, ref offset, arrOptional);
        CodeEngine.Encode(ref buf, ref offset, nHeadLength);
        CodeEngine.Encode(ref buf, ref offset, nMsgID);
        CodeEngine.Encode(ref buf, ref offset, nVersion);
        CodeEngine.Encode(ref buf, ref offset, roleID);
        CodeEngine.Encode(ref buf, ref offset, nSequence);
    }  

    /// <summary>
    /// 解码头信息返回是否为合包
    /// </summary>
    /// <param name="buf"></param>
    /// <param name="offset"></param>
    public void Decode(byte[] buf, ref int offset)
    {
        CodeEngine.Decode(buf, ref offset, ref nPackageLen);
        CodeEngine.Decode(buf, ref offset, ref nUin);
        CodeEngine.Decode(buf, ref offset, ref nFlag);
        CodeEngine.Decode(buf, ref offset, ref nOptionalLen);

        // A declared optional length past the end of buf throws ArgumentOutOfRangeException. A
        // buffer too short for the fixed fields fails instead with IndexOutOfRangeException from
        // the byte reads, and NetBuffer.DecodeMessage catches both.
        if (nOptionalLen > buf.Length - offset)
        {
            throw new ArgumentOutOfRangeException("nOptionalLen");
        }
        if (nOptionalLen > 0)
        {
            arrOptional = new byte[nOptionalLen];
        }
        // With a zero or negative length the copy loop runs no times, and arrOptional is left as
        // it was.
        CodeEngine.Decode(buf, ref offset, ref arrOptional, nOptionalLen);
        CodeEngine.Decode(buf, ref offset, ref nHeadLength);

        CodeEngine.Decode(buf, ref offset, ref nMsgID);
        CodeEngine.Decode(buf, ref offset, ref nVersion);

        CodeEngine.Decode(buf, ref offset, ref roleID);
        CodeEngine.Decode(buf, ref offset, ref nSequence);
        // Bit 0x4000 of the message id forces the sequence to -1; id 0x4001 keeps its id but gets
        // sequence -1.
        if ((nMsgID & 0x4000) > 0)
        {
            nSequence = -1;
        }
    }
}
 
/// <summary>
/// 消息结构体
/// </summary>
public class MessageInfo
{
    public CSHead head;
    public byte[] buf;
    public IExtensible data;
    public string error;
}

/// <summary>
/// 消息处理器接口
/// </summary>
public class IMessage
{
    public virtual byte[] OnEncode(IExtensible message)
    {
        return null;
    }

    public virtual IExtensible OnDecode(byte[] package)
    {
        return null;
    }

    public virtual void OnMessage(CSHead head, byte[] buff)
    {

    }
}

/// <summary>
/// The base IMessage methods return null, and this subclass adds serialization for T; OnEncode
/// casts to T, so passing another message type throws InvalidCastException.
/// </summary>
public class Message<T> : IMessage where T : IExtensible, new()
{
    public override byte[] OnEncode(IExtensible message)
    {
        using (MemoryStream ms = new MemoryStream())
        {
            ProtoBuf.Serializer.Serialize<T>(ms, (T)message);
            ms.Position = 0;
            return ms.ToArray();
        }  
    }

    public override IExtensible OnDecode(byte[] package)
    {
        using (MemoryStream ms = new MemoryStream(package))
        {
            return (IExtensible)ProtoBuf.Serializer.Deserialize<T>(ms);
        }
    }
}
