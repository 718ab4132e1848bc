/*
 * Wraps a native curve-node pointer for managed callers, passing each operation to a Module1
 * function with the address returned by _Ref(). The _Free flag records ownership. Wrappers built
 * by the constructor, FindRecursive and FindOrCreate do not own their node. Clone, CloneTemplate
 * and Copy mark their results as owned, so disposing them deletes the native node through
 * Module1.DeleteCurveNode. FCurveGet keeps one FbxCurve wrapper in _FbxCurve and repoints it on
 * each call, while FCurveSet and FCurveReplace overwrite that cache. Dispose(true) clears the
 * managed caches, then eto releases an owned node and nulls the pointer, after which every
 * forwarding call receives a null pointer.
 */
namespace Skill.FbxSDK {
    using System;
    using System.Data.SqlTypes;
    using System.Runtime.InteropServices;
    using System.Runtime;
    using System.Security.Cryptography;
    using System.Security.Permissions;
    
    
    public partial class FbxCurveNode : IFbxNativePointer, System.IDisposable {
        
        /// <summary>
        /// Set only inside eto and read through Disposed.
        /// </summary>
        private bool _disposed;
        
        /// <summary>
        /// True means disposal must delete the native node. It is set by _SetPointer and by Clone,
        /// CloneTemplate and Copy.
        /// </summary>
        internal bool _Free;
        
        /// <summary>
        /// Every Module1 call reads this through _Ref(). It becomes null after disposal.
        /// </summary>
        internal unsafe fbxsdk_200901.KFCurveNode* _FbxCurveNode;
        
        /// <summary>
        /// Repeated FCurveGet calls return this same managed object. FCurveSet and FCurveReplace
        /// replace it.
        /// </summary>
        protected FbxCurve _FbxCurve;
        
        private FbxCurveNode _Parent;
        
        /// <summary>
        /// Does not take ownership, so disposing this wrapper leaves the native node alive.
        /// </summary>
        internal unsafe FbxCurveNode(fbxsdk_200901.KFCurveNode* instance) {
            this._FbxCurveNode = instance;
            this._Free = false;
        }
        
        /// <summary>
        /// Replaces pointer and ownership together. Whatever node was held before is not released
        /// here.
        /// </summary>
        internal unsafe void _SetPointer(fbxsdk_200901.KFCurveNode* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool free) {
            this._FbxCurveNode = instance;
            this._Free = free;
        }
        
        public bool Disposed {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                bool disposed = this._disposed;
                return disposed;
            }
        }
        
        /// <summary>
        /// Drops the cached curve and parent references without disposing them. Subclasses can
        /// override this to drop more, and it runs before the native release on the Dispose(true)
        /// path.
        /// </summary>
        protected virtual void CollectManagedMemory() {
            this._FbxCurve = null;
            this._Parent = null;
        }
        
        internal unsafe fbxsdk_200901.KFCurveNode* _Ref() {
            fbxsdk_200901.KFCurveNode* reference = this._FbxCurveNode;
            return reference;
        }
        
        /// <summary>
        /// The order clears managed references first, then releases native memory and nulls the
        /// pointer.
        /// </summary>
        private void DisposeManaged() {
            this.CollectManagedMemory();
            this.eto();
        }

        /// <summary>
        /// Releases the native object only when this wrapper owns it; the pointer is cleared
        /// either way, so a second dispose releases nothing.
        /// </summary>
        private unsafe void eto()
        {
            if (this._Free && this._FbxCurveNode != null)
            {
                Module1.DeleteCurveNode(this._FbxCurveNode, 1u);
            }
            this._Free = false;
            this._FbxCurveNode = null;
            this._disposed = true;
        }
        
        /// <summary>
        /// The setter swaps the address but keeps _Free, so a wrapper that owned its old node will
        /// delete the new one when disposed.
        /// </summary>
        public virtual unsafe System.IntPtr NativePointer {
            get {
                System.IntPtr pointer = new System.IntPtr(((void*)(this._FbxCurveNode)));
                return pointer;
            }
            set {
                this._FbxCurveNode = ((fbxsdk_200901.KFCurveNode*)(value.ToPointer()));
            }
        }
        
