namespace Skill.FbxSDK {
    using System;
    using System.Runtime;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    using Fbx = fbxsdk_200901;
    
    /// <summary>
    /// Wraps a native quaternion by raw pointer. Every member reaches the native object through
    /// _Ref, so after Dispose each call passes a null pointer to Module1.
    /// </summary>
    public class FbxQuaternion : IFbxNativePointer, System.IDisposable {
        
        #region IDisposable
        
        /// <summary>
        /// Set only when the release runs, and never cleared, so it stays true once the wrapper is
        /// released.
        /// </summary>
        private bool _disposed;
        
        public bool Disposed { get{ return _disposed;} }
        
        #endregion //IDisposable

        /// <summary>
        /// Ownership flag. Module1.DeleteQuaternion is reached only when this is true, so a wrapper around a
        /// borrowed pointer never releases it.
        /// </summary>
        internal bool _Free;
        
        internal unsafe Fbx.KFbxQuaternion* _FbxQuaternion;

        /// <summary>
        /// A borrowed pointer: _Free stays false and ownership stays with the caller.
        /// </summary>
        internal unsafe FbxQuaternion(Fbx.KFbxQuaternion* instance) { this._FbxQuaternion = instance; this._Free = false; }
        /// <summary>
        /// A fresh identity quaternion (0, 0, 0, 1) that this wrapper owns.
        /// </summary>
        public unsafe FbxQuaternion() { this._FbxQuaternion = Module1.KFbxQuaternionCreate(); this._Free = true; }
        /// <summary>
        /// Besides the public constructor, this is the only way to take ownership. Pass free as true
        /// only for a pointer nothing else will hand to Module1.DeleteQuaternion.
        /// </summary>
        internal unsafe void _SetPointer(Fbx.KFbxQuaternion* instance, [MarshalAs(UnmanagedType.U1)] bool free) { this._FbxQuaternion = instance; this._Free = free; }
        
        /// <summary>
        /// Called when the object is disposed upon calling the Dispose method.
        /// </summary>
        protected virtual void CollectManagedMemory()
        {
        }

        /// <summary>
        /// Returns the raw pointer unchecked. It is null once released or if never set.
        /// </summary>
        internal unsafe Fbx.KFbxQuaternion* _Ref() {
            var result = this._FbxQuaternion;
            return result;
        }
        
        /// <summary>
        ///     Unmanaged Memory Cleanup, (calls 'CollectManagedMemory' inside)
        /// </summary>
        private void _MANAGED_CollectMemory()
        {
            // Managed cleanup runs before the pointer is cleared, so an override of
            // CollectManagedMemory can still read it.
            this.CollectManagedMemory();
            _UNMANAGED_RELEASE();
        }

        
        /// <summary>
        ///     Dispose all unmanaged memory allocations associated with this instance.
        /// </summary>
        private unsafe void _UNMANAGED_RELEASE() {
            // The native call needs both ownership and a non-null pointer. A borrowed or already
            // released wrapper skips it.
            if(this._Free && this._FbxQuaternion != null) {
                if(this._FbxQuaternion != null) {
                    Module1.DeleteQuaternion(this._FbxQuaternion, 1u);}}
            // Clearing both fields makes a second release a no-op, so Dispose may be called more
            // than once.
            this._Free = false;
            this._FbxQuaternion = null;
            this._disposed = true;
        }
        #region IFbxNativePointer implementation
        
        /// <summary>
        ///         Get/Set internal native Fbx SDK instance pointer
        /// </summary>
        public virtual unsafe System.IntPtr NativePointer { get { return new System.IntPtr(this._FbxQuaternion); } set { this._FbxQuaternion = (Fbx.KFbxQuaternion*)value.ToPointer(); } }
        
        /// <summary>
        ///         Is the Fbx SDK pointer valid
        /// </summary>
        public virtual unsafe bool IsValid { [return: MarshalAs(UnmanagedType.U1)] get { return this._FbxQuaternion != null; } }

        /// <summary>
        ///         Check is the native Fbx SDK instances used in the operation is the same
        /// </summary>
        /// <param name="other"></param>
        /// <returns>true if the two handles are the same</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsSameAs(IFbxNativePointer other)
        {
            // This compares addresses only; Equals goes through the native comparison instead.
            // other must not be null, or this throws NullReferenceException.
            return (this.NativePointer == other.NativePointer);
        }
        #endregion // IFbxNativePointer implementation

