/*
 * Wraps a native KTimeSpan pointer, which the public constructor creates and owns. The Start and
 * Stop getters return cached FbxTime wrappers that borrow pointers into the span and never own
 * them. The Set method and the property setters copy time values into the native span. Disposal
 * first drops the cached wrappers and then deletes the span if this instance owns it.
 */
using System;
using fbxsdk_200901;
namespace Skill.FbxSDK
{
    public unsafe class FbxTimeSpan : IFbxNativePointer, IDisposable
    {
    	#region native pointer

    	private bool _disposed;
    	internal bool _Free;
    	internal KTimeSpan* _FbxTimeSpan;

    	internal FbxTimeSpan(KTimeSpan* instance)
    	{
    		_FbxTimeSpan = instance;
    		_Free = false;
    	}

    	/// <summary>
    	/// Makes a fresh span from zero to zero that this instance owns.
    	/// </summary>
    	public FbxTimeSpan()
    	{
    		_FbxTimeSpan = Module1.KTimeSpanCreate();
    		_Free = true;
    	}

    	internal void _SetPointer(KTimeSpan* instance, bool free)
    	{
    		_FbxTimeSpan = instance;
    		_Free = free;
    	}

    	public bool Disposed
    	{
    		get { return _disposed; }
    	}

    	/// <summary>
    	/// The cached wrappers are dropped rather than disposed, because their _Free is always
    	/// false and disposing them would free nothing.
    	/// </summary>
    	protected virtual void CollectManagedMemory()
    	{
    		_Stop = null;
    		_Start = null;
    	}

    	internal KTimeSpan* _Ref()
    	{
    		return _FbxTimeSpan;
    	}

    	private void DisposeAll()
    	{
    		CollectManagedMemory();
    		ReleaseNative();
    	}

    	private void ReleaseNative()
    	{
    		// Only spans from the public constructor, or given to _SetPointer with free set to
    		// true, are deleted.
    		if (_Free && _FbxTimeSpan != null)
    		{
    			Module1.delete((void*)_FbxTimeSpan);
    		}
    		_Free = false;
    		_FbxTimeSpan = null;
    		_disposed = true;
    	}

    	public virtual IntPtr NativePointer
    	{
    		get { return new IntPtr((void*)_FbxTimeSpan); }
    		set { _FbxTimeSpan = (KTimeSpan*)value.ToPointer(); }
    	}

    	public virtual bool IsValid
    	{
    		get { return _FbxTimeSpan != null; }
    	}

    	public virtual bool IsSameAs(IFbxNativePointer other)
    	{
    		IntPtr mine = NativePointer;
    		IntPtr theirs = other.NativePointer;
    		return mine.ToPointer() == theirs.ToPointer();
    	}

    	protected virtual void Dispose(bool disposing)
    	{
    		if (disposing)
    			DisposeAll();
    		else
    			ReleaseNative();
    	}

    	public void Dispose()
    	{
    		Dispose(true);
    		GC.SuppressFinalize(this);
    	}
    	#endregion

    	#region methods

    	public void Set(FbxTime start, FbxTime stop)
    	{
    		// Both times are dereferenced and passed by value, so the span keeps copies, and later
    		// edits to start or stop do not change it.
    		Module1.KTimeSpan_Set(_Ref(), *start._Ref(), *stop._Ref());
    	}
    	#endregion


    	#region properties

    	public FbxTime Start
    	{
    		get
    		{
    			// One wrapper is reused and re-pointed on each read, so an earlier Start result
    			// also follows the current native start.
    			if (_Start != null)
    				_Start._SetPointer(Module1.KTimeSpan_GetStart(_Ref()), false);
    			else
    				_Start = new FbxTime(Module1.KTimeSpan_GetStart(_Ref()));
    			return _Start;
    		}
    		set
    		{
    			// A null value is ignored and the start stays unchanged, and the Stop setter below
    			// follows the same rule.
    			if (value != null)
    				Module1.KTimeSpan_SetStart(_Ref(), *value._Ref());
    		}
    	}
    	private FbxTime _Start;

    	public FbxTime Stop
    	{
    		get
    		{
    			if (_Stop != null)
    				_Stop._SetPointer(Module1.KTimeSpan_GetStop(_Ref()), false);
    			else
    				_Stop = new FbxTime(Module1.KTimeSpan_GetStop(_Ref()));
    			return _Stop;
    		}
    		set
    		{
    			if (value != null)
    				Module1.KTimeSpan_SetStop(_Ref(), *value._Ref());
    		}
    	}
    	private FbxTime _Stop;

        public int Direction
        {
            get { return(int)(Module1.KTimeSpan_GetDirection(_Ref())); }
        }
    	#endregion
    }
}
