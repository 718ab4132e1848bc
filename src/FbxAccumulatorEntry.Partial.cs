/*
 * Wraps a native accumulator entry pointer so managed code can read its class, detail strings and
 * mute flag through calls into Module1. The wrapper owns the pointer only when _Free is set, and
 * Dispose deletes an owned pointer and then nulls it, so any later property read passes a null
 * pointer to Module1.
 */
using System;

namespace Skill.FbxSDK
{
	public unsafe class FbxAccumulatorEntry : IFbxNativePointer, IDisposable
	{
		private bool _disposed;
		/// <summary>
		/// False after the constructor and true only when _SetPointer is called with free true;
		/// ReleaseNative checks it to decide whether to delete the native entry.
		/// </summary>
		internal bool _Free;
		internal fbxsdk_200901.AccumulatorEntry* _FbxAccumulatorEntry;

		internal FbxAccumulatorEntry(fbxsdk_200901.AccumulatorEntry* instance)
		{
			_FbxAccumulatorEntry = instance;
			_Free = false;
		}

		internal void _SetPointer(fbxsdk_200901.AccumulatorEntry* instance, bool free)
		{
			_FbxAccumulatorEntry = instance;
			_Free = free;
		}

		public bool Disposed
		{
			get { return _disposed; }
		}

		protected virtual void CollectManagedMemory()
		{
		}

		internal fbxsdk_200901.AccumulatorEntry* _Ref()
		{
			return _FbxAccumulatorEntry;
		}

		private void DisposeAll()
		{
			CollectManagedMemory();
			ReleaseNative();
		}

		private void ReleaseNative()
		{
			// A borrowed pointer is only forgotten, never deleted, and the pointer is cleared
			// either way, so a second Dispose makes no native call.
			if (_Free && _FbxAccumulatorEntry != null)
			{
				Module1.AccumulatorEntry_Delete(_FbxAccumulatorEntry, 1u);
			}
			_Free = false;
			_FbxAccumulatorEntry = null;
			_disposed = true;
		}

		public virtual IntPtr NativePointer
		{
			get { return new IntPtr((void*)_FbxAccumulatorEntry); }
			set { _FbxAccumulatorEntry = (fbxsdk_200901.AccumulatorEntry*)value.ToPointer(); }
		}

		public virtual bool IsValid
		{
			get { return _FbxAccumulatorEntry != null; }
		}

		public virtual bool IsSameAs(IFbxNativePointer other)
		{
			return NativePointer == other.NativePointer;
		}

		public AEClass Class
		{
			get { return (AEClass)Module1.AccumulatorEntry_GetClass(_Ref()); }
		}

		public int DetailsCount
		{
			get { return Module1.AccumulatorEntry_GetDetailsCount(_Ref()); }
		}

		public string GetDetail(int id)
		{
			fbxsdk_200901.KString* detail = Module1.AccumulatorEntry_GetDetail(_Ref(), id);
			// The native detail text is copied into a new managed string, so the result does not
			// depend on the native entry staying alive.
			return new string(Module1.KString_DetailText(detail));
		}

		public bool IsMuted
		{
			get { return Module1.AccumulatorEntry_IsMuted(_Ref()); }
		}

		protected virtual void Dispose(bool disposing)
		{
			// Only the disposing path runs the CollectManagedMemory hook that subclasses override;
			// the other path releases the native pointer alone.
			if (disposing)
			{
				DisposeAll();
			}
			else
			{
				ReleaseNative();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		public enum AEClass : int
		{
			Error = 1,
			Warning = 2,
			Info = 4,
			Any = 7
		}
	}
}
