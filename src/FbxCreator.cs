using System;

namespace Skill.FbxSDK
{
    static partial class FbxCreator
    {
        public static unsafe Events.FbxEmitter CreateFbxEmitter(fbxsdk_200901.kfbxevents.KFbxEmitter* instance)
        {
            // The emitter pointer sits 4 bytes into its owning KFbxPlug, so subtracting 4 recovers
            // the plug; a null emitter returns null instead of an offset pointer.
            return instance == null ? null : CreateFbxPlug((fbxsdk_200901.KFbxPlug*)((IntPtr)instance - 4));
        }

        /// <summary>
        /// Null native pointers map to null so callers never get a wrapper around nothing.
        /// </summary>
        public static unsafe FbxLayerElement CreateFbxLayerElement(fbxsdk_200901.KFbxLayerElement* instance)
        {
            return instance == null ? null : new FbxLayerElement(instance);
        }

        public static unsafe FbxNodeFinder CreateFbxNodeFinder(fbxsdk_200901.KFbxNodeFinder* instance)
        {
            return instance == null ? null : instance != null ? new FbxNodeFinder(instance) : null;
        }
    }
}
