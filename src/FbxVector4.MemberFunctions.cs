/*
 * Releases the wrapped native vector: disposing runs managed cleanup and then the native release,
 * while the other path does only the native release.
 */
using System;

namespace Skill.FbxSDK
{
    /// <summary>
    /// This is a managed wrapper class for pointer fbxsdk_200901.KFbxVector4.
    ///</summary>
    public partial class FbxVector4 : global::Skill.FbxSDK.IFbxNativePointer
    {
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                _HandleDispose();
            }
            else
            {
                _HandleDispose_Unmanaged ();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime not to call a finalizer for this object once the vector is
            // released.
            GC.SuppressFinalize(this);
        }
    }
}
