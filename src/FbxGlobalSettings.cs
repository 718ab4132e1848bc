/*
 * Wraps the native global-settings object. Create, CreateForClone and TypedClone follow the shared
 * wrapper pattern: the name goes into unmanaged ANSI memory for the native call, a non-null result
 * is wrapped, and the buffer is freed. Axis system and unit can only be written from managed code,
 * and each setter passes the value's native pointer straight on. CopyFrom takes its source from
 * another settings wrapper.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK
{
	public unsafe class FbxGlobalSettings : FbxObject
	{
		internal fbxsdk_200901.KFbxGlobalSettings* _Ref()
		{
			// Gets back the native object 4 bytes before the emitter pointer; the result is null
			// when there is no emitter.
			return (fbxsdk_200901.KFbxGlobalSettings*)((_FbxEmitter != null)? (byte*)_FbxEmitter - 4 : null);
		}

		private static FbxClassId _FbxGlobalSettingsclassID;

		public static FbxGlobalSettings Create(FbxObject container, string name)
		{
			FbxGlobalSettings result = null;

			IntPtr NamePtrAsPtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* Name = (sbyte*)NamePtrAsPtr.ToPointer();
			var InstancePtr = 
			Module1.KFbxGlobalSettings_Create(
				container._Ref()
				,
				Name
				);

			result = null;
			if(InstancePtr != null)
			{
				result = new FbxGlobalSettings(InstancePtr);
			}

			IntPtr NamePtrAsPtrPtr = new System.IntPtr((void*)Name);
			Marshal.FreeHGlobal(NamePtrAsPtrPtr);
			return result;
		}

		public static FbxGlobalSettings Create(FbxSdkManager manager, string name)
		{
			FbxGlobalSettings result = null;

			IntPtr NamePtrAsPtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* Name = (sbyte*)NamePtrAsPtr.ToPointer();
			var InstancePtr = 
			Module1.KFbxGlobalSettings_Create(
				manager._Ref()
				,
				Name
				);

			result = null;
			if(InstancePtr != null)
			{
				result = new FbxGlobalSettings(InstancePtr);
			}

			IntPtr NamePtrAsPtrPtr = new System.IntPtr((void*)Name);
			Marshal.FreeHGlobal(NamePtrAsPtrPtr);
			// A failed creation returns null.
			if (result != null) result.sdkManager = manager; return result;
		}

		public static FbxGlobalSettings CreateForClone(FbxSdkManager manager, string name, FbxGlobalSettings from)
		{
			FbxGlobalSettings result = null;

			IntPtr NamePtrAsPtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* Name = (sbyte*)NamePtrAsPtr.ToPointer();
			var InstancePtr = 
			Module1.KFbxGlobalSettings_CreateForClone(
				manager._Ref()
				,
				Name
				,
				from._Ref()
				);

			result = null;
			if(InstancePtr != null)
			{
				result = new FbxGlobalSettings(InstancePtr);
			}

			IntPtr NamePtrAsPtrPtr = new System.IntPtr((void*)Name);
			Marshal.FreeHGlobal(NamePtrAsPtrPtr);
			return result;		
		}

		public FbxGlobalSettings TypedClone(FbxObject container)
		{
			// Defaults to a deep clone; a null container becomes a null native pointer.
			var _result = TypedClone(container, FbxObject.CloneType.Deep);
			return _result;
		}

		public FbxGlobalSettings TypedClone(FbxObject container, FbxObject.CloneType cloneType)
		{
			var InstancePtr = 
			Module1.KFbxGlobalSettings_TypedClone(
				this._Ref()
				,
				(container != null) ? container._Ref() : null
				,
				((fbxsdk_200901.KFbxObject.ECloneType)cloneType)
				);

			FbxGlobalSettings result = null;
			if(InstancePtr != null)
			{
				result = new FbxGlobalSettings(InstancePtr);
			}
			return result;
		}		internal FbxGlobalSettings(fbxsdk_200901.KFbxGlobalSettings* instance) : base((fbxsdk_200901.KFbxObject*)instance)
		{
			// If anything before the flag throws, the finally block disposes the partly built
			// wrapper.
			bool __CTOR_CALLED=false;

			try {
				_Free = false;
				__CTOR_CALLED=true;
			} finally {
				if (!__CTOR_CALLED) Dispose(true);
			}
		}

		public void CopyFrom(FbxGlobalSettings settings)
		{
			// settings must be non-null, because _Ref() is called on it directly.
			Module1.KFbxGlobalSettings_CopyFrom(this._Ref(), settings._Ref());
		}

		public FbxAxisSystem AxisSystem
		{
			set
			{
				// This property is write-only with no getter, and a null value fails at
				// value._Ref() before the native call.
				Module1.KFbxGlobalSettings_SetAxisSystem(this._Ref(), value._Ref());
			}
		}

		public FbxSystemUnit SystemUnit
		{
			set
			{
				Module1.KFbxGlobalSettings_SetSystemUnit(this._Ref(), value._Ref());
			}
		}
	}
}
