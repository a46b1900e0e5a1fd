#if !NETSTANDARD2_1_OR_GREATER
using System;

namespace Microsoft.CodeAnalysis
{
    internal sealed class EmbeddedAttribute : Attribute { }
}

namespace System.Runtime.CompilerServices
{
    #pragma warning disable CA1019 // Define accessors for attribute arguments

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Struct |
        AttributeTargets.Delegate | AttributeTargets.Interface,
        AllowMultiple = false, Inherited = false)]
    internal sealed class NullableContextAttribute : Attribute
    {
        public readonly byte Flag;

        public NullableContextAttribute(byte flag)
        {
            Flag = flag;
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field | AttributeTargets.Event |
        AttributeTargets.Property | AttributeTargets.Parameter | AttributeTargets.GenericParameter |
        AttributeTargets.ReturnValue,
        AllowMultiple = false, Inherited = false)]
    internal sealed class NullableAttribute : Attribute
    {
        public readonly byte[] NullableFlags;

        public NullableAttribute(byte flag)
        {
            NullableFlags = new byte[] { flag };
        }
        public NullableAttribute(byte[] flags)
        {
            NullableFlags = flags;
        }
    }
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field | AttributeTargets.Event |
        AttributeTargets.Property | AttributeTargets.Parameter | AttributeTargets.GenericParameter |
        AttributeTargets.ReturnValue,
        AllowMultiple = false, Inherited = false)]
    internal sealed class NativeIntegerAttribute : Attribute
    {
        public readonly bool[] TransformFlags;

        public NativeIntegerAttribute()
        {
            TransformFlags = new bool[] { true };
        }
        public NativeIntegerAttribute(bool[] flags)
        {
            TransformFlags = flags;
        }
    }

    internal sealed class IsUnmanagedAttribute : Attribute { }
    internal sealed class IsReadOnlyAttribute : Attribute { }
}
#endif
