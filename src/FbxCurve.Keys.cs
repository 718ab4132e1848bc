/*
 * Wraps a native KFCurve pointer in a managed partial class so callers can edit, query and
 * evaluate animation curve keys without writing unsafe code. Nearly every public member forwards
 * straight to the matching native method through _FbxCurve. Managed enums are cast to UInt32 by
 * numeric value on the way in and cast back on the way out. FbxTime, FbxCurveKey and
 * FbxCurveTangentInfo arguments are passed either dereferenced from their _Ref() pointers or as
 * the pointers themselves. The _Free flag tracks whether this wrapper owns its native curve and so
 * must delete it when disposed, and none of the forwarding members checks IsValid first.
 */
using System;
using fbxsdk_200901;
namespace Skill.FbxSDK
{
	public unsafe partial class FbxCurve : IFbxNativePointer, IDisposable
	{
		/// <summary>
		/// Becomes true once ReleaseNative runs, whether or not any native memory was actually
		/// freed; Disposed reports it.
		/// </summary>
		private bool _disposed;
		/// <summary>
		/// When true, ReleaseNative passes the curve to DeleteCurve; the constructor leaves it
		/// false and _SetPointer(ptr, true) is the way this code turns it on.
		/// </summary>
		internal bool _Free;
		/// <summary>
		/// The raw native curve that every forwarding member dereferences; it is null after
		/// ReleaseNative and also after NativePointer is set to IntPtr.Zero.
		/// </summary>
		internal KFCurve* _FbxCurve;
		/// <summary>
		/// Wraps an existing native curve without taking ownership, so disposing this wrapper
		/// leaves that curve alive; Copy builds its results this way.
		/// </summary>
		internal FbxCurve(KFCurve* instance)
		{
			this._FbxCurve = instance;
			this._Free = false;
		}
		/// <summary>
		/// Replaces the pointer and the ownership flag together; the previous pointer is
		/// overwritten without being released, so an owned curve has to be freed before this is
		/// called.
		/// </summary>
		internal void _SetPointer(KFCurve* instance, bool free)
		{
			this._FbxCurve = instance;
			this._Free = free;
		}
		public bool Disposed
		{
			get { return _disposed; }
		}
		/// <summary>
		/// Empty hook for subclasses; DisposeManaged calls it before ReleaseNative, so an override
		/// still sees _FbxCurve set.
		/// </summary>
		protected virtual void CollectManagedMemory()
		{
		}
		/// <summary>
		/// Hands out the raw pointer with no check; methods taking another FbxCurve pass
		/// source._Ref() straight into native calls, so that curve must be live.
		/// </summary>
		internal KFCurve* _Ref()
		{
			return _FbxCurve;
		}
		/// <summary>
		/// Runs only on the Dispose(true) path: managed cleanup comes first, then the same native
		/// release the finalizer-style path uses.
		/// </summary>
		private void DisposeManaged()
		{
			CollectManagedMemory();
			ReleaseNative();
		}

