/*
 * Wraps a native control-set plug object so managed code can create it, clone it, and read its
 * control-set type, axis flag and error state. The wrapper keeps no native pointer of its own.
 * Instead, _Ref recovers the pointer from the base class's emitter pointer, and every member goes
 * through it. Each factory copies the name to unmanaged ANSI memory, calls the native creator,
 * wraps a non-null result and then frees the name. KError keeps one FbxError wrapper and repoints
 * it on each read, and CollectManagedMemory drops that wrapper before the base cleanup runs.
 */
using System;
using System.Runtime.InteropServices;
using Skill.FbxSDK;
using Skill.FbxSDK.IO;

namespace Skill.FbxSDK
{
  public partial class FbxControlSetPlug : FbxTakeNodeContainer
  {
        private static FbxClassId _FbxControlSetPlugclassID;
        /// <summary>
        /// Wraps an existing native object. __release__ stays false only if setting _Free throws,
        /// and in that case the finally block disposes the partly built base.
        /// </summary>
        internal unsafe FbxControlSetPlug(fbxsdk_200901.KFbxControlSetPlug* instance)
            : base((fbxsdk_200901.KFbxTakeNodeContainer*)(instance))
        {
            bool __release__ = false;
            try
            {
                _Free = false;
                __release__ = true;
            }
            finally
            {
                if (!__release__)
                {
                    base.Dispose(true);
                }
            }
        }
        internal unsafe fbxsdk_200901.KFbxControlSetPlug* _Ref()
        {
            fbxsdk_200901.kfbxevents.KFbxEmitter* _FbxEmitter_ = base._FbxEmitter;
            // The native pointer is found by subtracting a fixed byte offset from the base's
            // emitter pointer; a null emitter gives a null result.
            var __ref__ = _FbxEmitter_ != null ? (fbxsdk_200901.KFbxControlSetPlug*)((byte*)_FbxEmitter_ - 4) : null;
            return __ref__;
        }
        public unsafe static FbxControlSetPlug Create(FbxObject container, string name)
        {
            FbxControlSetPlug __retval__ = null;
            // The native creator takes a char pointer, so the name is copied to unmanaged ANSI
            // memory and freed once the call has returned, whether or not an object came back.
            var __arg1__ = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
            var __unmarshalName__ = (sbyte*)__arg1__.ToPointer();
            fbxsdk_200901.KFbxControlSetPlug* __ret__ = fbxsdk_200901.KFbxControlSetPlug.Create(container._Ref(), __unmarshalName__);
            __retval__ = null;
            // A null native result is passed on as a null return instead of a wrapper around
            // nothing.
            if (__ret__ != null)
            {
                __retval__ = new FbxControlSetPlug(__ret__);
            }

            System.IntPtr __unmarshalName_ptr__ = new System.IntPtr(__unmarshalName__);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(__unmarshalName_ptr__);

            return (FbxControlSetPlug)__retval__;
        }

        public unsafe static FbxControlSetPlug Create(FbxSdkManager manager, string name)
        {
            FbxControlSetPlug __retval__ = null;
            var __arg1__ = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
            var __unmarshalName__ = (sbyte*)__arg1__.ToPointer();
            fbxsdk_200901.KFbxControlSetPlug* __ret__ = fbxsdk_200901.KFbxControlSetPlug.Create(manager._Ref(), __unmarshalName__);
            __retval__ = null;
            if (__ret__ != null)
            {
                __retval__ = new FbxControlSetPlug(__ret__);
            }

            System.IntPtr __unmarshalName_ptr__ = new System.IntPtr(__unmarshalName__);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(__unmarshalName_ptr__);
            // The manager is stored on the wrapper only when creation succeeded.
            if (__retval__ != null) ((FbxControlSetPlug)__retval__).sdkManager = manager;
            return (FbxControlSetPlug)__retval__;
        }

