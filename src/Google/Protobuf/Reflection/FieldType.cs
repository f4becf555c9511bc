using System;

namespace Google.Protobuf.Reflection
{
    /// <summary>
    /// Enumeration of all the possible field types.
    /// </summary>
    public enum FieldType
    {
        /// <summary>
        /// These values are this library's own numbering, starting at 0. They do not match
        /// FieldDescriptorProto.Type, where TYPE_DOUBLE is 1, so never cast between the two. Double
        /// = 0 also makes Double the default.
        /// </summary>
        Double = 0,

        /// <summary>
        /// Type doc/FieldDescriptorProto.Type.TYPE_FLOAT
        /// </summary>
        Float = 1,

        /// <summary>
        /// Type doc/FieldDescriptorProto.Type.TYPE_INT64
        /// </summary>
        Int64 = 2,

        /// <summary>
        /// Type doc/FieldDescriptorProto.Type.TYPE_UINT64
        /// </summary>
        UInt64 = 3,

        /// <summary>
        /// Type doc/FieldDescriptorProto.Type.TYPE_INT32
        /// </summary>
        Int32 = 4,

        /// <summary>
        /// Type doc/FieldDescriptorProto.Type.TYPE_FIXED64
        /// </summary>
        Fixed64 = 5,

        /// <summary>
        /// Type doc/FieldDescriptorProto.Type.TYPE_FIXED32
        /// </summary>
        Fixed32 = 6,

        /// <summary>
        /// Type doc/FieldDescriptorProto.Type.TYPE_BOOL
        /// </summary>
        Bool = 7,

        /// <summary>
        /// Type doc/FieldDescriptorProto.Type.TYPE_STRING
        /// </summary>
        String = 8,

        /// <summary>
        /// Type doc/FieldDescriptorProto.Type.TYPE_GROUP
        /// </summary>
        Group = 9,

        /// <summary>
        /// Type doc/FieldDescriptorProto.Type.TYPE_MESSAGE
        /// </summary>
        Message = 10,

        /// <summary>
        /// Type doc/FieldDescriptorProto.Type.TYPE_BYTES
        /// </summary>
        Bytes = 11,

        /// <summary>
        /// Type doc/FieldDescriptorProto.Type.TYPE_UINT32
        /// </summary>
        UInt32 = 12,

        /// <summary>
        /// Type doc/FieldDescriptorProto.Type.TYPE_SFIXED32
        /// </summary>
        SFixed32 = 13,

        /// <summary>
        /// Type doc/FieldDescriptorProto.Type.TYPE_SFIXED64
        /// </summary>
        SFixed64 = 14,

        /// <summary>
        /// Type doc/FieldDescriptorProto.Type.TYPE_SINT32
        /// </summary>
        SInt32 = 15,

        /// <summary>
        /// Type doc/FieldDescriptorProto.Type.TYPE_SINT64
        /// </summary>
        SInt64 = 16,

        /// <summary>
        /// Type doc/FieldDescriptorProto.Type.TYPE_ENUM
        /// </summary>
        Enum = 17,
    }
}
