/*
 * Wraps a native character pose object for managed callers. The static factories copy the name
 * into an ANSI buffer, call the native create through Module1 and wrap any non-null result, and
 * TypedClone does the same for copies. The wrapper holds the native object through the base
 * class's emitter pointer, which _Ref turns back into the object pointer. RootNode and Character
 * re-query native state on each read and reuse one cached wrapper per property, and
 * CollectManagedMemory drops both caches before the base cleanup.
 */
using System;
using System.Runtime.InteropServices;
using fbxsdk_200901;

namespace Skill.FbxSDK
{
  public unsafe class FbxCharacterPose : FbxObject
  {
    private static FbxClassId _FbxCharacterPoseclassID;
    /// <summary>
    /// Cached wrapper that RootNode reuses, so repeated reads hand back the same managed object.
    /// </summary>
    private FbxNode _RootNode;
    private FbxCharacter _Character;

    /// <summary>
    /// Recovers the native pose pointer by stepping 4 bytes back from the stored emitter pointer,
    /// the reverse of the 4-byte step forward in RootNode and Character; returns null when there is
    /// no emitter.
    /// </summary>
    internal KFbxCharacterPose* _Ref()
    {
      fbxsdk_200901.kfbxevents.KFbxEmitter* emitterPtr = _FbxEmitter;
      KFbxCharacterPose* kfbxCharacterPosePtr;
      if (emitterPtr != null)
        kfbxCharacterPosePtr = (KFbxCharacterPose*) ((nint) emitterPtr - 4);
      else
        kfbxCharacterPosePtr = (KFbxCharacterPose*) null;
      return kfbxCharacterPosePtr;
    }

    internal FbxCharacterPose(KFbxCharacterPose* instance)
      : base((KFbxObject*) instance)
    {
      bool flag = false;
      // The try/finally disposes the partly built wrapper if setting _Free throws.
      try
      {
        this._Free = false;
        flag = true;
      }
      finally
      {
        if (!flag)
          this.Dispose(true);
      }
    }

    protected override void CollectManagedMemory()
    {
      // Clearing the cached child wrappers means the next property read builds new ones instead of
      // reusing wrappers from before cleanup.
      this._RootNode = null;
      this._Character = null;
      base.CollectManagedMemory();
    }

    public static FbxCharacterPose Create(FbxObject container, string name)
    {
      FbxCharacterPose fbxCharacterPose = null;
      // The name lives in unmanaged ANSI memory only for the native call and is freed afterwards;
      // container must be non-null because its _Ref is called unconditionally.
      IntPtr ptr = Marshal.StringToHGlobalAnsi(name);
      sbyte* sbytePtr = (sbyte*) ptr.ToPointer();
      KFbxCharacterPose* kfbxCharacterPosePtr = Module1.KFbxCharacterPose_Create(container._Ref(), sbytePtr);
      fbxCharacterPose = null;
      if (kfbxCharacterPosePtr != null)
        fbxCharacterPose = new FbxCharacterPose(kfbxCharacterPosePtr);
      IntPtr hglobal = new IntPtr((void*) sbytePtr);
      Marshal.FreeHGlobal(hglobal);
      return fbxCharacterPose;
    }

    /// <summary>
    /// Unlike the container overload, this one also records the manager on the returned wrapper.
    /// </summary>
    public static FbxCharacterPose Create(FbxSdkManager manager, string name)
    {
      FbxCharacterPose fbxCharacterPose = null;
      IntPtr ptr = Marshal.StringToHGlobalAnsi(name);
      sbyte* sbytePtr = (sbyte*) ptr.ToPointer();
      KFbxCharacterPose* kfbxCharacterPosePtr = Module1.KFbxCharacterPose_Create(manager._Ref(), sbytePtr);
      fbxCharacterPose = null;
      if (kfbxCharacterPosePtr != null)
        fbxCharacterPose = new FbxCharacterPose(kfbxCharacterPosePtr);
      IntPtr hglobal = new IntPtr((void*) sbytePtr);
      Marshal.FreeHGlobal(hglobal);
      // When the native create returns null, so does this.
      if (fbxCharacterPose != null) fbxCharacterPose.sdkManager = manager;
      return fbxCharacterPose;
    }

