/*
 * Wraps a pointer to a native layer-info reference array so managed code can hold it and release
 * it. The pointer comes from the internal constructor, which never takes ownership, or from
 * _SetPointer, whose flag decides whether disposal destroys the native object. Dispose runs
 * CollectManagedMemory first. It then destroys the native object only when it is owned and
 * non-null, clears the pointer and marks the wrapper disposed.
 */
using System;
using System.Runtime.InteropServices;
using Skill.FbxSDK.Arrays;
using global::System;

namespace Skill.FbxSDK.Arrays
{
	public class FbxLayerInfoRefArray : global::System.IDisposable, IFbxNativePointer
	{
		#region Declarations

		private bool _disposed;

		/// <summary>
		/// When true, disposal calls the native destroy routine on the pointer; the wrapping
		/// constructor leaves it false.
		/// </summary>
		internal bool _Free;

		internal unsafe fbxsdk_200901.KLayerInfoRefArray* _FbxLayerInfoRefArray;

		#endregion Declarations

		#region Constructors/Destructors/Methods

		internal unsafe FbxLayerInfoRefArray( fbxsdk_200901.KLayerInfoRefArray* instance )
		{
			_FbxLayerInfoRefArray = instance;
			_Free = false;
			
		}

		internal unsafe void _SetPointer( fbxsdk_200901.KLayerInfoRefArray* instance,[MarshalAs(UnmanagedType.U1)] bool free )
		{
			_FbxLayerInfoRefArray = instance;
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
		}

		internal unsafe fbxsdk_200901.KLayerInfoRefArray* _Ref()
		{
			var result = _FbxLayerInfoRefArray;
			return result;;
		}

		private void fbxsdkmanaged_typeinitdispose()
		{
			CollectManagedMemory();
			fbxsdkmanaged_typeinitdispose_native();
		}

		private unsafe void fbxsdkmanaged_typeinitdispose_native()
		{
			if (_Free && _FbxLayerInfoRefArray != null )  Module1.fbxsdkmanaged_FbxLayerInfoRefArray_Destroy(_Ref());
			_Free = false;
			_FbxLayerInfoRefArray = null;
			_disposed = true;
		}

		public virtual unsafe IntPtr NativePointer
		{
			get
			{
				var result = new IntPtr(_FbxLayerInfoRefArray);
				return result;;
			}
			set
			{
				// Replaces the pointer but keeps _Free and _disposed, so an owned flag set earlier
				// now applies to the new address.
				_FbxLayerInfoRefArray= (fbxsdk_200901.KLayerInfoRefArray*)value.ToPointer();
			}
		}

		public virtual unsafe bool IsValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = _FbxLayerInfoRefArray != null;
				return result;;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsSameAs( IFbxNativePointer other )
		{
			// Compares raw addresses only, so two wrappers over the same native object count as
			// the same; other must not be null.
			bool result = NativePointer.ToPointer() == other.NativePointer.ToPointer();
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
} // namespace Skill.FbxSDK.Arrays
