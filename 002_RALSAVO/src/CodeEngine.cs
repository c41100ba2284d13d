/*
 * Serializes values into a byte array at a moving offset and reads them back, writing every
 * integer big-endian whatever the host byte order. Each integer overload gets its bytes from
 * BitConverter and, on little-endian hosts, copies them reversed through Encode_Re. Each matching
 * Decode fills a temporary array reversed through Decode_Re and converts it back. Callers pass one
 * offset through a chain of calls, so fields come out in the order they went in. The two instance
 * methods instead turn whole protobuf-net messages into byte arrays and back.
 */
using System;
using System.Text;
using System.Runtime;
using System.IO;

using ProtoBuf;

 
#pragma warning disable 618

/*
 * 
 * 编解码引擎
 * 
 */

public class CodeEngine
{
    #region 编码解函数
    /// <summary>
    /// Copies inbuf into buf unchanged and leaves offset just past it; buf must already have room,
    /// since nothing here grows it.
    /// </summary>
    public static void Encode(ref byte[] buf, ref int offset, byte[] inbuf)
    {
        for (int i = 0; i < inbuf.Length; i++)
        {
            buf[offset++] = inbuf[i];
        }

    }

    /// <summary>
    /// Writes inbuf back to front, so the last byte of inbuf lands at the old offset.
    /// </summary>
    public static void Encode_Re(ref byte[] buf, ref int offset, byte[] inbuf)
    {
        for (int i = 0; i < inbuf.Length; i++)
        {
            buf[offset++] = inbuf[inbuf.Length - i - 1];
        }

    }

    /// <summary>
    /// Example: 0x0102 comes from BitConverter as {02,01} on a little-endian host, and reversing it
    /// puts 01 02 on the wire, most significant byte first. The other integer overloads follow the
    /// same path with 2, 4 or 8 bytes.
    /// </summary>
    public static void Encode(ref byte[] buf, ref int offset, short data)
    {
        byte[] tmpdata = BitConverter.GetBytes(data);
        if (BitConverter.IsLittleEndian)
        {
            Encode_Re(ref buf, ref offset, tmpdata);
        }
        else
        {
            Encode(ref buf, ref offset, tmpdata);
        }
    }

    public static void Encode(ref byte[] buf, ref int offset, ushort data)
    {
        byte[] tmpdata = BitConverter.GetBytes(data);
        if (BitConverter.IsLittleEndian)
        {
            Encode_Re(ref buf, ref offset, tmpdata);
        }
        else
        {
            Encode(ref buf, ref offset, tmpdata);
        }
    }

    public static void Encode(ref byte[] buf, ref int offset, int data)
    {
        byte[] tmpdata = BitConverter.GetBytes(data);
        if (BitConverter.IsLittleEndian)
        {
            Encode_Re(ref buf, ref offset, tmpdata);
        }
        else
        {
            Encode(ref buf, ref offset, tmpdata);
        }
    }

    public static void Encode(ref byte[] buf, ref int offset, long data)
    {
        byte[] tmpdata = BitConverter.GetBytes(data);
        if (BitConverter.IsLittleEndian)
        {
            Encode_Re(ref buf, ref offset, tmpdata);
        }
        else
        {
            Encode(ref buf, ref offset, tmpdata);
        }
    }

    public static void Encode(ref byte[] buf, ref int offset, uint data)
    {
        byte[] tmpdata = BitConverter.GetBytes(data);
        if (BitConverter.IsLittleEndian)
        {
            Encode_Re(ref buf, ref offset, tmpdata);
        }
        else
        {
            Encode(ref buf, ref offset, tmpdata);
        }
    }
    /// <summary>
    /// Writes a 16-bit count, then the text bytes, then one 0, so "ab" becomes 00 03 61 62 00. Null
    /// writes only 00 00 with no terminator, which Decode reads back as an empty string.
    /// </summary>
    public static void Encode(ref byte[] buf, ref int offset, string data)
    {
        short strLen = 0;
        if (data == null)
        {
            Encode(ref buf, ref offset, strLen);
            return;
        }

        // The length counts encoded bytes in Encoding.Default plus one; Convert.ToInt16 throws past
        // 32767.
        byte[] outByte = Encoding.Default.GetBytes(data);
        strLen = Convert.ToInt16(outByte.Length + 1); //+1为编码增加一个结尾0
        CodeEngine.Encode(ref buf, ref offset, strLen);

        for (int i = 0; i < outByte.Length; i++)
        {
            buf[offset++] = outByte[i];
        }
        buf[offset++] = 0; //结尾增加0
    }

