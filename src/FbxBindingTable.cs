/*
 * Wraps a native binding table object for managed callers, exposing creation, cloning, copying and
 * eight string properties that live at fixed byte offsets inside the native object. Each factory
 * method turns the name into a temporary ANSI buffer, calls the native factory, wraps any non-null
 * pointer in a new instance and then frees the buffer. The property getters build their wrapper
 * objects lazily and cache them in private fields. CollectManagedMemory drops those cached
 * wrappers, so the next property read builds fresh ones against whatever _Ref() then returns.
 */
using System.Runtime.InteropServices;
using fbxsdk_200901;

namespace Skill.FbxSDK {
    public unsafe class FbxBindingTable : FbxBindingTableBase {
        private static FbxClassId _FbxBindingTableclassID;
        /// <summary>
        /// Cached property wrappers, created on first read by the matching getter and set back to
        /// null by CollectManagedMemory.
        /// </summary>
        private FbxStringTypedProperty _TargetName;
        private FbxStringTypedProperty _TargetType;
        private FbxStringTypedProperty _DescRelativeURL;
        private FbxStringTypedProperty _DescAbsoluteURL;
        private FbxStringTypedProperty _DescTAG;
        private FbxStringTypedProperty _CodeRelativeURL;
        private FbxStringTypedProperty _CodeAbsoluteURL;
        private FbxStringTypedProperty _CodeTAG;

        /// <summary>
        /// Finds the native object by stepping 4 bytes back from the _FbxEmitter pointer, and
        /// returns null if the emitter is null; every getter and native call in this class goes
        /// through it.
        /// </summary>
        internal KFbxBindingTable* _Ref() { return ((KFbxBindingTable*)(_FbxEmitter == null ? null : (void*)((byte*)_FbxEmitter - 4))); }

        /// <summary>
        /// If the try body throws before success becomes true, the finally block disposes the
        /// partly built wrapper instead of leaving it half set up.
        /// </summary>
        internal FbxBindingTable(KFbxBindingTable* instance) : base((KFbxBindingTableBase*)instance) {
            bool success = false;
            try {
                _Free = false;

                success = true;
            } finally {
                if (!success) 
                    Dispose(true);
            }
        }

        public new static FbxBindingTable Create(FbxObject container, string name) {
            FbxBindingTable result = null;
            // The native call needs a null-terminated ANSI string, so the name is copied into
            // unmanaged memory, and that copy must be freed once the call returns.
            var namePtr = Marshal.StringToHGlobalAnsi(name);
            KFbxBindingTable* ptr = KFbxBindingTable.Create(container._Ref(), (sbyte*)namePtr.ToPointer());
            result = null;
            // A null native pointer yields a null result rather than a wrapper around nothing.
            if (ptr != null)
                result = new FbxBindingTable(ptr);
            
            var namePtr2 = new System.IntPtr((void*)(sbyte*)namePtr);
            // Frees the unmanaged name buffer on both the success path and the null path.
            Marshal.FreeHGlobal((System.IntPtr)namePtr2);
            return result;
        }

        public new static FbxBindingTable Create(FbxSdkManager manager, string name) {
            FbxBindingTable result = null;
            var namePtr = Marshal.StringToHGlobalAnsi(name);
            // Same marshalling as the container overload, but the manager is kept on the result
            // below.
            KFbxBindingTable* ptr = KFbxBindingTable.Create(manager._Ref(), (sbyte*)namePtr.ToPointer());
            result = null;
            if (ptr != null)
                result = new FbxBindingTable(ptr);
            
            var namePtr2 = new System.IntPtr((void*)(sbyte*)namePtr);
            Marshal.FreeHGlobal((System.IntPtr)namePtr2);
            // A failed native create returns null. The container overload does not set sdkManager
            // at all.
            if (result != null) result.sdkManager = manager;
            return result;
        }

        public static FbxBindingTable CreateForClone(FbxSdkManager manager, string name, FbxBindingTable from) {
            FbxBindingTable result = null;
            var namePtr = Marshal.StringToHGlobalAnsi(name);
            // The source table's native pointer is passed along, so from must wrap a live native
            // object.
            KFbxBindingTable* ptr = KFbxBindingTable.CreateForClone(manager._Ref(), (sbyte*)namePtr.ToPointer(), from._Ref());
            result = null;
            if (ptr != null)
                result = new FbxBindingTable(ptr);
            
            var namePtr2 = new System.IntPtr((void*)(sbyte*)namePtr);
            Marshal.FreeHGlobal((System.IntPtr)namePtr2);
            return result;
        }

        /// <summary>
        /// Uses a deep clone by default.
        /// </summary>
        public new FbxBindingTable TypedClone(FbxObject container) { return TypedClone(container, FbxObject.CloneType.Deep); }

        public new FbxBindingTable TypedClone(FbxObject container, FbxObject.CloneType cloneType) {
            KFbxBindingTable* ptr;
            // A null container is passed on to the native clone as a null pointer instead of being
            // dereferenced.
            if (container != null)
                ptr = _Ref()->TypedClone(container._Ref(), (KFbxObject.ECloneType)cloneType);
            else
                ptr = _Ref()->TypedClone(null, (KFbxObject.ECloneType)cloneType);

            FbxBindingTable result = null;
            result = null;
            if (ptr != null)
                result = new FbxBindingTable(ptr);
            
            return result;
        }

