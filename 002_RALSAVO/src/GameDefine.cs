/*
 * Holds buffer capacities and a timeout for the network code; RingBuffer rounds each capacity up
 * to a power of two.
 */
using System;

public class GameDefine
{
    public static UInt64 message_handler_count = 4096;
    public static Int32 net_send_buffer_size = 1024 * 1024;
    public static UInt64 net_receive_buffer_size = 1024 * 1024;
    public static Int32 message_buffer_size = 1024 * 10;
    public static Int32 receive_buffer_size = 1024 * 64;
    public static float net_timeout_time = 5f;
}
