/*
 * Declares a 28-byte native-layout value type whose copy construction and destruction each forward
 * raw pointers to a Module1 function.
 */
namespace fbxsdk_200901 {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Microsoft.VisualC;

    [StructLayout( LayoutKind.Sequential, Size=28 )]
    [MiscellaneousBits( 64 )]
    [DebugInfoInPDB]
    [NativeCppClass]
    internal unsafe struct KFbxAxisSystem
    {
        /// <summary>
        /// Copies the value at init into the storage at _this_.
        /// </summary>
        [SpecialName]
        public static void CopyConstruct(KFbxAxisSystem* _this_, KFbxAxisSystem* init)
        {
            Module1.KFbxAxisSystem_CopyConstruct( _this_, init );
        }

        [SpecialName]
        public static void Destruct(KFbxAxisSystem* _this)
        {
            Module1.KFbxAxisSystem_Destruct( _this );
        }
    }
}
