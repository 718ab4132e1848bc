/*
 * Declares an 8-byte native data-type struct whose static helpers pass its pointers directly to
 * native functions in Module1.
 */
using System.Runtime.InteropServices;
using fbxsdk_200901;

namespace fbxsdk_200901
{
    [StructLayout(LayoutKind.Sequential, Size=8)]
    unsafe struct KFbxDataType
    {
        /// <summary>
        /// Assign discards the pointer that the native call returns.
        /// </summary>
        public static void Assign(KFbxDataType* a, KFbxDataType* b)
        {
            Module1.KFbxDataType_Assign(a, b);
        }

        public static void Destruct(KFbxDataType* a)
        {
            Module1.KFbxDataType_Destruct(a);
        }
    }
}
    internal unsafe partial class Module1
    {
        /// <summary>
        /// ThisCall passes the first pointer argument as the native object the function acts on, so
        /// the order of the arguments matters.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("fbxsdk-2009.1.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "??4KFbxDataType@@QAEAAU0@ABU0@@Z", ExactSpelling = true)]
        public extern static KFbxDataType* KFbxDataType_Assign(KFbxDataType* a, KFbxDataType* b);

        [System.Runtime.InteropServices.DllImport("fbxsdk-2009.1.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "??1KFbxDataType@@QAE@XZ", ExactSpelling = true)]
        public extern static void KFbxDataType_Destruct(KFbxDataType* a);

    }
