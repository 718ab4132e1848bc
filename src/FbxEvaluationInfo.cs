/*
 * Wraps a native evaluation-info pointer as an opaque handle: it exposes the address, pointer
 * identity and a validity check, but no data accessors. An ownership flag is recorded through
 * _SetPointer, yet disposal never calls into native code. It only clears the pointer and marks the
 * wrapper disposed, so the native object's lifetime stays with whatever created it.
 */
using System;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK
{
	public class FbxEvaluationInfo : IFbxNativePointer,IDisposable
	{
	
		private bool _disposed;
		internal bool _Free;
		internal unsafe fbxsdk_200901.KFbxEvaluationInfo* _FbxEvaluationInfo;
	
		#region Clean Nesting
	
		internal unsafe FbxEvaluationInfo(fbxsdk_200901.KFbxEvaluationInfo* instance)
		{
			this._FbxEvaluationInfo = instance;
		_Free = false;
		}
		internal unsafe void _SetPointer(fbxsdk_200901.KFbxEvaluationInfo* instance , bool free)
		{
		this._FbxEvaluationInfo = instance;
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
		internal unsafe fbxsdk_200901.KFbxEvaluationInfo*  _Ref()
		{
			return _FbxEvaluationInfo;
		}
	
		

		private void Release()
		{			
			CollectManagedMemory();
			ReleaseNative();
		}
	
		/// <summary>
		/// _Free is reset without being consulted, so even an owning wrapper frees nothing here.
		/// </summary>
		private unsafe void ReleaseNative()
		{			

			_Free = false;
			_FbxEvaluationInfo = null;
			_disposed = true;
		}

		public virtual unsafe System.IntPtr NativePointer
		{
			get
			{
				return (IntPtr)(this._FbxEvaluationInfo);
			}
			set
			{
				   this._FbxEvaluationInfo = (fbxsdk_200901.KFbxEvaluationInfo*)value.ToPointer();
			}
		}
	
		public virtual unsafe bool IsValid
		{
			get
		    {
				return !(this._FbxEvaluationInfo == null);
			}
		}
	
		public virtual unsafe bool IsSameAs(IFbxNativePointer other)
		{	
			return NativePointer.ToPointer() == other.NativePointer.ToPointer();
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
