/*
 * Declares std.ULongVector, a native C++ class struct whose Swap method has an empty body and
 * changes nothing.
 */
namespace std
{
    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB]
    internal struct ULongVector
    {
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe static void Swap(ULongVector* pThis, ULongVector* pOther)
        {
        }
    }
}