        public unsafe void CopyFrom(Skill.FbxSDK.FbxQuaternion q) {
            Module1.KFbxQuaternion_CopyFrom(_Ref(), q._Ref());
        }
        /// <summary>
        /// The index goes to the native side unchecked. Indices 0 to 3 are the X, Y, Z and W used
        /// below.
        /// </summary>
        public unsafe double GetAt(int index) {
            var result = Module1.KFbxQuaternion_GetAt(_Ref(), index);
            return result;
        }
        public unsafe void SetAt(int index, double value) {
            Module1.KFbxQuaternion_SetAt(_Ref(), index, value);
        }
        public unsafe double this [int index] { get{var result = Module1.KFbxQuaternion_GetAt(_Ref(), index); return result;} set{Module1.KFbxQuaternion_SetAt(_Ref(), index, value);}}
        /// <summary>
        /// X, Y, Z and W are fixed indices 0 to 3 of the same storage the indexer and GetAt use.
        /// </summary>
        public unsafe double X { get {return Module1.KFbxQuaternion_GetAt(_Ref(), 0); } set => Module1.KFbxQuaternion_SetAt(_Ref(), 0, value); }
        public unsafe double Y { get {return Module1.KFbxQuaternion_GetAt(_Ref(), 1); } set => Module1.KFbxQuaternion_SetAt(_Ref(), 1, value); }
        public unsafe double Z { get {return Module1.KFbxQuaternion_GetAt(_Ref(), 2); } set => Module1.KFbxQuaternion_SetAt(_Ref(), 2, value); }
        public unsafe double W { get {return Module1.KFbxQuaternion_GetAt(_Ref(), 3); } set => Module1.KFbxQuaternion_SetAt(_Ref(), 3, value); }
        /// <summary>
        /// This form passes 1 as w; for example, Set(0.5, 0, 0) leaves (0.5, 0, 0, 1).
        /// </summary>
        public unsafe void Set(double x, double y, double z) {
            Module1.KFbxQuaternion_Set(_Ref(),x, y, z, (Double)1);
        }
        public unsafe void Set(double x, double y, double z, double w) {
            Module1.KFbxQuaternion_Set(_Ref(),x, y, z, w);
        }
        /// <summary>
        /// These operators change the left operand in place and return that same instance, not a
        /// copy. After r = op_AdditionAssignment(q1, q2), r and q1 are one object, and every
        /// reference to q1 sees the change.
        /// </summary>
        [SpecialName]
        public static unsafe Skill.FbxSDK.FbxQuaternion op_AdditionAssignment(Skill.FbxSDK.FbxQuaternion q1, Skill.FbxSDK.FbxQuaternion q2) {
            Module1.KFbxQuaternion_op_AdditionAssignment(q1._Ref(), q2._Ref());
            return q1;
        }
        /// <summary>
        /// Same in-place rule as above, applied with a scalar.
        /// </summary>
        [SpecialName]
        public static unsafe Skill.FbxSDK.FbxQuaternion op_AdditionAssignment(Skill.FbxSDK.FbxQuaternion q, double value) {
            Module1.KFbxQuaternion_op_AdditionAssignment(q._Ref(),value);
            return q;
        }
        [SpecialName]
        public static unsafe Skill.FbxSDK.FbxQuaternion op_SubtractionAssignment(Skill.FbxSDK.FbxQuaternion q1, Skill.FbxSDK.FbxQuaternion q2) {
            Module1.KFbxQuaternion_op_SubtractionAssignment(q1._Ref(), q2._Ref());
            return q1;
        }
        [SpecialName]
        public static unsafe Skill.FbxSDK.FbxQuaternion op_SubtractionAssignment(Skill.FbxSDK.FbxQuaternion q, double value) {
            Module1.KFbxQuaternion_op_SubtractionAssignment(q._Ref(),value);
            return q;
        }
        [SpecialName]
        public static unsafe Skill.FbxSDK.FbxQuaternion op_MultiplicationAssignment(Skill.FbxSDK.FbxQuaternion q1, Skill.FbxSDK.FbxQuaternion q2) {
            Module1.KFbxQuaternion_op_MultiplicationAssignment(q1._Ref(), q2._Ref());
            return q1;
        }
        [SpecialName]
        public static unsafe Skill.FbxSDK.FbxQuaternion op_MultiplicationAssignment(Skill.FbxSDK.FbxQuaternion q, double value) {
            Module1.KFbxQuaternion_op_MultiplicationAssignment(q._Ref(),value);
            return q;
        }
        [SpecialName]
        public static unsafe Skill.FbxSDK.FbxQuaternion op_DivisionAssignment(Skill.FbxSDK.FbxQuaternion q1, Skill.FbxSDK.FbxQuaternion q2) {
            Module1.KFbxQuaternion_op_DivisionAssignment(q1._Ref(), q2._Ref());
            return q1;
        }
        [SpecialName]
        public static unsafe Skill.FbxSDK.FbxQuaternion op_DivisionAssignment(Skill.FbxSDK.FbxQuaternion q, double value) {
            Module1.KFbxQuaternion_op_DivisionAssignment(q._Ref(),value);
            return q;
        }
        /// <summary>
        /// Changes this instance in place; nothing is returned.
        /// </summary>
        public unsafe void Normalize() {
            Module1.KFbxQuaternion_Normalize(_Ref());
        }
        /// <summary>
        /// Changes this instance in place; nothing is returned.
        /// </summary>
        public unsafe void Conjugate() {
            Module1.KFbxQuaternion_Conjugate(_Ref());
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(System.Object obj) {
            // Null or another type returns false without any native call. Otherwise the native
            // comparison decides.
            var q = obj as Skill.FbxSDK.FbxQuaternion;
            var result = q != null? Module1.KFbxQuaternion_Equals(_Ref(), q._Ref()):false;
            return result;
        }
        public override string ToString() {
            // Each component is a separate native read, so formatting needs a live pointer.
            var result = string.Format("X: {0}, Y: {1}, Z: {2}, W: {3}",
                    X,
                    Y,
                    Z,
                    W);
            return result;
        }
        public unsafe void GetKFbxQuaternionFromPositionToPosition(Skill.FbxSDK.FbxVector4 p0, Skill.FbxSDK.FbxVector4 p1) {
            Module1.KFbxQuaternion_GetKFbxQuaternionFromPositionToPosition(_Ref(), p0._Ref(), p1._Ref());
        }
        
        /// <summary>
        /// Dispose all unmanaged memory allocations associated with this instance.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The true path also runs CollectManagedMemory. The false path touches only native
            // state, since managed references may already be finalized.
            if(disposing)
            {
                _MANAGED_CollectMemory();
            }
            else
            {
                _UNMANAGED_RELEASE();
            }
        }
        public void Dispose() {
            Dispose(true);
            // After Dispose(true) nothing is left for a finalizer to do.
            System.GC.SuppressFinalize(this);
        }
    }
    public partial class FbxMemoryAllocator : IFbxNativePointer, System.IDisposable {
        