		/// <summary>
		/// Releases the native object only when this wrapper owns it; the pointer is cleared
		/// either way, so a second dispose releases nothing.
		/// </summary>
		private unsafe void ReleaseNative()
		{
			if (_Free && _FbxCurve != null)
			{
				Module1.DeleteCurve(_FbxCurve, 1u);
			}
			_Free = false;
			_FbxCurve = null;
			_disposed = true;
		}
		/// <summary>
		/// The setter swaps the address but keeps _Free as it is, so if this wrapper owns its
		/// curve, the newly assigned curve is the one ReleaseNative later deletes.
		/// </summary>
		public virtual IntPtr NativePointer
		{
			get { return (IntPtr)_FbxCurve; }
			set { this._FbxCurve = (KFCurve*)value.ToPointer(); }
		}
		public virtual bool IsValid
		{
			get { return _FbxCurve != null; }
		}
		/// <summary>
		/// Compares native addresses, so two distinct wrappers around one native curve count as the
		/// same; other must not be null because its NativePointer is read directly.
		/// </summary>
		public virtual bool IsSameAs(IFbxNativePointer other)
		{
			return ((void*)this.NativePointer == (void*)other.NativePointer);
		}
		/// <summary>
		/// Forwards with Local set to 0; the wrapper's own fields are not touched by either
		/// overload.
		/// </summary>
		public void Destroy() {
			Destroy(0);
		}
		public void Destroy(Int32 Local) {
			_FbxCurve->Destroy( Local );
		}
		/// <summary>
		/// GetColor returns a pointer to consecutive floats with red at element 0; reads and writes
		/// go to native memory in place, with no managed copy.
		/// </summary>
		public float RColor
		{
			get { return *_FbxCurve->GetColor(); }
			set { *_FbxCurve->GetColor() = value; }
		}
		public float GColor
		{
			// Element 1 of the same native colour array used by RColor.
			get { return _FbxCurve->GetColor()[1]; }
			set { _FbxCurve->GetColor()[1] = value; }
		}
		public float BColor
		{
			// Element 2 of the same native colour array used by RColor.
			get { return _FbxCurve->GetColor()[2]; }
			set { _FbxCurve->GetColor()[2] = value; }
		}
		public float Value
		{
			get { return _FbxCurve->GetValue(); }
			set { _FbxCurve->SetValue( value ); }
		}
		public void ResizeKeyBuffer(Int32 keyCount) {
			_FbxCurve->ResizeKeyBuffer( keyCount );
		}
		public void KeyModifyBegin() {
			_FbxCurve->KeyModifyBegin();
		}
		public void KeyModifyEnd() {
			_FbxCurve->KeyModifyEnd();
		}
		/// <summary>
		/// Read from the native curve on every access; nothing is cached in the wrapper.
		/// </summary>
		public Int32 KeyCount
		{
			get { return _FbxCurve->KeyGetCount(); }
		}
		public Int32 KeySelectionCount
		{
			get { return _FbxCurve->KeyGetSelectionCount(); }
		}
		public void KeySelectAll() {
			_FbxCurve->KeySelectAll();
		}
		public void KeyUnselectAll() {
			_FbxCurve->KeyUnselectAll();
		}
		public void KeyClear() {
			_FbxCurve->KeyClear();
		}
		public void KeyShrink() {
			_FbxCurve->KeyShrink();
		}
		/// <summary>
		/// Fills the remaining native arguments with fixed values: data0, data1, the tangent weight
		/// mode and both velocities are 0, and both weights are 0.33333334. Example: KeySet(2, t,
		/// 1.5f, i, m) becomes native KeySet(2, t, 1.5, i, m, 0, 0, 0, 0.33333334, 0.33333334, 0,
		/// 0).
		/// </summary>
		public void KeySet(Int32 keyIndex, FbxTime time, float value, UInt32 interpolation, UInt32 tangentMode) {
			_FbxCurve->KeySet( keyIndex, *time._Ref(), value, interpolation, tangentMode, 0f, 0f, 0u, 0.33333334f, 0.33333334f, 0f, 0f );
		}
		/// <summary>
		/// Takes interpolation and all modes as raw UInt32 values and passes them on unchanged.
		/// </summary>
		public void KeySet(Int32 keyIndex, FbxTime time, float value, UInt32 interpolation, UInt32 tangentMode, float data0, float data1, UInt32 tangentWeightMode, float weight0, float weight1, float velocity0, float velocity1) {
			_FbxCurve->KeySet( keyIndex, *time._Ref(), value, interpolation, tangentMode, data0, data1, tangentWeightMode, weight0, weight1, velocity0, velocity1 );
		}
		/// <summary>
		/// Uses the same defaults as the five-argument overload, but the tangent mode is always
		/// 256u rather than a caller's choice.
		/// </summary>
		public void KeySet(Int32 keyIndex, FbxTime time, float value, FbxCurveKey.KeyInterpolation interpolation) {
			_FbxCurve->KeySet( keyIndex, *time._Ref(), value, (UInt32)interpolation, 256u, 0f, 0f, 0u, 0.33333334f, 0.33333334f, 0f, 0f );
		}
		/// <summary>
		/// Each enum is cast to UInt32 by number, so the FbxCurveKey enums must keep the native
		/// constants' numeric values for this to mean the same thing as the raw overload.
		/// </summary>
		public void KeySet(Int32 keyIndex, FbxTime time, float value, FbxCurveKey.KeyInterpolation interpolation, FbxCurveKey.KeyTangentMode tangentMode, float data0, float data1, FbxCurveKey.KeyTangentWeightMode tangentWeightMode, float weight0, float weight1, float velocity0, float velocity1) {
			_FbxCurve->KeySet( keyIndex, *time._Ref(), value, (UInt32)interpolation, (UInt32)tangentMode, data0, data1, (UInt32)tangentWeightMode, weight0, weight1, velocity0, velocity1 );
		}
		/// <summary>
		/// Passes sourceCurve's raw pointer and sourceIndex straight through; sourceCurve must not
		/// be null and must wrap a live curve.
		/// </summary>
		public Boolean KeySet(Int32 index, FbxCurve sourceCurve, Int32 sourceIndex) {
			Boolean result;
			result = _FbxCurve->KeySet( index, sourceCurve._Ref(), sourceIndex );
			return result;
		}
		/// <summary>
		/// key must not be null, since its raw pointer is taken through _Ref() and handed to native
		/// code.
		/// </summary>
		public Boolean KeySet(Int32 index, FbxCurveKey key) {
			Boolean result;
			result = _FbxCurve->KeySet( index, key._Ref() );
			return result;
		}
		public Int32 KeyMove(Int32 index, FbxTime time) {
			Int32 result;
			result = _FbxCurve->KeyMove( index, *time._Ref() );
			return result;
		}
		public Boolean KeyMoveOf(Boolean selectedOnly, FbxTime deltaTime, float deltaValue) {
			Boolean result;
			result = _FbxCurve->KeyMoveOf( selectedOnly, *deltaTime._Ref(), deltaValue );
			return result;
		}
		public Boolean KeyMoveValueTo(Boolean selectedOnly, float value) {
			Boolean result;
			result = _FbxCurve->KeyMoveValueTo( selectedOnly, value );
			return result;
		}
		public Boolean KeyScaleValue(Boolean selectedOnly, float multValue) {
			Boolean result;
			result = _FbxCurve->KeyScaleValue( selectedOnly, multValue );
			return result;
		}
		public Boolean KeyScaleTangent(Boolean selectedOnly, float multValue) {
			Boolean result;
			result = _FbxCurve->KeyScaleTangent( selectedOnly, multValue );
			return result;
		}
		public Boolean KeyScaleValueAndTangent(Boolean selectedOnly, float multValue) {
			Boolean result;
			result = _FbxCurve->KeyScaleValueAndTangent( selectedOnly, multValue );
			return result;
		}
		public Boolean KeyRemove(Int32 index) {
			Boolean result;
			result = _FbxCurve->KeyRemove( index );
			return result;
		}
		/// <summary>
		/// KeyInsert, like the KeyAdd overloads below, passes null as the trailing pointer
		/// argument, and the Int32 result comes straight from native code.
		/// </summary>
		public Int32 KeyInsert(FbxTime time) {
			Int32 result;
			result = _FbxCurve->KeyInsert( *time._Ref(), null );
			return result;
		}
		public Int32 KeyAdd(FbxTime time) {
			Int32 result;
			result = _FbxCurve->KeyAdd( *time._Ref(), null );
			return result;
		}
		/// <summary>
		/// Same as KeyAdd(time) but also passes sourceCurve's raw pointer and sourceIndex, so
		/// sourceCurve must not be null.
		/// </summary>
		public Int32 KeyAdd(FbxTime time, FbxCurve sourceCurve, Int32 sourceIndex) {
			Int32 result;
			result = _FbxCurve->KeyAdd( *time._Ref(), sourceCurve._Ref(), sourceIndex, null );
			return result;
		}
		public Int32 KeyAdd(FbxTime time, FbxCurveKey key) {
			Int32 result;
			result = _FbxCurve->KeyAdd( *time._Ref(), key._Ref(), null );
			return result;
		}
		public Int32 KeyAppend(FbxTime atTime, FbxCurve sourceCurve, Int32 sourceIndex) {
			Int32 result;
			result = _FbxCurve->KeyAppend( *atTime._Ref(), sourceCurve._Ref(), sourceIndex );
			return result;
		}
		public Int32 KeyAppendFast(FbxTime time, float value) {
			Int32 result;
			result = _FbxCurve->KeyAppendFast( *time._Ref(), value );
			return result;
		}
		/// <summary>
		/// Returns the native double unchanged; EvaluateIndex takes an index of the same type.
		/// </summary>
		public double KeyFind(FbxTime time) {
			double result;
			result = _FbxCurve->KeyFind( *time._Ref(), null );
			return result;
		}
		/// <summary>
		/// Passes the three data values in order as data0, data1 and data2, with no range check
		/// here.
		/// </summary>
		public void KeySetTCB(Int32 keyIndex, FbxTime time, float value, float data0, float data1, float data2) {
			_FbxCurve->KeySetTCB( keyIndex, *time._Ref(), value, data0, data1, data2 );
		}
		public FbxCurveKey.KeyInterpolation KeyGetInterpolation(Int32 keyIndex) {
			FbxCurveKey.KeyInterpolation result;
			result = (FbxCurveKey.KeyInterpolation)_FbxCurve->KeyGetInterpolation( keyIndex );
			return result;
		}
		public void KeySetInterpolation(Int32 keyIndex, FbxCurveKey.KeyInterpolation interpolation) {
			_FbxCurve->KeySetInterpolation( keyIndex, (UInt32)interpolation );
		}
		public FbxCurveKey.KeyConstantMode KeyGetConstantMode(Int32 keyIndex) {
			FbxCurveKey.KeyConstantMode result;
			result = (FbxCurveKey.KeyConstantMode)_FbxCurve->KeyGetConstantMode( keyIndex );
			return result;
		}
		/// <summary>
		/// Shorthand for the overload below with includeOverrides set to false.
		/// </summary>
		public FbxCurveKey.KeyTangentMode KeyGetTangentMode(Int32 keyIndex) {
			FbxCurveKey.KeyTangentMode result;
			result = KeyGetTangentMode( keyIndex, false );
			return result;
		}
		public FbxCurveKey.KeyTangentMode KeyGetTangentMode(Int32 keyIndex, Boolean includeOverrides) {
			FbxCurveKey.KeyTangentMode result;
			result = (FbxCurveKey.KeyTangentMode)_FbxCurve->KeyGetTangentMode( keyIndex, includeOverrides );
			return result;
		}
		public FbxCurveKey.KeyTangentWeightMode KeyGetTangentWeightMode(Int32 keyIndex) {
			FbxCurveKey.KeyTangentWeightMode result;
			result = (FbxCurveKey.KeyTangentWeightMode)_FbxCurve->KeyGetTangentWeightMode( keyIndex );
			return result;
		}
		public FbxCurveKey.KeyTangentVelocityMode KeyGetTangentVelocityMode(Int32 keyIndex) {
			FbxCurveKey.KeyTangentVelocityMode result;
			result = (FbxCurveKey.KeyTangentVelocityMode)_FbxCurve->KeyGetTangentVelocityMode( keyIndex );
			return result;
		}
		public void KeySetConstantMode(Int32 keyIndex, FbxCurveKey.KeyConstantMode mode) {
			_FbxCurve->KeySetConstantMode( keyIndex, (UInt32)mode );
		}
		public void KeySetTangentMode(Int32 keyIndex, FbxCurveKey.KeyTangentMode tangent) {
			_FbxCurve->KeySetTangentMode( keyIndex, (UInt32)tangent );
		}
		/// <summary>
		/// Uses the fixed mask 50331648u when none is given; the overload below lets the caller
		/// choose the mask, which is typed as the weight-mode enum itself.
		/// </summary>
		public void KeySetTangentWeightMode(Int32 keyIndex, FbxCurveKey.KeyTangentWeightMode tangentWeightMode) {
			_FbxCurve->KeySetTangentWeightMode( keyIndex, (UInt32)tangentWeightMode, 50331648u );
		}
		public void KeySetTangentWeightMode(Int32 keyIndex, FbxCurveKey.KeyTangentWeightMode tangentWeightMode, FbxCurveKey.KeyTangentWeightMode mask) {
			_FbxCurve->KeySetTangentWeightMode( keyIndex, (UInt32)tangentWeightMode, (UInt32)mask );
		}
		public void KeySetTangentVelocityMode(Int32 keyIndex, FbxCurveKey.KeyTangentVelocityMode tangentVelocityMode) {
			// Uses the fixed mask 805306368u when none is given, the same pattern as
			// KeySetTangentWeightMode.
			_FbxCurve->KeySetTangentVelocityMode( keyIndex, (UInt32)tangentVelocityMode, 805306368u );
		}
		public void KeySetTangentVelocityMode(Int32 keyIndex, FbxCurveKey.KeyTangentVelocityMode tangentVelocityMode, FbxCurveKey.KeyTangentVelocityMode mask) {
			_FbxCurve->KeySetTangentVelocityMode( keyIndex, (UInt32)tangentVelocityMode, (UInt32)mask );
		}
		/// <summary>
		/// Returns a float, as KeyGetDataFloat does; both cast FbxCurveDataIndex to
		/// EKFCurveDataIndex by numeric value, so the two enums must keep matching numbers.
		/// </summary>
		public float KeyGetDataDouble(Int32 keyIndex, FbxCurveDataIndex index) {
			float result;
			result = _FbxCurve->KeyGetDataDouble( keyIndex, (EKFCurveDataIndex)index );
			return result;
		}
		public void KeySetDataDouble(Int32 keyIndex, FbxCurveDataIndex index, float value) {
			_FbxCurve->KeySetDataDouble( keyIndex, (EKFCurveDataIndex)index, value );
		}
		public float KeyGetDataFloat(Int32 keyIndex, FbxCurveDataIndex index) {
			float result;
			result = _FbxCurve->KeyGetDataFloat( keyIndex, (EKFCurveDataIndex)index );
			return result;
		}
		public void KeySetDataFloat(Int32 keyIndex, FbxCurveDataIndex index, float value) {
			_FbxCurve->KeySetDataFloat( keyIndex, (EKFCurveDataIndex)index, value );
		}
		public float KeyGetValue(Int32 keyIndex) {
			float result;
			result = _FbxCurve->KeyGetValue( keyIndex );
			return result;
		}
		public void KeySetValue(Int32 keyIndex, float value) {
			_FbxCurve->KeySetValue( keyIndex, value );
		}
		public void KeyIncValue(Int32 keyIndex, float value) {
			_FbxCurve->KeyIncValue( keyIndex, value );
		}
		public void KeyMultValue(Int32 keyIndex, float value) {
			_FbxCurve->KeyMultValue( keyIndex, value );
		}
		public void KeyMultTangent(Int32 keyIndex, float value) {
			_FbxCurve->KeyMultTangent( keyIndex, value );
		}
		public void KeySetTime(Int32 keyIndex, FbxTime time) {
			_FbxCurve->KeySetTime( keyIndex, *time._Ref() );
		}
		public void KeyIncTime(Int32 keyIndex, FbxTime time) {
			_FbxCurve->KeyIncTime( keyIndex, *time._Ref() );
		}
		public void KeySetSelected(Int32 keyIndex, Boolean selected) {
			_FbxCurve->KeySetSelected( keyIndex, selected );
		}
		public Boolean KeyGetSelected(Int32 keyIndex) {
			Boolean result;
			result = _FbxCurve->KeyGetSelected( keyIndex );
			return result;
		}
		public void KeySetMarkedForManipulation(Int32 keyIndex, Boolean mark) {
			_FbxCurve->KeySetMarkedForManipulation( keyIndex, mark );
		}
		public Boolean KeyGetMarkedForManipulation(Int32 keyIndex) {
			Boolean result;
			result = _FbxCurve->KeyGetMarkedForManipulation( keyIndex );
			return result;
		}
		public void KeySetTangentVisibility(Int32 keyIndex, FbxCurveKey.KeyTangentVisibility visibility) {
			_FbxCurve->KeySetTangentVisibility( keyIndex, (UInt32)visibility );
		}
		public FbxCurveKey.KeyTangentVisibility KeyGetTangentVisibility(Int32 keyIndex) {
			FbxCurveKey.KeyTangentVisibility result;
			result = (FbxCurveKey.KeyTangentVisibility)_FbxCurve->KeyGetTangentVisibility( keyIndex );
			return result;
		}
		public void KeySetBreak(Int32 keyIndex, Boolean val) {
			_FbxCurve->KeySetBreak( keyIndex, val );
		}
		public Boolean KeyGetBreak(Int32 keyIndex) {
			Boolean result;
			result = _FbxCurve->KeyGetBreak( keyIndex );
			return result;
		}
		public void KeyTangentSetInterpolation(Boolean selectedOnly, FbxCurveKey.KeyInterpolation interpolation) {
			_FbxCurve->KeyTangentSetInterpolation( selectedOnly, (UInt32)interpolation );
		}
		public void KeyTangentSetMode(Boolean selectedOnly, FbxCurveKey.KeyTangentMode tangentMode) {
			_FbxCurve->KeyTangentSetMode( selectedOnly, (UInt32)tangentMode );
		}
		public float KeyGetLeftDerivative(Int32 index) {
			float result;
			result = _FbxCurve->KeyGetLeftDerivative( index );
			return result;
		}
		public void KeySetLeftDerivative(Int32 index, float value) {
			_FbxCurve->KeySetLeftDerivative( index, value );
		}
		/// <summary>
		/// Shorthand for the overload below with applyOvershootProtection set to false;
		/// KeyGetRightAuto follows the same pattern.
		/// </summary>
		public float KeyGetLeftAuto(Int32 index) {
			float result;
			result = KeyGetLeftAuto( index, false );
			return result;
		}
		public float KeyGetLeftAuto(Int32 index, Boolean applyOvershootProtection) {
			float result;
			result = _FbxCurve->KeyGetLeftAuto( index, applyOvershootProtection );
			return result;
		}
		public void KeySetLeftAuto(Int32 index, float value) {
			_FbxCurve->KeySetLeftAuto( index, value );
		}
		/// <summary>
		/// Shorthand with forceDerivative set to false; the tangent info is dereferenced from
		/// value._Ref(), so value must not be null.
		/// </summary>
		public void KeySetLeftDerivativeInfo(Int32 index, FbxCurveTangentInfo value) {
			KeySetLeftDerivativeInfo( index, value, false );
		}
		public void KeySetLeftDerivativeInfo(Int32 index, FbxCurveTangentInfo value, Boolean forceDerivative) {
			_FbxCurve->KeySetLeftDerivativeInfo( index, *value._Ref(), forceDerivative );
		}
		public void KeyIncLeftDerivative(Int32 index, float inc) {
			_FbxCurve->KeyIncLeftDerivative( index, inc );
		}
		public float KeyGetRightDerivative(Int32 index) {
			float result;
			result = _FbxCurve->KeyGetRightDerivative( index );
			return result;
		}
		public void KeySetRightDerivative(Int32 index, float value) {
			_FbxCurve->KeySetRightDerivative( index, value );
		}
		public float KeyGetRightAuto(Int32 index) {
			float result;
			result = KeyGetRightAuto( index, false );
			return result;
		}
		public float KeyGetRightAuto(Int32 index, Boolean applyOvershootProtection) {
			float result;
			result = _FbxCurve->KeyGetRightAuto( index, applyOvershootProtection );
			return result;
		}
		public void KeySetRightAuto(Int32 index, float value) {
			_FbxCurve->KeySetRightAuto( index, value );
		}
		/// <summary>
		/// Right-side counterpart of KeySetLeftDerivativeInfo, also with forceDerivative set to
		/// false.
		/// </summary>
		public void KeySetRightDerivativeInfo(Int32 index, FbxCurveTangentInfo value) {
			KeySetRightDerivativeInfo( index, value, false );
		}
		public void KeySetRightDerivativeInfo(Int32 index, FbxCurveTangentInfo value, Boolean forceDerivative) {
			_FbxCurve->KeySetRightDerivativeInfo( index, *value._Ref(), forceDerivative );
		}
		public void KeyIncRightDerivative(Int32 index, float inc) {
			_FbxCurve->KeyIncRightDerivative( index, inc );
		}
		public float KeyGetRightBezierTangent(Int32 index) {
			float result;
			result = _FbxCurve->KeyGetRightBezierTangent( index );
			return result;
		}
		public void KeySetLeftBezierTangent(Int32 index, float value) {
			_FbxCurve->KeySetLeftBezierTangent( index, value );
		}
		public float KeyGetLeftBezierTangent(Int32 index) {
			float result;
			result = _FbxCurve->KeyGetLeftBezierTangent( index );
			return result;
		}
		public void KeySetRightBezierTangent(Int32 index, float value) {
			_FbxCurve->KeySetRightBezierTangent( index, value );
		}
		public void KeyMultDerivative(Int32 index, float multValue) {
			_FbxCurve->KeyMultDerivative( index, multValue );
		}
		public Boolean KeyIsLeftTangentWeighted(Int32 index) {
			Boolean result;
			result = _FbxCurve->KeyIsLeftTangentWeighted( index );
			return result;
		}
		public Boolean KeyIsRightTangentWeighted(Int32 index) {
			Boolean result;
			result = _FbxCurve->KeyIsRightTangentWeighted( index );
			return result;
		}
		public void KeySetLeftTangentWeightedMode(Int32 index, Boolean weighted) {
			_FbxCurve->KeySetLeftTangentWeightedMode( index, weighted );
		}
		public void KeySetRightTangentWeightedMode(Int32 index, Boolean weighted) {
			_FbxCurve->KeySetRightTangentWeightedMode( index, weighted );
		}
		public float KeyGetLeftTangentWeight(Int32 index) {
			float result;
			result = _FbxCurve->KeyGetLeftTangentWeight( index );
			return result;
		}
		public float KeyGetRightTangentWeight(Int32 index) {
			float result;
			result = _FbxCurve->KeyGetRightTangentWeight( index );
			return result;
		}
		public void KeySetLeftTangentWeight(Int32 index, float weight) {
			_FbxCurve->KeySetLeftTangentWeight( index, weight );
		}
		public void KeySetRightTangentWeight(Int32 index, float weight) {
			_FbxCurve->KeySetRightTangentWeight( index, weight );
		}
		public Boolean KeyIsLeftTangentVelocity(Int32 index) {
			Boolean result;
			result = _FbxCurve->KeyIsLeftTangentVelocity( index );
			return result;
		}
		public Boolean KeyIsRightTangentVelocity(Int32 index) {
			Boolean result;
			result = _FbxCurve->KeyIsRightTangentVelocity( index );
			return result;
		}
		public void KeySetLeftTangentVelocityMode(Int32 index, Boolean velocity) {
			_FbxCurve->KeySetLeftTangentVelocityMode( index, velocity );
		}
		public void KeySetRightTangentVelocityMode(Int32 index, Boolean velocity) {
			_FbxCurve->KeySetRightTangentVelocityMode( index, velocity );
		}
		public float KeyGetLeftTangentVelocity(Int32 index) {
			float result;
			result = _FbxCurve->KeyGetLeftTangentVelocity( index );
			return result;
		}
		public float KeyGetRightTangentVelocity(Int32 index) {
			float result;
			result = _FbxCurve->KeyGetRightTangentVelocity( index );
			return result;
		}
		public void KeySetLeftTangentVelocity(Int32 index, float velocity) {
			_FbxCurve->KeySetLeftTangentVelocity( index, velocity );
		}
		public void KeySetRightTangentVelocity(Int32 index, float velocity) {
			_FbxCurve->KeySetRightTangentVelocity( index, velocity );
		}
		/// <summary>
		/// Forwards to a different native count than KeyCount; the two are not derived from each
		/// other here.
		/// </summary>
		public Int32 KeyGetCountAll() {
			Int32 result;
			result = _FbxCurve->KeyGetCountAll();
			return result;
		}
		public double KeyFindAll(FbxTime time) {
			double result;
			result = _FbxCurve->KeyFindAll( *time._Ref(), null );
			return result;
		}
		/// <summary>
		/// Evaluate and both derivative evaluators pass null as the trailing pointer argument and
		/// return the native float unchanged.
		/// </summary>
		public float Evaluate(FbxTime time) {
			float result;
			result = _FbxCurve->Evaluate( *time._Ref(), null );
			return result;
		}
		public float EvaluateIndex(double index) {
			float result;
			result = _FbxCurve->EvaluateIndex( index );
			return result;
		}
		public float EvaluateLeftDerivative(FbxTime time) {
			float result;
			result = _FbxCurve->EvaluateLeftDerivative( *time._Ref(), null );
			return result;
		}
		public float EvaluateRightDerivative(FbxTime time) {
			float result;
			result = _FbxCurve->EvaluateRightDerivative( *time._Ref(), null );
			return result;
		}
		/// <summary>
		/// Unlike most methods here, this passes the FbxTime objects by pointer instead of copying
		/// their values, so the native call works directly on the caller's instances.
		/// </summary>
		public Int32 FindPeaks(Int32 leftKeyIndex, FbxTime peakTime1, FbxTime peakTime2) {
			Int32 result;
			result = _FbxCurve->FindPeaks( leftKeyIndex, peakTime1._Ref(), peakTime2._Ref() );
			return result;
		}
		/// <summary>
		/// All three FbxTime arguments go in by pointer as well, so each must be a non-null,
		/// separate instance the caller can read afterwards.
		/// </summary>
		public void KeyGetPeriods(FbxTime averagePeriod, FbxTime minPeriod, FbxTime maxPeriod) {
			_FbxCurve->KeyGetPeriods( averagePeriod._Ref(), minPeriod._Ref(), maxPeriod._Ref() );
		}
		/// <summary>
		/// Wraps the native result with the borrowing constructor, so the returned FbxCurve has
		/// _Free false and disposing it does not delete the copy; a null native result yields null.
		/// </summary>
		public FbxCurve Copy(FbxTime start, FbxTime stop) {
			FbxCurve result;
			KFCurve* ret = _FbxCurve->Copy( *start._Ref(), *stop._Ref() );
			if (ret != null)
				result = new FbxCurve(ret);
			else
				result = null;
			return result;
		}
		/// <summary>
		/// source's raw pointer goes in unchecked, so source must not be null.
		/// </summary>
		public void CopyFrom(FbxCurve source, Boolean withKeys) {
			_FbxCurve->CopyFrom( source._Ref(), withKeys );
		}
		/// <summary>
		/// All three FbxTime arguments are dereferenced and passed by value; the Replace variants
		/// below follow the same argument order with extra scale or offset values.
		/// </summary>
		public void Replace(FbxCurve source, FbxTime start, FbxTime stop, Boolean useExactGivenSpan, Boolean keyStartEndOnNoKey, FbxTime timeSpanOffset) {
			_FbxCurve->Replace( source._Ref(), *start._Ref(), *stop._Ref(), useExactGivenSpan, keyStartEndOnNoKey, *timeSpanOffset._Ref() );
		}
		public void ReplaceForQuaternion(FbxCurve source, FbxTime start, FbxTime stop, float scaleStart, float scaleStop, Boolean useExactGivenSpan, Boolean keyStartEndOnNoKey, FbxTime timeSpanOffset) {
			_FbxCurve->ReplaceForQuaternion( source._Ref(), *start._Ref(), *stop._Ref(), scaleStart, scaleStop, useExactGivenSpan, keyStartEndOnNoKey, *timeSpanOffset._Ref() );
		}
		public void ReplaceForEulerXYZ(FbxCurve source, FbxTime start, FbxTime stop, float addFromStart, float addAfterStop, Boolean valueSubOffsetAfterStart, Boolean valueSubOffsetAfterStop, Boolean useExactGivenSpan, Boolean keyStartEndOnNoKey, FbxTime timeSpanOffset) {
			_FbxCurve->ReplaceForEulerXYZ( source._Ref(), *start._Ref(), *stop._Ref(), addFromStart, addAfterStop, valueSubOffsetAfterStart, valueSubOffsetAfterStop, useExactGivenSpan, keyStartEndOnNoKey, *timeSpanOffset._Ref() );
		}
		/// <summary>
		/// Two Insert overloads: this one takes the first key's left tangent as an
		/// FbxCurveTangentInfo, the other as a loose derivative, weighted flag and weight.
		/// </summary>
		public void Insert(FbxCurve source, FbxTime insertTime, FbxCurveTangentInfo firstKeyLeftDerivative) {
			_FbxCurve->Insert( source._Ref(), *insertTime._Ref(), *firstKeyLeftDerivative._Ref() );
		}
		public void Insert(FbxCurve source, FbxTime insertTime, float firstKeyLeftDerivative, Boolean firstKeyIsWeighted, float firstKeyWeight) {
			_FbxCurve->Insert( source._Ref(), *insertTime._Ref(), firstKeyLeftDerivative, firstKeyIsWeighted, firstKeyWeight );
		}
		/// <summary>
		/// Deletes by time range here and by index range in the overload below; both return the
		/// native bool unchanged.
		/// </summary>
		public Boolean Delete(FbxTime start, FbxTime stop) {
			Boolean result;
			result = _FbxCurve->Delete( *start._Ref(), *stop._Ref() );
			return result;
		}
		public Boolean Delete(Int32 startIndex, Int32 stopIndex) {
			Boolean result;
			result = _FbxCurve->Delete( startIndex, stopIndex );
			return result;
		}
		public Boolean IsKeyInterpolationPureCubicAuto(Int32 keyIndex) {
			Boolean result;
			result = _FbxCurve->IsKeyInterpolationPureCubicAuto( keyIndex );
			return result;
		}
		/// <summary>
		/// The true path runs the managed hook and then releases; the false path releases native
		/// memory only. Either way the pointer ends null, _Free ends false and Disposed ends true.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				DisposeManaged();
			}
			else
			{
				ReleaseNative();
			}
		}
		/// <summary>
		/// A second call finds _Free false and the pointer null, so DeleteCurve is not reached
		/// again.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
