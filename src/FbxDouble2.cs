/*
 * Wraps a native pair of doubles that is only ever bound from an existing address, since no
 * constructor here allocates one. X and Y each ask Module1.fbxDouble2_At for the address of
 * element 0 or 1 and read or write through it, so changes land directly in native memory.
 * Ownership comes only from _SetPointer with free set; in that case Dispose runs the native
 * deleting destructor, and in every case it clears the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK
{
	public class FbxDouble2 : IFbxNativePointer,IDisposable
	{
	
		private bool _disposed;
		internal bool _Free;
		internal unsafe fbxsdk_200901.fbxDouble2* _FbxDouble2;
	
		#region Clean Nesting
	
		internal unsafe FbxDouble2(fbxsdk_200901.fbxDouble2* instance)
		{
			this._FbxDouble2 = instance;
		_Free = false;
		}
		internal unsafe void _SetPointer(fbxsdk_200901.fbxDouble2* instance , bool free)
		{
		this._FbxDouble2 = instance;
		_Free = free;
		}
	
		public bool Disposed
		{ 
			get {
			return _disposed;
			}
		}
		protected virtual void CollectManagedMemory()
		{
		}
		internal unsafe fbxsdk_200901.fbxDouble2*  _Ref()
		{
			return _FbxDouble2;
		}
	
		

		private void Release()
		{			
			CollectManagedMemory();
			ReleaseNative();
		}
	
		private unsafe void ReleaseNative()
		{			
			if (_Free && _FbxDouble2 != null) {
				fbxsdk_200901.fbxDouble2* p0 = _FbxDouble2;
				if(p0 != null) { Module1.DeletingDestructor(p0,1U);}
			}
			// The fields are reset whether or not anything was freed, so a second Dispose finds a
			// null pointer and releases nothing.
			_Free = false;
			_FbxDouble2 = null;
			_disposed = true;
		}


		public virtual unsafe System.IntPtr NativePointer
		{
			get
			{
				return (IntPtr)(this._FbxDouble2);
			}
			set
			{
				   // The setter swaps the address but keeps _Free, so a wrapper that owned its old
				   // block would later destroy the new one.
				   this._FbxDouble2 = (fbxsdk_200901.fbxDouble2*)value.ToPointer();
			}
		}
	
		public virtual unsafe bool IsValid
		{
			get
		    {
				return !(this._FbxDouble2 == null);
			}
		}
	
		public virtual unsafe bool IsSameAs(IFbxNativePointer other)
		{	
			return NativePointer.ToPointer() == other.NativePointer.ToPointer();
		}

		#endregion

		#region Properties

		public unsafe double X
		{
			get
			{
				return *Module1.fbxDouble2_At(this._FbxDouble2,0);
			}
			set
			{
				*Module1.fbxDouble2_At(this._FbxDouble2,0) = value;
			}
		}
		public unsafe double Y
		{
			get
			{
				return *Module1.fbxDouble2_At(this._FbxDouble2,1);
			}
			set
			{
				*Module1.fbxDouble2_At(this._FbxDouble2,1) = value;
			}
		}
		#endregion 
		protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)
		{
			if (disposing){
				Release();
			}else{
				ReleaseNative();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}	
	}//End Class
}//End Namespace