        #region IDisposable
        
        private bool _disposed;
        
        public bool Disposed { get{ return _disposed;} }
        
        #endregion //IDisposable

        internal bool _Free;
        
        internal unsafe Fbx.KFbxMemoryAllocator* _FbxMemoryAllocator;

        /// <summary>
        /// A borrowed pointer: _Free is false, so disposing never releases it.
        /// </summary>
        internal unsafe FbxMemoryAllocator(Fbx.KFbxMemoryAllocator* instance) { this._FbxMemoryAllocator = instance; this._Free = false; }
        /// <summary>An allocator owning a fresh native one.</summary>
        public unsafe FbxMemoryAllocator() : this((Fbx.KFbxMemoryAllocator*)Module1.@new(sizeof(Fbx.KFbxMemoryAllocator))) { this._Free = true; }
        /// <summary>
        /// Ownership is taken here, when free is true, or by the public constructor.
        /// </summary>
        internal unsafe void _SetPointer(Fbx.KFbxMemoryAllocator* instance, [MarshalAs(UnmanagedType.U1)] bool free) { this._FbxMemoryAllocator = instance; this._Free = free; }
        
        /// <summary>
        /// Called when the object is disposed upon calling the Dispose method.
        /// </summary>
        protected virtual void CollectManagedMemory()
        {
        }

        internal unsafe Fbx.KFbxMemoryAllocator* _Ref() {
            var result = this._FbxMemoryAllocator;
            return result;
        }