        /// <summary>
        /// Reports only whether an address is held. It is false after disposal or when the wrapper
        /// was built from null.
        /// </summary>
        public virtual unsafe bool IsValid {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                if ((this._FbxCurveNode != null)) {
                    return true;
                }
                else {
                    return false;
                }
            }
        }
        
        /// <summary>
        /// Compares raw addresses, so two separate wrappers of one node match, and two disposed
        /// wrappers (both null) also match. A null other throws before any comparison.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual unsafe bool IsSameAs(IFbxNativePointer other) {
            System.IntPtr otherPointer;
            System.IntPtr thisPointer = this.NativePointer;
            otherPointer = other.NativePointer;
            int same;
            if (((long)(thisPointer.ToPointer()) == (long)(otherPointer.ToPointer()))) {
                same = 1;
            }
            else {
                same = 0;
            }
            return (same != 0);
        }
        
        /// <summary>
        /// Uses 0 for the local argument.
        /// </summary>
        public void Destroy() {
            this.Destroy(0);
        }
        
        /// <summary>
        /// Only forwards to the native destroy. The wrapper keeps its pointer and ownership flag.
        /// </summary>
        public unsafe void Destroy(int local) {
            Module1.KFCurveNode_Destroy(this._Ref(), local);
        }
        
        public unsafe void CreateFCurve() {
            Module1.KFCurveNode_CreateFCurve(this._Ref());
        }
        
        public unsafe bool FCurveCreated {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                bool created = Module1.KFCurveNode_GetFCurveCreated(this._Ref());
                return created;
            }
        }
        
        /// <summary>
        /// The result is wrapped without a null check and marked owned, so disposing the clone
        /// deletes its node through DeleteCurveNode.
        /// </summary>
        public unsafe FbxCurveNode Clone([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool keepAttached) {
            FbxCurveNode clone = null;
            fbxsdk_200901.KFCurveNode* native = Module1.KFCurveNode_Clone(this._Ref(), keepAttached);
            clone = new FbxCurveNode(native);
            clone._Free = true;
            return clone;
        }
        
        /// <summary>
        /// Follows the same ownership rule as Clone. keepAttached, cloneFCurves, createCurves and
        /// layerID pass straight through.
        /// </summary>
        public unsafe FbxCurveNode CloneTemplate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool keepAttached, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool cloneFCurves, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool createCurves, int layerID) {
            FbxCurveNode clone = null;
            fbxsdk_200901.KFCurveNode* native = Module1.KFCurveNode_CloneTemplate(this._Ref(), keepAttached, cloneFCurves, createCurves, layerID);
            clone = new FbxCurveNode(native);
            clone._Free = true;
            return clone;
        }
        
        /// <summary>
        /// transferCurve defaults to false.
        /// </summary>
        public void CopyFrom(FbxCurveNode source) {
            this.CopyFrom(source, false);
        }
        
        /// <summary>
        /// A null source throws at source._Ref() before the native copy runs.
        /// </summary>
        public unsafe void CopyFrom(FbxCurveNode source, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool transferCurve) {
            Module1.KFCurveNode_CopyFrom(this._Ref(), source._Ref(), transferCurve);
        }
        
        /// <summary>
        /// start and stop are dereferenced and passed as copies. The returned wrapper owns the new
        /// node.
        /// </summary>
        public unsafe FbxCurveNode Copy(FbxTime start, FbxTime stop) {
            FbxCurveNode copy = null;
            fbxsdk_200901.KFCurveNode* native = Module1.KFCurveNode_Copy(this._Ref(), *start._Ref(), *stop._Ref());
            copy = new FbxCurveNode(native);
            copy._Free = true;
            return copy;
        }
        
        /// <summary>
        /// Each read builds a new string from the native null-terminated ANSI bytes, using the
        /// system default code page.
        /// </summary>
        public unsafe string Name {
            get {
                string name = new string(Module1.KFCurveNode_GetName(this._Ref()));
                return name;
            }
        }
        
        public unsafe string TimeWarpName {
            get {
                string name = new string(Module1.KFCurveNode_GetTimeWarpName(this._Ref()));
                return name;
            }
        }
        
        public unsafe string TypeName {
            get {
                string name = new string(Module1.KFCurveNode_GetTypeName(this._Ref()));
                return name;
            }
        }
        
        /// <summary>
        /// When the node has no curve, this returns null and leaves the cache untouched. Otherwise
        /// it repoints the cached wrapper as non-owning, or creates it once. For example, two calls
        /// on the same node return the same FbxCurve object.
        /// </summary>
        public unsafe FbxCurve FCurveGet() {
            fbxsdk_200901.KFCurve* native = Module1.KFCurveNode_FCurveGet(this._Ref());
            FbxCurve curve;
            if ((native != null)) {
                if ((this._FbxCurve != null)) {
                    this._FbxCurve._SetPointer(native, false);
                }
                else {
                    this._FbxCurve = new FbxCurve(native);
                }
                curve = this._FbxCurve;
            }
            else {
                curve = null;
            }
            return curve;
        }
        
        /// <summary>
        /// The returned old curve is the cached managed wrapper, not one read back from native
        /// code. It is null if FCurveGet was never called, and always null when destroyOldCurve is
        /// true. A null curve forwards a null pointer.
        /// </summary>
        public unsafe FbxCurve FCurveSet(FbxCurve curve, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool destroyOldCurve) {
            FbxCurve oldCurve = null;
            if ((curve != null)) {
                Module1.KFCurveNode_FCurveSet(this._Ref(), curve._Ref(), destroyOldCurve);
            }
            else {
                Module1.KFCurveNode_FCurveSet(this._Ref(), null, destroyOldCurve);
            }
            oldCurve = this._FbxCurve;
            this._FbxCurve = curve;
            if (destroyOldCurve) {
                oldCurve = null;
            }
            return oldCurve;
        }
        
        /// <summary>
        /// Like FCurveSet, but returns nothing and simply overwrites the cached wrapper.
        /// </summary>
        public unsafe void FCurveReplace(FbxCurve curve) {
            if ((curve != null)) {
                Module1.KFCurveNode_FCurveReplace(this._Ref(), curve._Ref());
            }
            else {
                Module1.KFCurveNode_FCurveReplace(this._Ref(), null);
            }
            this._FbxCurve = curve;
        }
        
        public unsafe void Delete(FbxTime start, FbxTime stop) {
            Module1.KFCurveNode_Delete(this._Ref(), *start._Ref(), *stop._Ref());
        }
        
        /// <summary>
        /// The name is copied into an unmanaged ANSI buffer that is freed right after the native
        /// search, so the native side cannot use it afterwards. Each match gets a fresh non-owning
        /// wrapper, so two searches for one node give distinct objects that IsSameAs reports equal.
        /// </summary>
        public unsafe FbxCurveNode FindRecursive(string name) {
            FbxCurveNode node;
            System.IntPtr ptr0 = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
            sbyte* str = ((sbyte*)(ptr0.ToPointer()));
            fbxsdk_200901.KFCurveNode* native = Module1.KFCurveNode_FindRecursive(this._Ref(), str);
            System.IntPtr ptr1 = new System.IntPtr(((void*)(str)));
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr1);
            if ((native != null)) {
                node = new FbxCurveNode(native);
            }
            else {
                node = null;
            }
            return node;
        }
        
        /// <summary>
        /// Handles the buffer as FindRecursive does. The returned wrapper is non-owning in every
        /// case, and findOrCreateCurve passes straight through.
        /// </summary>
        public unsafe FbxCurveNode FindOrCreate(string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool findOrCreateCurve) {
            FbxCurveNode node;
            System.IntPtr ptr0 = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
            sbyte* str = ((sbyte*)(ptr0.ToPointer()));
            fbxsdk_200901.KFCurveNode* native = Module1.KFCurveNode_FindOrCreate(this._Ref(), str, findOrCreateCurve);
            System.IntPtr ptr1 = new System.IntPtr(((void*)(str)));
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr1);
            if ((native != null)) {
                node = new FbxCurveNode(native);
            }
            else {
                node = null;
            }
            return node;
        }
        
        public unsafe int KeyGetCount([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool recursiveInLayers) {
            int count = Module1.KFCurveNode_KeyGetCount(this._Ref(), recursiveInLayers);
            return count;
        }
        
        /// <summary>
        /// start and stop are passed by pointer, unlike Copy and Delete, so the native call can
        /// write the interval into the caller's FbxTime objects.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool GetAnimationInterval(FbxTime start, FbxTime stop) {
            bool found = Module1.KFCurveNode_GetAnimationInterval(this._Ref(), start._Ref(), stop._Ref());
            return found;
        }
        
        /// <summary>
        /// Passes the times by pointer as GetAnimationInterval does, but returns no result.
        /// </summary>
        public unsafe void GetTimeSpan(FbxTime start, FbxTime stop) {
            Module1.KFCurveNode_GetTimeSpan(this._Ref(), start._Ref(), stop._Ref());
        }
        
        /// <summary>
        /// All three times are copied by value, and source must be non-null.
        /// </summary>
        public unsafe void Replace(FbxCurveNode source, FbxTime start, FbxTime stop, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool useGivenSpan, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool keyStartEndOnNoKey, FbxTime timeSpanOffset) {
            Module1.KFCurveNode_Replace(this._Ref(), source._Ref(), *start._Ref(), *stop._Ref(), useGivenSpan, keyStartEndOnNoKey, *timeSpanOffset._Ref());
        }
        
        /// <summary>
        /// With disposing false, only eto runs and managed fields stay as they are.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                this.DisposeManaged();
            }
            else {
                this.eto();
            }
        }
        
        /// <summary>
        /// Finalization is suppressed only after the full release has run.
        /// </summary>
        public void Dispose() {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
