/*
 * Wraps a native image-converter object in a managed FbxObject subclass. Each static Create
 * overload copies the name into unmanaged ANSI memory, calls the native factory with a container
 * object, a manager or a clone source, wraps a non-null result and then frees the name buffer.
 * TypedClone asks the native side for a copy and wraps it in the same way. _Ref recovers the
 * native pointer from the base class's emitter pointer, and every native call here goes through
 * it.
 */
using System;
using System.Runtime.InteropServices;
using fbxsdk_200901;
using FbxImageConverterRef = System.IntPtr;

namespace Skill.FbxSDK
{
    public class FbxImageConverter : FbxObject
    {
        #region Private / Internal

        static FbxClassId _FbxImageConverterclassID;

        /// <summary>
        /// Steps back 4 bytes from the emitter address held by the base class to reach the object
        /// address. A null emitter yields a null pointer rather than an address 4 bytes below zero.
        /// </summary>
        internal unsafe KFbxImageConverter* _Ref()
        {
            KFbxImageConverter *obj;
            unsafe
            {
                fbxsdk_200901.kfbxevents.KFbxEmitter* fbxEmitter = _FbxEmitter;
                obj = fbxEmitter == null ? (KFbxImageConverter*)0 : (KFbxImageConverter*)((byte*)fbxEmitter - 4);
            }
            return obj;
        }
        #endregion        
        /// <summary>
        /// If setting fields throws, the base part is disposed before the exception is rethrown.
        /// </summary>
        internal unsafe FbxImageConverter(KFbxImageConverter* instance) : base((fbxsdk_200901.KFbxObject*)instance)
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

        public static unsafe FbxImageConverter Create(FbxObject container, string name)
        {
            FbxImageConverter obj = null;

            sbyte *name_;
            // The unmanaged copy has to stay allocated until the native Create returns, so it is
            // freed near the end, after the wrapper is built.
            IntPtr name_p = Marshal.StringToHGlobalAnsi(name);
            KFbxImageConverter *fbxObjectPointer;
            
            unsafe
            {
                name_           = (sbyte*)name_p.ToPointer();
                fbxObjectPointer = KFbxImageConverter.Create((KFbxObject*)container._Ref(), name_);
            }
            obj = null;
            // A zero pointer from the native factory means creation failed, and the method returns
            // null instead of a wrapper.
            if ((IntPtr)fbxObjectPointer != IntPtr.Zero)
            {
                obj = new FbxImageConverter(fbxObjectPointer);
            }

            IntPtr p = new IntPtr(name_);
            Marshal.FreeHGlobal(p);
            return obj;
        }

        public static unsafe FbxImageConverter Create(FbxSdkManager manager, string name)
        {
            FbxImageConverter obj = null;

            sbyte* name_;
            IntPtr name_p = Marshal.StringToHGlobalAnsi(name);
            KFbxImageConverter* fbxObjectPointer;

            unsafe
            {
                name_ = (sbyte*)name_p.ToPointer();
                fbxObjectPointer = KFbxImageConverter.Create((KFbxSdkManager*)manager._Ref(), name_);
            }
            obj = null;
            if ((IntPtr)fbxObjectPointer != IntPtr.Zero)
            {
                obj = new FbxImageConverter(fbxObjectPointer);
            }

            // Only this overload records the manager on the new wrapper; the container and clone
            // overloads leave sdkManager unset.
            if (obj != null)
                obj.sdkManager        = manager;

            IntPtr p = new IntPtr(name_);
            Marshal.FreeHGlobal(p);
            return obj;
        }
        public static unsafe FbxImageConverter CreateForClone(FbxSdkManager manager, string name, FbxImageConverter from)
        {
            FbxImageConverter obj = null;

            sbyte *name_;
            IntPtr name_p       = Marshal.StringToHGlobalAnsi(name);
            KFbxImageConverter *fbxObjectPointer;

            unsafe
            {
                name_            = (sbyte*)name_p.ToPointer();
                // The third argument dereferences the source wrapper through _Ref, so from must be
                // non-null.
                fbxObjectPointer = KFbxImageConverter.Create((KFbxSdkManager*)manager._Ref(), name_, from._Ref());
            }
            obj = null;
            if ((IntPtr)fbxObjectPointer != IntPtr.Zero)
            {
                obj = new FbxImageConverter(fbxObjectPointer);
            } 
            
            IntPtr p = new IntPtr(name_);
            Marshal.FreeHGlobal(p);
            return obj;
        }

        /// <summary>
        /// Defaults to a deep clone.
        /// </summary>
        public FbxImageConverter TypedClone(FbxObject container)
        {
            FbxImageConverter obj = TypedClone(container, FbxObject.CloneType.Deep);
            return obj;
        }
        public unsafe FbxImageConverter TypedClone(FbxObject container, FbxObject.CloneType cloneType)
        {
            KFbxImageConverter *ptr;
            FbxImageConverter obj = null;

            // A null container is passed to the native Clone as a null pointer rather than
            // dereferenced.
            if (container != null)
            {
                ptr = KFbxImageConverter.Clone( _Ref(), (KFbxObject*)container._Ref(), (KFbxObject.ECloneType) cloneType );
            }
            else
            {
                ptr = KFbxImageConverter.Clone( _Ref(), (KFbxObject*) 0, (KFbxObject.ECloneType) cloneType );
            }
            obj = null;
            if ((IntPtr)ptr != IntPtr.Zero)
            {
                obj = new FbxImageConverter(ptr);
            } 
            return obj;
        }
    }
}
