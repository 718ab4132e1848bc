/*
 * Wraps a native plug as a managed emitter, converting between the plug pointer and the emitter
 * pointer the base class stores by a fixed 4-byte offset. Create makes the native plug through the
 * native module, wraps the result and records the manager on the wrapper. RuntimeClassId caches
 * its class id on first read, and CollectManagedMemory drops both managed references.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

using Skill.FbxSDK.Events;

namespace Skill.FbxSDK
{
    public unsafe partial class FbxPlug : FbxEmitter
    {
        #region private fields
        /// <summary>
        /// Create sets this after the native call returns a plug; the constructors leave it null,
        /// so SdkManager returns null for wrappers built directly.
        /// </summary>
        internal FbxSdkManager sdkManager;
        #endregion // private fields

        #region static vars and methods
        private static FbxClassId _FbxPlugclassID;
        #endregion // static vars and methods

        #region constructors

        internal FbxPlug() : base()
        {
        }

        /// <summary>
        /// Stores the emitter part, which sits 4 bytes into the native plug (_Ref steps back
        /// again); a null plug stays null. The wrapper does not own the plug.
        /// </summary>
        internal FbxPlug(fbxsdk_200901.KFbxPlug* instance)
            : base(instance != null ? (fbxsdk_200901.kfbxevents.KFbxEmitter*)((byte*)instance + 4) : null)
        {
        }

        #endregion // constructors

        #region internal and private methods

        internal fbxsdk_200901.KFbxPlug* _Ref()
        {
            // A null emitter maps back to a null plug rather than to an address 4 bytes below
            // zero.
            fbxsdk_200901.kfbxevents.KFbxEmitter* emitter = _FbxEmitter;
            if (emitter == null)
                return null;
            return (fbxsdk_200901.KFbxPlug*)((byte*)emitter - 4);
        }

        /// <summary>
        /// Cache behind RuntimeClassId; null means it has not been built yet.
        /// </summary>
        private FbxClassId _RuntimeClassId;

        protected override void CollectManagedMemory()
        {
			// Clearing the cache makes the next RuntimeClassId read ask the native side again.
			_RuntimeClassId = null;
            sdkManager = null;
        }

        #endregion // internal and private methods
        #region public properties

        #region SdkManager

        public virtual Skill.FbxSDK.FbxSdkManager SdkManager
        {
            get { return sdkManager; }
        }


        #endregion // SdkManager

        /// <summary>
        /// The class id of the native object's own class, built once and kept.
        /// </summary>
        public virtual unsafe FbxClassId RuntimeClassId
        {
            get
            {
                // Passes _Ref(), which is null when the wrapper holds no emitter.
                if (_RuntimeClassId == null) _RuntimeClassId = new FbxClassId(Module1.KFbxPlug_GetRuntimeClassId(_Ref()));
                return _RuntimeClassId;
            }
        }

        #endregion // public properties

        #region public methods
        #region FbxPlug

		public static FbxPlug Create(FbxSdkManager manager, string name)
		{
			FbxPlug ret = null;
			// The name is copied into unmanaged ANSI memory for the native call and released
			// further down.
			IntPtr stringPtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* n_name = (sbyte*)stringPtr.ToPointer();
			fbxsdk_200901.KFbxPlug* _ret_value = Module1.KFbxPlug_Create(manager._Ref(), n_name);
			ret = null;
            if (_ret_value != null)
            {                
                ret = new  FbxPlug(_ret_value);
            }
			// Rebuilds the same unmanaged address from n_name so it can be freed, whether or not a
			// plug came back.
			IntPtr stringPtr1 = new IntPtr(n_name);
			Marshal.FreeHGlobal(stringPtr1);
			// A null native result returns null and records no manager.
			if (ret != null)
				ret.sdkManager = manager;
			return ret;
		}

        #endregion // FbxPlug
        #endregion // public methods

        #region operators
        #endregion // operators
    }
}
