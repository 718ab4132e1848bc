/*
 * Wraps a single native double through a raw pointer, either allocated here and owned or borrowed
 * from elsewhere and left alone. The public constructors allocate the block and mark the wrapper
 * as its owner. The internal constructor and _SetPointer bind an existing address with the
 * ownership flag given. Value reads and writes straight through the pointer, and disposing frees
 * the block only when the wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK
{
	public class FbxDouble1 : IFbxNativePointer,IDisposable
	{
	
		private bool _disposed;
		internal bool _Free;
		internal unsafe double* _FbxDouble1;
	
		#region Constructors 
		// Constructors
		public unsafe FbxDouble1(double value)
		{
			// Eight bytes holds one double; if the allocation returns null, nothing is written and
			// the wrapper stays bound to null with ownership set, which ReleaseNative then skips.
			double* p = (double*)Module1.@new(8);
			if (p != null)
				*p = value;
			_SetPointer(p, true);
		}
	
		public unsafe FbxDouble1()
		{
			double* p = (double*)Module1.@new(8);
			if (p != null)
				*p = 0;
			this._FbxDouble1 = p;
		_Free = true;
		}
	
		#endregion 
	
		#region Clean Nesting
	
		internal unsafe FbxDouble1(double* instance)
		{
			this._FbxDouble1 = instance;
		_Free = false;
		}
		internal unsafe void _SetPointer(double* instance , bool free)
		{
		this._FbxDouble1 = instance;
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
		internal unsafe double*  _Ref()
		{
			return _FbxDouble1;
		}
	
		

		private void Release()
		{			
			CollectManagedMemory();
			ReleaseNative();
		}
	
		private unsafe void ReleaseNative()
		{			
			if (_Free && _FbxDouble1 != null) {
				// The block came from Module1.@new and holds a plain double, so it goes back
				// through Module1.delete rather than a deleting destructor.
				Module1.delete(_FbxDouble1);
			}
			_Free = false;
			_FbxDouble1 = null;
			_disposed = true;
		}


		public virtual unsafe System.IntPtr NativePointer
		{
			get
			{
				return (IntPtr)(this._FbxDouble1);
			}
			set
			{
				   this._FbxDouble1 = (double*)value.ToPointer();
			}
		}
	
		public virtual unsafe bool IsValid
		{
			get
		    {
				return !(this._FbxDouble1 == null);
			}
		}
	
		public virtual unsafe bool IsSameAs(IFbxNativePointer other)
		{	
			return NativePointer.ToPointer() == other.NativePointer.ToPointer();
		}

		#endregion

		#region Properties

		public unsafe double Value
		{
			get
			{
				return *(double*)this._FbxDouble1;
			}
			set
			{
				*(double*)this._FbxDouble1 = value;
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
