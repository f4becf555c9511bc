namespace Google.Protobuf
{
    /// <summary>
    /// Interface for a Protocol Buffers message which supports cloning.
    /// </summary>
    /// <typeparam name="T">The type itself, used for the return value of <see cref="Clone"/></typeparam>
    public interface IDeepCloneable<T>
    {
        /// <summary>
        /// Creates a deep clone of this object.
        /// </summary>
        /// <returns>
        /// A deep clone of this object.
        /// </returns>
        T Clone();
    }
}
