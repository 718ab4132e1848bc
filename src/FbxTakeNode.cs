/*
 * Wraps a native take node, exposing its name, curve node, one camera curve, error state,
 * animation interval and a per-channel animation check. Getters that return other wrapped objects
 * cache one managed wrapper per property. Each read rebinds that wrapper to the pointer the native
 * side returns, always as unowned, so repeated reads give the same managed instance. String
 * arguments are copied to unmanaged ANSI buffers for the length of each native call and freed
 * afterwards. Disposal clears the cached wrappers through CollectManagedMemory before releasing
 * the native take node when owned.
 */
using System;
using System.Runtime.InteropServices;
using Skill.FbxSDK.Arrays;
using global::System;

namespace Skill.FbxSDK
{
	public class FbxTakeNode : global::System.IDisposable, IFbxNativePointer
	{
		#region Declarations

		private bool _disposed;

		internal bool _Free;

		internal unsafe fbxsdk_200901.KFbxTakeNode* _FbxTakeNode;		
		/// <summary>
		/// Cached wrappers reused by their getters; CollectManagedMemory nulls them on disposal.
		/// </summary>
		private FbxCurveNode _KFCurveNode;
		private FbxCurve _CameraOpticalCenterX;
		private FbxError _KError;

		/// <summary>
		/// NoCurveFound is 0; ErrorCount, 1, equals the number of codes listed before it.
		/// </summary>
		public enum Error
		{
			ErrorCount = 1,
			NoCurveFound = 0,

		}

		#endregion Declarations

		#region Constructors/Destructors/Methods

		internal unsafe FbxTakeNode( fbxsdk_200901.KFbxTakeNode* instance )
		{
			_FbxTakeNode = instance;
			_Free = false;
			
		}

		internal unsafe void _SetPointer( fbxsdk_200901.KFbxTakeNode* instance,[MarshalAs(UnmanagedType.U1)] bool free )
		{
			_FbxTakeNode = instance;
			_Free = free;
		}

