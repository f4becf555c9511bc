namespace Google.Protobuf.Reflection
{
    /// <summary>
    /// Base class for all descriptors.
    /// </summary>
    public interface IDescriptor
    {
        /// <summary>
        /// The unqualified simple name of this symbol.
        /// </summary>
        string Name { get; }
            
        /// <summary>
        /// The fully-qualified name of this item.
        /// </summary>
        string FullName { get; }

        /// <summary>
        /// The file descriptor in which this item was declared.
        /// </summary>
        /// <value>
        /// The file descriptor in which this item was declared.
        /// </value>
        FileDescriptor File { get; }
    }
}