        /// <summary>
        ///     Unmanaged Memory Cleanup, (calls 'CollectManagedMemory' inside)
        /// </summary>
        private void _MANAGED_CollectMemory()
        {
            // Managed cleanup runs before the native release.
            this.CollectManagedMemory();
            _UNMANAGED_RELEASE();
        }

        /// <summary>
        /// Releases the native object only when this wrapper owns it; the pointer is cleared
        /// either way, so a second dispose releases nothing.
        /// </summary>
        private unsafe void _UNMANAGED_RELEASE()
        {
            if (_Free && _FbxMemoryAllocator != null)
            {
                Module1.DeleteMemoryAllocator(_FbxMemoryAllocator, 1u);
            }
            _Free = false;
            _FbxMemoryAllocator = null;
            _disposed = true;
        }

        #region IFbxNativePointer implementation
        
        /// <summary>
        ///         Get/Set internal native Fbx SDK instance pointer
        /// </summary>
        public virtual unsafe System.IntPtr NativePointer { get { return new System.IntPtr(this._FbxMemoryAllocator); } set { this._FbxMemoryAllocator = (Fbx.KFbxMemoryAllocator*)value.ToPointer(); } }
        
        /// <summary>
        ///         Is the Fbx SDK pointer valid
        /// </summary>
        public virtual unsafe bool IsValid { [return: MarshalAs(UnmanagedType.U1)] get { return this._FbxMemoryAllocator != null; } }

        /// <summary>
        ///         Check is the native Fbx SDK instances used in the operation is the same
        /// </summary>
        /// <param name="other"></param>
        /// <returns>true if the two handles are the same</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsSameAs(IFbxNativePointer other)
        {
            return (this.NativePointer == other.NativePointer);
        }
        #endregion // IFbxNativePointer implementation

        /// <summary>
        /// Dispose all unmanaged memory allocations associated with this instance.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(disposing)
            {
                _MANAGED_CollectMemory();
            }
            else
            {
                _UNMANAGED_RELEASE();
            }
        }
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
    public partial class FbxNodeIterator : IFbxNativePointer, System.IDisposable {
        
        #region IDisposable
        
        private bool _disposed;
        
        public bool Disposed { get{ return _disposed;} }
        
        #endregion //IDisposable

        /// <summary>
        /// The values are explicit. Renumbering changes any value stored or passed as an int.
        /// </summary>
        public enum TraversalType {
            DepthFirst = 0,
            BreadthFirst = 1,
            DepthFirstParent = 2
        }

        internal bool _Free;
        
        internal unsafe Fbx.KFbxNodeIterator* _FbxNodeIterator;

        private Skill.FbxSDK.FbxNode _Current;
        private Skill.FbxSDK.FbxNode _Next;
        private Skill.FbxSDK.FbxNode _Previous;

        /// <summary>
        /// A borrowed pointer: _Free is false, so disposing never releases it.
        /// </summary>
        internal unsafe FbxNodeIterator(Fbx.KFbxNodeIterator* instance) { this._FbxNodeIterator = instance; this._Free = false; }
        /// <summary>
        /// Ownership is taken only here, when free is true.
        /// </summary>
        internal unsafe void _SetPointer(Fbx.KFbxNodeIterator* instance, [MarshalAs(UnmanagedType.U1)] bool free) { this._FbxNodeIterator = instance; this._Free = free; }
        
        /// <summary>
        /// Called when the object is disposed upon calling the Dispose method.
        /// </summary>
        protected virtual void CollectManagedMemory()
        {
            // Dropping the cached node wrappers lets them be collected even while the iterator
            // itself stays reachable.
            this._Current = null;
            this._Next = null;
            this._Previous = null;
        }

        internal unsafe Fbx.KFbxNodeIterator* _Ref() {
            var result = this._FbxNodeIterator;
            return result;
        }

        /// <summary>
        ///     Unmanaged Memory Cleanup, (calls 'CollectManagedMemory' inside)
        /// </summary>
        private void _MANAGED_CollectMemory()
        {
            // The node cache is cleared before the native release.
            this.CollectManagedMemory();
            _UNMANAGED_RELEASE();
        }