    #endregion

    /*
     * 
     * 解码函数
     * 
     */
    #region 解码函数
    public static void Decode(byte[] buf, ref int offset, ref short data)
    {
        // On little-endian hosts the two wire bytes go into tmpdata from its end, undoing the
        // reversal done by Encode before BitConverter rebuilds the value; the int, long and uint
        // overloads do the same with 4 or 8 bytes.
        byte[] tmpdata = new byte[2];
        if (BitConverter.IsLittleEndian)
        {
            Decode_Re(buf, ref offset, ref tmpdata, 2);
        }
        else
        {
            Decode(buf, ref offset, ref tmpdata, 2);
        }
        data = BitConverter.ToInt16(tmpdata, 0);
    }

    public static void Decode(byte[] buf, ref int offset, ref ushort data)
    {
        byte[] tmpdata = new byte[2];

        if (BitConverter.IsLittleEndian)
        {
            Decode_Re(buf, ref offset, ref tmpdata, 2);
        }
        else
        {
            Decode(buf, ref offset, ref tmpdata, 2);
        }

        data = BitConverter.ToUInt16(tmpdata, 0);
    }

    public static void Decode(byte[] buf, ref int offset, ref int data)
    {
        byte[] tmpdata = new byte[4];

        if (BitConverter.IsLittleEndian)
        {
            Decode_Re(buf, ref offset, ref tmpdata, 4);
        }
        else
        {
            Decode(buf, ref offset, ref tmpdata, 4);
        }

        data = BitConverter.ToInt32(tmpdata, 0);
    }

    public static void Decode(byte[] buf, ref int offset, ref long data)
    {
        byte[] tmpdata = new byte[8];

        if (BitConverter.IsLittleEndian)
        {
            Decode_Re(buf, ref offset, ref tmpdata, 8);
        }
        else
        {
            Decode(buf, ref offset, ref tmpdata, 8);
        }

        data = BitConverter.ToInt64(tmpdata, 0);
    }

    public static void Decode(byte[] buf, ref int offset, ref uint data)
    {
        byte[] tmpdata = new byte[4];

        if (BitConverter.IsLittleEndian)
        {
            Decode_Re(buf, ref offset, ref tmpdata, 4);
        }
        else
        {
            Decode(buf, ref offset, ref tmpdata, 4);
        }

        data = BitConverter.ToUInt32(tmpdata, 0);
    }

    public static void Decode(byte[] buf, ref int offset, ref string data)
    {
        short strLen = 0;
        CodeEngine.Decode(buf, ref offset, ref strLen);

        // Rejects a negative count or one longer than the bytes left after the prefix, so a
        // corrupt length throws ArgumentOutOfRangeException before any copy.
        if (strLen < 0 || strLen > buf.Length - offset)
        {
            throw new ArgumentOutOfRangeException("data");
        }

        byte[] tmpdata = new byte[strLen + 1];
        for (int i = 0; i < strLen; i++)
        {
            tmpdata[i] = buf[offset++];
        }
        // Converts exactly strLen bytes with Encoding.Default, the encoding Encode used, so both
        // ends must share that default.
        data = Encoding.Default.GetString(tmpdata, 0, (int)strLen);
    }



    public static void Decode(byte[] buf, ref int offset, ref byte[] outByte, int byteLen)
    {
        for (int i = 0; i < byteLen; i++)
        {
            outByte[i] = buf[offset++];
        }

    }

    /// <summary>
    /// Indexes outByte from its last slot backwards using outByte.Length, so byteLen must equal the
    /// array length, as it does in every caller here.
    /// </summary>
    public static void Decode_Re(byte[] buf, ref int offset, ref byte[] outByte, int byteLen)
    {
        for (int i = 0; i < byteLen; i++)
        {
            outByte[outByte.Length - i - 1] = buf[offset++];
        }

    }
    #endregion

    /// <summary>
    /// Serializes one protobuf-net message of type T into a fresh byte array.
    /// </summary>
    public byte[] Encode<T>(T data) where T : IExtensible, new ()
    {
        using (MemoryStream ms = new MemoryStream())
        {
            ProtoBuf.Serializer.Serialize<T>(ms, data);
            ms.Position = 0;
            return ms.ToArray();
        }
    }
    public T Decode<T>(byte[] buf) where T : IExtensible, new ()
    {
        using (MemoryStream ms = new MemoryStream(buf))
        {
            return ProtoBuf.Serializer.Deserialize<T>(ms);
        }
    }
}
