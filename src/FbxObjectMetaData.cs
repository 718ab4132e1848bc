/*
 * Wraps a native object-metadata object in a managed FbxObject subclass. The factories marshal the
 * name to an unmanaged ANSI buffer, call the native Create with a container, a manager or a clone
 * source, wrap the returned pointer only when it is non-zero, and free the buffer before
 * returning. TypedClone forwards to the native Clone and wraps its result. The native pointer is
 * recovered on demand from the base emitter pointer by _Ref.
 */
using System;
using System.Runtime.InteropServices;
using fbxsdk_200901;
using FbxObjectMetaDataRef = System.IntPtr;

namespace Skill.FbxSDK
{
    public class FbxObjectMetaData : FbxObject
    {
        #region Private / Internal

        static FbxClassId _FbxObjectMetaDataclassID;

        /// <summary>
        /// Returns the emitter address minus 4 bytes as the object pointer. When the base holds no
        /// emitter, it returns null instead.
        /// </summary>
        internal unsafe KFbxObjectMetaData* _Ref()
        {
            KFbxObjectMetaData *obj;
            unsafe
            {
                fbxsdk_200901.kfbxevents.KFbxEmitter* fbxEmitter = _FbxEmitter;
                obj = fbxEmitter == null ? (KFbxObjectMetaData*)0 : (KFbxObjectMetaData*)((byte*)fbxEmitter - 4);
            }
            return obj;
        }
        #endregion        
        /// <summary>
        /// An exception during field setup disposes the base before it is rethrown.
        /// </summary>
        internal unsafe FbxObjectMetaData(KFbxObjectMetaData* instance) : base((fbxsdk_200901.KFbxObject*)instance)
        {
            try
            {            
                _Free                           = false;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public static unsafe FbxObjectMetaData Create(FbxObject container, string name)
        {
            FbxObjectMetaData obj = null;

            sbyte *name_;
            // The name is handed to native code as an ANSI buffer, which is released with
            // FreeHGlobal once the call is done.
            IntPtr name_p = Marshal.StringToHGlobalAnsi(name);
            KFbxObjectMetaData *fbxObjectPointer;
            
            unsafe
            {
                name_           = (sbyte*)name_p.ToPointer();
                fbxObjectPointer = KFbxObjectMetaData.Create((KFbxObject*)container._Ref(), name_);
            }
            obj = null;
            // A failed native create gives a zero pointer, and then the caller gets null.
            if ((IntPtr)fbxObjectPointer != IntPtr.Zero)
            {
                obj = new FbxObjectMetaData(fbxObjectPointer);
            }

            IntPtr p = new IntPtr(name_);
            Marshal.FreeHGlobal(p);
            return obj;
        }

        public static unsafe FbxObjectMetaData Create(FbxSdkManager manager, string name)
        {
            FbxObjectMetaData obj = null;

            sbyte* name_;
            IntPtr name_p = Marshal.StringToHGlobalAnsi(name);
            KFbxObjectMetaData* fbxObjectPointer;

            unsafe
            {
                name_ = (sbyte*)name_p.ToPointer();
                fbxObjectPointer = KFbxObjectMetaData.Create((KFbxSdkManager*)manager._Ref(), name_);
            }
            obj = null;
            if ((IntPtr)fbxObjectPointer != IntPtr.Zero)
            {
                obj = new FbxObjectMetaData(fbxObjectPointer);
            }

            // The manager is stored only when a wrapper was actually created.
            if (obj != null) obj.sdkManager        = manager;

            IntPtr p = new IntPtr(name_);
            Marshal.FreeHGlobal(p);
            return obj;
        }
        public static unsafe FbxObjectMetaData CreateForClone(FbxSdkManager manager, string name, FbxObjectMetaData from)
        {
            FbxObjectMetaData obj = null;

            sbyte *name_;
            IntPtr name_p       = Marshal.StringToHGlobalAnsi(name);
            KFbxObjectMetaData *fbxObjectPointer;

            unsafe
            {
                name_            = (sbyte*)name_p.ToPointer();
                // from is dereferenced through _Ref, so a null source cannot be passed.
                fbxObjectPointer = KFbxObjectMetaData.Create((KFbxSdkManager*)manager._Ref(), name_, from._Ref());
            }
            obj = null;
            if ((IntPtr)fbxObjectPointer != IntPtr.Zero)
            {
                obj = new FbxObjectMetaData(fbxObjectPointer);
            } 
            
            IntPtr p = new IntPtr(name_);
            Marshal.FreeHGlobal(p);
            return obj;
        }

        /// <summary>
        /// Uses a deep clone when no clone type is given.
        /// </summary>
        public FbxObjectMetaData TypedClone(FbxObject container)
        {
            FbxObjectMetaData obj = TypedClone(container, FbxObject.CloneType.Deep);
            return obj;
        }
        public unsafe FbxObjectMetaData TypedClone(FbxObject container, FbxObject.CloneType cloneType)
        {
            KFbxObjectMetaData *ptr;
            FbxObjectMetaData obj = null;

            // A missing container becomes a null native pointer.
            if (container != null)
            {
                ptr = KFbxObjectMetaData.Clone( _Ref(), (KFbxObject*)container._Ref(), (KFbxObject.ECloneType) cloneType );
            }
            else
            {
                ptr = KFbxObjectMetaData.Clone( _Ref(), (KFbxObject*) 0, (KFbxObject.ECloneType) cloneType );
            }
            obj = null;
            if ((IntPtr)ptr != IntPtr.Zero)
            {
                obj = new FbxObjectMetaData(ptr);
            } 
            return obj;
        }
    }
}