        /// <summary>
        /// Releases the native object only when this wrapper owns it; the pointer is cleared
        /// either way, so a second dispose releases nothing.
        /// </summary>
        private unsafe void _UNMANAGED_RELEASE()
        {
            if (_Free && _FbxNodeIterator != null)
            {
                Module1.DeleteNodeIterator(_FbxNodeIterator, 1u);
            }
            _Free = false;
            _FbxNodeIterator = null;
            _disposed = true;
        }

        #region IFbxNativePointer implementation
        
        /// <summary>
        ///         Get/Set internal native Fbx SDK instance pointer
        /// </summary>
        public virtual unsafe System.IntPtr NativePointer { get { return new System.IntPtr(this._FbxNodeIterator); } set { this._FbxNodeIterator = (Fbx.KFbxNodeIterator*)value.ToPointer(); } }
        
        /// <summary>
        ///         Is the Fbx SDK pointer valid
        /// </summary>
        public virtual unsafe bool IsValid { [return: MarshalAs(UnmanagedType.U1)] get { return this._FbxNodeIterator != null; } }

        /// <summary>
        ///         Check is the native Fbx SDK instances used in the operation is the same
        /// </summary>
        /// <param name="other"></param>
        /// <returns>true if the two handles are the same</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsSameAs(IFbxNativePointer other)
        {
            return (this.NativePointer == other.NativePointer);
        }
        #endregion // IFbxNativePointer implementation

        /// <summary>
        /// Dispose all unmanaged memory allocations associated with this instance.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(disposing)
            {
                _MANAGED_CollectMemory();
            }
            else
            {
                _UNMANAGED_RELEASE();
            }
        }
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
    public partial class FbxProductInfo : IFbxNativePointer, System.IDisposable {
        
        #region IDisposable
        
        private bool _disposed;
        
        public bool Disposed { get{ return _disposed;} }
        
        #endregion //IDisposable

        internal bool _Free;
        
        internal unsafe Fbx.KFbxProductInfo* _FbxProductInfo;

        /// <summary>
        /// A borrowed pointer: _Free is false, so disposing never releases it.
        /// </summary>
        internal unsafe FbxProductInfo(Fbx.KFbxProductInfo* instance) { this._FbxProductInfo = instance; this._Free = false; }
        /// <summary>
        /// Ownership is taken only here, when free is true.
        /// </summary>
        internal unsafe void _SetPointer(Fbx.KFbxProductInfo* instance, [MarshalAs(UnmanagedType.U1)] bool free) { this._FbxProductInfo = instance; this._Free = free; }
        
        /// <summary>
        /// Called when the object is disposed upon calling the Dispose method.
        /// </summary>
        protected virtual void CollectManagedMemory()
        {
        }

        internal unsafe Fbx.KFbxProductInfo* _Ref() {
            var result = this._FbxProductInfo;
            return result;
        }

        /// <summary>
        ///     Unmanaged Memory Cleanup, (calls 'CollectManagedMemory' inside)
        /// </summary>
        private void _MANAGED_CollectMemory()
        {
            this.CollectManagedMemory();
            _UNMANAGED_RELEASE();
        }

        /// <summary>
        /// Releases the native object only when this wrapper owns it; the pointer is cleared
        /// either way, so a second dispose releases nothing.
        /// </summary>
        private unsafe void _UNMANAGED_RELEASE()
        {
            if (_Free && _FbxProductInfo != null)
            {
                Module1.DeleteProductInfo(_FbxProductInfo, 1u);
            }
            _Free = false;
            _FbxProductInfo = null;
            _disposed = true;
        }

        #region IFbxNativePointer implementation
        
        /// <summary>
        ///         Get/Set internal native Fbx SDK instance pointer
        /// </summary>
        public virtual unsafe System.IntPtr NativePointer { get { return new System.IntPtr(this._FbxProductInfo); } set { this._FbxProductInfo = (Fbx.KFbxProductInfo*)value.ToPointer(); } }
        
        /// <summary>
        ///         Is the Fbx SDK pointer valid
        /// </summary>
        public virtual unsafe bool IsValid { [return: MarshalAs(UnmanagedType.U1)] get { return this._FbxProductInfo != null; } }

        /// <summary>
        ///         Check is the native Fbx SDK instances used in the operation is the same
        /// </summary>
        /// <param name="other"></param>
        /// <returns>true if the two handles are the same</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsSameAs(IFbxNativePointer other)
        {
            return (this.NativePointer == other.NativePointer);
        }
        #endregion // IFbxNativePointer implementation