		public bool Disposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				var result = _disposed;
				return result;;
			}
		}

		protected virtual void CollectManagedMemory()
		{
			// Only managed references are dropped here; the cached wrappers were created or
			// rebound as unowned, so nothing native is freed.
			_CameraOpticalCenterX = null;
			_KError = null;
			_KFCurveNode = null;
		}

		internal unsafe fbxsdk_200901.KFbxTakeNode* _Ref()
		{
			var result = _FbxTakeNode;
			return result;;
		}

		private void fbxsdkmanaged_typeinitdispose()
		{
			CollectManagedMemory();
			fbxsdkmanaged_typeinitdispose_native();
		}

		private unsafe void fbxsdkmanaged_typeinitdispose_native()
		{
			if (_Free && _FbxTakeNode != null )  Module1.fbxsdkmanaged_FbxTakeNode_Destroy(_Ref());
			_Free = false;
			_FbxTakeNode = null;
			_disposed = true;
		}

		public virtual unsafe IntPtr NativePointer
		{
			get
			{
				var result = new IntPtr(_FbxTakeNode);
				return result;;
			}
			set
			{
				_FbxTakeNode= (fbxsdk_200901.KFbxTakeNode*)value.ToPointer();
			}
		}

		public virtual unsafe bool IsValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = _FbxTakeNode != null;
				return result;;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsSameAs( IFbxNativePointer other )
		{
			bool result = NativePointer.ToPointer() == other.NativePointer.ToPointer();
			return result;;
		}

		public unsafe string Name
		{
			get
			{
			string result = new String(Module1.fbxsdkmanaged_FbxTakeNode_Name_Get(_Ref()));
				return result;;
			}
			set
			{
				// The native setter gets a buffer that is freed as soon as the call returns.
				sbyte* native_value = (sbyte*)Marshal.StringToHGlobalAnsi(value).ToPointer();

			Module1.fbxsdkmanaged_FbxTakeNode_Name_Set(_Ref(), native_value);

				IntPtr ptr_native_value = new IntPtr(native_value);
				Marshal.FreeHGlobal(ptr_native_value);
			}
		}

		public unsafe FbxCurveNode KFCurveNode
		{
			get
			{
fbxsdk_200901.KFCurveNode* rvalue= Module1.fbxsdkmanaged_FbxTakeNode_KFCurveNode_Get(_Ref());
FbxCurveNode result = null;
// On a null result the cache is left untouched and null is returned. Otherwise the cached wrapper
// is rebound, so once created, every non-null read hands back the same FbxCurveNode instance, now
// pointing at the latest pointer.
if( rvalue != null ) {
	if(_KFCurveNode != null)
		_KFCurveNode._SetPointer(rvalue, false);
	else 
		_KFCurveNode = new FbxCurveNode(rvalue);
	result= _KFCurveNode;
}
                return result;;
			}
		}

		public unsafe FbxCurve CameraOpticalCenterX
		{
			get
			{
fbxsdk_200901.KFCurve* rvalue= Module1.fbxsdkmanaged_FbxTakeNode_CameraOpticalCenterX_Get(_Ref());
FbxCurve result = null;
if( rvalue != null ) {
	// Same caching rule as KFCurveNode: a null native curve returns null without touching the
	// cached FbxCurve.
	if(_CameraOpticalCenterX != null)
		_CameraOpticalCenterX._SetPointer(rvalue, false);
	else 
		_CameraOpticalCenterX = new FbxCurve(rvalue);
	result= _CameraOpticalCenterX;
}
                return result;;
			}
		}

		public unsafe FbxError KError
		{
			get
			{
				// There is no null check here, unlike the curve getters: the wrapper is created or
				// rebound even when the native call returns null, so KError itself is never null.
				if(_KError != null)
					_KError._SetPointer(Module1.fbxsdkmanaged_FbxTakeNode_KError_Get(_Ref()), false);
				else 
					_KError = new FbxError(Module1.fbxsdkmanaged_FbxTakeNode_KError_Get(_Ref()));
                FbxError result =_KError;
                return result;;
			}
		}

		public unsafe FbxTakeNode.Error LastErrorID
		{
			get
			{
			// The native code is cast straight to the enum, so a value other than 0 or 1 comes
			// through as an unnamed Error value.
			FbxTakeNode.Error result = (FbxTakeNode.Error)Module1.fbxsdkmanaged_FbxTakeNode_KError_LastErrorID_Get(_Ref());
                return result;;
			}
		}

		public unsafe string LastErrorString
		{
			get
			{
			string result = new String(Module1.fbxsdkmanaged_FbxTakeNode_KError_LastErrorString_Get(_Ref()));
                return result;;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GetAnimationInterval( FbxTime start, FbxTime stop )
		{
			// start and stop must be live, non-null wrappers, since their native pointers are
			// passed in; anything the native call writes there is seen through those FbxTime
			// objects.
			bool result = Module1.fbxsdkmanaged_FbxTakeNode_GetAnimationInterval_FbxTimeR_FbxTimeR(_Ref(),start._Ref(),stop._Ref());
			return result;;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsChannelAnimated( string group, string subGroup, string name )
		{
				sbyte* native_group = (sbyte*)Marshal.StringToHGlobalAnsi(group).ToPointer();
				sbyte* native_subGroup = (sbyte*)Marshal.StringToHGlobalAnsi(subGroup).ToPointer();
				sbyte* native_name = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();

			// All three ANSI buffers stay allocated across the call and are freed only after the
			// result is taken.
			bool result = Module1.fbxsdkmanaged_FbxTakeNode_IsChannelAnimated_cstR_cstR_cstR(_Ref(),native_group,native_subGroup,native_name);

				IntPtr ptr_native_group = new IntPtr(native_group);
				Marshal.FreeHGlobal(ptr_native_group);
				IntPtr ptr_native_subGroup = new IntPtr(native_subGroup);
				Marshal.FreeHGlobal(ptr_native_subGroup);
				IntPtr ptr_native_name = new IntPtr(native_name);
				Marshal.FreeHGlobal(ptr_native_name);
			return result;;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if( disposing )
			{
				fbxsdkmanaged_typeinitdispose();
			}
			else
			{
				fbxsdkmanaged_typeinitdispose_native();
			}
		}

		public void Dispose()
		{
			Dispose( true);
			GC.SuppressFinalize(this);
		}

		#endregion Constructors/Destructors/Methods
	}
} // namespace Skill.FbxSDK
