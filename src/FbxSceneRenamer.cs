using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

#region Namespace Skill.FbxSDK (File level)
namespace Skill.FbxSDK
{
  #region Class FbxSceneRenamer
  /// <summary>
  /// Renames the elements of a scene so that they are imported correctly.
  /// </summary>
  public partial class FbxSceneRenamer : IFbxNativePointer, IDisposable
  {
    #region Field members

    private Boolean _disposed;

    internal Boolean _Free;
    internal unsafe fbxsdk_200901.KFbxSceneRenamer* _FbxSceneRenamer;

    private FbxScene _Scene;

    #endregion

    #region Constructors

    internal unsafe FbxSceneRenamer(fbxsdk_200901.KFbxSceneRenamer* instance)
      : base()
    {
      _FbxSceneRenamer = instance;
      // Wrappers created here start with _Free set to false. _SetPointer is the only place shown
      // that can set it to true.
      _Free = false;
    }

    /// <summary>
    /// A renamer of the scene's objects, owning its native renamer.
    /// </summary>
    public unsafe FbxSceneRenamer(FbxScene scene)
      : this(Module1.KFbxSceneRenamerCreate(scene._Ref()))
    {
      _Free = true;
      _Scene = scene;
    }

    internal unsafe void _SetPointer(fbxsdk_200901.KFbxSceneRenamer* instance, [MarshalAs(UnmanagedType.U1)] Boolean free)
    {
      _FbxSceneRenamer = instance;
      _Free = free;
    }

    #endregion

    #region Property members

    /// <internalonly/>
    [
    DebuggerBrowsable(DebuggerBrowsableState.Never),
    EditorBrowsable(EditorBrowsableState.Never)
    ]
    public Boolean Disposed
    {
      [return: MarshalAs(UnmanagedType.U1)]
      [MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
      [DebuggerStepThrough]
      get
      {
        return _disposed;
      }
    }

    #endregion

    #region Methods

    /// <internalonly/>
    [
    EditorBrowsable(EditorBrowsableState.Advanced)
    ]
    [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    protected virtual void CollectManagedMemory()
    {
      // After this, Scene returns null.
      _Scene = null;
    }

    #region Methods: Internals

    /// <internalonly/>
    [
    EditorBrowsable(EditorBrowsableState.Advanced)
    ]
    internal unsafe fbxsdk_200901.KFbxSceneRenamer* _Ref()
    {
      return _FbxSceneRenamer;
    }

    private void DisposeAll()
    {
      // Managed references are dropped first, so Scene already returns null when native memory is
      // released.
      CollectManagedMemory();
      UncollectNativeMemory();
    }

    /// <summary>
    /// Releases the native object only when this wrapper owns it; the pointer is cleared
    /// either way, so a second dispose releases nothing.
    /// </summary>
    private unsafe void UncollectNativeMemory()
    {
      if (_Free && _FbxSceneRenamer != null)
      {
        Module1.DeleteSceneRenamer(_FbxSceneRenamer, 1u);
      }
      _Free = false;
      _FbxSceneRenamer = null;
      _disposed = true;
    }

    #endregion

    #endregion

    #region Properties: from NativeResource, FbxClass

    #region NativePointer

    /// <summary>
    /// This property is intended as a utility between the components.
    /// </summary>
    /// <internalonly/>
    public virtual unsafe IntPtr NativePointer
    {
      [DebuggerStepThrough]
      get
      {
        // A null native pointer gives IntPtr.Zero.
        return new IntPtr(_FbxSceneRenamer);
      }

      [DebuggerStepThrough]
      set
      {
        // Replaces the native pointer without changing _Free.
        _FbxSceneRenamer = (fbxsdk_200901.KFbxSceneRenamer*)value.ToPointer();
      }
    }

    #endregion

    #region IsValid

    /// <internalonly/>
    [
    EditorBrowsable(EditorBrowsableState.Never)
    ]
    public virtual unsafe Boolean IsValid
    {
      [return: MarshalAs(UnmanagedType.U1)]
      [MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
      [DebuggerStepThrough]
      get
      {
        // True only when a native pointer is held. This says nothing about whether that object is
        // still alive.
        Boolean result = _FbxSceneRenamer != null;

        return result;
      }
    }

    #endregion

    #region Methods

    /// <internalonly/>
    [
    EditorBrowsable(EditorBrowsableState.Never),
    MethodImplAttribute(MethodImplOptions.AggressiveInlining),
    DebuggerStepThrough
    ]
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe Boolean IsSameAs(IFbxNativePointer other)
    {
      // Compares the native addresses, not managed references, so two wrappers over the same
      // native object are the same. Two wrappers that both hold a null pointer also compare equal.
      // A null other throws NullReferenceException.
      Boolean result = NativePointer.ToPointer() == other.NativePointer.ToPointer();

      return result;
    }

    #endregion

    #endregion

    #region Properties

    /// <summary>
    /// This FbxScene must already contain all its content when the renamer is created.
    /// </summary>
    public FbxScene Scene
    {
      [MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
      [DebuggerStepThrough]
      get
      {
        FbxScene result = _Scene;

        return result;
      }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Execute the renaming algorithm for the content of the scene.
    /// </summary>
    [
    MethodImplAttribute(MethodImplOptions.AggressiveInlining),
    DebuggerStepThrough
    ]
    public unsafe void RenameFor(RenamingMode mode)
    {
      // The mode is handed to the native call as its number, so each RenamingMode value must stay
      // equal to its native counterpart.
      Module1.KFbxSceneRenamer_RenameFor(_Ref(), (fbxsdk_200901.KFbxSceneRenamer.ERenamingMode)mode);
    }

    #endregion

    #region Methods: from NativeResource

    /// <param name="disposing">
    /// Indicates if the Dispose method has been directly called. If this parameter is <c>true</c> both managed and unmanaged resources will be freed. Otherwise only unmanaged resources will be freed.
    /// </param>
    [
    EditorBrowsable(EditorBrowsableState.Advanced)
    ]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
    {
      if (disposing)
      {
        // Finalizer wasn't called, so we can free managed resources.
        DisposeAll();
      }
      else
      {
        // Not safe, we need to free unmanaged resources.
        UncollectNativeMemory();
      }
    }

    /// <summary>
    /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
    /// </summary>
    [
    DebuggerStepThrough
    ]
    public void Dispose()
    {
      Dispose(true);

      GC.SuppressFinalize(this);
    }

    #endregion

    #region Nested Classes

    #region Enum RenamingMode

    /// <summary>
    /// Members are matched to native modes only by their explicit numbers, so renumbering a member
    /// changes which native mode a caller selects.
    /// </summary>
    public enum RenamingMode
    {
      MayaToFbxMb70 = 3,
      MayaToFbxMb75 = 2,
      MayaToFbx5 = 1,
      FbxToDae = 17,
      DaeToFbx = 16,
      FbxToMb = 15,
      MbToFbx = 14,
      FbxToMax = 13,
      MaxToFbx = 12,
      FbxToXsi = 11,
      XsiToFbx = 10,
      FbxToLw = 9,
      LwToFbx = 8,
      FbxToMaya = 7,
      MayaToFbx = 6,
      FbxToFbx = 5,
      FbxMb75ToFbxMb70 = 4,
      None = 0
    }
    #endregion

    #endregion
  }
  #endregion
}
#endregion
