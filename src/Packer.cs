/*
 * Builds and reads protobuf message frames; the unpack methods expect one whole frame as PackMsg
 * writes it.
 */
using System;
using System.Buffers.Binary;
using Google.Protobuf;

/// <summary>
/// Frames: [uint32 big-endian length of the rest][int32 big-endian MsgType][protobuf body].
/// </summary>
public static class Packer
{
    public static byte[] PackMsg(IMessage msg, Msg.MsgType t)
    {
        byte[] body = msg.ToByteArray();
        var frame = new byte[8 + body.Length];
        // The length counts the type and body but not itself, so a 10-byte body gives 14.
        BinaryPrimitives.WriteUInt32BigEndian(frame, (uint)(4 + body.Length));
        BinaryPrimitives.WriteInt32BigEndian(frame.AsSpan(4), (int)t);
        body.CopyTo(frame, 8);
        return frame;
    }

    public static Msg.MsgType UnpackMsgType(byte[] frame)
    {
        return (Msg.MsgType)BinaryPrimitives.ReadInt32BigEndian(frame.AsSpan(4));
    }

    public static void UnpackMsg(byte[] frame, IMessage into)
    {
        // Subtracting the 4 type bytes from the length prefix gives the body length.
        into.MergeFrom(frame, 8, (int)BinaryPrimitives.ReadUInt32BigEndian(frame) - 4);
    }
}
