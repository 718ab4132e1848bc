/*
 * Wraps a native take node container, with creation, removal and lookup of take nodes by name or
 * index, plus channel and curve updates for properties. It hides FbxObject's _Ref with a version
 * that applies the same 4-byte offset but returns the container's native type, so each call here
 * reaches the container exports. Names going in are copied to unmanaged ANSI memory and freed
 * after the call. Names coming back are copied into new managed strings.
 */
using System;
using System.Runtime.InteropServices;
using Skill.FbxSDK;
namespace Skill.FbxSDK
{
    public class FbxTakeNodeContainer : FbxObject
    {
        /// <summary>
        /// Hides the base _Ref. It returns the same address, typed as the container.
        /// </summary>
        internal unsafe fbxsdk_200901.KFbxTakeNodeContainer* _Ref()
        {
            fbxsdk_200901.kfbxevents.KFbxEmitter* emitter = _FbxEmitter;
            nint address;
            if (emitter != null) address = ((nint)emitter - 4); else address = 0;
            fbxsdk_200901.KFbxTakeNodeContainer* native = ((fbxsdk_200901.KFbxTakeNodeContainer*)(address));
            return native;
        }
        /// <summary>
        /// Same guarded construction as FbxObject: the base is disposed if the body fails before
        /// constructed is set.
        /// </summary>
        internal unsafe FbxTakeNodeContainer(fbxsdk_200901.KFbxTakeNodeContainer* instance) : base((fbxsdk_200901.KFbxObject*)instance)
        {
            bool constructed = false;
            try
            {
                _Free = false;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// The name buffer is freed before the result is wrapped. A null native result gives null.
        /// </summary>
        public unsafe FbxTakeNode CreateTakeNode(string name)
        {
            fbxsdk_200901.KFbxTakeNode* native = null;
            sbyte* namePtr = null;
            System.IntPtr nameHandle = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
            namePtr = (sbyte*)(nameHandle.ToPointer());
            native = Module1.KFbxTakeNodeContainer_CreateTakeNode(_Ref(), namePtr);
            System.IntPtr freeHandle = new System.IntPtr(namePtr);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(freeHandle);
            FbxTakeNode result;
            if (native != null) result = new FbxTakeNode(native); else result = null;
            return result;
        }

        /// <summary>
        /// The name is marshalled as ANSI and freed after the call. The native success flag is
        /// returned unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool RemoveTakeNode(string name)
        {
            sbyte* namePtr = null;
            bool removed;
            System.IntPtr nameHandle = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
            namePtr = (sbyte*)(nameHandle.ToPointer());
            removed = Module1.KFbxTakeNodeContainer_RemoveTakeNode(_Ref(), namePtr);
            System.IntPtr freeHandle = new System.IntPtr(namePtr);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(freeHandle);
            return removed;
        }

        /// <summary>
        /// index is passed to the native call without a range check.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool RemoveTakeNode(int index)
        {
            return Module1.KFbxTakeNodeContainer_RemoveTakeNode(_Ref(), index);
        }

        public unsafe int TakeNodeCount
        {
            get
            {
                return Module1.KFbxTakeNodeContainer_GetTakeNodeCount(_Ref());
            }
        }

        /// <summary>
        /// Returns null when the native call gives no name. Otherwise the characters are copied
        /// into a new managed string.
        /// </summary>
        public unsafe string GetTakeNodeName(int index)
        {
            string result;
            sbyte* namePtr = Module1.KFbxTakeNodeContainer_GetTakeNodeName(_Ref(), index);
            if (namePtr != null) result = new string(namePtr); else result = null;
            return result;
        }

        /// <summary>
        /// Copies the current take node name into a new managed string on every read.
        /// </summary>
        public unsafe string CurrentTakeNodeName
        {
            get
            {
                return new string(Module1.KFbxTakeNodeContainer_GetCurrentTakeNodeName(_Ref()));
            }
        }

        public unsafe int CurrentTakeNodeIndex
        {
            get
            {
                return Module1.KFbxTakeNodeContainer_GetCurrentTakeNodeIndex(_Ref());
            }
        }

        public unsafe void Init()
        {
            Module1.KFbxTakeNodeContainer_Init(_Ref());
        }

        public unsafe void Reset()
        {
            Module1.KFbxTakeNodeContainer_Reset(_Ref());
        }

        /// <summary>
        /// A null takeNode reaches the native call as a null pointer, not as an exception.
        /// </summary>
        public unsafe void UpdateFCurveFromProperty(FbxProperty prop, FbxTakeNode takeNode)
        {
            fbxsdk_200901.KFbxTakeNode* nativeTakeNode;
            if (takeNode != null) nativeTakeNode = takeNode._Ref(); else nativeTakeNode = null;
            Module1.KFbxTakeNodeContainer_UpdateFCurveFromProperty(_Ref(), prop._Ref(), nativeTakeNode);
        }

        /// <summary>
        /// takeNode gets the same null handling as in UpdateFCurveFromProperty.
        /// </summary>
        public unsafe void CreateChannelsForProperty(FbxProperty prop, FbxTakeNode takeNode)
        {
            fbxsdk_200901.KFbxTakeNode* nativeTakeNode;
            if (takeNode != null) nativeTakeNode = takeNode._Ref(); else nativeTakeNode = null;
            Module1.KFbxTakeNodeContainer_CreateChannelsForProperty(_Ref(), prop._Ref(), nativeTakeNode);
        }

        public unsafe void UnregisterAllDefaultTakeCallback()
        {
            Module1.KFbxTakeNodeContainer_UnregisterAllDefaultTakeCallback(_Ref());
        }

    }
}
