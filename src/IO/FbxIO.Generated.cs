/*
 * Wraps a native I/O object, exposing its error state, message retrieval and file initialization.
 * _Ref recovers the native pointer from the base's emitter pointer by a fixed offset, and every
 * member calls through it. KError caches one FbxError and repoints it on each read, while
 * CollectManagedMemory clears that cache.
 */
using System;
using Skill.FbxSDK;

namespace Skill.FbxSDK.IO
{
  public partial class FbxIO : FbxObject
  {
        internal unsafe FbxIO(fbxsdk_200901.KFbxIO* instance)
            : base((fbxsdk_200901.KFbxObject*)(instance))
        {
            // __release__ turns true only after _Free is set; if that throws, the finally block
            // disposes the base.
            bool __release__ = false;
            try
            {
                _Free = false;
                __release__ = true;
            }
            finally
            {
                if (!__release__)
                {
                    base.Dispose(true);
                }
            }
        }
        internal unsafe fbxsdk_200901.KFbxIO* _Ref()
        {
            fbxsdk_200901.kfbxevents.KFbxEmitter* _FbxEmitter_ = base._FbxEmitter;
            // A null emitter gives null; otherwise a fixed byte offset is subtracted to reach the
            // native object.
            var __ref__ = _FbxEmitter_ != null ? (fbxsdk_200901.KFbxIO*)((byte*)_FbxEmitter_ - 4) : null;
            return __ref__;
        }

        protected override void CollectManagedMemory()
        {
            // Clears the cached error wrapper so a later KError read makes a new one.
            _KError = null;
        }
        public unsafe FbxError KError
        {
            get
            {
                // Builds the wrapper once, then repoints it at each new native result.
                if (_KError != null) { _KError._SetPointer((fbxsdk_200901.KError*)((fbxsdk_200901.KFbxIO*)_Ref()->mTable[69](_Ref())), false); }
                else { _KError = new FbxError((fbxsdk_200901.KError*)((fbxsdk_200901.KFbxIO*)_Ref()->mTable[69](_Ref()))); }
                return _KError;
            }
        }
        public unsafe FbxIO.Error LastErrorID
        {
            get
            {
                FbxIO.Error __ret__;
                __ret__ = (FbxIO.Error)_Ref()->GetLastErrorID();
                return __ret__;
            }
        }
        public unsafe string LastErrorString
        {
            get
            {
				sbyte* __native_ret0;
                __native_ret0 = (sbyte*)_Ref()->GetLastErrorString();
                
                string __ret__;
                __ret__ = new string(__native_ret0);

                return __ret__;
            }
        }
        public unsafe void GetMessage(FbxString message)
        {
                      // The method returns nothing, so its output arrives only through the passed
                      // FbxString; message must be non-null since its _Ref is called.
                      _Ref()->mTable[73](_Ref(), message._Ref());
        }
        /// <summary>
        /// Opens the file for reading or writing. Virtual so the importer can add its own steps;
        /// the name is copied to unmanaged ANSI memory for the native call and freed after it.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual unsafe bool Initialize(string fileName)
        {
            IntPtr namePtr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(fileName);
            // The result is held so the name buffer can be freed before returning.
            bool __ret__ = Module1.KFbxIOInitialize(_Ref(), (sbyte*)namePtr.ToPointer());
            System.Runtime.InteropServices.Marshal.FreeHGlobal(namePtr);
            return __ret__;
        }
    }
}