        /// <summary>
        /// Dispose all unmanaged memory allocations associated with this instance.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(disposing)
            {
                _MANAGED_CollectMemory();
            }
            else
            {
                _UNMANAGED_RELEASE();
            }
        }
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Helper class to manage the references of file level objects and external references.
    /// </summary>
    public partial class FbxXRefManager : IFbxNativePointer, System.IDisposable {
        
        #region IDisposable
        
        private bool _disposed;
        
        public bool Disposed { get{ return _disposed;} }
        
        #endregion //IDisposable

        internal bool _Free;
        
        internal unsafe Fbx.KFbxXRefManager* _FbxXRefManager;

        /// <summary>
        /// A borrowed pointer: _Free is false, so disposing never releases it.
        /// </summary>
        internal unsafe FbxXRefManager(Fbx.KFbxXRefManager* instance) { this._FbxXRefManager = instance; this._Free = false; }
        /// <summary>
        /// Ownership is taken only here, when free is true.
        /// </summary>
        internal unsafe void _SetPointer(Fbx.KFbxXRefManager* instance, [MarshalAs(UnmanagedType.U1)] bool free = false) { this._FbxXRefManager = instance; this._Free = free; }
        
        /// <summary>
        /// Called when the object is disposed upon calling the Dispose method.
        /// </summary>
        protected virtual void CollectManagedMemory()
        {
        }

        internal unsafe Fbx.KFbxXRefManager* _Ref() {
            var result = this._FbxXRefManager;
            return result;
        }

        /// <summary>
        ///     Unmanaged Memory Cleanup, (calls 'CollectManagedMemory' inside)
        /// </summary>
        private void _MANAGED_CollectMemory()
        {
            this.CollectManagedMemory();
            _UNMANAGED_RELEASE();
        }

        /// <summary>
        /// Releases the native object only when this wrapper owns it; the pointer is cleared
        /// either way, so a second dispose releases nothing.
        /// </summary>
        private unsafe void _UNMANAGED_RELEASE()
        {
            if (_Free && _FbxXRefManager != null)
            {
                Module1.DeleteXRefManager(_FbxXRefManager, 1u);
            }
            _Free = false;
            _FbxXRefManager = null;
            _disposed = true;
        }

        #region IFbxNativePointer implementation
        
        /// <summary>
        ///         Get/Set internal native Fbx SDK instance pointer
        /// </summary>
        public virtual unsafe System.IntPtr NativePointer { get { return new System.IntPtr(this._FbxXRefManager); } set { this._FbxXRefManager = (Fbx.KFbxXRefManager*)value.ToPointer(); } }
        
        /// <summary>
        ///         Is the Fbx SDK pointer valid
        /// </summary>
        public virtual unsafe bool IsValid { [return: MarshalAs(UnmanagedType.U1)] get { return this._FbxXRefManager != null; } }

        /// <summary>
        ///         Check is the native Fbx SDK instances used in the operation is the same
        /// </summary>
        /// <param name="other"></param>
        /// <returns>true if the two handles are the same</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsSameAs(IFbxNativePointer other)
        {
            return (this.NativePointer == other.NativePointer);
        }
        #endregion // IFbxNativePointer implementation

