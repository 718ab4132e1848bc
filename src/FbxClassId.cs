/*
 * Wraps three native FBX SDK objects, a connect event, a class id and a binding table entry, in
 * managed classes that each hold a raw pointer and an ownership flag. Every member fetches the
 * pointer through _Ref() and forwards it to a matching Module1 function, turning native results
 * into managed strings, enums or wrappers. Managed strings are copied into ANSI HGlobal buffers
 * for the length of one native call and freed right after it. Disposal frees the native object
 * only when the wrapper owns it, then zeroes the pointer and marks the wrapper disposed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using Microsoft.VisualC;

namespace Skill.FbxSDK
{
/// <summary>
/// Managed view of a native connect event that exposes its type, its direction and two cached
/// property wrappers.
/// </summary>
public class FbxConnectEvent : IFbxNativePointer, IDisposable
{
  /// <summary>
  /// True only when this wrapper owns the native object and must free it on disposal; the
  /// constructor leaves it false, so wrapped pointers are borrowed unless _SetPointer says
  /// otherwise.
  /// </summary>
  internal bool _Free;
  internal unsafe fbxsdk_200901.KFbxConnectEvent* _FbxConnectEvent;
  protected FbxProperty _Source;
  protected FbxProperty _Destination;

  /// <summary>
  /// Wraps an existing native event without taking ownership, so disposing this wrapper never
  /// deletes it.
  /// </summary>
  internal unsafe FbxConnectEvent(fbxsdk_200901.KFbxConnectEvent* instance)
  {
    _FbxConnectEvent = instance;
    _Free = false;
  }

  /// <summary>
  /// Rebinds the wrapper to another native object and decides in one step whether disposal will
  /// delete it.
  /// </summary>
  internal unsafe void _SetPointer(fbxsdk_200901.KFbxConnectEvent* instance, [MarshalAs(UnmanagedType.U1)] bool free)
  {
    _FbxConnectEvent = instance;
    _Free = free;
  }

  private bool _disposed;

  public bool Disposed
  {
    [return: MarshalAs(UnmanagedType.U1)]
    get
    {
      return (bool)_disposed;
    }
  }

  /// <summary>
  /// Runs only on the explicit Dispose path and drops the cached wrappers so they can be collected;
  /// subclasses override it to release their own managed references.
  /// </summary>
  protected virtual void CollectManagedMemory()
  {
      _Source = null;
      _Destination = null;
  }

  internal unsafe fbxsdk_200901.KFbxConnectEvent* _Ref()
  {
    return _FbxConnectEvent;
  }

  private void _DisposeNative()
  {
    CollectManagedMemory();

    _CleanUpNativeData();
  }

  /// <summary>
  /// Ends with the pointer zeroed, ownership cleared and Disposed set, so running it a second time
  /// deletes nothing.
  /// </summary>
  private unsafe void _CleanUpNativeData()
  {
    // A borrowed pointer (_Free false) is only forgotten here, never deleted.
    if (_Free && _FbxConnectEvent != null)
    {
      Module1.delete((void*)_FbxConnectEvent);
    }
    this._FbxConnectEvent = (fbxsdk_200901.KFbxConnectEvent*)(0);
    this._Free = false;
    _disposed = true;
  }

  public virtual unsafe System.IntPtr NativePointer
  {
    get
    {
      IntPtr ptr2;
      ptr2 =  new System.IntPtr((void*)_FbxConnectEvent);
      return ptr2;
    }
    // Assigning replaces only the wrapped pointer; _Free and _disposed keep their current values.
    set
    {
      _FbxConnectEvent = (fbxsdk_200901.KFbxConnectEvent*)((System.IntPtr)value).ToPointer();
    }
  }


  /// <summary>
  /// Only checks for a non-null pointer; no native call is made.
  /// </summary>
  public virtual unsafe bool IsValid
  {
    [return: MarshalAs(UnmanagedType.U1)]
    get
    {
      bool ret;
      if (_FbxConnectEvent != null)
        ret = true;
      else
        ret = false;
      return ret;
    }
  }


  /// <summary>
  /// Compares wrapped addresses, so two separate wrappers around the same native object count as
  /// the same, and other must not be null.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  public virtual unsafe bool IsSameAs(IFbxNativePointer other)
  {
    bool ret;
    IntPtr ptr;
    IntPtr ptr2;

    ptr =  NativePointer;
    ptr2 =  other.NativePointer;
    ret = ((void*)ptr == (void*)ptr2) ? !false : !true;
    return ret;
  }



  /// <summary>
  /// Casts the native event type straight to the managed enum, so the two enums must keep matching
  /// numeric values.
  /// </summary>
  public unsafe FbxConnectEventType Type
  {
    get
    {
      fbxsdk_200901.KFbxConnectEvent* ptr = _Ref();
      
      FbxConnectEventType result;
      result = (FbxConnectEventType) Module1.KFbxConnectEvent_GetType(ptr);
      
      return result;
    }
  }

  public unsafe FbxConnectEventDirection Direction
  {
    get
    {
      fbxsdk_200901.KFbxConnectEvent* ptr = _Ref();
      
      FbxConnectEventDirection result;
      result = (FbxConnectEventDirection) Module1.KFbxConnectEvent_GetDirection(ptr);
      
      return result;
    }
  }

  /// <summary>
  /// Returns the cached wrapper held in _Source without asking the native event; it is null after
  /// an explicit Dispose.
  /// </summary>
  public FbxProperty Source
  {
    get
    {
      FbxProperty prev;
      
      prev = _Source;
      return prev;
    }
  }

  public FbxProperty Destination
  {
    get
    {
      FbxProperty prev;
      
      prev = _Destination;
      return prev;
    }
  }


  /// <summary>
  /// The true path also clears managed references through CollectManagedMemory; the false path only
  /// releases native data.
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool explicitDisposing)
  {
    if (explicitDisposing)
    {
      _DisposeNative();
    }
    else
    {
      _CleanUpNativeData();
    }
  }

  public void Dispose()
  {
    Dispose(true);
    // The native side is already released here, so finalization is not needed.
    GC.SuppressFinalize(this);
  }
}
}
namespace Skill.FbxSDK
{

/// <summary>
/// Managed wrapper for a native class id: its name, type-name queries, instance creation, type
/// tests and instance reference counts.
/// </summary>
public class FbxClassId : IFbxNativePointer, IDisposable
{
  internal bool _Free;
  internal unsafe fbxsdk_200901.kFbxClassId* _FbxClassId;
  /// <summary>
  /// Cached parent wrapper, cleared by CollectManagedMemory on explicit disposal.
  /// </summary>
  private FbxClassId _Parent;
  protected FbxClassId parent;

  /// <summary>
  /// Borrows the native class id; disposal will not delete it unless _SetPointer later marks it
  /// owned.
  /// </summary>
  internal unsafe FbxClassId(fbxsdk_200901.kFbxClassId* instance)
  {
    _FbxClassId = instance;
    _Free = false;
  }

  internal unsafe void _SetPointer(fbxsdk_200901.kFbxClassId* instance, [MarshalAs(UnmanagedType.U1)] bool free)
  {
    _FbxClassId = instance;
    _Free = free;
  }

  protected virtual void CollectManagedMemory()
  {
      _Parent = null;
  }

  internal unsafe fbxsdk_200901.kFbxClassId* _Ref()
  {
    return _FbxClassId;
  }

  private void _DisposeNative()
  {
    CollectManagedMemory();

    _CleanUpNativeData();
  }

  /// <summary>
  /// Deletes only an owned, non-null pointer, then zeroes it so later calls pass a null pointer to
  /// native code.
  /// </summary>
  private unsafe void _CleanUpNativeData()
  {
    if (_Free && _FbxClassId != null)
    {
      Module1.delete((void*)_FbxClassId);
    }
    this._FbxClassId = (fbxsdk_200901.kFbxClassId*)(0);
    this._Free = false;
    _disposed = true;
  }

  private bool _disposed;

  public bool Disposed
  {
    [return: MarshalAs(UnmanagedType.U1)]
    get
    {
      return (bool)_disposed;
    }
  }

  public virtual unsafe System.IntPtr NativePointer
  {
    get
    {
      IntPtr ptr2;
      ptr2 =  new System.IntPtr((void*)_FbxClassId);
      return ptr2;
    }
    set
    {
      _FbxClassId = (fbxsdk_200901.kFbxClassId*)((System.IntPtr)value).ToPointer();
    }
  }




  /// <summary>
  /// Pointer identity, not class identity: use Equals for the native comparison.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  public virtual unsafe bool IsSameAs(IFbxNativePointer other)
  {
    bool ret;
    IntPtr ptr;
    IntPtr ptr2;

    ptr =  NativePointer;
    ptr2 =  other.NativePointer;
    ret = ((void*)ptr == (void*)ptr2) ? !false : !true;
    return ret;
  }


  /// <summary>
  /// Calls the native destroy routine directly, separately from Dispose, and leaves the wrapped
  /// pointer and _Free untouched.
  /// </summary>
  public unsafe void Destroy()
  {
    fbxsdk_200901.kFbxClassId* ptr = _Ref();
    
    Module1.KFbxClassId_Destroy(ptr);
  }

  public unsafe string Name
  {
    get
    {
      fbxsdk_200901.kFbxClassId* ptr = _Ref();
      
      string managedResult;
      // Copies the native null-terminated ANSI name into a new managed string, so the result does
      // not depend on native memory afterwards.
      managedResult = new string(Module1.KFbxClassId_GetName(ptr));
        
      return managedResult;
    }
  }

  /// <summary>
  /// Creates a native instance of this class in the given manager, named name and based on from,
  /// and wraps the result through FbxCreator; manager and from must be non-null because both are
  /// dereferenced for their pointers.
  /// </summary>
  public unsafe FbxPlug Create(FbxSdkManager manager, string name, FbxPlug from)
  {
    sbyte* tmp_name;
    FbxPlug __gen_cs_ret_0 = null;
    IntPtr ptr;
    IntPtr ptr2;

    fbxsdk_200901.kFbxClassId* ptr3 = _Ref();
    fbxsdk_200901.KFbxSdkManager* ptr4 = manager._Ref();
    
    // The ANSI copy of name is valid only until FreeHGlobal below runs after the native call.
    ptr =  System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
    tmp_name =  (sbyte*)ptr.ToPointer();

    __gen_cs_ret_0 = FbxCreator.CreateFbxPlug(Module1.KFbxClassId_Create(ptr3, ptr4, tmp_name, from._Ref()));
    ptr2 =  new System.IntPtr((void*)tmp_name);
    System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr2);
    return __gen_cs_ret_0;
  }


  /// <summary>
  /// Asks the native side whether this class id is id or derives from it; id must wrap a non-null
  /// pointer because it is dereferenced before the call.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool Is(FbxClassId id)
  {
    bool retVal;
    fbxsdk_200901.kFbxClassId* ptr = _Ref();
    fbxsdk_200901.kFbxClassId* ptr2 = id._Ref();
    
    bool result;
    result = Module1.KFbxClassId_Is(ptr, *ptr2);
    
    retVal = result;
    return retVal;
  }


  /// <summary>
  /// Returns false for null or any non-FbxClassId; otherwise the answer comes from the native
  /// equality operator rather than from comparing wrapper addresses.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  public override unsafe bool Equals(object obj)
  {
    bool retVal;
    FbxClassId id;
    
    id = obj as FbxClassId;
    if (id != null)
    {
      retVal = Module1.KFbxClassId_OpEquality(_Ref(), id._Ref());
    }
    else
    {
      retVal = false;
    }

    return retVal;
  }

  /// <summary>
  /// Same as passing askParent false.
  /// </summary>
  public unsafe string GetFbxFileTypeName()
  {
    return GetFbxFileTypeName(false);
  }

  /// <summary>
  /// askParent is passed through unchanged to the native lookup, which decides how a parent class
  /// is used when this class has no type name of its own.
  /// </summary>
  public unsafe string GetFbxFileTypeName([MarshalAs(UnmanagedType.U1)] bool askParent)
  {
    fbxsdk_200901.kFbxClassId* ptr = _Ref();
    bool flag = (bool)askParent;
    string managedResult;
    
    managedResult = new string(Module1.KFbxClassId_GetFbxFileTypeName(ptr, flag));
    
    return managedResult;
  }

  public unsafe string GetFbxFileSubTypeName()
  {
    fbxsdk_200901.kFbxClassId* ptr = _Ref();
    
    string managedResult;
    managedResult = new string(Module1.KFbxClassId_GetFbxFileSubTypeName(ptr));
      
    return managedResult;
  }

  /// <summary>
  /// Unlike the other two wrappers, a non-null pointer alone is not enough here.
  /// </summary>
  public virtual unsafe bool IsValid
  {
    [return: MarshalAs(UnmanagedType.U1)]
    get
    {
      bool ret;
      // Any non-null pointer, owned or borrowed, is checked natively.
      if (_FbxClassId != null)
        ret = Module1.KFbxClassId_IsValid(_Ref());
      else
        ret = false;
      return ret;
    }
  }

  public unsafe string ObjectTypePrefix
  {
    get
    {
      fbxsdk_200901.kFbxClassId* ptr = _Ref();
      
      string managedResult;
      managedResult = new string(Module1.KFbxClassId_GetObjectTypePrefix(ptr));
      
      return managedResult;
    }
    // The ANSI buffer is freed as soon as the native setter returns, so the native side has to
    // keep its own copy of the prefix.
    set
    {
      sbyte* tmp_value;
      IntPtr ptr;
      IntPtr ptr2;
    
      fbxsdk_200901.kFbxClassId* ptr3 = _Ref();
    
      ptr =  System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(value);
      tmp_value =  (sbyte*)ptr.ToPointer();
    
      Module1.KFbxClassId_SetObjectTypePrefix(ptr3, tmp_value);
      ptr2 =  new System.IntPtr((void*)tmp_value);
      System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr2);
    }
  }

  /// <summary>
  /// Wraps the returned native handle in a new FbxPropertyHandle on every call.
  /// </summary>
  public unsafe FbxPropertyHandle GetRootClassDefaultPropertyHandle()
  {
    fbxsdk_200901.kFbxClassId* ptr = _Ref();
    
    FbxPropertyHandle result = new FbxPropertyHandle(Module1.KFbxClassId_GetRootClassDefaultPropertyHandle(ptr));
    return result;
  }

  /// <summary>
  /// Every read calls the native increment routine, so reading the property changes the count; the
  /// value returned is whatever that call reports.
  /// </summary>
  public unsafe int ClassInstanceIncRef
  {
    get
    {
      fbxsdk_200901.kFbxClassId* ptr = _Ref();
      
      int result;
      result = Module1.KFbxClassId_ClassInstanceIncRef(ptr);
      
      return result;
    }
  }

  /// <summary>
  /// Every read decrements the native count, so a read should pair with one read of
  /// ClassInstanceIncRef.
  /// </summary>
  public unsafe int ClassInstanceDecRef
  {
    get
    {
      fbxsdk_200901.kFbxClassId* ptr = _Ref();
      
      int result;
      result = Module1.KFbxClassId_ClassInstanceDecRef(ptr);
      
      return result;
    }
  }

  /// <summary>
  /// Reads the native instance count without changing it.
  /// </summary>
  public unsafe int GetInstanceRef
  {
    get
    {
      fbxsdk_200901.kFbxClassId* ptr = _Ref();
      
      int result;
      result = Module1.KFbxClassId_GetInstanceRef(ptr);
      
      return result;
    }
  }


  /// <summary>
  /// The false path skips CollectManagedMemory, so _Parent is left as it is.
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool explicitDisposing)
  {
    if (explicitDisposing)
    {
      _DisposeNative();
    }
    else
    {
      _CleanUpNativeData();
    }
  }

  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
}
}

namespace Skill.FbxSDK
{


/// <summary>
/// Managed wrapper for one native binding table entry: source and destination strings, per-side
/// entry types and an opaque user data pointer.
/// </summary>
public class FbxBindingTableEntry : IFbxNativePointer, IDisposable
{
  internal bool _Free;
  internal unsafe fbxsdk_200901.KFbxBindingTableEntry* _FbxBindingTableEntry;

  internal unsafe FbxBindingTableEntry(fbxsdk_200901.KFbxBindingTableEntry* instance)
  {
    _FbxBindingTableEntry = instance;
    _Free = false;
  }

  internal unsafe void _SetPointer(fbxsdk_200901.KFbxBindingTableEntry* instance, [MarshalAs(UnmanagedType.U1)] bool free)
  {
    _FbxBindingTableEntry = instance;
    _Free = free;
  }

  private bool _disposed;

  public bool Disposed
  {
    [return: MarshalAs(UnmanagedType.U1)]
    get
    {
      return (bool)_disposed;
    }
  }

  protected virtual void CollectManagedMemory()
  {
  }

  internal unsafe fbxsdk_200901.KFbxBindingTableEntry* _Ref()
  {
    return _FbxBindingTableEntry;
  }

  private void _DisposeNative()
  {
    CollectManagedMemory();

    _CleanUpNativeData();
  }

  /// <summary>
  /// An owned entry is released through its native destructor routine rather than through
  /// Module1.delete as in the other two wrappers.
  /// </summary>
  private unsafe void _CleanUpNativeData()
  {
    if (_Free && _FbxBindingTableEntry != null)
    {
      fbxsdk_200901.KFbxBindingTableEntry* ptr = _FbxBindingTableEntry;
      if (ptr != null)
        Module1.KFbxBindingTableEntry_ScalarDeletingDestructor(ptr, 1u);
    }
    // Zeroing and clearing _Free make repeated cleanup harmless.
    this._FbxBindingTableEntry = (fbxsdk_200901.KFbxBindingTableEntry*)(0);
    this._Free = false;
    _disposed = true;
  }




  /// <summary>
  /// Setting this swaps the raw pointer only; the previous native entry is neither freed nor
  /// checked.
  /// </summary>
  public virtual unsafe System.IntPtr NativePointer
  {
    get
    {
      IntPtr ptr2;
      ptr2 =  new System.IntPtr((void*)_FbxBindingTableEntry);
      return ptr2;
    }
    set
    {
      _FbxBindingTableEntry = (fbxsdk_200901.KFbxBindingTableEntry*)((System.IntPtr)value).ToPointer();
    }
  }


  /// <summary>
  /// A non-null pointer counts as valid; no native validation call exists for entries.
  /// </summary>
  public virtual unsafe bool IsValid
  {
    [return: MarshalAs(UnmanagedType.U1)]
    get
    {
      bool ret;
      if (_FbxBindingTableEntry != null)
        ret = true;
      else
        ret = false;
      return ret;
    }
  }


  /// <summary>
  /// Equal only when both wrappers hold the same native address.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  public virtual unsafe bool IsSameAs(IFbxNativePointer other)
  {
    bool ret;
    IntPtr ptr;
    IntPtr ptr2;

    ptr =  NativePointer;
    ptr2 =  other.NativePointer;
    ret = ((void*)ptr == (void*)ptr2) ? !false : !true;
    return ret;
  }




  public unsafe string Source
  {
    get
    {
      fbxsdk_200901.KFbxBindingTableEntry* ptr = _Ref();
      
      string managedResult;
      managedResult = new string(Module1.KFbxBindingTableEntry_GetSource(ptr));
      
      return managedResult;
    }
    // The temporary ANSI copy of value is freed once the native setter returns.
    set
    {
      sbyte* tmp_value;
      IntPtr ptr;
      IntPtr ptr2;
    
      fbxsdk_200901.KFbxBindingTableEntry* ptr3 = _Ref();
    
      ptr =  System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(value);
      tmp_value =  (sbyte*)ptr.ToPointer();
    
      Module1.KFbxBindingTableEntry_SetSource(ptr3, tmp_value);
      ptr2 =  new System.IntPtr((void*)tmp_value);
      System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr2);
    }
  }


  public unsafe string Destination
  {
    get
    {
      fbxsdk_200901.KFbxBindingTableEntry* ptr = _Ref();
      
      string managedResult;
      managedResult = new string(Module1.KFbxBindingTableEntry_GetDestination(ptr));
      
      return managedResult;
    }
    set
    {
      sbyte* tmp_value;
      IntPtr ptr;
      IntPtr ptr2;
    
      fbxsdk_200901.KFbxBindingTableEntry* ptr3 = _Ref();
    
      ptr =  System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(value);
      tmp_value =  (sbyte*)ptr.ToPointer();
    
      Module1.KFbxBindingTableEntry_SetDestination(ptr3, tmp_value);
      ptr2 =  new System.IntPtr((void*)tmp_value);
      System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr2);
    }
  }


  /// <summary>
  /// asSource picks the side whose type is set: true for the source, false for the destination; the
  /// ANSI copy of type lives only for this call.
  /// </summary>
  public unsafe void SetEntryType(string type, [MarshalAs(UnmanagedType.U1)] bool asSource)
  {
    sbyte* tmp_type;
    IntPtr ptr;
    IntPtr ptr2;
  
    fbxsdk_200901.KFbxBindingTableEntry* ptr3 = _Ref();
    bool flag = (bool)asSource;
    
    ptr =  System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(type);
    tmp_type =  (sbyte*)ptr.ToPointer();
  
    Module1.KFbxBindingTableEntry_SetEntryType(ptr3, tmp_type, flag);
    ptr2 =  new System.IntPtr((void*)tmp_type);
    System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr2);
  }

  /// <summary>
  /// asSource picks the side as in SetEntryType, and the native string is copied into a new managed
  /// string.
  /// </summary>
  public unsafe string GetEntryType([MarshalAs(UnmanagedType.U1)] bool asSource)
  {
    fbxsdk_200901.KFbxBindingTableEntry* ptr = _Ref();
    bool flag = (bool)asSource;
    string managedResult;
    
    managedResult = new string(Module1.KFbxBindingTableEntry_GetEntryType(ptr, flag));
    
    return managedResult;
  }

  /// <summary>
  /// An opaque native pointer that this wrapper stores and returns but never frees or inspects; its
  /// owner must keep it alive.
  /// </summary>
  public unsafe System.IntPtr UserDataPtr
  {
    get
    {
      fbxsdk_200901.KFbxBindingTableEntry* ptr = _Ref();
      
      IntPtr managedResult;
      void* nativeResult;
      nativeResult = Module1.KFbxBindingTableEntry_GetUserDataPtr(ptr);
      
      managedResult = new IntPtr(nativeResult);
      return managedResult;
    }
    set
    {
      fbxsdk_200901.KFbxBindingTableEntry* ptr = _Ref();
      void* ptr2 = ((System.IntPtr)value).ToPointer();
      
      Module1.KFbxBindingTableEntry_SetUserDataPtr(ptr, ptr2);
    }
  }

  /// <summary>
  /// Copies entry's native contents into this entry; entry must be non-null, and its wrapper keeps
  /// its own pointer and ownership.
  /// </summary>
  public unsafe void CopyFrom(FbxBindingTableEntry entry)
  {
    fbxsdk_200901.KFbxBindingTableEntry* ptr = _Ref();
    fbxsdk_200901.KFbxBindingTableEntry* ptr2 = entry._Ref();
    
    Module1.KFbxBindingTableEntry_CopyFrom(ptr, ptr2);
  }


  /// <summary>
  /// There are no managed references to clear here, so both paths end up releasing only native
  /// data.
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool explicitDisposing)
  {
    if (explicitDisposing)
    {
      _DisposeNative();
    }
    else
    {
      _CleanUpNativeData();
    }
  }

  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
}
}
