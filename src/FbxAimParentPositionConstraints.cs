/*
 * Wraps native aim, parent and position constraint objects in managed classes, plus a native
 * colour struct that only exposes a destructor hook. Each wrapper keeps a pointer to the emitter
 * part of its native object and recovers the object's start address by stepping back 4 bytes in
 * _Ref. Factory methods turn the name into a temporary ANSI buffer, call the native create
 * function and wrap a non-null result. Properties and methods pass straight through to Module1
 * functions. The constrained-object and world-up-object getters keep one cached wrapper and
 * repoint it at each read, and CollectManagedMemory drops those caches before the base cleanup
 * runs.
 */
namespace fbxsdk_200901
{
    /// <summary>
    /// The layout attribute gives the struct a fixed size of 32 bytes with sequential layout, so it
    /// takes up as much space as the native value it mirrors even though it declares no fields.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=32)]
    [Microsoft.VisualC.DebugInfoInPDB]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct KFbxColor
    {
        /// <summary>
        /// Passes the pointer straight to the native destructor and does no work on the managed
        /// side.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe static void MarshalDestroy(fbxsdk_200901.KFbxColor*
            color)
        {
            Module1.KFbxColor_Destruct(color);
        }
    }
}

namespace Skill.FbxSDK
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Microsoft.VisualC;

    /// <summary>
    /// Aim constraint wrapper. Lock, Active and the Affect flags are read-only here, read from
    /// fixed offsets in the native object, while the weights, sources and linked objects go through
    /// native accessor calls.
    /// </summary>
    public class FbxConstraintAim : FbxConstraint
    {
        /// <summary>
        /// Set to null by the static constructor and assigned nowhere else in this class.
        /// </summary>
        private static FbxClassId _FbxConstraintAimclassID;
        /// <summary>
        /// _Offset and the three vector fields are touched in this class only by
        /// CollectManagedMemory. _ConstrainedObject and _WorldUpObject are the wrapper caches that
        /// the matching property getters and setters read and write.
        /// </summary>
        private FbxVector4 _Offset;
        private FbxObject _ConstrainedObject;
        private FbxObject _WorldUpObject;
        private FbxVector4 _WorldUpVector;
        private FbxVector4 _UpVector;
        private FbxVector4 _AimVector;

        /// <summary>
        /// WorldUpType casts these values straight to and from the native enum, so each number must
        /// match the native numbering. AtCount is 5, which equals the number of members before it
        /// (0 to 4).
        /// </summary>
        public enum AimConstraintWoldUpType
        {
            AtCount = 5,
            AtNone = 4,
            AtVector = 3,
            AtObjectRotationUp = 2,
            AtObjectUp = 1,
            AtSceneUp = 0
        }

        /// <summary>
        /// The wrapper stores a pointer to the emitter part, which sits 4 bytes into the native
        /// object. Subtracting 4 gives back the object's start: an emitter at 0x1004 gives 0x1000.
        /// A null emitter maps to a null pointer rather than to -4.
        /// </summary>
        internal unsafe fbxsdk_200901.KFbxConstraintAim* _Ref()
        {
            fbxsdk_200901.kfbxevents.KFbxEmitter* aPtr = this._FbxEmitter;
            IntPtr addr = (aPtr != null) ? new IntPtr(((long) aPtr) - 4L) : IntPtr.Zero;
            return (fbxsdk_200901.KFbxConstraintAim*) addr;
        }

        /// <summary>
        /// The base constructor receives the native pointer. The flag and finally pattern calls
        /// base.Dispose(true) if anything in the try block throws before the flag is set, so a
        /// half-built wrapper is disposed instead of left behind.
        /// </summary>
        internal unsafe FbxConstraintAim(fbxsdk_200901.KFbxConstraintAim* instance) : base((fbxsdk_200901.KFbxConstraint*) instance)
        {
            bool flag = false;
            try
            {
                this._Free = false;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Runs once before first use of the class and leaves the class id null.
        /// </summary>
        static FbxConstraintAim()
        {
            _FbxConstraintAimclassID = null;
        }

        /// <summary>
        /// The name buffer is freed on every path that returns, including when the native create
        /// yields null, and in that case null is returned. This overload does not record a manager
        /// on the wrapper.
        /// </summary>
        public static unsafe FbxConstraintAim Create(FbxObject container, string name)
        {
            fbxsdk_200901.KFbxConstraintAim* localCstruct;
            // StringToHGlobalAnsi copies the name into unmanaged memory in the system ANSI code
            // page, so characters outside that page may be replaced. A null name gives
            // IntPtr.Zero, so the native side receives a null pointer.
            IntPtr sourcePtr = Marshal.StringToHGlobalAnsi(name);
            sbyte* namesbyte = (sbyte*) sourcePtr.ToPointer();
            localCstruct = Module1.KFbxConstraintAim_Create(container._Ref(), namesbyte);
            FbxConstraintAim aFbxConstraintAim = null;
            if (localCstruct != null)
            {
                aFbxConstraintAim = new FbxConstraintAim(localCstruct);
            }
            // The pointer is rebuilt from the sbyte* and freed only after the native call has
            // returned, so the buffer stays valid for the whole call.
            IntPtr ptr = new IntPtr((void*) namesbyte);
            Marshal.FreeHGlobal(ptr);
            return aFbxConstraintAim;
        }

        /// <summary>
        /// Works like the container overload, but passes the manager's native pointer and, on
        /// success, stores the manager on the wrapper's sdkManager field.
        /// </summary>
        public static unsafe FbxConstraintAim Create(FbxSdkManager manager, string name)
        {
            fbxsdk_200901.KFbxConstraintAim* localCstruct;
            IntPtr sourcePtr = Marshal.StringToHGlobalAnsi(name);
            sbyte* namesbyte = (sbyte*) sourcePtr.ToPointer();
            localCstruct = Module1.KFbxConstraintAim_Create((fbxsdk_200901.KFbxSdkManager*) manager._Ref(), (sbyte*) namesbyte);
            FbxConstraintAim aFbxConstraintAim = null;
            if (localCstruct != null)
            {
                aFbxConstraintAim = new FbxConstraintAim(localCstruct);
            }
            IntPtr ptr = new IntPtr((void*) namesbyte);
            Marshal.FreeHGlobal(ptr);
            // If the native create returned null, null is returned after the string has been
            // freed. Only this overload records the manager on the wrapper.
            if (aFbxConstraintAim != null) aFbxConstraintAim.sdkManager = manager;
            return aFbxConstraintAim;
        }

        /// <summary>
        /// Passes the source constraint's native pointer along with the manager and name. Both from
        /// and manager are dereferenced through _Ref, so neither may be null. The buffer handling
        /// and the null-on-failure result match Create.
        /// </summary>
        public static unsafe FbxConstraintAim CreateForClone(FbxSdkManager manager, string name, FbxConstraintAim from)
        {
            fbxsdk_200901.KFbxConstraintAim* localCstruct;
            IntPtr sourcePtr = Marshal.StringToHGlobalAnsi(name);
            sbyte* namesbyte = (sbyte*) sourcePtr.ToPointer();
            localCstruct = Module1.KFbxConstraintAim_CreateForClone((fbxsdk_200901.KFbxSdkManager*) manager._Ref(), (sbyte*) namesbyte, from._Ref());
            FbxConstraintAim aFbxConstraintAim = null;
            if (localCstruct != null)
            {
                aFbxConstraintAim = new FbxConstraintAim(localCstruct);
            }
            IntPtr ptr = new IntPtr((void*) namesbyte);
            Marshal.FreeHGlobal(ptr);
            return aFbxConstraintAim;
        }

        /// <summary>
        /// Shortcut that always asks for a deep clone.
        /// </summary>
        public FbxConstraintAim TypedClone(FbxObject container)
        {
            return this.TypedClone(container, CloneType.Deep);
        }

        /// <summary>
        /// Hides the base TypedClone so callers get the aim-specific type. A null container is
        /// passed to native code as a null pointer instead of being dereferenced. Each call wraps
        /// the result in a new wrapper, and a null native result gives null.
        /// </summary>
        public unsafe new FbxConstraintAim TypedClone(FbxObject container, CloneType cloneType)
        {
            fbxsdk_200901.KFbxConstraintAim* localCstruct;
            if (container == null)
            {
                localCstruct = Module1.KFbxConstraintAim_TypedClone(this._Ref(), null, (fbxsdk_200901.KFbxObject.ECloneType) cloneType);
            }
            else
            {
                localCstruct = Module1.KFbxConstraintAim_TypedClone(this._Ref(), container._Ref(), (fbxsdk_200901.KFbxObject.ECloneType) cloneType);
            }
            FbxConstraintAim aFbxConstraintAim = null;
            if (localCstruct != null)
            {
                aFbxConstraintAim = new FbxConstraintAim(localCstruct);
            }
            return aFbxConstraintAim;
        }

        /// <summary>
        /// Clears this class's cached references so the managed wrappers can be collected, then
        /// hands over to the base cleanup.
        /// </summary>
        protected override void CollectManagedMemory()
        {
            this._ConstrainedObject = null;
            this._Offset = null;
            this._WorldUpObject = null;
            this._AimVector = null;
            this._UpVector = null;
            this._WorldUpVector = null;
            base.CollectManagedMemory();
        }

        /// <summary>
        /// Reads the typed bool property that lies 0x44 bytes from the start of the native object,
        /// rather than calling a native accessor. The offset ties this getter to the native
        /// object's memory layout. No setter is given.
        /// </summary>
        public unsafe bool Lock
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.KFbxTypedProperty_fbxBool1_Get((fbxsdk_200901.KFbxTypedProperty_fbxBool1*) (((byte*) this._Ref()) + 0x44));
            }
        }

        /// <summary>
        /// Same direct read as Lock, at offset 0x4c, 8 bytes after Lock's property.
        /// </summary>
        public unsafe bool Active
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.KFbxTypedProperty_fbxBool1_Get((fbxsdk_200901.KFbxTypedProperty_fbxBool1*) (((byte*) this._Ref()) + 0x4c));
            }
        }

        /// <summary>
        /// The weight goes to native code unchanged. Nothing on the managed side checks its range.
        /// </summary>
        public unsafe void SetWeight(double weight)
        {
            Module1.KFbxConstraintAim_SetWeight(this._Ref(), weight);
        }

        /// <summary>
        /// obj is dereferenced through _Ref, so a null argument throws before the native call.
        /// </summary>
        public unsafe double GetSourceWeight(FbxObject obj)
        {
            return Module1.KFbxConstraintAim_GetSourceWeight(this._Ref(), obj._Ref());
        }

        /// <summary>
        /// Like GetSourceWeight, this needs a non-null obj because its native pointer is read
        /// first.
        /// </summary>
        public unsafe void AddConstraintSource(FbxObject obj, double weight)
        {
            Module1.KFbxConstraintAim_AddConstraintSource(this._Ref(), obj._Ref(), weight);
        }

        /// <summary>
        /// Asked from native code on every read. Nothing is cached.
        /// </summary>
        public unsafe int ConstraintSourceCount
        {
            get
            {
                return Module1.KFbxConstraintAim_GetConstraintSourceCount(this._Ref());
            }
        }

        /// <summary>
        /// Builds a new wrapper through FbxCreator on each call, unlike ConstrainedObject, which
        /// reuses a cached one. The index is passed through without a managed range check.
        /// </summary>
        public unsafe FbxObject GetConstraintSource(int index)
        {
            return FbxCreator.CreateFbxObject((fbxsdk_200901.KFbxObject*) Module1.KFbxConstraintAim_GetConstraintSource(this._Ref(), index));
        }

        /// <summary>
        /// Returns null when the native side has no constrained object. In that case the cached
        /// wrapper is left as it was.
        /// </summary>
        public unsafe FbxObject ConstrainedObject
        {
            get
            {
                fbxsdk_200901.KFbxObject* localCstruct = Module1.KFbxConstraintAim_GetConstrainedObject(this._Ref());
                FbxObject aFbxObject = null;
                if (localCstruct != null)
                {
                    // When a wrapper is already cached, it is pointed at the current native object
                    // instead of a new one being created. Any reference a caller got earlier
                    // therefore follows the constraint's current target.
                    if (this._ConstrainedObject != null)
                    {
                        fbxsdk_200901.KFbxObject* aPtr = localCstruct;
                        // Adding 4 is the inverse of _Ref's subtraction: it turns the object's
                        // start address into its emitter address, so 0x2000 becomes 0x2004.
                        IntPtr @ptr = (aPtr != null) ? new IntPtr(((long) aPtr) + 4L) : IntPtr.Zero;
                        this._ConstrainedObject._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*) @ptr, false);
                    }
                    else
                    {
                        // The first successful read, with no cached wrapper yet, creates one
                        // through FbxCreator and keeps it for later reads.
                        this._ConstrainedObject = FbxCreator.CreateFbxObject(localCstruct);
                    }
                    aFbxObject = this._ConstrainedObject;
                }
                return aFbxObject;
            }
            // Sets the native link first and then caches the caller's own instance. A later get
            // will repoint that same instance. A null value clears both the native link and the
            // cache.
            set
            {
                if (value != null)
                {
                    Module1.KFbxConstraintAim_SetConstrainedObject(this._Ref(), value._Ref());
                    this._ConstrainedObject = value;
                }
                else
                {
                    Module1.KFbxConstraintAim_SetConstrainedObject(this._Ref(), null);
                    this._ConstrainedObject = null;
                }
            }
        }

        /// <summary>
        /// Plain casts in both directions. A value outside the enum's members reaches native code
        /// unchanged.
        /// </summary>
        public unsafe FbxConstraintAim.AimConstraintWoldUpType WorldUpType
        {
            get
            {
                return (FbxConstraintAim.AimConstraintWoldUpType) Module1.KFbxConstraintAim_GetWorldUpType(this._Ref());
            }
            set
            {
                Module1.KFbxConstraintAim_SetWorldUpType(this._Ref(), (fbxsdk_200901.KFbxConstraintAim.EAimConstraintWoldUpType) value);
            }
        }

        /// <summary>
        /// Same caching scheme as ConstrainedObject, using its own _WorldUpObject cache, so the two
        /// links never share a wrapper.
        /// </summary>
        public unsafe FbxObject WorldUpObject
        {
            get
            {
                fbxsdk_200901.KFbxObject* localCstruct = Module1.KFbxConstraintAim_GetWorldUpObject(this._Ref());
                FbxObject aFbxObject = null;
                if (localCstruct != null)
                {
                    if (this._WorldUpObject != null)
                    {
                        fbxsdk_200901.KFbxObject* aPtr = localCstruct;
                        // Converts the native object pointer to its emitter address by adding 4,
                        // the reverse of _Ref.
                        IntPtr @ptr = (aPtr != null) ? new IntPtr(((long) aPtr) + 4L) : IntPtr.Zero;
                        this._WorldUpObject._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*) @ptr, false);
                    }
                    else
                    {
                        this._WorldUpObject = FbxCreator.CreateFbxObject(localCstruct);
                    }
                    aFbxObject = this._WorldUpObject;
                }
                return aFbxObject;
            }
            // Caches the given instance after updating the native link. Null clears both.
            set
            {
                if (value != null)
                {
                    Module1.KFbxConstraintAim_SetWorldUpObject(this._Ref(), value._Ref());
                    this._WorldUpObject = value;
                }
                else
                {
                    Module1.KFbxConstraintAim_SetWorldUpObject(this._Ref(), null);
                    this._WorldUpObject = null;
                }
            }
        }

        /// <summary>
        /// AffectX, AffectY and AffectZ read typed bool properties directly at offsets 0x9c, 0xa4
        /// and 0xac, each 8 bytes after the previous one. Like Lock, they have no setters.
        /// </summary>
        public unsafe bool AffectX
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.KFbxTypedProperty_fbxBool1_Get((fbxsdk_200901.KFbxTypedProperty_fbxBool1*) (((byte*) this._Ref()) + 0x9c));
            }
        }

        public unsafe bool AffectY
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.KFbxTypedProperty_fbxBool1_Get((fbxsdk_200901.KFbxTypedProperty_fbxBool1*) (((byte*) this._Ref()) + 0xa4));
            }
        }

        public unsafe bool AffectZ
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.KFbxTypedProperty_fbxBool1_Get((fbxsdk_200901.KFbxTypedProperty_fbxBool1*) (((byte*) this._Ref()) + 0xac));
            }
        }
    }

    /// <summary>
    /// Parent constraint wrapper. Unlike the aim wrapper, every flag here has both a getter and a
    /// setter that call native accessors, so it relies on no fixed offsets.
    /// </summary>
    public class FbxConstraintParent : FbxConstraint
    {
        /// <summary>
        /// Set to null by the static constructor and assigned nowhere else in this class.
        /// </summary>
        private static FbxClassId _FbxConstraintParentclassID;
        /// <summary>
        /// The single wrapper cache used by the ConstrainedObject getter and setter.
        /// </summary>
        private FbxObject _ConstrainedObject;

        /// <summary>
        /// Same 4-byte step back from the emitter pointer as in the aim wrapper; a null emitter
        /// gives null.
        /// </summary>
        internal unsafe fbxsdk_200901.KFbxConstraintParent* _Ref()
        {
            fbxsdk_200901.kfbxevents.KFbxEmitter* aPtr = this._FbxEmitter;
            IntPtr addr = (aPtr != null) ? new IntPtr(((long) aPtr) - 4L) : IntPtr.Zero;
            return (fbxsdk_200901.KFbxConstraintParent*) addr;
        }

        /// <summary>
        /// If the try block fails before the flag is set, the finally block disposes the half-built
        /// wrapper through the base class.
        /// </summary>
        internal unsafe FbxConstraintParent(fbxsdk_200901.KFbxConstraintParent* instance) : base((fbxsdk_200901.KFbxConstraint*) instance)
        {
            bool flag = false;
            try
            {
                this._Free = false;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        static FbxConstraintParent()
        {
            _FbxConstraintParentclassID = null;
        }

        /// <summary>
        /// Frees the ANSI copy of the name after the native call on every path and returns null if
        /// creation failed. container must be non-null.
        /// </summary>
        public static unsafe FbxConstraintParent Create(FbxObject container, string name)
        {
            fbxsdk_200901.KFbxConstraintParent* localCstruct;
            IntPtr sourcePtr = Marshal.StringToHGlobalAnsi(name);
            sbyte* namesbyte = (sbyte*) sourcePtr.ToPointer();
            localCstruct = Module1.KFbxConstraintParent_Create(container._Ref(), namesbyte);
            FbxConstraintParent aFbxConstraintParent = null;
            if (localCstruct != null)
            {
                aFbxConstraintParent = new FbxConstraintParent(localCstruct);
            }
            IntPtr ptr = new IntPtr((void*) namesbyte);
            Marshal.FreeHGlobal(ptr);
            return aFbxConstraintParent;
        }

        /// <summary>
        /// Unlike the container overload, this one stores the manager on a successful result.
        /// </summary>
        public static unsafe FbxConstraintParent Create(FbxSdkManager manager, string name)
        {
            fbxsdk_200901.KFbxConstraintParent* localCstruct;
            IntPtr sourcePtr = Marshal.StringToHGlobalAnsi(name);
            sbyte* namesbyte = (sbyte*) sourcePtr.ToPointer();
            localCstruct = Module1.KFbxConstraintParent_Create((fbxsdk_200901.KFbxSdkManager*) manager._Ref(), (sbyte*) namesbyte);
            FbxConstraintParent aFbxConstraintParent = null;
            if (localCstruct != null)
            {
                aFbxConstraintParent = new FbxConstraintParent(localCstruct);
            }
            IntPtr ptr = new IntPtr((void*) namesbyte);
            Marshal.FreeHGlobal(ptr);
            // Null if the native create failed; only this overload records the manager.
            if (aFbxConstraintParent != null) aFbxConstraintParent.sdkManager = manager;
            return aFbxConstraintParent;
        }

        /// <summary>
        /// from and manager must both be non-null, because their native pointers are read before
        /// the call.
        /// </summary>
        public static unsafe FbxConstraintParent CreateForClone(FbxSdkManager manager, string name, FbxConstraintParent from)
        {
            fbxsdk_200901.KFbxConstraintParent* localCstruct;
            IntPtr sourcePtr = Marshal.StringToHGlobalAnsi(name);
            sbyte* namesbyte = (sbyte*) sourcePtr.ToPointer();
            localCstruct = Module1.KFbxConstraintParent_CreateForClone((fbxsdk_200901.KFbxSdkManager*) manager._Ref(), (sbyte*) namesbyte, from._Ref());
            FbxConstraintParent aFbxConstraintParent = null;
            if (localCstruct != null)
            {
                aFbxConstraintParent = new FbxConstraintParent(localCstruct);
            }
            IntPtr ptr = new IntPtr((void*) namesbyte);
            Marshal.FreeHGlobal(ptr);
            return aFbxConstraintParent;
        }

        /// <summary>
        /// Always requests a deep clone.
        /// </summary>
        public FbxConstraintParent TypedClone(FbxObject container)
        {
            return this.TypedClone(container, CloneType.Deep);
        }

        /// <summary>
        /// A null container goes to native code as a null pointer. A fresh wrapper is returned on
        /// each call, or null if native cloning failed.
        /// </summary>
        public unsafe new FbxConstraintParent TypedClone(FbxObject container, CloneType cloneType)
        {
            fbxsdk_200901.KFbxConstraintParent* localCstruct;
            if (container == null)
            {
                localCstruct = Module1.KFbxConstraintParent_TypedClone(this._Ref(), null, (fbxsdk_200901.KFbxObject.ECloneType) cloneType);
            }
            else
            {
                localCstruct = Module1.KFbxConstraintParent_TypedClone(this._Ref(), container._Ref(), (fbxsdk_200901.KFbxObject.ECloneType) cloneType);
            }
            FbxConstraintParent aFbxConstraintParent = null;
            if (localCstruct != null)
            {
                aFbxConstraintParent = new FbxConstraintParent(localCstruct);
            }
            return aFbxConstraintParent;
        }

        /// <summary>
        /// Only the constrained-object cache exists in this class, so it is the only field cleared
        /// before the base cleanup runs.
        /// </summary>
        protected override void CollectManagedMemory()
        {
            this._ConstrainedObject = null;
            base.CollectManagedMemory();
        }

        /// <summary>
        /// Read and written through native accessors. The bool crosses the boundary as one byte in
        /// both directions.
        /// </summary>
        public unsafe bool Lock
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.KFbxConstraintParent_GetLock(this._Ref());
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.KFbxConstraintParent_SetLock(this._Ref(), value);
            }
        }

        public unsafe bool Active
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.KFbxConstraintParent_GetActive(this._Ref());
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.KFbxConstraintParent_SetActive(this._Ref(), value);
            }
        }

        /// <summary>
        /// The three translation flags each map to their own native get and set pair, so each axis
        /// can be switched on its own.
        /// </summary>
        public unsafe bool AffectTranslationX
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.KFbxConstraintParent_GetAffectTranslationX(this._Ref());
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.KFbxConstraintParent_SetAffectTranslationX(this._Ref(), value);
            }
        }

        public unsafe bool AffectTranslationY
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.KFbxConstraintParent_GetAffectTranslationY(this._Ref());
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.KFbxConstraintParent_SetAffectTranslationY(this._Ref(), value);
            }
        }

        public unsafe bool AffectTranslationZ
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.KFbxConstraintParent_GetAffectTranslationZ(this._Ref());
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.KFbxConstraintParent_SetAffectTranslationZ(this._Ref(), value);
            }
        }

        /// <summary>
        /// The rotation flags follow the same per-axis pattern as the translation flags.
        /// </summary>
        public unsafe bool AffectRotationX
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.KFbxConstraintParent_GetAffectRotationX(this._Ref());
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.KFbxConstraintParent_SetAffectRotationX(this._Ref(), value);
            }
        }

        public unsafe bool AffectRotationY
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.KFbxConstraintParent_GetAffectRotationY(this._Ref());
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.KFbxConstraintParent_SetAffectRotationY(this._Ref(), value);
            }
        }

        public unsafe bool AffectRotationZ
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.KFbxConstraintParent_GetAffectRotationZ(this._Ref());
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.KFbxConstraintParent_SetAffectRotationZ(this._Ref(), value);
            }
        }

        /// <summary>
        /// Forwarded unchanged, with no managed range check.
        /// </summary>
        public unsafe void SetWeight(double weight)
        {
            Module1.KFbxConstraintParent_SetWeight(this._Ref(), weight);
        }

        /// <summary>
        /// Throws on a null obj, because its native pointer is read first.
        /// </summary>
        public unsafe double GetSourceWeight(FbxObject obj)
        {
            return Module1.KFbxConstraintParent_GetSourceWeight(this._Ref(), obj._Ref());
        }

        /// <summary>
        /// obj must be non-null, because its native pointer is passed along with the weight.
        /// </summary>
        public unsafe void AddConstraintSource(FbxObject obj, double weight)
        {
            Module1.KFbxConstraintParent_AddConstraintSource(this._Ref(), obj._Ref(), weight);
        }

        public unsafe int ConstraintSourceCount
        {
            get
            {
                // Queried from native code on every access.
                return Module1.KFbxConstraintParent_GetConstraintSourceCount(this._Ref());
            }
        }

        /// <summary>
        /// A new wrapper is made for each call, and the index is not range-checked on the managed
        /// side.
        /// </summary>
        public unsafe FbxObject GetConstraintSource(int index)
        {
            return FbxCreator.CreateFbxObject((fbxsdk_200901.KFbxObject*) Module1.KFbxConstraintParent_GetConstraintSource(this._Ref(), index));
        }

        /// <summary>
        /// The getter repoints one cached wrapper rather than creating new ones, and returns null
        /// without touching the cache when no object is linked. The setter caches the caller's
        /// instance after updating the native link.
        /// </summary>
        public unsafe FbxObject ConstrainedObject
        {
            get
            {
                fbxsdk_200901.KFbxObject* localCstruct = Module1.KFbxConstraintParent_GetConstrainedObject(this._Ref());
                FbxObject aFbxObject = null;
                if (localCstruct != null)
                {
                    if (this._ConstrainedObject != null)
                    {
                        fbxsdk_200901.KFbxObject* aPtr = localCstruct;
                        // Adding 4 turns the native object address into the emitter address that
                        // _SetPointer expects.
                        IntPtr @ptr = (aPtr != null) ? new IntPtr(((long) aPtr) + 4L) : IntPtr.Zero;
                        this._ConstrainedObject._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*) @ptr, false);
                    }
                    else
                    {
                        this._ConstrainedObject = FbxCreator.CreateFbxObject(localCstruct);
                    }
                    aFbxObject = this._ConstrainedObject;
                }
                return aFbxObject;
            }
            set
            {
                if (value != null)
                {
                    Module1.KFbxConstraintParent_SetConstrainedObject(this._Ref(), value._Ref());
                    this._ConstrainedObject = value;
                }
                else
                {
                    Module1.KFbxConstraintParent_SetConstrainedObject(this._Ref(), null);
                    this._ConstrainedObject = null;
                }
            }
        }
    }

    /// <summary>
    /// Position constraint wrapper. Its flags use native accessors like the parent wrapper's, and
    /// it adds RemoveConstraintSource, which the other two lack.
    /// </summary>
    public class FbxConstraintPosition : FbxConstraint
    {
        /// <summary>
        /// Set to null by the static constructor and assigned nowhere else in this class.
        /// </summary>
        private static FbxClassId _FbxConstraintPositionclassID;
        /// <summary>
        /// In this class, _Offset is touched only by CollectManagedMemory, which clears it.
        /// </summary>
        private FbxVector4 _Offset;
        private FbxObject _ConstrainedObject;

        /// <summary>
        /// Recovers the native object address by stepping back 4 bytes from the stored emitter
        /// pointer.
        /// </summary>
        internal unsafe fbxsdk_200901.KFbxConstraintPosition* _Ref()
        {
            fbxsdk_200901.kfbxevents.KFbxEmitter* aPtr = this._FbxEmitter;
            IntPtr addr = (aPtr != null) ? new IntPtr(((long) aPtr) - 4L) : IntPtr.Zero;
            return (fbxsdk_200901.KFbxConstraintPosition*) addr;
        }

        /// <summary>
        /// The flag stays false only if the try block throws, and then the wrapper is disposed
        /// through the base class.
        /// </summary>
        internal unsafe FbxConstraintPosition(fbxsdk_200901.KFbxConstraintPosition* instance) : base((fbxsdk_200901.KFbxConstraint*) instance)
        {
            bool flag = false;
            try
            {
                this._Free = false;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        static FbxConstraintPosition()
        {
            _FbxConstraintPositionclassID = null;
        }

        /// <summary>
        /// The temporary ANSI name buffer is released after the native call whether or not creation
        /// succeeded.
        /// </summary>
        public static unsafe FbxConstraintPosition Create(FbxObject container, string name)
        {
            fbxsdk_200901.KFbxConstraintPosition* localCstruct;
            IntPtr sourcePtr = Marshal.StringToHGlobalAnsi(name);
            sbyte* namesbyte = (sbyte*) sourcePtr.ToPointer();
            localCstruct = Module1.KFbxConstraintPosition_Create(container._Ref(), namesbyte);
            FbxConstraintPosition aFbxConstraintPosition = null;
            if (localCstruct != null)
            {
                aFbxConstraintPosition = new FbxConstraintPosition(localCstruct);
            }
            IntPtr ptr = new IntPtr((void*) namesbyte);
            Marshal.FreeHGlobal(ptr);
            return aFbxConstraintPosition;
        }

        /// <summary>
        /// Stores the manager on the wrapper only when the native create returned an object.
        /// </summary>
        public static unsafe FbxConstraintPosition Create(FbxSdkManager manager, string name)
        {
            fbxsdk_200901.KFbxConstraintPosition* localCstruct;
            IntPtr sourcePtr = Marshal.StringToHGlobalAnsi(name);
            sbyte* namesbyte = (sbyte*) sourcePtr.ToPointer();
            localCstruct = Module1.KFbxConstraintPosition_Create((fbxsdk_200901.KFbxSdkManager*) manager._Ref(), (sbyte*) namesbyte);
            FbxConstraintPosition aFbxConstraintPosition = null;
            if (localCstruct != null)
            {
                aFbxConstraintPosition = new FbxConstraintPosition(localCstruct);
            }
            IntPtr ptr = new IntPtr((void*) namesbyte);
            Marshal.FreeHGlobal(ptr);
            // Null if KFbxConstraintPosition_Create returned null.
            if (aFbxConstraintPosition != null) aFbxConstraintPosition.sdkManager = manager;
            return aFbxConstraintPosition;
        }

        /// <summary>
        /// The source constraint's native pointer is passed so native code can build the new object
        /// from it, which means from must be non-null.
        /// </summary>
        public static unsafe FbxConstraintPosition CreateForClone(FbxSdkManager manager, string name, FbxConstraintPosition from)
        {
            fbxsdk_200901.KFbxConstraintPosition* localCstruct;
            IntPtr sourcePtr = Marshal.StringToHGlobalAnsi(name);
            sbyte* namesbyte = (sbyte*) sourcePtr.ToPointer();
            localCstruct = Module1.KFbxConstraintPosition_CreateForClone((fbxsdk_200901.KFbxSdkManager*) manager._Ref(), (sbyte*) namesbyte, from._Ref());
            FbxConstraintPosition aFbxConstraintPosition = null;
            if (localCstruct != null)
            {
                aFbxConstraintPosition = new FbxConstraintPosition(localCstruct);
            }
            IntPtr ptr = new IntPtr((void*) namesbyte);
            Marshal.FreeHGlobal(ptr);
            return aFbxConstraintPosition;
        }

        /// <summary>
        /// Forwards with CloneType.Deep as the default.
        /// </summary>
        public FbxConstraintPosition TypedClone(FbxObject container)
        {
            return this.TypedClone(container, CloneType.Deep);
        }

        /// <summary>
        /// Chooses between passing a null native container and the container's own pointer, then
        /// wraps any non-null result in a new wrapper.
        /// </summary>
        public unsafe new FbxConstraintPosition TypedClone(FbxObject container, CloneType cloneType)
        {
            fbxsdk_200901.KFbxConstraintPosition* localCstruct;
            if (container == null)
            {
                localCstruct = Module1.KFbxConstraintPosition_TypedClone(this._Ref(), null, (fbxsdk_200901.KFbxObject.ECloneType) cloneType);
            }
            else
            {
                localCstruct = Module1.KFbxConstraintPosition_TypedClone(this._Ref(), container._Ref(), (fbxsdk_200901.KFbxObject.ECloneType) cloneType);
            }
            FbxConstraintPosition aFbxConstraintPosition = null;
            if (localCstruct != null)
            {
                aFbxConstraintPosition = new FbxConstraintPosition(localCstruct);
            }
            return aFbxConstraintPosition;
        }

        /// <summary>
        /// Drops both the cached constrained-object wrapper and the offset reference, then runs the
        /// base cleanup.
        /// </summary>
        protected override void CollectManagedMemory()
        {
            this._ConstrainedObject = null;
            this._Offset = null;
            base.CollectManagedMemory();
        }

        /// <summary>
        /// Read and written through native accessors, with the bool marshalled as one byte.
        /// </summary>
        public unsafe bool Lock
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.KFbxConstraintPosition_GetLock(this._Ref());
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.KFbxConstraintPosition_SetLock(this._Ref(), value);
            }
        }

        public unsafe bool Active
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.KFbxConstraintPosition_GetActive(this._Ref());
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.KFbxConstraintPosition_SetActive(this._Ref(), value);
            }
        }

        /// <summary>
        /// Each axis flag has its own native get and set pair.
        /// </summary>
        public unsafe bool AffectX
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.KFbxConstraintPosition_GetAffectX(this._Ref());
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.KFbxConstraintPosition_SetAffectX(this._Ref(), value);
            }
        }

        public unsafe bool AffectY
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.KFbxConstraintPosition_GetAffectY(this._Ref());
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.KFbxConstraintPosition_SetAffectY(this._Ref(), value);
            }
        }

        public unsafe bool AffectZ
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.KFbxConstraintPosition_GetAffectZ(this._Ref());
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.KFbxConstraintPosition_SetAffectZ(this._Ref(), value);
            }
        }

        /// <summary>
        /// The weight is passed through without managed checks.
        /// </summary>
        public unsafe void SetWeight(double weight)
        {
            Module1.KFbxConstraintPosition_SetWeight(this._Ref(), weight);
        }

        public unsafe double GetSourceWeight(FbxObject obj)
        {
            return Module1.KFbxConstraintPosition_GetSourceWeight(this._Ref(), obj._Ref());
        }

        public unsafe void AddConstraintSource(FbxObject obj, double weight)
        {
            Module1.KFbxConstraintPosition_AddConstraintSource(this._Ref(), obj._Ref(), weight);
        }

        /// <summary>
        /// The native result comes back as a single byte converted to bool. obj must be non-null,
        /// because its native pointer is read first.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool RemoveConstraintSource(FbxObject obj)
        {
            return Module1.KFbxConstraintPosition_RemoveConstraintSource(this._Ref(), obj._Ref());
        }

        public unsafe int ConstraintSourceCount
        {
            get
            {
                // Read from native code each time, so it reflects sources added or removed since
                // the last read.
                return Module1.KFbxConstraintPosition_GetConstraintSourceCount(this._Ref());
            }
        }

        public unsafe FbxObject GetConstraintSource(int index)
        {
            // Not cached: each call wraps the native source again through FbxCreator.
            return FbxCreator.CreateFbxObject((fbxsdk_200901.KFbxObject*) Module1.KFbxConstraintPosition_GetConstraintSource(this._Ref(), index));
        }

        /// <summary>
        /// Same cached-wrapper scheme as the other two classes: a cached wrapper is repointed at
        /// the current native object, the first read creates it, and a null native result leaves
        /// the cache unchanged.
        /// </summary>
        public unsafe FbxObject ConstrainedObject
        {
            get
            {
                fbxsdk_200901.KFbxObject* localCstruct = Module1.KFbxConstraintPosition_GetConstrainedObject(this._Ref());
                FbxObject aFbxObject = null;
                if (localCstruct != null)
                {
                    if (this._ConstrainedObject != null)
                    {
                        fbxsdk_200901.KFbxObject* aPtr = localCstruct;
                        // The reverse of _Ref's 4-byte step: the native object address plus 4
                        // gives the emitter address.
                        IntPtr @ptr = (aPtr != null) ? new IntPtr(((long) aPtr) + 4L) : IntPtr.Zero;
                        this._ConstrainedObject._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*) @ptr, false);
                    }
                    else
                    {
                        this._ConstrainedObject = FbxCreator.CreateFbxObject(localCstruct);
                    }
                    aFbxObject = this._ConstrainedObject;
                }
                return aFbxObject;
            }
            set
            {
                // Updates the native link before caching the given instance. A null value sends a
                // null pointer and clears the cache.
                if (value != null)
                {
                    Module1.KFbxConstraintPosition_SetConstrainedObject(this._Ref(), value._Ref());
                    this._ConstrainedObject = value;
                }
                else
                {
                    Module1.KFbxConstraintPosition_SetConstrainedObject(this._Ref(), null);
                    this._ConstrainedObject = null;
                }
            }
        }
    }
}
