/*
 * Wraps a native four-component double vector bound from an existing address, with ownership set
 * only through _SetPointer. Each of X, Y, Z and W calls Module1.fbxDouble4_At with index 0 to 3
 * and reads or writes through the returned element address, so nothing is cached on the managed
 * side. Disposal runs the native deleting destructor only for an owning wrapper, then clears the
 * pointer and marks the wrapper disposed.
 */
using System;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK
{
	public class FbxDouble4 : IFbxNativePointer,IDisposable
	{
	

		private bool _disposed;
		internal bool _Free;
		internal unsafe fbxsdk_200901.fbxDouble4* _FbxDouble4;
	
		#region Clean Nesting
	
		internal unsafe FbxDouble4(fbxsdk_200901.fbxDouble4* instance)
		{
			this._FbxDouble4 = instance;
		_Free = false;
		}
		internal unsafe void _SetPointer(fbxsdk_200901.fbxDouble4* instance , bool free)
		{
		this._FbxDouble4 = instance;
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
		internal unsafe fbxsdk_200901.fbxDouble4*  _Ref()
		{
			return _FbxDouble4;
		}
	
		

		private void Release()
		{			
			CollectManagedMemory();
			ReleaseNative();
		}
	
		private unsafe void ReleaseNative()
		{			
			if (_Free && _FbxDouble4 != null) {
				fbxsdk_200901.fbxDouble4* p0 = _FbxDouble4;
				// The inner null test repeats the outer one, so the destructor runs only for an
				// owned, non-null pointer.
				if(p0 != null) { Module1.DeletingDestructor(p0,1U);}
			}
			_Free = false;
			_FbxDouble4 = null;
			_disposed = true;
		}


		public virtual unsafe System.IntPtr NativePointer
		{
			get
			{
				return (IntPtr)(this._FbxDouble4);
			}
			set
			{
				   this._FbxDouble4 = (fbxsdk_200901.fbxDouble4*)value.ToPointer();
			}
		}

	
		public virtual unsafe bool IsValid
		{
			get
		    {
				return !(this._FbxDouble4 == null);
			}
		}
	
		public virtual unsafe bool IsSameAs(IFbxNativePointer other)
		{	
			return NativePointer.ToPointer() == other.NativePointer.ToPointer();
		}

		#endregion

		public unsafe double X
		{
			get
			{
				// Every access makes a fresh native call, so a value written through another
				// wrapper of the same vector shows up here at once.
				return *Module1.fbxDouble4_At(this._FbxDouble4,0);
			}
			set
			{
				*Module1.fbxDouble4_At(this._FbxDouble4,0) = value;
			}
		}
		public unsafe double Y
		{
			get
			{
				return *Module1.fbxDouble4_At(this._FbxDouble4,1);
			}
			set
			{
				*Module1.fbxDouble4_At(this._FbxDouble4,1) = value;
			}
		}
		public unsafe double Z
		{
			get
			{
				return *Module1.fbxDouble4_At(this._FbxDouble4,2);
			}
			set
			{
				*Module1.fbxDouble4_At(this._FbxDouble4,2) = value;
			}
		}
		public unsafe double W
		{
			get
			{
				return *Module1.fbxDouble4_At(this._FbxDouble4,3);
			}
			set
			{
				*Module1.fbxDouble4_At(this._FbxDouble4,3) = value;
			}
		}
	
		public override string ToString()
		{
			// For components 1, 2, 3 and 4 this gives "X: 1, Y: 2, Z: 3,W: 4", with each component
			// read from native memory at call time.
			return string.Format("X: {0}, Y: {1}, Z: {2},W: {3}",this.X,this.Y,this.Z,this.W);
		}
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