        /// <summary>
        /// Static, so it works without a manager instance; the count comes from the string alone.
        /// </summary>
        public static unsafe int GetUrlCount(Skill.FbxSDK.FbxString url) {
            var result = Module1.KFbxXRefManager_GetUrlCount(url._Ref());
            return result;
        }
        /// <summary>
        /// Static; the count comes from the property alone.
        /// </summary>
        public static unsafe int GetUrlCount(Skill.FbxSDK.FbxProperty p) {
            var result = Module1.KFbxXRefManager_GetUrlCount(p._Ref());
            return result;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool IsRelativeUrl(Skill.FbxSDK.FbxProperty p, int index) {
            var result = Module1.KFbxXRefManager_IsRelativeUrl(p._Ref(), index);
            return result;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool GetResolvedUrl(Skill.FbxSDK.FbxProperty p, int index, Skill.FbxSDK.FbxString resolvedPath) {
            var result = Module1.KFbxXRefManager_GetResolvedUrl(_Ref(), p._Ref(), index, resolvedPath._Ref());
            return result;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddXRefProject(Skill.FbxSDK.FbxDocument doc) {
            var result = Module1.KFbxXRefManager_AddXRefProject(_Ref(), doc._Ref());
            return result;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddXRefProject(string name, string extension, string url) {
            // unmanaged strings
            sbyte* _1, _2, _3; var p_1 = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name); _3 = (sbyte*)p_1.ToPointer(); var p_2 = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(url); _2 = (sbyte*)p_2.ToPointer(); var p_3 = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(extension); _1 = (sbyte*)p_3.ToPointer(); 
            // The buffers map as _3 name, _1 extension and _2 url, so the call receives name,
            // extension and url in that order. Strings are converted to ANSI, so characters
            // outside the system code page do not survive. A null string gives a zero pointer.
            var result = Module1.KFbxXRefManager_AddXRefProject(_Ref(), _3, _1, _2);
            // unmanaged strings cleanup
            System.Runtime.InteropServices.Marshal.FreeHGlobal(new System.IntPtr(_3));System.Runtime.InteropServices.Marshal.FreeHGlobal(new System.IntPtr(_2));System.Runtime.InteropServices.Marshal.FreeHGlobal(new System.IntPtr(_1));
            // The three buffers are freed right after the call, so the native side may use them
            // only during it.
            return result;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddXRefProject(string name, string url) {
            // unmanaged strings
            sbyte* _1, _2; var p_1 = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name); _2 = (sbyte*)p_1.ToPointer(); var p_2 = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(url); _1 = (sbyte*)p_2.ToPointer(); 
            // Here _2 holds name and _1 holds url, giving name then url.
            var result = Module1.KFbxXRefManager_AddXRefProject(_Ref(), _2, _1);
            // unmanaged strings cleanup
            System.Runtime.InteropServices.Marshal.FreeHGlobal(new System.IntPtr(_2));System.Runtime.InteropServices.Marshal.FreeHGlobal(new System.IntPtr(_1));
            return result;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool RemoveXRefProject(string name) {
            // unmanaged strings
            sbyte* _1; var p_1 = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name); _1 = (sbyte*)p_1.ToPointer(); 
            // The name buffer exists only for the duration of this call.
            var result = Module1.KFbxXRefManager_RemoveXRefProject(_Ref(), _1);
            // unmanaged strings cleanup
            System.Runtime.InteropServices.Marshal.FreeHGlobal(new System.IntPtr(_1));
            return result;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool RemoveAllXRefProjects() {
            var result = Module1.KFbxXRefManager_RemoveAllXRefProjects(_Ref());
            return result;
        }
        public unsafe int XRefProjectCount { get {
            // Each read is a fresh native call, so the count reflects adds and removes made since
            // the last read.
            var result = Module1.KFbxXRefManager_GetXRefProjectCount(_Ref());
            return result;
        } }
        public unsafe string GetXRefProjectName(int index) {
            // The native characters are decoded with the system ANSI code page.
            string result = new string(Module1.KFbxXRefManager_GetXRefProjectName(_Ref(), index));
            return result;
        }
        public unsafe string GetXRefProjectUrl(int index) {
            string result; 
            sbyte* _tmp = Module1.KFbxXRefManager_GetXRefProjectUrl(_Ref(), index);
            // A null native result becomes null, not an empty string.
            result =  _tmp != null? new string(_tmp):null;
            return result;
        }
        public unsafe string GetXRefProjectUrl(string name) {
            string result; 
            // unmanaged strings
            sbyte* _1; var p_1 = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name); _1 = (sbyte*)p_1.ToPointer(); 
            sbyte* _tmp = Module1.KFbxXRefManager_GetXRefProjectUrl(_Ref(), _1);
            // A null native result becomes null. The name buffer is freed only after the copy into
            // result.
            result =  _tmp != null? new string(_tmp):null;
            // unmanaged strings cleanup
            System.Runtime.InteropServices.Marshal.FreeHGlobal(new System.IntPtr(_1));
            return result;
        }

        /// <summary>
        /// Dispose all unmanaged memory allocations associated with this instance.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The true path also runs CollectManagedMemory. The false path touches only native
            // state.
            if(disposing)
            {
                _MANAGED_CollectMemory();
            }
            else
            {
                _UNMANAGED_RELEASE();
            }
        }
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
