/*
 * Wraps a native curve-node event through the pointer held by FbxKEventBase: the properties read
 * and write fields at fixed byte offsets, and Clear and Add hand that pointer to native calls in
 * Module1.
 */
using System;

namespace Skill.FbxSDK
{
    public class FbxCurveNodeEvent : FbxKEventBase
    {
        internal unsafe fbxsdk_200901.KFCurveNodeEvent* _Ref() { return (fbxsdk_200901.KFCurveNodeEvent*)base._FbxKEventBase; }
        /// <summary>
        /// The constructor sets _Free to false; if that step throws, base.Dispose(true) runs before
        /// the exception is rethrown.
        /// </summary>
        internal unsafe FbxCurveNodeEvent(fbxsdk_200901.KFCurveNodeEvent* instance)
            : base((fbxsdk_200901.KEventBase*)instance) 
        {
            try
            {
                _Free = false;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }


        /// <summary>
        /// Reads and writes a raw int at byte offset 8 of the native structure.
        /// </summary>
        public unsafe int EventCount { get { return *(int*)((byte*)_Ref() + 8); } set { *(int*)((byte*)_Ref() + 8) = value; } }
        /// <summary>
        /// The data pointer is stored at offset 12; a stored zero reads back as IntPtr.Zero.
        /// </summary>
        public unsafe IntPtr Data { get { return *(nint*)((byte*)_Ref() + 12) != 0 ? new IntPtr(*(nint*)((byte*)_Ref() + 12)) : IntPtr.Zero; } set { *(nint*)((byte*)_Ref() + 12) = (nint)value.ToPointer(); } }

        public unsafe void Clear()
        {
            Module1.KFCurveNodeEvent_Clear(_Ref());
        }

        public unsafe void Add(int what)
        {
            Module1.KFCurveNodeEvent_Add(_Ref(), what);
        }
    }
}
