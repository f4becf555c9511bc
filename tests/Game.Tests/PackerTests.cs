/*
 * Checks how Packer frames protobuf messages from the Msg package. A frame is expected to start
 * with a four-byte big-endian length of everything after it, then a four-byte message type, then
 * the body. UnpackMsgType reads the type back, and UnpackMsg fills an empty message passed to it.
 * One test hand-builds messages with nested, repeated and negative values, and the other walks
 * every message type by reflection.
 */
using System.Collections;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Msg;
using Xunit;

public class PackerTests
{
    [Fact]
    public void RoundTripKeepsTypeAndFields()
    {
        var info = new RoleInfo { Id = 7, Name = "Zé", Gold = -3, ExtendInfo = new RoleExtendInfo() };
        info.ExtendInfo.ItemsAry.Add(new Items { DispatchId = 1, ItemAry = { new Item { Id = 5, StaticId = 300070, Type = TItemType.Egear } } });
        info.ExtendInfo.Formations.Add(new Formation { Name = "A", HeroIds = { 1, 0, 2 } });
        var a = new RoleInfoA { Info = info, LoginServerTime = 1L << 40 };
        byte[] frame = Packer.PackMsg(a, MsgType.TheRoleInfoA);
        // Rebuilds the length from the first four bytes, so a 100-byte frame must carry 96.
        Assert.Equal(frame.Length - 4, (frame[0] << 24) | (frame[1] << 16) | (frame[2] << 8) | frame[3]);
        // The next four bytes are pinned to 0,0,0,15, which UnpackMsgType then reads back as
        // TheRoleInfoA.
        Assert.Equal(new byte[] { 0, 0, 0, 15 }, frame[4..8]);
        Assert.Equal(MsgType.TheRoleInfoA, Packer.UnpackMsgType(frame));
        var back = new RoleInfoA();
        Packer.UnpackMsg(frame, back);
        Assert.Equal(a, back);

        var t = new TableA { Rlt = TableA.Types.Rlt.NeedUpdate, TableName = "item", ByteData = ByteString.CopyFrom(1, 0, 255), Total = 3 };
        var tb = new TableA();
        Packer.UnpackMsg(Packer.PackMsg(t, MsgType.TheTableA), tb);
        Assert.Equal(t, tb);
    }

    [Fact]
    public void EveryMessageRoundTripsUnderItsMsgType()
    {
        var types = MsgReflection.Descriptor.MessageTypes;
        // The count pins the schema, so adding or removing a message fails here until the test is
        // updated.
        Assert.Equal(170, types.Count);
        for (int i = 0; i < types.Count; i++)
        {
            // MsgType value number i must be named "The" plus the name of message i, so a
            // message's position doubles as its type number.
            Assert.Equal("The" + types[i].Name, MsgTypeReflection.Descriptor.EnumTypes[0].FindValueByNumber(i).Name);
            var m = (IMessage)System.Activator.CreateInstance(types[i].ClrType);
            foreach (var f in types[i].Fields.InFieldNumberOrder())
            {
                // Each field gets a value meant to differ from its default, so it gets serialized
                // and a lost field would break equality: enums take their last declared value, and
                // message fields an empty instance.
                object v = f.FieldType switch
                {
                    FieldType.Int32 => -5, FieldType.Int64 => 1L << 33, FieldType.Bool => true, FieldType.String => "s",
                    FieldType.Bytes => ByteString.CopyFrom(9), FieldType.Enum => System.Enum.ToObject(f.EnumType.ClrType, f.EnumType.Values[^1].Number),
                    _ => System.Activator.CreateInstance(f.MessageType.ClrType),
                };
                if (f.IsRepeated) ((IList)f.Accessor.GetValue(m)).Add(v); else f.Accessor.SetValue(m, v);
            }
            byte[] frame = Packer.PackMsg(m, (MsgType)i);
            Assert.Equal((MsgType)i, Packer.UnpackMsgType(frame));
            var back = (IMessage)System.Activator.CreateInstance(types[i].ClrType);
            Packer.UnpackMsg(frame, back);
            Assert.Equal(m, back);
            // Also compares against plain protobuf serialization without any frame.
            Assert.Equal(m, types[i].Parser.ParseFrom(m.ToByteArray()));
        }
    }
}
