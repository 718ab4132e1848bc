/*
 * Wraps native FBX curve filters (a matrix converter, a resampler and an unroller), a name filter
 * and shading object and node types as managed classes that hold raw native pointers. Each wrapper
 * is built from a native pointer. The static Create overloads copy the name into an ANSI buffer,
 * call the matching Module1 entry point, wrap any non-null result and then free the buffer. Each
 * typed _Ref method turns the pointer stored by the base class back into the typed native pointer
 * that the properties and methods pass to Module1. Enum arguments are cast by number to the native
 * enums, and property values are forwarded without any checks here.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using fbxsdk_200901;
using fbxsdk_200901.kfbxevents;

namespace Skill.FbxSDK
{
    #region FbxCurveFilterMatrixConverter
    public partial class FbxCurveFilterMatrixConverter : FbxCurveFilters
    {
        /// <summary>
        /// The values are cast by number to the native EMatrixID, so each number must stay as it
        /// is. Pre and post entries interleave: PreTranslate is 1, PostTranslate 2, PreRotate 3,
        /// PostRotate 4, and so on up to PostScale 6.
        /// </summary>
        public enum MatrixID
        {
            PreGlobal = 0,

            // Pre-transforms.
            PreTranslate = 1,
            PreRotate = 3,
            PreScale = 5,

            // Post-transforms.
            PostTranslate = 2,
            PostRotate = 4,
            PostScale = 6,
            PostGlobal = 7,
           
            ScaleOffset = 8,
  
            InactivePre = 9,

            InactivePost = 10,

            RotationPivot = 11,
            /// <summary>
            /// MatrixCount comes right after this entry at 13, one more than ScalingPivot's 12, so
            /// it equals the number of ids from 0 through 12 and is not a matrix slot itself.
            /// </summary>
            ScalingPivot = 12,

            // Size placeholder.
            MatrixCount = 13
        }

        static FbxClassId _FbxCurveFilterMatrixConverterclassID = default(FbxClassId);

        /// <summary>
        /// Reads the emitter pointer kept by the base class, steps it back four bytes and
        /// reinterprets it as the typed native converter pointer that every Module1 call in this
        /// class receives.
        /// </summary>
        internal unsafe KFbxKFCurveFilterMatrixConverter* _Ref()
        {
            KFbxEmitter* instance = base._FbxEmitter;
            unsafe
            {
                // The null test keeps a missing emitter as null; without it, subtracting 4 from
                // null would give a non-null invalid address.
                byte* _ptr = instance != null ? (byte*)instance - 4 : null;
                return (KFbxKFCurveFilterMatrixConverter*)_ptr;
            }
        }
        /// <summary>
        /// Hands the native pointer to the base as a filters pointer and clears the inherited _Free
        /// flag. If the try body does not finish, the finally block calls base.Dispose(true) before
        /// the exception leaves.
        /// </summary>
        internal unsafe FbxCurveFilterMatrixConverter(KFbxKFCurveFilterMatrixConverter* instance)
            : base((KFbxKFCurveFilters*)instance)
        {
            bool initialized = false;
            try
            {
                _Free = false;
                initialized = true;
            }
            finally
            {
                if (initialized == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Creates the native converter inside a container object. It returns null when the native
        /// create returns null and does not set sdkManager.
        /// </summary>
        public static unsafe FbxCurveFilterMatrixConverter Create(FbxObject container, string name)
        {
            FbxCurveFilterMatrixConverter instance = null;

            KFbxKFCurveFilterMatrixConverter* _ret_Value = null;

            // StringToHGlobalAnsi allocates unmanaged ANSI memory and returns IntPtr.Zero for a
            // null name, so a null name reaches the native call as a null pointer.
            sbyte* _name = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();

            // container._Ref() is evaluated before the call, so container must not be null here.
            _ret_Value = Module1.FbxCurveFilterMatrixConverter_Create(container._Ref(), _name);

            instance = null;
            // A null native result leaves instance null instead of wrapping a null pointer.
            if (_ret_Value != null)
            {
                instance = new FbxCurveFilterMatrixConverter(_ret_Value);
            }

            // The buffer is released only after the native call has returned and the wrapper
            // exists, so it stays valid for the whole call.
            Marshal.FreeHGlobal(new IntPtr((void*)_name));

            return instance;
        }

        /// <summary>
        /// Same steps as the container overload, except that the creating manager is remembered on
        /// the wrapper.
        /// </summary>
        public static unsafe FbxCurveFilterMatrixConverter Create(FbxSdkManager manager, string name)
        {
            FbxCurveFilterMatrixConverter instance = null;

            KFbxKFCurveFilterMatrixConverter* _ret_Value = null;

            sbyte* _name = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();

            _ret_Value = Module1.FbxCurveFilterMatrixConverter_Create(manager._Ref(), _name);

            instance = null;
            if (_ret_Value != null)
            {
                instance = new FbxCurveFilterMatrixConverter(_ret_Value);
            }

            Marshal.FreeHGlobal(new IntPtr((void*)_name));

            // sdkManager is assigned only when wrapping succeeded; a null result is returned
            // without it.
            if (instance != null) instance.sdkManager = manager;

            return instance;
        }

        /// <summary>
        /// Calls the same native create entry with a third argument, the source's native pointer,
        /// so from must be non-null. Unlike the manager overload of Create, this path leaves
        /// sdkManager unset.
        /// </summary>
        public static unsafe FbxCurveFilterMatrixConverter CreateForClone(FbxSdkManager manager, string name, FbxCurveFilterMatrixConverter from)
        {
            FbxCurveFilterMatrixConverter instance = null;

            KFbxKFCurveFilterMatrixConverter* _ret_Value = null;

            sbyte* _name = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();

            _ret_Value = Module1.FbxCurveFilterMatrixConverter_Create(manager._Ref(), _name, from._Ref());

            instance = null;
            if (_ret_Value != null)
            {
                instance = new FbxCurveFilterMatrixConverter(_ret_Value);
            }

            Marshal.FreeHGlobal(new IntPtr((void*)_name));

            return instance;
        }

        /// <summary>
        /// Defaults the clone kind to CloneType.Deep; for example, TypedClone(c) behaves exactly
        /// like TypedClone(c, CloneType.Deep).
        /// </summary>
        public FbxCurveFilterMatrixConverter TypedClone(FbxObject container)
        {
            FbxCurveFilterMatrixConverter _ret_Value = TypedClone(container, CloneType.Deep);

            return _ret_Value;
        }
        public unsafe FbxCurveFilterMatrixConverter TypedClone(FbxObject container, CloneType cloneType)
        {
            KFbxKFCurveFilterMatrixConverter* _ret_Value;

            // A null container is passed on as a null native pointer instead of dereferencing it,
            // so cloning without a container is allowed here. cloneType is cast by number to
            // ECloneType.
            if (container != null) _ret_Value = Module1.FbxCurveFilterMatrixConverter_TypedClone(_Ref(), container._Ref(), (KFbxObject.ECloneType)cloneType); else
                _ret_Value = Module1.FbxCurveFilterMatrixConverter_TypedClone(_Ref(), null, (KFbxObject.ECloneType)cloneType);

            FbxCurveFilterMatrixConverter result = null;
            result = null;
            // As in Create, a null native clone gives a null managed result.
            if (_ret_Value != null)
            {
                result = new FbxCurveFilterMatrixConverter(_ret_Value);
            }


            return result;
        }

        /// <summary>
        /// The index is cast by number to the native EMatrixID and the caller's matrix native
        /// pointer is passed in. The method returns nothing, so any result comes back through that
        /// matrix.
        /// </summary>
        public unsafe void GetSourceMatrix(MatrixID index, FbxXMatrix matrix)
        {
            Module1.FbxCurveFilterMatrixConverter_GetSourceMatrix(_Ref(), (KFbxKFCurveFilterMatrixConverter.EMatrixID)index, matrix._Ref());


        }
        /// <summary>
        /// Passes the caller's matrix by native pointer along with the numerically cast index;
        /// matrix must be non-null because its _Ref is read.
        /// </summary>
        public unsafe void SetSourceMatrix(MatrixID index, FbxXMatrix matrix)
        {
            Module1.FbxCurveFilterMatrixConverter_SetSourceMatrix(_Ref(), (KFbxKFCurveFilterMatrixConverter.EMatrixID)index, matrix._Ref());


        }
        /// <summary>
        /// Same pattern as GetSourceMatrix but for the destination set; the caller supplies the
        /// matrix that receives the result.
        /// </summary>
        public unsafe void GetDestMatrix(MatrixID index, FbxXMatrix matrix)
        {
            Module1.FbxCurveFilterMatrixConverter_GetDestMatrix(_Ref(), (KFbxKFCurveFilterMatrixConverter.EMatrixID)index, matrix._Ref());


        }
        /// <summary>
        /// Destination counterpart of SetSourceMatrix, with the same cast and non-null matrix
        /// requirement.
        /// </summary>
        public unsafe void SetDestMatrix(MatrixID index, FbxXMatrix matrix)
        {
            Module1.FbxCurveFilterMatrixConverter_SetDestMatrix(_Ref(), (KFbxKFCurveFilterMatrixConverter.EMatrixID)index, matrix._Ref());


        }

        /// <summary>
        /// A write-only property: it has only a setter, and it forwards the FbxTime's native
        /// pointer, so a null value fails at value._Ref().
        /// </summary>
        public unsafe FbxTime ResamplingPeriod
        {
            set
            {
                Module1.FbxCurveFilterMatrixConverter_SetResamplingPeriod(_Ref(), value._Ref());

            }

        }


        public unsafe bool GenerateLastKeyExactlyAtEndTime
        {
            // MarshalAs U1 makes the bool cross the native boundary as a single byte in both the
            // getter and the setter.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.FbxCurveFilterMatrixConverter_GenerateLastKeyExactlyAtEndTime(_Ref());


            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.FbxCurveFilterMatrixConverter_SetGenerateLastKeyExactlyAtEndTime(_Ref(), value);

            }

        }


        /// <summary>
        /// A flag forwarded straight to Module1, marshalled as one byte like the other bool
        /// properties here.
        /// </summary>
        public unsafe bool ResamplingOnFrameRateMultiple
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.FbxCurveFilterMatrixConverter_ResamplingOnFrameRateMultiple(_Ref());


            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.FbxCurveFilterMatrixConverter_SetResamplingOnFrameRateMultiple(_Ref(), value);

            }

        }


        /// <summary>
        /// A getter and setter pair over the native flag; nothing is cached, so every read asks the
        /// native object again.
        /// </summary>
        public unsafe bool ApplyUnroll
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.FbxCurveFilterMatrixConverter_ApplyUnroll(_Ref());


            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.FbxCurveFilterMatrixConverter_SetApplyUnroll(_Ref(), value);

            }

        }


        /// <summary>
        /// A one-byte marshalled flag read and written directly on the native converter.
        /// </summary>
        public unsafe bool ApplyConstantKeyReducer
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.FbxCurveFilterMatrixConverter_ApplyConstantKeyReducer(_Ref());


            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.FbxCurveFilterMatrixConverter_SetApplyConstantKeyReducer(_Ref(), value);

            }

        }


        /// <summary>
        /// Same forwarding pattern as the other flags; the value lives only on the native side.
        /// </summary>
        public unsafe bool ResampleTranslation
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.FbxCurveFilterMatrixConverter_ResampleTranslation(_Ref());


            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.FbxCurveFilterMatrixConverter_SetResampleTranslation(_Ref(), value);

            }

        }

        /// <summary>
        /// The int order goes to the native call unchanged; this wrapper checks no range.
        /// </summary>
        public unsafe void SetSrcRotateOrder(int order)
        {
            Module1.FbxCurveFilterMatrixConverter_SetSrcRotateOrder(_Ref(), order);


        }

        /// <summary>
        /// The destination counterpart of SetSrcRotateOrder, also passed through without any check.
        /// </summary>
        public unsafe void SetDestRotateOrder(int order)
        {
            Module1.FbxCurveFilterMatrixConverter_SetDestRotateOrder(_Ref(), order);


        }

        /// <summary>
        /// A read and write flag stored on the native converter, with one-byte bool marshalling in
        /// both directions.
        /// </summary>
        public unsafe bool ForceApply
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {

                return Module1.FbxCurveFilterMatrixConverter_ForceApply(_Ref());


            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {

                Module1.FbxCurveFilterMatrixConverter_SetForceApply(_Ref(), value);


            }

        }

    }
    #endregion

    #region FbxCurveFilterResample
    public partial class FbxCurveFilterResample : FbxCurveFilters
    {
        static FbxClassId _FbxCurveFilterResampleclassID = default(FbxClassId);

        /// <summary>
        /// Uses the same four-byte step back from the base emitter pointer as the matrix converter,
        /// typed as the native resample filter; null stays null.
        /// </summary>
        internal unsafe KFbxKFCurveFilterResample* _Ref()
        {
            KFbxEmitter* instance = base._FbxEmitter;
            unsafe
            {
                byte* _ptr = instance != null ? (byte*)instance - 4 : null;
                return (KFbxKFCurveFilterResample*)_ptr;
            }
        }
        /// <summary>
        /// Clears _Free and disposes through the base only if the try body fails to complete.
        /// </summary>
        internal unsafe FbxCurveFilterResample(KFbxKFCurveFilterResample* instance)
            : base((KFbxKFCurveFilters*)instance)
        {
            bool initialized = false;
            try
            {
                _Free = false;
                initialized = true;
            }
            finally
            {
                if (initialized == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Marshals the name, creates inside the container, wraps a non-null result and frees the
        /// buffer; container must be non-null.
        /// </summary>
        public static unsafe FbxCurveFilterResample Create(FbxObject container, string name)
        {
            FbxCurveFilterResample instance = null;

            KFbxKFCurveFilterResample* _ret_Value = null;

            sbyte* _name = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();

            _ret_Value = Module1.FbxCurveFilterResample_Create(container._Ref(), _name);

            instance = null;
            if (_ret_Value != null)
            {
                instance = new FbxCurveFilterResample(_ret_Value);
            }

            Marshal.FreeHGlobal(new IntPtr((void*)_name));

            return instance;
        }

        /// <summary>
        /// The manager overload of Create; only it records sdkManager, and only after a non-null
        /// result.
        /// </summary>
        public static unsafe FbxCurveFilterResample Create(FbxSdkManager manager, string name)
        {
            FbxCurveFilterResample instance = null;

            KFbxKFCurveFilterResample* _ret_Value = null;

            sbyte* _name = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();

            _ret_Value = Module1.FbxCurveFilterResample_Create(manager._Ref(), _name);

            instance = null;
            if (_ret_Value != null)
            {
                instance = new FbxCurveFilterResample(_ret_Value);
            }

            Marshal.FreeHGlobal(new IntPtr((void*)_name));

            if (instance != null) instance.sdkManager = manager;

            return instance;
        }

        /// <summary>
        /// Creates a new resampler from a source instance; from must be non-null and sdkManager is
        /// not set.
        /// </summary>
        public static unsafe FbxCurveFilterResample CreateForClone(FbxSdkManager manager, string name, FbxCurveFilterResample from)
        {
            FbxCurveFilterResample instance = null;

            KFbxKFCurveFilterResample* _ret_Value = null;

            sbyte* _name = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();

            _ret_Value = Module1.FbxCurveFilterResample_Create(manager._Ref(), _name, from._Ref());

            instance = null;
            if (_ret_Value != null)
            {
                instance = new FbxCurveFilterResample(_ret_Value);
            }

            Marshal.FreeHGlobal(new IntPtr((void*)_name));

            return instance;
        }

        /// <summary>
        /// Deep clone by default, delegating to the two-argument overload.
        /// </summary>
        public FbxCurveFilterResample TypedClone(FbxObject container)
        {
            FbxCurveFilterResample _ret_Value = TypedClone(container, CloneType.Deep);

            return _ret_Value;
        }
        public unsafe FbxCurveFilterResample TypedClone(FbxObject container, CloneType cloneType)
        {
            KFbxKFCurveFilterResample* _ret_Value;

            // A null container becomes a null native argument; otherwise the container's pointer
            // is passed with the numerically cast clone kind.
            if (container != null) _ret_Value = Module1.FbxCurveFilterResample_TypedClone(_Ref(), container._Ref(), (KFbxObject.ECloneType)cloneType); else
                _ret_Value = Module1.FbxCurveFilterResample_TypedClone(_Ref(), null, (KFbxObject.ECloneType)cloneType);

            FbxCurveFilterResample result = null;
            result = null;
            if (_ret_Value != null)
            {
                result = new FbxCurveFilterResample(_ret_Value);
            }


            return result;
        }

        /// <summary>
        /// Write-only: it sets the native period from the FbxTime's native pointer, and no getter
        /// is exposed.
        /// </summary>
        public unsafe FbxTime PeriodTime
        {
            set
            {
                Module1.FbxCurveFilterResample_SetPeriodTime(_Ref(), value._Ref());

            }

        }

        /// <summary>
        /// A one-byte marshalled flag read from and written to the native resampler each time.
        /// </summary>
        public unsafe bool IntelligentMode
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.FbxCurveFilterResample_IntelligentMode(_Ref());


            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.FbxCurveFilterResample_SetIntelligentMode(_Ref(), value);

            }

        }

    }
    #endregion

    #region FbxCurveFilterUnroll
    public partial class FbxCurveFilterUnroll : FbxCurveFilters
    {
        static FbxClassId _FbxCurveFilterUnrollclassID = default(FbxClassId);

        /// <summary>
        /// The same pointer recovery as the other filters here, with the result typed as the native
        /// unroll filter.
        /// </summary>
        internal unsafe KFbxKFCurveFilterUnroll* _Ref()
        {
            KFbxEmitter* instance = base._FbxEmitter;
            unsafe
            {
                byte* _ptr = instance != null ? (byte*)instance - 4 : null;
                return (KFbxKFCurveFilterUnroll*)_ptr;
            }
        }
        /// <summary>
        /// Clears _Free, with a fallback base disposal if the try body does not complete.
        /// </summary>
        internal unsafe FbxCurveFilterUnroll(KFbxKFCurveFilterUnroll* instance)
            : base((KFbxKFCurveFilters*)instance)
        {
            bool initialized = false;
            try
            {
                _Free = false;
                initialized = true;
            }
            finally
            {
                if (initialized == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The container-based creation path: marshal the name, create, wrap when non-null and free
        /// the buffer.
        /// </summary>
        public static unsafe FbxCurveFilterUnroll Create(FbxObject container, string name)
        {
            FbxCurveFilterUnroll instance = null;

            KFbxKFCurveFilterUnroll* _ret_Value = null;

            sbyte* _name = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();

            _ret_Value = Module1.FbxCurveFilterUnroll_Create(container._Ref(), _name);

            instance = null;
            if (_ret_Value != null)
            {
                instance = new FbxCurveFilterUnroll(_ret_Value);
            }

            Marshal.FreeHGlobal(new IntPtr((void*)_name));

            return instance;
        }

        /// <summary>
        /// Records the creating manager on the wrapper, as the other manager overloads do.
        /// </summary>
        public static unsafe FbxCurveFilterUnroll Create(FbxSdkManager manager, string name)
        {
            FbxCurveFilterUnroll instance = null;

            KFbxKFCurveFilterUnroll* _ret_Value = null;

            sbyte* _name = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();

            _ret_Value = Module1.FbxCurveFilterUnroll_Create(manager._Ref(), _name);

            instance = null;
            if (_ret_Value != null)
            {
                instance = new FbxCurveFilterUnroll(_ret_Value);
            }

            Marshal.FreeHGlobal(new IntPtr((void*)_name));

            if (instance != null) instance.sdkManager = manager;

            return instance;
        }

        /// <summary>
        /// The clone-based creation; the source's native pointer is the third argument, so from
        /// must be non-null.
        /// </summary>
        public static unsafe FbxCurveFilterUnroll CreateForClone(FbxSdkManager manager, string name, FbxCurveFilterUnroll from)
        {
            FbxCurveFilterUnroll instance = null;

            KFbxKFCurveFilterUnroll* _ret_Value = null;

            sbyte* _name = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();

            _ret_Value = Module1.FbxCurveFilterUnroll_Create(manager._Ref(), _name, from._Ref());

            instance = null;
            if (_ret_Value != null)
            {
                instance = new FbxCurveFilterUnroll(_ret_Value);
            }

            Marshal.FreeHGlobal(new IntPtr((void*)_name));

            return instance;
        }

        /// <summary>
        /// Uses CloneType.Deep when no clone kind is given.
        /// </summary>
        public FbxCurveFilterUnroll TypedClone(FbxObject container)
        {
            FbxCurveFilterUnroll _ret_Value = TypedClone(container, CloneType.Deep);

            return _ret_Value;
        }
        public unsafe FbxCurveFilterUnroll TypedClone(FbxObject container, CloneType cloneType)
        {
            KFbxKFCurveFilterUnroll* _ret_Value;

            // Passes null when there is no container instead of calling _Ref on it.
            if (container != null) _ret_Value = Module1.FbxCurveFilterUnroll_TypedClone(_Ref(), container._Ref(), (KFbxObject.ECloneType)cloneType); else
                _ret_Value = Module1.FbxCurveFilterUnroll_TypedClone(_Ref(), null, (KFbxObject.ECloneType)cloneType);

            FbxCurveFilterUnroll result = null;
            result = null;
            if (_ret_Value != null)
            {
                result = new FbxCurveFilterUnroll(_ret_Value);
            }


            return result;
        }

        /// <summary>
        /// A double passed to and from the native unroller unchanged; no bounds are enforced in
        /// this wrapper.
        /// </summary>
        public unsafe double QualityTolerance
        {
            get
            {

                return Module1.FbxCurveFilterUnroll_QualityTolerance(_Ref());


            }
            set
            {

                Module1.FbxCurveFilterUnroll_SetQualityTolerance(_Ref(), value);


            }

        }

        /// <summary>
        /// A bool flag marshalled as one byte in the getter and the setter.
        /// </summary>
        public unsafe bool TestForPath
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {

                return Module1.FbxCurveFilterUnroll_TestForPath(_Ref());


            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {

                Module1.FbxCurveFilterUnroll_SetTestForPath(_Ref(), value);


            }

        }

    }
    #endregion



    #region FbxNameFilter
    /// <summary>
    /// Unlike the curve filter wrappers, this class gets its native pointer from the base object
    /// filter field, with no offset.
    /// </summary>
    public class FbxNameFilter : FbxObjectFilter
    {
        internal unsafe KFbxNameFilter* _Ref()
        {
            unsafe
            {
                // A plain cast of the stored base pointer; a null base pointer simply yields null.
                KFbxNameFilter* _this = (KFbxNameFilter*)base._FbxObjectFilter;
                return _this;
            }
        }
        /// <summary>
        /// Passes the native pointer to the base as an object filter pointer, then clears _Free
        /// under the same try and finally guard.
        /// </summary>
        internal unsafe FbxNameFilter(KFbxNameFilter* instance)
            : base((KFbxObjectFilter*)instance)
        {
            bool initialized = false;
            try
            {
                _Free = false;
                initialized = true;
            }
            finally
            {
                if (initialized == false)
                {
                    base.Dispose(true);
                }
            }
        }
    }
    #endregion

    #region FbxShadingObject
    /// <summary>
    /// Only the constructor is declared in this class, which upcasts the native pointer to a take
    /// node container pointer for the base.
    /// </summary>
    public class FbxShadingObject : FbxTakeNodeContainer
    {
        /// <summary>
        /// Clears _Free and disposes through the base only if the body did not finish.
        /// </summary>
        internal unsafe FbxShadingObject(KFbxShadingObject* instance)
            : base((KFbxTakeNodeContainer*)instance)
        {
            bool initialized = false;
            try
            {
                _Free = false;
                initialized = true;
            }
            finally
            {
                if (initialized == false)
                {
                    base.Dispose(true);
                }
            }
        }
    }
    #endregion

    #region FbxShadingNode
    public partial class FbxShadingNode : FbxShadingObject
    {
        static FbxClassId _FbxShadingNodeclassID = default(FbxClassId);

        /// <summary>
        /// Steps the base emitter pointer back four bytes and types it as the native shading node
        /// pointer that the Create and TypedClone calls below use; null stays null.
        /// </summary>
        internal unsafe KFbxShadingNode* _Ref()
        {
            KFbxEmitter* instance = base._FbxEmitter;
            unsafe
            {
                byte* _ptr = instance != null ? (byte*)instance - 4 : null;
                return (KFbxShadingNode*)_ptr;
            }
        }
        /// <summary>
        /// Forwards the native pointer to the shading object constructor, so both this level and
        /// the base clear _Free.
        /// </summary>
        internal unsafe FbxShadingNode(KFbxShadingNode* instance)
            : base((KFbxShadingObject*)instance)
        {
            bool initialized = false;
            try
            {
                _Free = false;
                initialized = true;
            }
            finally
            {
                if (initialized == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Creates a native shading node inside a container; a null native result returns null and
        /// the temporary name buffer is always freed afterwards.
        /// </summary>
        public static unsafe FbxShadingNode Create(FbxObject container, string name)
        {
            FbxShadingNode instance = null;

            KFbxShadingNode* _ret_Value = null;

            sbyte* _name = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();

            _ret_Value = Module1.FbxShadingNode_Create(container._Ref(), _name);

            instance = null;
            if (_ret_Value != null)
            {
                instance = new FbxShadingNode(_ret_Value);
            }

            Marshal.FreeHGlobal(new IntPtr((void*)_name));

            return instance;
        }

        /// <summary>
        /// The manager overload; sdkManager is set only when a wrapper was created.
        /// </summary>
        public static unsafe FbxShadingNode Create(FbxSdkManager manager, string name)
        {
            FbxShadingNode instance = null;

            KFbxShadingNode* _ret_Value = null;

            sbyte* _name = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();

            _ret_Value = Module1.FbxShadingNode_Create(manager._Ref(), _name);

            instance = null;
            if (_ret_Value != null)
            {
                instance = new FbxShadingNode(_ret_Value);
            }

            Marshal.FreeHGlobal(new IntPtr((void*)_name));

            if (instance != null) instance.sdkManager = manager;

            return instance;
        }

        /// <summary>
        /// Builds a node from an existing one through the three-argument native create; from must
        /// be non-null.
        /// </summary>
        public static unsafe FbxShadingNode CreateForClone(FbxSdkManager manager, string name, FbxShadingNode from)
        {
            FbxShadingNode instance = null;

            KFbxShadingNode* _ret_Value = null;

            sbyte* _name = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();

            _ret_Value = Module1.FbxShadingNode_Create(manager._Ref(), _name, from._Ref());

            instance = null;
            if (_ret_Value != null)
            {
                instance = new FbxShadingNode(_ret_Value);
            }

            Marshal.FreeHGlobal(new IntPtr((void*)_name));

            return instance;
        }

        /// <summary>
        /// Defaults to a deep clone through the two-argument overload.
        /// </summary>
        public FbxShadingNode TypedClone(FbxObject container)
        {
            FbxShadingNode _ret_Value = TypedClone(container, CloneType.Deep);

            return _ret_Value;
        }
        public unsafe FbxShadingNode TypedClone(FbxObject container, CloneType cloneType)
        {
            KFbxShadingNode* _ret_Value;

            // A null container is passed as a null native pointer rather than dereferenced.
            if (container != null) _ret_Value = Module1.FbxShadingNode_TypedClone(_Ref(), container._Ref(), (KFbxObject.ECloneType)cloneType); else
                _ret_Value = Module1.FbxShadingNode_TypedClone(_Ref(), null, (KFbxObject.ECloneType)cloneType);

            FbxShadingNode result = null;
            result = null;
            // A null native clone result gives a null return instead of a wrapper around a null
            // pointer.
            if (_ret_Value != null)
            {
                result = new FbxShadingNode(_ret_Value);
            }


            return result;
        }
    }
    #endregion
}
