/*
 * Wraps a native KFbxXMatrix pointer so managed code can read its cells, set it from vector and
 * quaternion components, and run the native V2M, M2V and rotation helpers on it. Each member
 * passes the pointer from _Ref to a Module1 call. Ownership follows _Free as in the plain matrix
 * wrapper: set by the public constructor, cleared by the pointer constructor, chosen by
 * _SetPointer. Cells are read-only through Get and the indexer; changes go through the T, R, Q and
 * S setters, SetIdentity, SetTRS, SetTQS and the native helpers.
 */
using System;
using System.Security;
using fbxsdk_200901;

namespace Skill.FbxSDK
{
	public class FbxXMatrix : IFbxNativePointer, IDisposable
	{
		bool _disposed;
		internal bool _Free;
		internal unsafe KFbxXMatrix* _FbxXMatrix;

		private FbxVector4 _T;
		private FbxVector4 _R;
		private FbxQuaternion _Q;
		private FbxVector4 _S;

		internal unsafe FbxXMatrix(KFbxXMatrix* instance)
		{
			_FbxXMatrix = instance;
			_Free = false;
		}

		/// <summary>
		/// Makes a fresh native matrix that this wrapper owns and releases on disposal.
		/// </summary>
		public unsafe FbxXMatrix()
		{
			_FbxXMatrix = Module1.KFbxXMatrixCreate();
			_Free = true;
		}

		~FbxXMatrix()
		{
			Dispose(false);
		}

		internal unsafe void _SetPointer(KFbxXMatrix* instance, bool free)
		{
			_FbxXMatrix = instance;
			_Free = free;
		}

		public bool Disposed
		{
			get { return _disposed; }
		}


		/// <summary>
		/// Drops the four cached component references so the collector can reclaim them; only
		/// explicit disposal reaches this, never the finalizer.
		/// </summary>
		protected virtual void CollectManagedMemory()
		{
			_T = null;
			_R = null;
			_S = null;
			_Q = null;
		}

		internal unsafe KFbxXMatrix* _Ref()
		{
			return _FbxXMatrix;
		}

		void _Dispose()
		{
			CollectManagedMemory();
			_DisposeUnmanagedMemory();
		}
		unsafe void _DisposeUnmanagedMemory()
		{
			// Only an owned, non-null matrix is deleted; clearing the flag and pointer afterwards
			// makes a repeat call delete nothing and turns IsValid false.
			if (_Free && _FbxXMatrix != null) {
				void* _ptr = _FbxXMatrix;
				if (_ptr != null) {
					Module1.KFbxXMatrix_Delete(_ptr, 1);
				}
			}
			_Free = false;
			_FbxXMatrix = null;
			_disposed = true;
		}

		public virtual unsafe System.IntPtr NativePointer
		{
			get { return new System.IntPtr(_FbxXMatrix); }
			// Does not touch _Free, so an owning wrapper will delete the pointer assigned here
			// when it is disposed.
			set { _FbxXMatrix = (KFbxXMatrix*)(value.ToPointer()); }
		}

		public virtual unsafe bool IsValid
		{
			get { if (_FbxXMatrix != null) { return true; } return false; }
		}

		public virtual unsafe bool IsSameAs(IFbxNativePointer other)
		{
			return ((NativePointer).ToPointer() == (other.NativePointer).ToPointer());
		}

		public unsafe double Get(int y, int x)
		{
			return Module1.KFbxXMatrix_Get(_Ref(), y, x);
		}

		public unsafe double this[int y, int x]
		{
			get { return Module1.KFbxXMatrix_Get(_Ref(), y, x); }
		}

		public unsafe FbxVector4 T
		{
			set
			{
				// A null value is ignored and leaves the matrix unchanged, as in the R, Q and S
				// setters; these four properties have no getters.
				if (value != null) {
					Module1.KFbxXMatrix_SetT(_Ref(), value._Ref());
				}
			}
		}

		public unsafe FbxVector4 R
		{
			set
			{
				if (value != null) {
					Module1.KFbxXMatrix_SetR(_Ref(), value._Ref());
				}
			}
		}

		public unsafe FbxQuaternion Q
		{
			set
			{
				if (value != null) {
					Module1.KFbxXMatrix_SetQ(_Ref(), value._Ref());
				}
			}
		}

		public unsafe FbxVector4 S
		{
			set
			{
				if (value != null) {
					Module1.KFbxXMatrix_SetS(_Ref(), value._Ref());
				}
			}
		}

		public unsafe void SetIdentity()
		{
			Module1.KFbxXMatrix_SetIdentity(_Ref());
		}

		public unsafe void SetTRS(FbxVector4 t, FbxVector4 r, FbxVector4 s)
		{
			Module1.KFbxXMatrix_SetTRS(_Ref(), t._Ref(), r._Ref(), s._Ref());
		}

		public unsafe void SetTQS(FbxVector4 t, FbxQuaternion q, FbxVector4 s)
		{
			Module1.KFbxXMatrix_SetTQS(_Ref(), t._Ref(), q._Ref(), s._Ref());
		}

		public override unsafe bool Equals(object obj)
		{
			FbxXMatrix m = (obj as FbxXMatrix);
			if (m != null) {
				return Module1.KFbxXMatrix_Equals(_Ref(), m._Ref());
			}
			return false;
		}

		public unsafe void CreateKFbxXMatrixRotation(double x, double y, double z)
		{
			Module1.KFbxXMatrix_CreateKFbxXMatrixRotation(_Ref(), x, y, z);
		}

		public unsafe void V2M(FbxXMatrix matrix, FbxVector4 vector, FbxRotationOrder rotationOrder)
		{
			// The managed rotation order is cast straight to ERotationOrder, so the two enums must
			// share numeric values for the right order to reach the native call.
			Module1.KFbxXMatrix_V2M(_Ref(), matrix._Ref(), vector._Ref(), (ERotationOrder)rotationOrder);
		}

		public unsafe void M2V(FbxVector4 vector, FbxXMatrix matrix, FbxRotationOrder rotationOrder)
		{
			Module1.KFbxXMatrix_M2V(_Ref(), vector._Ref(), matrix._Ref(), (ERotationOrder)rotationOrder);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Explicit disposal clears managed references first; the finalizer frees only native
			// memory, because other managed objects may already have been finalized.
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
