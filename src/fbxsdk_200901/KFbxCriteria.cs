/*
 * Declares an opaque 8-byte value type that mirrors a native criteria object, with copy and
 * destroy hooks that forward to native routines.
 */
using Microsoft.VisualC;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fbxsdk_200901
{
  [MiscellaneousBits(64), NativeCppClass, DebugInfoInPDB, StructLayout(LayoutKind.Sequential, Size = 8)]
  internal struct KFbxCriteria
  {
    [SpecialName]
    public unsafe static void MarshalCopy(KFbxCriteria* _param0, KFbxCriteria* _param1)
    {
      // Copy-constructs the native object at _param0 from the one at _param1.
      Module1.ConstructCriteria(_param0, _param1);
    }

    [SpecialName]
    public unsafe static void MarshalDestroy(KFbxCriteria* _param0)
    {
      Module1.Destruct(_param0);
    }
  }
}
