namespace Google.Protobuf.Reflection
{
    /// <summary>
    /// Untyped reflection-based accessor for a message field.
    /// </summary>
    public interface IFieldAccessor
    {
        /// <summary>
        /// Returns the field descriptor associated with this accessor.
        /// </summary>
        FieldDescriptor Descriptor { get; }

        /// <summary>
        /// Clears the field in the specified message.
        /// </summary>
        void Clear(IMessage message);

        /// <summary>
        /// Fetches the field value. For repeated values, this will be an
        /// <c>IList</c> implementation. For map values, this will be an
        /// <c>IDictionary</c> implementation. For primitive field types,
        /// the value will be the normal CLR type for that field. For enums,
        /// it is currently an integer (this may change in the future to
        /// provide type safety in the C# API without impacting performance). For all
        /// message fields, including wrappers, <c>null</c> if returned for an unset value.
        /// </summary>
        /// <param name="message">The message whose field is to be fetched. Must not be <c>null</c>.
        /// This parameter is validated to ensure it has the right descriptor.</param>
        object GetValue(IMessage message);

        /// <summary>
        /// Mutator for the given field in the specified message. For repeated
        /// fields, <paramref name="value" /> must be an implementation of <c>IList</c>; for map fields,
        /// <paramref name="value"/> must be an implementation of <c>IDictionary</c>. Attempts to set the
        /// value to <c>null</c> for message, repeated or map values are ignored: <see cref="Clear(IMessage)"/>
        /// should be used to unset fields. Enum values are currently set as integer constants,
        /// but this may change in the future to provide better type safety in the C# API.
        /// </summary>
        void SetValue(IMessage message, object value);
    }
}