        /// <summary>
        /// Clears the cached wrappers before the base class collects its own state, so no getter
        /// hands back a wrapper from before collection.
        /// </summary>
        protected override void CollectManagedMemory() {
            _CodeAbsoluteURL = null;
            _CodeRelativeURL = null;
            _CodeTAG = null;
            _DescAbsoluteURL = null;
            _DescRelativeURL = null;
            _DescTAG = null;
            _TargetName = null;
            _TargetType = null;
            base.CollectManagedMemory();
        }

        /// <summary>
        /// Dereferences the source's native pointer to pass the object by value, so table must be
        /// non-null and still backed by a native object.
        /// </summary>
        public void CopyFrom(FbxBindingTable table) { _Ref()->CopyFrom(*table._Ref()); }

        public FbxStringTypedProperty TargetName {
            get {
                // Once a wrapper is cached, each read points it again at _Ref() plus 36, so
                // callers keep the same wrapper object while it follows the current native
                // address. For example, the first read builds a wrapper at offset 36, and every
                // later read reuses it.
                if (_TargetName != null)
                    _TargetName._SetPointer((KFbxProperty*)((byte*)_Ref() + 36), false);
                else
                    _TargetName = new FbxStringTypedProperty((KFbxTypedProperty_fbxString*)((byte*)_Ref() + 36));
                
                FbxStringTypedProperty result = null;
                result = _TargetName;
                return result;
            }
        }

        public FbxStringTypedProperty TargetType {
            get {
                // Same lazy cache pattern as TargetName, here at offset 44.
                if (_TargetType != null)
                    _TargetType._SetPointer((KFbxProperty*)((byte*)_Ref() + 44), false);
                else
                    _TargetType = new FbxStringTypedProperty((KFbxTypedProperty_fbxString*)((byte*)_Ref() + 44));
                
                FbxStringTypedProperty result = null;
                result = _TargetType;
                return result;
            }
        }

        public FbxStringTypedProperty DescRelativeURL {
            get {
                // Same pattern at offset 52; the eight properties sit 8 bytes apart, from 36
                // through 92.
                if (_DescRelativeURL != null)
                    _DescRelativeURL._SetPointer((KFbxProperty*)((byte*)_Ref() + 52), false);
                else
                    _DescRelativeURL = new FbxStringTypedProperty((KFbxTypedProperty_fbxString*)((byte*)_Ref() + 52));
                
                FbxStringTypedProperty result = null;
                result = _DescRelativeURL;
                return result;
            }
        }

        public FbxStringTypedProperty DescAbsoluteURL {
            get {
                // Same pattern at offset 60.
                if (_DescAbsoluteURL != null)
                    _DescAbsoluteURL._SetPointer((KFbxProperty*)((byte*)_Ref() + 60), false);
                else
                    _DescAbsoluteURL = new FbxStringTypedProperty((KFbxTypedProperty_fbxString*)((byte*)_Ref() + 60));
                
                FbxStringTypedProperty result = null;
                result = _DescAbsoluteURL;
                return result;
            }
        }

        public FbxStringTypedProperty DescTAG {
            get {
                // Same pattern at offset 68.
                if (_DescTAG != null)
                    _DescTAG._SetPointer((KFbxProperty*)((byte*)_Ref() + 68), false);
                else
                    _DescTAG = new FbxStringTypedProperty((KFbxTypedProperty_fbxString*)((byte*)_Ref() + 68));
                
                FbxStringTypedProperty result = null;
                result = _DescTAG;
                return result;
            }
        }

        public FbxStringTypedProperty CodeRelativeURL {
            get {
                // Same pattern at offset 76.
                if (_CodeRelativeURL != null)
                    _CodeRelativeURL._SetPointer((KFbxProperty*)((byte*)_Ref() + 76), false);
                else
                    _CodeRelativeURL = new FbxStringTypedProperty((KFbxTypedProperty_fbxString*)((byte*)_Ref() + 76));
                
                FbxStringTypedProperty result = null;
                result = _CodeRelativeURL;
                return result;
            }
        }

        public FbxStringTypedProperty CodeAbsoluteURL {
            get {
                // Same pattern at offset 84.
                if (_CodeAbsoluteURL != null)
                    _CodeAbsoluteURL._SetPointer((KFbxProperty*)((byte*)_Ref() + 84), false);
                else
                    _CodeAbsoluteURL = new FbxStringTypedProperty((KFbxTypedProperty_fbxString*)((byte*)_Ref() + 84));
                
                FbxStringTypedProperty result = null;
                result = _CodeAbsoluteURL;
                return result;
            }
        }

        public FbxStringTypedProperty CodeTAG {
            get {
                // Same pattern at offset 92, the last of the eight property slots.
                if (_CodeTAG != null)
                    _CodeTAG._SetPointer((KFbxProperty*)((byte*)_Ref() + 92), false);
                else
                    _CodeTAG = new FbxStringTypedProperty((KFbxTypedProperty_fbxString*)((byte*)_Ref() + 92));
                
                FbxStringTypedProperty result = null;
                result = _CodeTAG;
                return result;
            }
        }

    }
}
