/*
 * Reassembles length-prefixed packets from a byte stream and later splits each one into header and
 * body. ReceiveOneMessage appends bytes to a byte ring and, while a whole packet is buffered,
 * copies it out to a package ring; receiveindex marks the first unconsumed byte. DecodeMessage,
 * called by LogicThread, takes packages from packageindex, decodes the CSHead and forwards the
 * rest to MessageMap.
 */
using System;




public class NetBuffer
{
    static RingBuffer<byte> receivebuffer = new RingBuffer<byte>(GameDefine.net_receive_buffer_size);
    static UInt64 receiveindex = 0;

    static RingBuffer<byte[]> packagebuffer = new RingBuffer<byte[]>(GameDefine.message_handler_count);
    static UInt64 packageindex = 0;


    public static void ReceiveOneMessage(byte[] buf, int len)
    {
        if (len <1)
        {
            return;
        }

        for (int i = 0; i < len; ++i )
        {
            receivebuffer.Push(buf[i]);
        }

        while (true)
        {
            //当接收到的字节小于头部包长时返回
            UInt64 length = ReceivedDataLength;
            if (length < 4)
            {
                break;
            }

            //解包头
            byte[] tmpbuf = new byte[4];
            // Peeks at the 4-byte big-endian length without advancing receiveindex. The length
            // counts the whole packet including these 4 bytes, because the copy below starts at
            // the same index.
            for (UInt64 i = 0; i < 4; i++)
            {
                tmpbuf[i] = receivebuffer.Pop(receiveindex + i);
            }

            int tmpoffset = 0;
            int packLen = 0;
            CodeEngine.Decode(tmpbuf, ref tmpoffset, ref packLen);

            // A length below 1 stops parsing and leaves the bytes in place.
            if (packLen < 1)
            {
                break;
            }

            //当接收到的消息长度小于包长时返回
            if (length < (UInt64)packLen)
            {
                break;
            }

            //始化消息缓冲区
            byte[] buffers = new byte[packLen];

            //读取实际消息的数据到缓冲区
            for(UInt64 i=0;i<(UInt64)packLen;i++)
            {
                buffers[i] = receivebuffer.Pop(receiveindex + i);
            }

            //将消息放入缓冲区
            packagebuffer.Push(buffers);

            // Moving past the packet lets the loop try the next one; with 40 bytes buffered and a
            // length of 00 00 00 20, 32 bytes are copied out and 8 remain.
            receiveindex = receiveindex + (UInt64)packLen;

           
        }
    }

    /// <summary>
    /// 接收缓冲区中的字节数
    /// </summary>
    /// <returns></returns>
    private static UInt64 ReceivedDataLength
    {
        get
        {
            // Masking by Size-1 gives the unread count modulo the ring capacity, which works
            // because RingBuffer sizes are powers of two; head 10 and index 4 give 6.
            return ( receivebuffer.Head - receiveindex) & (receivebuffer.Size - 1);
        }
    }

    /// <summary>
    /// 清空数据流
    /// </summary>
    /// <param name="real"></param>
    public static void Clear(Boolean real)
    {
        receivebuffer.Clear(real);
        receiveindex = 0;

        packagebuffer.Clear(real);
        packageindex = 0;
    }
    /// <summary>
    /// 解包完整数据包
    /// </summary>
    /// <returns></returns>
    public static Boolean DecodeMessage()
    {
        byte[] buf =packagebuffer.Pop(packageindex);
        if (buf != null)
        {
            CSHead head = new CSHead();

            int offset = 0;
            int length = buf.Length;
            try
            {
                // A header that fails to decode is skipped by advancing packageindex, but true is
                // still returned, so the caller keeps looping without sleeping.
                head.Decode(buf, ref offset);
            }
            catch (IndexOutOfRangeException)
            {
                packageindex++;
                return true;
            }
            catch (ArgumentOutOfRangeException)
            {
                packageindex++;
                return true;
            }

            //消息内容
            byte[] body = new byte[length - offset];
            int boffset = 0;
            for (int i = offset; i < length; ++i)
            {
                body[boffset++] = buf[i];
            }

            MessageMap.HandleMessages(head, body);

            //移除当前已解析消息包
            packageindex++;
            return true;
        }

        return false;
    }
}