        public unsafe static FbxControlSetPlug CreateForClone(FbxSdkManager manager, string name, FbxControlSetPlug from)
        {
            FbxControlSetPlug __retval__ = null;
            var __arg1__ = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
            var __unmarshalName__ = (sbyte*)__arg1__.ToPointer();
            // from must be non-null because its _Ref is called unconditionally.
            fbxsdk_200901.KFbxControlSetPlug* __ret__ = fbxsdk_200901.KFbxControlSetPlug.CreateForClone(manager._Ref(), __unmarshalName__, from._Ref());
            __retval__ = null;
            if (__ret__ != null)
            {
                __retval__ = new FbxControlSetPlug(__ret__);
            }

            System.IntPtr __unmarshalName_ptr__ = new System.IntPtr(__unmarshalName__);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(__unmarshalName_ptr__);
            return (FbxControlSetPlug)__retval__;
        }
		public FbxControlSetPlug TypedClone(FbxObject container)
		{
			// Defaults to a deep clone.
			return TypedClone(container, FbxObject.CloneType.Deep);
		}

		public unsafe FbxControlSetPlug TypedClone(FbxObject container, FbxObject.CloneType cloneType)
		{
						fbxsdk_200901.KFbxControlSetPlug* __ret__;
			FbxControlSetPlug __retval__ = null;
			// Dispatches through a fixed slot of the native function table. A null container is
			// sent as a null pointer, because calling _Ref on it would throw.
			if (container != null) { __ret__ = (fbxsdk_200901.KFbxControlSetPlug*)_Ref()->mTable[47](_Ref(), container._Ref(), (fbxsdk_200901.KFbxObject.ECloneType)cloneType); }
			else { __ret__ = (fbxsdk_200901.KFbxControlSetPlug*)_Ref()->mTable[47](_Ref(), null, (fbxsdk_200901.KFbxObject.ECloneType)cloneType); }
            
			__retval__ = null;
			if (__ret__ != null)
			{
				// The native result gets a fresh wrapper, and a null result gives null.
				__retval__ = new FbxControlSetPlug(__ret__);
			}

			return (FbxControlSetPlug)__retval__;
		}

        protected override void CollectManagedMemory()
        {
            // Drops the cached error wrapper so the next KError read builds a new one.
            _KError = null;
            base.CollectManagedMemory();
        }
        public unsafe FbxControlSet.ControlSetType ControlSet_Type
        {
            get
            {
                FbxControlSet.ControlSetType __ret__;
				// The native property value is cast straight to the managed enum, so both must
				// keep the same numbering.
				__ret__ = (FbxControlSet.ControlSetType)_Ref()->mControlSet.Get();
				return __ret__;
            }
        }
        public unsafe bool UseAxis
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool __ret__;
                __ret__ = _Ref()->mUseAxis.Get();
                return __ret__;
            }
        }
        public unsafe FbxError KError
        {
            get
            {
                // The first read creates the wrapper. Later reads repoint the same wrapper at
                // whatever the function-table call returns this time, so every caller holding it
                // sees the latest pointer.
                if (_KError != null) { _KError._SetPointer((fbxsdk_200901.KError*)((fbxsdk_200901.KFbxControlSetPlug*)_Ref()->mTable[69](_Ref())), false); }
                else { _KError = new FbxError((fbxsdk_200901.KError*)((fbxsdk_200901.KFbxControlSetPlug*)_Ref()->mTable[69](_Ref()))); }
                return _KError;
            }
        }
        public unsafe FbxControlSetPlug.Error LastErrorID
        {
            get
            {
                FbxControlSetPlug.Error __ret__;
                // An integer cast to an enum is not range-checked, so a native number outside
                // Error comes through unchanged.
                __ret__ = (FbxControlSetPlug.Error)_Ref()->GetLastErrorID();
                return __ret__;
            }
        }
        public unsafe string LastErrorString
        {
            get
            {
				sbyte* __native_ret0;
                __native_ret0 = (sbyte*)_Ref()->GetLastErrorString();
                
                string __ret__;
                // Copies the native null-terminated string into a new managed string.
                __ret__ = new string(__native_ret0);

                return __ret__;
            }
        }
    }
}
