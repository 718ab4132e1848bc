// Stand-in for the native FBX SDK 2009.1: the two Microsoft.VisualC attributes that the native
// value types carry and that .NET lacks. They mark types only and do nothing.
namespace Microsoft.VisualC
{
    using System;

    [AttributeUsage(AttributeTargets.All)]
    internal sealed class DebugInfoInPDBAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All)]
    internal sealed class MiscellaneousBitsAttribute : Attribute
    {
        public MiscellaneousBitsAttribute(int miscellaneousBits)
        {
        }
    }
}
