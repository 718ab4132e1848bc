/*
 * Holds a raw native plug pointer for internal use; the wrapper neither copies nor frees it.
 */
using System.Diagnostics.CodeAnalysis;

namespace Skill.FbxSDK
{
    public unsafe class FbxPlugInfo
    {
        #region fields

        internal fbxsdk_200901.KFbxPlug* plug;

        #endregion // fields

        #region constructors

        internal FbxPlugInfo(fbxsdk_200901.KFbxPlug* p)
        {
            plug = p;
        }

        #endregion // constructors
    }
}