    public static FbxCharacterPose CreateForClone(FbxSdkManager manager, string name, FbxCharacterPose from)
    {
      FbxCharacterPose fbxCharacterPose = null;
      IntPtr ptr = Marshal.StringToHGlobalAnsi(name);
      sbyte* sbytePtr = (sbyte*) ptr.ToPointer();
      // from must be non-null, since its native pointer is read unconditionally and passed as the
      // clone source.
      KFbxCharacterPose* kfbxCharacterPosePtr = Module1.KFbxCharacterPose_CreateForClone(manager._Ref(), sbytePtr, from._Ref());
      fbxCharacterPose = null;
      if (kfbxCharacterPosePtr != null)
        fbxCharacterPose = new FbxCharacterPose(kfbxCharacterPosePtr);
      IntPtr hglobal = new IntPtr((void*) sbytePtr);
      Marshal.FreeHGlobal(hglobal);
      return fbxCharacterPose;
    }

    public new FbxCharacterPose TypedClone(FbxObject container)
    {
      // Defaults to a deep clone.
      return this.TypedClone(container, FbxObject.CloneType.Deep);
    }

    public FbxCharacterPose TypedClone(FbxObject container, FbxObject.CloneType cloneType)
    {
      FbxCharacterPose fbxCharacterPose = null;
      KFbxCharacterPose* kfbxCharacterPosePtr = (KFbxCharacterPose*) null;
      // A null container is passed to native code as a null pointer instead of being dereferenced.
      if (container != null)
        kfbxCharacterPosePtr = Module1.KFbxCharacterPose_TypedClone(this._Ref(), container._Ref(), (KFbxObject.ECloneType) cloneType);
      else
        kfbxCharacterPosePtr = Module1.KFbxCharacterPose_TypedClone(this._Ref(), (KFbxObject*) null, (KFbxObject.ECloneType) cloneType);
      fbxCharacterPose = null;
      if (kfbxCharacterPosePtr != null)
        fbxCharacterPose = new FbxCharacterPose(kfbxCharacterPosePtr);
      return fbxCharacterPose;
    }

    public void Reset()
    {
      Module1.KFbxCharacterPose_Reset(this._Ref());
    }

    public FbxNode RootNode
    {
      get
      {
        // The native root is re-read on every access, so the result follows changes made on the
        // native side.
        KFbxNode* kfbxNodePtr = Module1.KFbxCharacterPose_GetRootNode(this._Ref());
        FbxNode fbxNode;
        if (kfbxNodePtr != null)
        {
          // An existing wrapper is repointed at the current native node instead of being replaced,
          // so callers holding an earlier result see the new node too; a null native root returns
          // null but keeps the cache.
          if (this._RootNode != null)
          {
            KFbxNode* kfbxNodePtr2;
            if (kfbxNodePtr == null)
            {
              uint num = 0U;
              kfbxNodePtr2 = (KFbxNode*) num;
            }
            else
              kfbxNodePtr2 = (KFbxNode*) ((nint) kfbxNodePtr + 4);
            this._RootNode._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*) kfbxNodePtr2, false);
          }
          else
            this._RootNode = new FbxNode(kfbxNodePtr);
          fbxNode = this._RootNode;
        }
        else
          fbxNode = null;
        return fbxNode;
      }
    }

    public FbxCharacter Character
    {
      get
      {
        // Same scheme as RootNode: one FbxCharacter is built on the first non-null read and
        // repointed on later reads.
        KFbxCharacter* kfbxCharacterPtr = Module1.KFbxCharacterPose_GetCharacter(this._Ref());
        FbxCharacter fbxCharacter;
        if (kfbxCharacterPtr != null)
        {
          if (this._Character != null)
          {
            KFbxCharacter* kfbxCharacterPtr2;
            if (kfbxCharacterPtr == null)
            {
              uint num = 0U;
              kfbxCharacterPtr2 = (KFbxCharacter*) num;
            }
            else
              kfbxCharacterPtr2 = (KFbxCharacter*) ((nint) kfbxCharacterPtr + 4);
            this._Character._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*) kfbxCharacterPtr2, false);
          }
          else
            this._Character = new FbxCharacter(kfbxCharacterPtr);
          fbxCharacter = this._Character;
        }
        else
          fbxCharacter = null;
        return fbxCharacter;
      }
    }
  }
}
