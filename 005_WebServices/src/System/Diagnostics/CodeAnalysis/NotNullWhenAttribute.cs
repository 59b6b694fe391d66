/*
 * Declares a parameter-only, non-inherited attribute that holds one bool set by its constructor.
 */
namespace System.Diagnostics.CodeAnalysis
{
    [global::System.AttributeUsage(global::System.AttributeTargets.Parameter, Inherited = false)]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal sealed class NotNullWhenAttribute : global::System.Attribute {
        /// <summary>
        /// Nullable analysis treats the marked parameter as non-null when the method returns this
        /// value.
        /// </summary>
        public bool ReturnValue { get; }
        public NotNullWhenAttribute(bool returnValue) => ReturnValue = returnValue;
    }
}
