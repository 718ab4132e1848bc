/*
 * Wraps a native tangent-info record and reads and writes its fields directly at fixed byte
 * offsets from the pointer, rather than through native calls. Ownership follows the curve key
 * wrapper: the public constructor allocates and owns the record, while the internal constructor
 * borrows one. Dispose deletes only owned memory and then nulls the pointer.
 */
using System;
using System.Runtime.InteropServices;
namespace Skill.FbxSDK
{
	public class FbxCurveTangentInfo : IFbxNativePointer, IDisposable
	{
		private bool _disposed = false;
		
		internal bool _Free = false;
		internal unsafe fbxsdk_200901.KFCurveTangeantInfo *_FbxCurveTangentInfo;
		
		
		#region Constructor: FbxCurveTangentInfo(fbxsdk_200901.KFCurveTangeantInfo *)
		
		internal unsafe FbxCurveTangentInfo(fbxsdk_200901.KFCurveTangeantInfo *instance)
		{
			_FbxCurveTangentInfo = instance;
			_Free = false;
		}
		
		/// <summary>
		/// A tangent info owning a fresh native one, for FbxCurve.Insert and the derivative infos.
		/// </summary>
		public unsafe FbxCurveTangentInfo() : this((fbxsdk_200901.KFCurveTangeantInfo*)Module1.@new(sizeof(fbxsdk_200901.KFCurveTangeantInfo)))
		{
			// The chained constructor set _Free to false, so ownership of the freshly allocated
			// record is claimed here.
			_Free = true;
		}
		
		internal unsafe void _SetPointer(fbxsdk_200901.KFCurveTangeantInfo * instance, [MarshalAs(UnmanagedType.U1)]bool free)
		{
			_FbxCurveTangentInfo = instance;
			_Free = free;
		}
		
		#endregion
		
		public bool Disposed { [return: MarshalAs(UnmanagedType.U1)] get { return _disposed;}}
		
		protected virtual void CollectManagedMemory()
		{ }
		
		internal unsafe fbxsdk_200901.KFCurveTangeantInfo * _Ref()
		{
			return _FbxCurveTangentInfo;
		}

		private void ManagedRelease()
		{
			CollectManagedMemory();
			UnmanagedRelease();
		}

		private unsafe void UnmanagedRelease()
		{
			// Deletes only an owned, non-null record; afterwards the pointer is null and the field
			// accessors below would dereference null.
			if(_Free && _FbxCurveTangentInfo != null)
				Module1.delete(_FbxCurveTangentInfo);
			_Free = false;
			_FbxCurveTangentInfo = null;
			_disposed = true;
		}


		public virtual unsafe nint NativePointer 
		{ 
			get 
			{
				return new IntPtr(_FbxCurveTangentInfo);
			}
			set
			{
				_FbxCurveTangentInfo = (fbxsdk_200901.KFCurveTangeantInfo *)((IntPtr)value).ToPointer();
			}
		}
		
		public virtual unsafe bool IsValid 
		{ 
			[return: MarshalAs(UnmanagedType.U1)] get 
			{
				return _FbxCurveTangentInfo != null;
			}
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsSameAs(IFbxNativePointer other)
		{
			return (nint)((IntPtr)this.NativePointer).ToPointer() == (nint)((IntPtr)other.NativePointer).ToPointer();
		}
		
		/// <summary>
		/// Field layout used below: Derivative at offset 0, Weight at 4, Weighted byte at 8,
		/// Velocity at 12, HasVelocity byte at 16, Auto at 20, so accesses reach up to byte 24.
		/// </summary>
		public unsafe float Derivative {get {return *(float*)_Ref();} set{*(float*)_Ref() = value;}}
		public unsafe float Weight {get {return *(float*)((nint)_Ref() + 4);} set{*(float*)((nint)_Ref() + 4) = value;}}
		/// <summary>
		/// The getter treats any nonzero byte as true, while the setter writes the bool directly
		/// into that byte.
		/// </summary>
		public unsafe bool Weighted {[return: MarshalAs(UnmanagedType.U1)]get {return *(byte*)((nint)_Ref() + 8) != 0;} [param:MarshalAs(UnmanagedType.U1)] set{*(bool*)((nint)_Ref() + 8) = value;}}
		public unsafe float Velocity {get {return *(float*)((nint)_Ref() + 12);} set{*(float*)((nint)_Ref() + 12) = value;}}
		public unsafe bool HasVelocity {[return: MarshalAs(UnmanagedType.U1)]get {return *(byte*)((nint)_Ref() + 16) != 0;} [param:MarshalAs(UnmanagedType.U1)] set{*(bool*)((nint)_Ref() + 16) = value;}}
		public unsafe float Auto {get {return *(float*)((nint)_Ref() + 20);} set{*(float*)((nint)_Ref() + 20) = value;}}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
				ManagedRelease();
			else
                UnmanagedRelease();
		}
		
		
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	}
}
