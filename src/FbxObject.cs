/*
 * Wraps a native FBX SDK object in a managed class. Each member converts its arguments, calls the
 * matching Module1 export with the native pointer from _Ref, and wraps any native object pointer
 * it gets back. _Ref finds the object pointer by stepping 4 bytes back from the base class's
 * emitter pointer, and the Document, RootDocument, Scene and ParentLibrary getters add the same 4
 * bytes when they repoint their cached wrappers. Strings go out as ANSI copies in unmanaged
 * memory, which are freed once the native call returns. The cached wrappers and refTo are cleared
 * by CollectManagedMemory, which runs only on the disposing path of Dispose.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Skill.FbxSDK;
namespace Skill.FbxSDK
{
    public partial class FbxObject : FbxPlug
    {
        /// <summary>
        /// The values are cast straight to the native clone type, so the numbers must keep matching
        /// it. TypedClone(container) uses Deep.
        /// </summary>
        public enum CloneType : int
        {
            Deep = 2,
            Reference = 1,
            Surface = 0,
        }

        /// <summary>
        /// Bit masks that are cast straight to the native flag type. Read in hex, SystemFlags
        /// covers bits 0–15, UserFlags bits 16–19, SystemRuntimeFlags bits 20–27 and
        /// UuserRuntimeFlags bits 28–31. RuntimeFlags is the union of bits 20–31, which is why it
        /// is negative as an int. ContentLoadedFlag is the lowest bit of the system runtime range,
        /// and UserRuntimeFirstFlag is the lowest bit of the user runtime range.
        /// </summary>
        public enum ObjectFlag : int
        {
            RuntimeFlags = -1048576,
            UuserRuntimeFlags = -268435456,
            UserRuntimeFirstFlag = 268435456,
            ContentLoadedFlag = 1048576,
            SystemRuntimeFlags = 267386880,
            UserFlags = 983040,
            SystemFlags = 65535,
            HiddenFlag = 8,
            SavableFlag = 2,
            SystemFlag = 1,
            none = 0,
        }

        /// <summary>
        /// Passed to the native call as an int. GetUpdateId() with no argument asks for Object.
        /// </summary>
        public enum FbxUpdateIdType : int
        {
            Dependenc = 1,
            Object = 0,
        }

        /// <summary>
        /// Returned by ReferenceTo. In this class it is only ever cleared, in CollectManagedMemory.
        /// </summary>
        protected FbxObject refTo = null;
        private static FbxClassId _FbxObjectclassID = null;
        /// <summary>
        /// Each of these cached wrappers is created by its getter on the first non-null result and
        /// then repointed on later reads, so repeated reads return the same managed instance.
        /// </summary>
        private FbxDocument _Document = null;
        private FbxDocument _RootDocument = null;
        private FbxScene _Scene = null;
        private FbxLibrary _ParentLibrary = null;
        /// <summary>
        /// Wraps an existing native object. The constructed flag and the finally block dispose the
        /// base if the body fails before the flag is set.
        /// </summary>
        internal unsafe FbxObject(fbxsdk_200901.KFbxObject* obj) : base((fbxsdk_200901.KFbxPlug*)obj)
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
        internal FbxObject()
        {
        }

        /// <summary>
        /// Returns the native object pointer by stepping 4 bytes back from the emitter pointer held
        /// by the base. A null emitter gives a null pointer rather than an address of -4. The
        /// cached-wrapper getters below apply the inverse offset of +4.
        /// </summary>
        internal unsafe fbxsdk_200901.KFbxObject* _Ref()
        {
            fbxsdk_200901.kfbxevents.KFbxEmitter* emitter = _FbxEmitter;
            nint address;
            if (emitter != null) address = ((nint)emitter - 4); else address = 0;
            fbxsdk_200901.KFbxObject* native = ((fbxsdk_200901.KFbxObject*)(address));
            return native;
        }

        #region Protected Methods

        /// <summary>
        /// Drops the managed references held by this wrapper, then lets the base clear its own.
        /// This override makes no native call itself.
        /// </summary>
        protected override void CollectManagedMemory()
        {
            refTo = null;
            _Document = null;
            _RootDocument = null;
            _Scene = null;
            _ParentLibrary = null;
            base.CollectManagedMemory();
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Creates a native object inside container. The name is copied to unmanaged ANSI memory
        /// and freed after the native call. A null native result gives null. Unlike the manager
        /// overload, this overload does not set sdkManager on the result.
        /// </summary>
        public static unsafe FbxObject Create(FbxObject container, string name)
        {
            fbxsdk_200901.KFbxObject* native = null;
            sbyte* namePtr = null;
            System.IntPtr nameHandle = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
            namePtr = (sbyte*)(nameHandle.ToPointer());
            native = Module1.KFbxObject_Create(container._Ref(), namePtr);
            FbxObject result = null;
            if (native != null) result = new FbxObject(native); else result = null;
            System.IntPtr freeHandle = new System.IntPtr(namePtr);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(freeHandle);
            return result;
        }

        /// <summary>
        /// Follows the same flow as the container overload. The new wrapper also records manager in
        /// sdkManager, but only when creation succeeded.
        /// </summary>
        public static unsafe FbxObject Create(FbxSdkManager manager, string name)
        {
            fbxsdk_200901.KFbxObject* native = null;
            sbyte* namePtr = null;
            System.IntPtr nameHandle = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
            namePtr = (sbyte*)(nameHandle.ToPointer());
            native = Module1.KFbxObject_Create(manager._Ref(), namePtr);
            FbxObject result = null;
            if (native != null) result = new FbxObject(native); else result = null;
            System.IntPtr freeHandle = new System.IntPtr(namePtr);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(freeHandle);
            if (result != null) result.sdkManager = manager;
            return result;
        }

        /// <summary>
        /// Uses the same name marshalling as Create, with from's native pointer passed alongside
        /// manager. sdkManager is not set on the result.
        /// </summary>
        public static unsafe FbxObject CreateForClone(FbxSdkManager manager, string name, FbxObject from)
        {
            fbxsdk_200901.KFbxObject* native = null;
            sbyte* namePtr = null;
            System.IntPtr nameHandle = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
            namePtr = (sbyte*)(nameHandle.ToPointer());
            native = Module1.KFbxObject_CreateForClone(manager._Ref(), namePtr, from._Ref());
            FbxObject result = null;
            if (native != null) result = new FbxObject(native); else result = null;
            System.IntPtr freeHandle = new System.IntPtr(namePtr);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(freeHandle);
            return result;
        }

        /// <summary>
        /// Shortcut for a Deep clone.
        /// </summary>
        public FbxObject TypedClone(FbxObject container)
        {
            return TypedClone(container, FbxObject.CloneType.Deep);
        }

        /// <summary>
        /// A null container reaches the native call as a null pointer instead of being
        /// dereferenced. The result is always wrapped as a plain FbxObject, whatever native type
        /// the clone has.
        /// </summary>
        public unsafe FbxObject TypedClone(FbxObject container, FbxObject.CloneType cloneType)
        {
            fbxsdk_200901.KFbxObject* native = null;
            FbxObject result = null;
            if (container != null) native = Module1.KFbxObject_TypedClone(_Ref(), container._Ref(), ((fbxsdk_200901.KFbxObject.ECloneType)(cloneType))); else native = Module1.KFbxObject_TypedClone(_Ref(), null, ((fbxsdk_200901.KFbxObject.ECloneType)(cloneType)));
            result = null;
            if (native != null) result = new FbxObject(native); else result = null;
            return result;
        }

        public unsafe bool IsAReferenceTo
        {
            // U1 marshals the returned bool as a single byte. The other bool members of this class
            // use the same attribute.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.KFbxObject_IsAReferenceTo(_Ref());
            }
        }
        #endregion
        /// <summary>
        /// Disposing path: clears the managed references first, then runs the manual-dispose hook,
        /// which is empty in this class.
        /// </summary>
        void _ondispose()
        {
            CollectManagedMemory();
            _onmanualdispose();
        }
        void _onmanualdispose()
        {
        }
        public FbxObject ReferenceTo
        {
            get
            {
                return refTo;
            }
        }
        public unsafe bool IsReferencedBy
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.KFbxObject_IsReferencedBy(_Ref());
            }
        }
        public unsafe int ReferencedByCount
        {
            get
            {
                return Module1.KFbxObject_GetReferencedByCount(_Ref());
            }
        }

        /// <summary>
        /// Unlike Create and TypedClone, this wraps the result through FbxCreator.CreateFbxObject.
        /// A null native result gives null. index is passed to the native call without a range
        /// check.
        /// </summary>
        public unsafe FbxObject GetReferencedBy(int index)
        {
            fbxsdk_200901.KFbxObject* native = Module1.KFbxObject_GetReferencedBy(_Ref(), index);
            FbxObject result;
            if (native != null) result = FbxCreator.CreateFbxObject(native); else result = null;
            return result;
        }

        public unsafe uint UniqueID
        {
            get
            {
                // The native call returns a pointer. The int it points to is read and
                // reinterpreted as uint, so an int of -1, for example, reads as 4294967295.
                return (uint)(*((int*)((Module1.KFbxObject_GetUniqueID(_Ref())))));
            }
        }

        public int GetUpdateId()
        {
            return GetUpdateId(FbxObject.FbxUpdateIdType.Object);
        }

        public unsafe int GetUpdateId(FbxObject.FbxUpdateIdType updateId)
        {
            return Module1.KFbxObject_GetUpdateId(_Ref(), (int)updateId);
        }

        public unsafe int ContentUnload()
        {
            return Module1.KFbxObject_ContentUnload(_Ref());
        }

        public unsafe int ContentLoad()
        {
            return Module1.KFbxObject_ContentLoad(_Ref());
        }

        public unsafe bool ContentIsLoaded
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.KFbxObject_GetContentIsLoaded(_Ref());
            }
        }

        /// <summary>
        /// Pairs with ContentIncrementLockCount. ContentIsLocked reports the resulting native lock
        /// state.
        /// </summary>
        public unsafe void ContentDecrementLockCount()
        {
            Module1.KFbxObject_ContentDecrementLockCount(_Ref());
        }

        public unsafe void ContentIncrementLockCount()
        {
            Module1.KFbxObject_ContentIncrementLockCount(_Ref());
        }

        public unsafe bool ContentIsLocked
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.KFbxObject_GetContentIsLocked(_Ref());
            }
        }
        /// <summary>
        /// Passes caseSensitive false, while FindProperty(name) passes true, so the two shortcuts
        /// differ in how they match case.
        /// </summary>
        public FbxProperty FindProperty(string name, FbxDataType dataType)
        {
            return FindProperty(name, dataType, false);
        }
        public FbxProperty FindProperty(string name)
        {
            return FindProperty(name, true);
        }
        public FbxProperty FindPropertyHierarchical(string name)
        {
            return FindPropertyHierarchical(name, true);
        }

        /// <summary>
        /// The native side hands back a property handle of its own, which the returned wrapper
        /// owns. The name is copied to unmanaged ANSI memory for the call and freed after it.
        /// </summary>
        public unsafe FbxProperty FindProperty(string name, FbxDataType dataType, bool caseSensitive)
        {
            System.IntPtr nameHandle = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
            fbxsdk_200901.KFbxProperty* native = Module1.KFbxObject_FindProperty(_Ref(), (sbyte*)nameHandle.ToPointer(), dataType._Ref(), caseSensitive);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(nameHandle);
            FbxProperty result = new FbxProperty(native);
            result._SetPointer(native, true);
            return result;
        }

        /// <summary>
        /// Same flow and ownership as the typed overload, without a data type filter.
        /// </summary>
        public unsafe FbxProperty FindProperty(string name, bool caseSensitive)
        {
            System.IntPtr nameHandle = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
            fbxsdk_200901.KFbxProperty* native = Module1.KFbxObject_FindProperty(_Ref(), (sbyte*)nameHandle.ToPointer(), caseSensitive);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(nameHandle);
            FbxProperty result = new FbxProperty(native);
            result._SetPointer(native, true);
            return result;
        }

        /// <summary>
        /// Calls the hierarchical native lookup; otherwise follows the same flow as
        /// FindProperty(name, caseSensitive).
        /// </summary>
        public unsafe FbxProperty FindPropertyHierarchical(string name, bool caseSensitive)
        {
            System.IntPtr nameHandle = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
            fbxsdk_200901.KFbxProperty* native = Module1.KFbxObject_FindPropertyHierarchical(_Ref(), (sbyte*)nameHandle.ToPointer(), caseSensitive);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(nameHandle);
            FbxProperty result = new FbxProperty(native);
            result._SetPointer(native, true);
            return result;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool ConnectSrcObject(FbxObject obj, FbxConnectionType type)
        {
            // The managed connection type is cast by value to the native enum, so the two enums
            // must keep matching numbers.
            return Module1.KFbxObject_ConnectSrcObject(_Ref(), obj._Ref(), ((fbxsdk_200901.kFbxConnectionType)(type)));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsConnectedSrcObject(FbxObject obj)
        {
            return Module1.KFbxObject_IsConnectedSrcObject(_Ref(), obj._Ref());
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool DisconnectSrcObject(FbxObject obj)
        {
            return Module1.KFbxObject_DisconnectSrcObject(_Ref(), obj._Ref());
        }

        public unsafe int GetSrcObjectCount(FbxClassId classId)
        {
            // The class id is dereferenced and passed by value, whereas the criteria overload
            // passes its pointer.
            return Module1.KFbxObject_GetSrcObjectCount(_Ref(), (*(classId._Ref())));
        }

        public unsafe int GetSrcObjectCount(FbxCriteria criteria)
        {
            return Module1.KFbxObject_GetSrcObjectCount(_Ref(), criteria._Ref());
        }

        public unsafe int GetSrcObjectCount()
        {
            return Module1.KFbxObject_GetSrcObjectCount(_Ref());
        }

        /// <summary>
        /// Wraps the result through FbxCreator. A null native result gives null, and index is not
        /// range-checked here.
        /// </summary>
        public unsafe FbxObject GetSrcObject(FbxClassId classId, int index)
        {
            fbxsdk_200901.KFbxObject* native = Module1.KFbxObject_GetSrcObject(_Ref(), (*(classId._Ref())), index);
            FbxObject result;
            if (native != null) result = FbxCreator.CreateFbxObject(native); else result = null;
            return result;
        }

        public unsafe FbxObject GetSrcObject(int index)
        {
            fbxsdk_200901.KFbxObject* native = Module1.KFbxObject_GetSrcObject(_Ref(), index);
            FbxObject result;
            if (native != null) result = FbxCreator.CreateFbxObject(native); else result = null;
            return result;
        }

        /// <summary>
        /// Same cast and flow as ConnectSrcObject, but calls the destination-side export.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool ConnectDstObject(FbxObject obj, FbxConnectionType type)
        {
            return Module1.KFbxObject_ConnectDstObject(_Ref(), obj._Ref(), ((fbxsdk_200901.kFbxConnectionType)(type)));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsConnectedDstObject(FbxObject obj)
        {
            return Module1.KFbxObject_IsConnectedDstObject(_Ref(), obj._Ref());
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool DisconnectDstObject(FbxObject obj)
        {
            return Module1.KFbxObject_DisconnectDstObject(_Ref(), obj._Ref());
        }

        public unsafe int GetDstObjectCount(FbxClassId classId)
        {
            return Module1.KFbxObject_GetDstObjectCount(_Ref(), (*(classId._Ref())));
        }

        public unsafe int GetDstObjectCount()
        {
            return Module1.KFbxObject_GetDstObjectCount(_Ref());
        }

        public unsafe FbxObject GetDstObject(FbxClassId classId, int index)
        {
            fbxsdk_200901.KFbxObject* native = Module1.KFbxObject_GetDstObject(_Ref(), (*(classId._Ref())), index);
            FbxObject result;
            if (native != null) result = FbxCreator.CreateFbxObject(native); else result = null;
            return result;
        }

        /// <summary>
        /// On the first non-null result, a wrapper is created and cached. Later calls repoint that
        /// cached wrapper at the current native document by passing native + 4 (the inverse of
        /// _Ref's offset) as its emitter, with false as the second argument. A null result returns
        /// null but keeps the cached wrapper for later reads.
        /// </summary>
        public unsafe FbxDocument Document
        {
            get
            {
                fbxsdk_200901.KFbxDocument* native = Module1.KFbxObject_GetDocument(_Ref());
                FbxDocument result;
                if (native != null)
                {
                    if (_Document != null)
                    {
                        fbxsdk_200901.KFbxDocument* emitterPtr;
                        if (native != null) emitterPtr = ((fbxsdk_200901.KFbxDocument*)((nint)native + 4)); else emitterPtr = null;
                        _Document._SetPointer(((fbxsdk_200901.kfbxevents.KFbxEmitter*)(emitterPtr)), false);
                    }
                    else
                    {
                        _Document = new FbxDocument(native);
                    }
                    result = _Document;
                }
                else
                {
                    result = null;
                }
                return result;
            }
        }
        /// <summary>
        /// Same caching and repointing as Document, stored in _RootDocument.
        /// </summary>
        public unsafe FbxDocument RootDocument
        {
            get
            {
                fbxsdk_200901.KFbxDocument* native = Module1.KFbxObject_GetRootDocument(_Ref());
                FbxDocument result;
                if (native != null)
                {
                    if (_RootDocument != null)
                    {
                        fbxsdk_200901.KFbxDocument* emitterPtr;
                        if (native != null) emitterPtr = ((fbxsdk_200901.KFbxDocument*)((nint)native + 4)); else emitterPtr = null;
                        _RootDocument._SetPointer(((fbxsdk_200901.kfbxevents.KFbxEmitter*)(emitterPtr)), false);
                    }
                    else
                    {
                        _RootDocument = new FbxDocument(native);
                    }
                    result = _RootDocument;
                }
                else
                {
                    result = null;
                }
                return result;
            }
        }
        /// <summary>
        /// Same caching and repointing as Document, stored in _Scene.
        /// </summary>
        public unsafe FbxScene Scene
        {
            get
            {
                fbxsdk_200901.KFbxScene* native = Module1.KFbxObject_GetScene(_Ref());
                FbxScene result;
                if (native != null)
                {
                    if (_Scene != null)
                    {
                        fbxsdk_200901.KFbxScene* emitterPtr;
                        if (native != null) emitterPtr = ((fbxsdk_200901.KFbxScene*)((nint)native + 4)); else emitterPtr = null;
                        _Scene._SetPointer(((fbxsdk_200901.kfbxevents.KFbxEmitter*)(emitterPtr)), false);
                    }
                    else
                    {
                        _Scene = new FbxScene(native);
                    }
                    result = _Scene;
                }
                else
                {
                    result = null;
                }
                return result;
            }
        }
        /// <summary>
        /// Same caching and repointing as Document, stored in _ParentLibrary.
        /// </summary>
        public unsafe FbxLibrary ParentLibrary
        {
            get
            {
                fbxsdk_200901.KFbxLibrary* native = Module1.KFbxObject_GetParentLibrary(_Ref());
                FbxLibrary result;
                if (native != null)
                {
                    if (_ParentLibrary != null)
                    {
                        fbxsdk_200901.KFbxLibrary* emitterPtr;
                        if (native != null) emitterPtr = ((fbxsdk_200901.KFbxLibrary*)((nint)native + 4)); else emitterPtr = null;
                        _ParentLibrary._SetPointer(((fbxsdk_200901.kfbxevents.KFbxEmitter*)(emitterPtr)), false);
                    }
                    else
                    {
                        _ParentLibrary = new FbxLibrary(native);
                    }
                    result = _ParentLibrary;
                }
                else
                {
                    result = null;
                }
                return result;
            }
        }
        /// <summary>
        /// flags is cast by value to the native enum, so a combined mask such as HiddenFlag |
        /// SavableFlag (8 + 2 = 10) passes through unchanged.
        /// </summary>
        public unsafe void SetObjectFlags(FbxObject.ObjectFlag flags, [MarshalAs(UnmanagedType.U1)] bool value)
        {
            Module1.KFbxObject_SetObjectFlags(_Ref(), ((fbxsdk_200901.KFbxObject.EObjectFlag)(flags)), value);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool GetObjectFlags(FbxObject.ObjectFlag flags)
        {
            return Module1.KFbxObject_GetObjectFlags(_Ref(), ((fbxsdk_200901.KFbxObject.EObjectFlag)(flags)));
        }

        /// <summary>
        /// Reads or writes the whole mask as a raw uint, whereas GetObjectFlags and SetObjectFlags
        /// work on the flags passed to them.
        /// </summary>
        public unsafe uint ObjectFlags
        {
            get
            {
                return Module1.KFbxObject_GetObjectFlags(_Ref());
            }
            set
            {
                Module1.KFbxObject_SetObjectFlags(_Ref(), value);
            }
        }
        /// <summary>
        /// With disposing true, the managed references are cleared before the base disposes. With
        /// false, only the empty manual hook runs. In both cases the base Dispose runs in a finally
        /// block, so it still runs if the hook throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if ((disposing))
            {
                try
                {
                    _ondispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    _onmanualdispose();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }

    }
}
