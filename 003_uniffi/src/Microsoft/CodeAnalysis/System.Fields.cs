/*
 * The fields that the attribute constructors in System.cs store their values in (other parts of
 * the same partial classes).
 */
namespace System.Runtime.CompilerServices
{
    internal sealed partial class NullableAttribute
    {
        public readonly byte[] NullableFlags;
    }

    internal sealed partial class NullableContextAttribute
    {
        public readonly byte Flag;
    }

    internal sealed partial class RefSafetyRulesAttribute
    {
        public readonly int Version;
    }
}
