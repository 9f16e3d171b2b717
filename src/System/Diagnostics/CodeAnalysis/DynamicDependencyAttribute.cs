/*
 * Declares an internal attribute that pairs a Type with a set of member kinds, along with the
 * flags enum that names those kinds.
 */
namespace System.Diagnostics.CodeAnalysis
{
    internal class DynamicDependencyAttribute : Attribute
    {
        public DynamicDependencyAttribute(DynamicallyAccessedMemberTypes MemberType, Type Type)
        {
            this.MemberType = MemberType;
            this.Type = Type;
        }

        public Type Type { get; }
        public DynamicallyAccessedMemberTypes MemberType { get; }
    }
    [Flags]
    [Serializable]
    internal enum DynamicallyAccessedMemberTypes
    {
        /// <summary>
        /// All is -1, so every bit is set and it matches any combination of the flags below.
        /// </summary>
        All = -1,
        None = 0,
        PublicParameterlessConstructor = 1,
        /// <summary>
        /// PublicConstructors is 3, which includes bit 1 (PublicParameterlessConstructor), so a
        /// test for bit 1 also succeeds for it.
        /// </summary>
        PublicConstructors = 3,
        NonPublicConstructors = 4,
        PublicMethods = 8,
        NonPublicMethods = 16,
        PublicFields = 32,
        NonPublicFields = 64,
        PublicNestedTypes = 128,
        NonPublicNestedTypes = 256,
        PublicProperties = 512,
        NonPublicProperties = 1024,
        PublicEvents = 2048,
        NonPublicEvents = 4096,
        Interfaces = 8192,
    }
}
