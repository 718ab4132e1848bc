/*
 * Wraps a native KFbxMatrix pointer so managed code can read and write its cells, build it from
 * vector or quaternion components and compare it. Each operation passes the pointer from _Ref to a
 * Module1 native call, so the wrapper keeps no matrix data of its own. _Free records whether
 * disposal deletes the native matrix: the public constructor sets it, the pointer constructor
 * clears it, and _SetPointer lets the caller choose. Dispose and the finalizer both end in
 * _DisposeUnmanagedMemory, which nulls the pointer, so a call made after disposal hands a null
 * pointer to the native side.
 */
using System;
using System.Security;
using fbxsdk_200901;

namespace Skill.FbxSDK
{
	public class FbxMatrix : IFbxNativePointer, IDisposable
	{
		bool _disposed;
		internal bool _Free;
		internal unsafe KFbxMatrix* _FbxMatrix;

		/// <summary>
		/// Does not take ownership; only _SetPointer with true, or the public constructor, makes
		/// disposal release the native matrix.
		/// </summary>
		internal unsafe FbxMatrix(KFbxMatrix* instance)
		{
			_FbxMatrix = instance;
			_Free = false;
		}

		/// <summary>
		/// Makes a fresh identity matrix that this wrapper owns and releases on disposal.
		/// </summary>
		public unsafe FbxMatrix()
		{
			_FbxMatrix = Module1.KFbxMatrixCreate();
			_Free = true;
		}

		~FbxMatrix()
		{
			Dispose(false);
		}

		/// <summary>
		/// Replaces the wrapped pointer and ownership flag without releasing the previous native
		/// matrix, whatever its old ownership was.
		/// </summary>
		internal unsafe void _SetPointer(KFbxMatrix* instance, bool free)
		{
			_FbxMatrix = instance;
			_Free = free;
		}

		public bool Disposed
		{
			get { return _disposed; }
		}


		protected virtual void CollectManagedMemory()
		{
		}

		internal unsafe KFbxMatrix* _Ref()
		{
			return _FbxMatrix;
		}

		void _Dispose()
		{
			CollectManagedMemory();
			_DisposeUnmanagedMemory();
		}
		unsafe void _DisposeUnmanagedMemory()
		{
			// Deletes only an owned, non-null matrix; the flag and pointer are cleared afterwards,
			// so a second call deletes nothing.
			if (_Free && _FbxMatrix != null) {
				void* _ptr = _FbxMatrix;
				if (_ptr != null) {
					Module1.KFbxMatrix_Delete(_ptr, 1);
				}
			}
			_Free = false;
			_FbxMatrix = null;
			_disposed = true;
		}

		public virtual unsafe System.IntPtr NativePointer
		{
			get { return new System.IntPtr(_FbxMatrix); }
			// Leaves _Free as it was, so an owning wrapper deletes whatever pointer is set here
			// when it is disposed.
			set { _FbxMatrix = (KFbxMatrix*)(value.ToPointer()); }
		}

		public virtual unsafe bool IsValid
		{
			get { if (_FbxMatrix != null) { return true; } return false; }
		}

		public virtual unsafe bool IsSameAs(IFbxNativePointer other)
		{
			// Compares native addresses, not cell values; two wrappers over equal but separate
			// matrices give false here while Equals gives true.
			return ((NativePointer).ToPointer() == (other.NativePointer).ToPointer());
		}

		public unsafe double Get(int y, int x)
		{
			return Module1.KFbxMatrix_Get(_Ref(), y, x);
		}

		public unsafe double this[int y, int x]
		{
			get { return Module1.KFbxMatrix_Get(_Ref(), y, x); }
			set { Module1.KFbxMatrix_Set(_Ref(), y, x, value); }
		}

		public unsafe void Set(int y, int x, double value)
		{
			Module1.KFbxMatrix_Set(_Ref(), y, x, value);
		}

		public unsafe void SetIdentity()
		{
			Module1.KFbxMatrix_SetIdentity(_Ref());
		}

		public unsafe void SetTRS(FbxVector4 t, FbxVector4 r, FbxVector4 s)
		{
			Module1.KFbxMatrix_SetTRS(_Ref(), t._Ref(), r._Ref(), s._Ref());
		}

		public unsafe void SetTQS(FbxVector4 t, FbxQuaternion q, FbxVector4 s)
		{
			Module1.KFbxMatrix_SetTQS(_Ref(), t._Ref(), q._Ref(), s._Ref());
		}

		public unsafe void SetRow(int y, FbxVector4 row)
		{
			Module1.KFbxMatrix_SetRow(_Ref(), y, row._Ref());
		}

		public unsafe void SetColumn(int x, FbxVector4 column)
		{
			Module1.KFbxMatrix_SetColumn(_Ref(), x, column._Ref());
		}

		public unsafe void CopyFrom(FbxMatrix m)
		{
			Module1.KFbxMatrix_CopyFrom(_FbxMatrix, m._Ref());
		}

		public override unsafe bool Equals(object obj)
		{
			FbxMatrix m = (obj as FbxMatrix);
			if (m != null) {
				return Module1.KFbxMatrix_Equals(_Ref(), m._Ref());
			}
			return false;
		}

		public unsafe bool EqualsWith(FbxXMatrix m)
		{
			// Returns false for a null argument; otherwise the native equality call decides.
			if (m != null) {
				return Module1.KFbxMatrix_Equals(_Ref(), m._Ref());
			}
			return false;
		}

		protected virtual void Dispose(bool disposing)
		{
			// Explicit disposal also runs CollectManagedMemory; the finalizer path skips it and
			// frees only the native matrix.
			if (disposing) {
				_Dispose();
			} else {
				_DisposeUnmanagedMemory();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
