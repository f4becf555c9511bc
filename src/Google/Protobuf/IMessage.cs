using System;

namespace Google.Protobuf
{
    /// <summary>
    /// Interface for a Protocol Buffers message, supporting
    /// basic operations required for serialization and deserialization.
    /// </summary>
    public interface IMessage
    {
        /// <summary>
        /// Merges the data from the specified coded input stream with the current message.
        /// </summary>
        void MergeFrom(CodedInputStream input);

        /// <summary>
        /// Writes the data to the given coded output stream.
        /// </summary>
        /// <param name="output">Coded output stream to write the data to. Must not be null.</param>
        void WriteTo(CodedOutputStream output);

        /// <summary>
        /// Computes the size of this message in bytes when encoded with WriteTo.
        /// </summary>
        /// <returns>The number of bytes required to write this message
        /// to a coded output stream.</returns>
        int CalculateSize();

        /// <summary>
        /// Descriptor for this message. All instances are expected to return the same descriptor.
        /// </summary>
        Google.Protobuf.Reflection.MessageDescriptor Descriptor { get; }
    }

    /// <summary>
    /// Interface for a generic Protocol Buffers message. In addition to the functionality in <see cref="IMessage"/>
    /// this supports merging from another message of the same type, equality and cloning.
    /// </summary>
    public interface IMessage<T> : IMessage, IEquatable<T>, IDeepCloneable<T> where T : IMessage<T>
    {
        /// <summary>
        /// Merges the given message into this one.
        /// </summary>
        /// <param name="message">The message to merge with this one. Must not be null.</param>
        void MergeFrom(T message);
    }

    /// <summary>
    /// General interface for CustomDiagnosticMessage. The interface should only be used in Debug specific watch function.
    /// Do not extend and create your own interface that extends from this interface.
    /// </summary>
    public interface ICustomDiagnosticMessage : IMessage
    {
        /// <summary>
        /// Returns a string meant only for debug watch output, per the interface contract above.
        /// </summary>
        string ToDiagnosticString();
    }
}
