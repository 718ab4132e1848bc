/*
 * Wraps a native FBX importer pointer in a managed class. The Create overloads, CreateForClone and
 * TypedClone obtain a native importer, wrap a non-null result and return null otherwise. Every
 * later member forwards this._Ref() to a Module1 native call. The import options and scene info
 * wrappers are cached in fields and repointed at whatever native object the next call returns, so
 * callers keep getting the same managed instance. CollectManagedMemory drops both caches. The
 * importer pointer is derived from the emitter pointer held by the base class, and the reverse
 * offset is applied when repointing cached wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK.IO {
    # region Class FbxImporter
    public class FbxImporter : FbxIO { 

        /// <summary>
        /// Values are cast through int to the native generation enum, so their order must stay
        /// aligned with it; StreamoptionsCount takes the value 2.
        /// </summary>
        public enum StreamOptionsGeneration {
            StreamoptionsParseFile = 0, 
            StreamoptionsFast = 1, 
            StreamoptionsCount
        }

        private static FbxClassId _FbxImporterclassID;

        /// <summary>
        /// Cached options wrapper shared by both GetImportOptions overloads, so a call with one
        /// generation repoints the same instance a caller may still hold from an earlier call with
        /// the other.
        /// </summary>
        protected FbxStreamOptions _ImportOptions;

        private FbxDocumentInfo _SceneInfo;

        /// <summary>
        /// Sets _Free to false before returning; the flag makes Dispose(true) run only if that
        /// assignment throws, so a half-built wrapper is released rather than left alive.
        /// </summary>
        internal unsafe FbxImporter(fbxsdk_200901.KFbxImporter* instance) : base((fbxsdk_200901.KFbxIO*) instance) { 
            bool flag = false;
            try { 
                this._Free = false;
                flag = true;
            }
            finally {
                if (!flag) { 
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Recovers the importer pointer by stepping 4 bytes back from the emitter pointer kept by
        /// the base class; a null emitter yields null. GetImportOptions and SceneInfo apply the
        /// opposite +4 step to turn a native pointer back into an emitter pointer.
        /// </summary>
        internal unsafe fbxsdk_200901.KFbxImporter* _Ref() {
            fbxsdk_200901.kfbxevents.KFbxEmitter* _FbxEmitter = base._FbxEmitter;
            byte* num1 = ((_FbxEmitter != null))? (((byte*) _FbxEmitter - 4)) : ((null));
            return (fbxsdk_200901.KFbxImporter*) num1;
        }
        /// <summary>
        /// Copies name into an unmanaged ANSI buffer for the native call and frees it after
        /// wrapping, so the buffer never outlives the call. A null native result returns null.
        /// Unlike the manager overload, sdkManager is not set here.
        /// </summary>
        public static unsafe FbxImporter Create(FbxObject container, string name) {
            FbxImporter importer = null;
            IntPtr ptr1 = Marshal.StringToHGlobalAnsi(name);
            sbyte* numPtr = (sbyte*) ptr1.ToPointer();
            fbxsdk_200901.KFbxImporter* objPtr1 = Module1.KFbxImporter_Create(container._Ref(), numPtr);
            importer = null;
            if (objPtr1 != null) { 
                importer = new FbxImporter(objPtr1);
            }
            IntPtr num1 = new IntPtr((void*) numPtr);
            Marshal.FreeHGlobal(num1);
            return importer;
        }

        public static unsafe FbxImporter Create(FbxSdkManager manager, string name) {
            FbxImporter importer = null;
            IntPtr ptr1 = Marshal.StringToHGlobalAnsi(name);
            sbyte* numPtr = (sbyte*) ptr1.ToPointer();
            fbxsdk_200901.KFbxImporter* objPtr1 = Module1.KFbxImporter_Create(manager._Ref(), numPtr);
            importer = null;
            if (objPtr1 != null) { 
                importer = new FbxImporter(objPtr1);
            }
            IntPtr num1 = new IntPtr((void*) numPtr);
            Marshal.FreeHGlobal(num1);
            // Unlike the container overload, this records the manager; a null native result is
            // returned after the name buffer has been freed.
            if (importer != null) importer.sdkManager = manager;
            return importer;
        }

        /// <summary>
        /// Uses the same buffer handling as Create, and also passes the source importer's native
        /// pointer to the clone-creation call.
        /// </summary>
        public static unsafe FbxImporter CreateForClone(FbxSdkManager manager, string name, FbxImporter from) {
            FbxImporter importer = null;
            IntPtr ptr1 = Marshal.StringToHGlobalAnsi(name);
            sbyte* numPtr = (sbyte*) ptr1.ToPointer();
            fbxsdk_200901.KFbxImporter* objPtr1 = Module1.KFbxImporter_CreateForClone(manager._Ref(), numPtr, from._Ref());
            importer = null;
            if (objPtr1 != null) { 
                importer = new FbxImporter(objPtr1);
            }
            IntPtr num1 = new IntPtr((void*) numPtr);
            Marshal.FreeHGlobal(num1);
            return importer;
        }

        /// <summary>
        /// Defaults to a deep clone.
        /// </summary>
        public FbxImporter TypedClone(FbxObject container) {
            return TypedClone(container, FbxObject.CloneType.Deep);
        }

        public unsafe FbxImporter TypedClone(FbxObject container, FbxObject.CloneType cloneType) {
            fbxsdk_200901.KFbxImporter* objPtr1;
            FbxImporter importer = null;
            // A null container is passed to native code as a null pointer instead of calling _Ref
            // on it.
            if (container != null) { 
                objPtr1 = Module1.KFbxImporter_TypedClone(this._Ref(), container._Ref(), ((fbxsdk_200901.KFbxObject.ECloneType) ((int) cloneType)));
            } else { 
                objPtr1 = Module1.KFbxImporter_TypedClone(this._Ref(), null, ((fbxsdk_200901.KFbxObject.ECloneType) ((int) cloneType)));
            }
            importer = null;
            if (objPtr1 != null) { 
                importer = new FbxImporter(objPtr1);
            }
            return importer;
        }

        /// <summary>
        /// Only drops the cached wrappers so they can be collected; no native object is released
        /// here.
        /// </summary>
        protected override void CollectManagedMemory() {
            this._ImportOptions = null;
            this._SceneInfo = null;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Initialize(string fileName) {
            return base.Initialize(fileName);
        }

        /// <summary>
        /// Behaves like the overload below called with StreamoptionsParseFile.
        /// </summary>
        public unsafe FbxStreamOptions GetImportOptions() {
            if ((this._ImportOptions != null)) { 
                fbxsdk_200901.KFbxStreamOptions* objPtr1 = Module1.KFbxImporter_GetImportOptions(this._Ref(), fbxsdk_200901.KFbxImporter.EStreamOptionsGeneration.eSTREAMOPTIONS_PARSE_FILE);
                byte* ptr2 = ((objPtr1 != null))? (((byte*) objPtr1 + 4)) : ((null));
                this._ImportOptions._SetPointer(((fbxsdk_200901.kfbxevents.KFbxEmitter*) ptr2), false);
            } else { 
                this._ImportOptions = FbxCreator.CreateFbxStreamOptions(Module1.KFbxImporter_GetImportOptions(this._Ref(), fbxsdk_200901.KFbxImporter.EStreamOptionsGeneration.eSTREAMOPTIONS_PARSE_FILE));
            }
            return this._ImportOptions;
        }

        public unsafe FbxStreamOptions GetImportOptions(FbxImporter.StreamOptionsGeneration streamOptionsGeneration) {
            // A cached wrapper is repointed rather than replaced. If native code returns null, the
            // cached wrapper is pointed at null and still returned. Only the first call creates a
            // wrapper, through FbxCreator.
            if ((this._ImportOptions != null)) { 
                fbxsdk_200901.KFbxStreamOptions* objPtr1 = Module1.KFbxImporter_GetImportOptions(this._Ref(), ((fbxsdk_200901.KFbxImporter.EStreamOptionsGeneration) ((int) streamOptionsGeneration)));
                byte* ptr2 = ((objPtr1 != null))? (((byte*) objPtr1 + 4)) : ((null));
                this._ImportOptions._SetPointer(((fbxsdk_200901.kfbxevents.KFbxEmitter*) ptr2), false);
            } else { 
                this._ImportOptions = FbxCreator.CreateFbxStreamOptions(Module1.KFbxImporter_GetImportOptions(this._Ref(), ((fbxsdk_200901.KFbxImporter.EStreamOptionsGeneration) ((int) streamOptionsGeneration))));
            }
            return this._ImportOptions;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Import(FbxDocument document) {
            // Passes a null options pointer to the native import.
            return Module1.KFbxImporter_Import(this._Ref(), document._Ref(), null);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Import(FbxDocument document, FbxStreamOptions streamOptions) {
            return Module1.KFbxImporter_Import(this._Ref(), document._Ref(), streamOptions._Ref());
        }

        /// <summary>
        /// The _ImportOptions cache is not cleared here, so a later GetImportOptions call repoints
        /// the same wrapper.
        /// </summary>
        public unsafe void ReleaseImportOptions(FbxStreamOptions streamOptions) {
            Module1.KFbxImporter_ReleaseImportOptions(this._Ref(), streamOptions._Ref());
        }

        public unsafe int TakeCount {
            get {
                return Module1.KFbxImporter_GetTakeCount(this._Ref());
            }
        }

        /// <summary>
        /// Builds a fresh wrapper on every call, unlike SceneInfo; a null native result gives null.
        /// </summary>
        public unsafe FbxTakeInfo GetTakeInfo(int index) {
            fbxsdk_200901.KFbxTakeInfo* objPtr1 = Module1.KFbxImporter_GetTakeInfo(this._Ref(), index);
            FbxTakeInfo info = null;
            if (objPtr1 != null) { 
                info = new FbxTakeInfo(objPtr1);
            } else { 
                info = null;
            }
            return info;
        }

        public unsafe string CurrentTakeName {
            get {
                // Copies the native null-terminated char string into a managed string, decoding it
                // with the system's default ANSI code page.
                return new string(Module1.KFbxImporter_GetCurrentTakeName(this._Ref()));
            }
        }

        public unsafe FbxDocumentInfo SceneInfo {
            get {
                fbxsdk_200901.KFbxDocumentInfo* objPtr1 = Module1.KFbxImporter_GetSceneInfo(this._Ref());
                FbxDocumentInfo info = null;
                // A null native pointer returns null but keeps the cached wrapper for later calls.
                // Otherwise the cache is repointed, or created once, and then reused.
                if (objPtr1 != null) { 
                    if ((this._SceneInfo != null)) { 
                        byte* ptr1 = ((objPtr1 != null))? (((byte*) objPtr1 + 4)) : ((null));
                        this._SceneInfo._SetPointer(((fbxsdk_200901.kfbxevents.KFbxEmitter*) ptr1), false);
                    } else { 
                        this._SceneInfo = new FbxDocumentInfo(objPtr1);
                    }
                    info = this._SceneInfo;
                } else { 
                    info = null;
                }
                return info;
            }
        }

        public unsafe int FileFormat {
            get {
                return Module1.KFbxImporter_GetFileFormat(this._Ref());
            }
            set {
                Module1.KFbxImporter_SetFileFormat(this._Ref(), value);
            }
        }

        public unsafe bool IsFBX {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return Module1.KFbxImporter_IsFBX(this._Ref());
            }
        }

        public unsafe void ParseForGlobalSettings([MarshalAs(UnmanagedType.U1)]bool state) {
            Module1.KFbxImporter_ParseForGlobalSettings(this._Ref(), state);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool GetAxisInfo(FbxAxisSystem axisSystem, FbxSystemUnit systemUnits) {
            return Module1.KFbxImporter_GetAxisInfo(this._Ref(), axisSystem._Ref(), systemUnits._Ref());
        }

        public unsafe void ParseForStatistics([MarshalAs(UnmanagedType.U1)]bool state) {
            Module1.KFbxImporter_ParseForStatistics(this._Ref(), state);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool UpdateImportOptions(FbxStreamOptions streamOptions) {
            return Module1.KFbxImporter_UpdateImportOptions(this._Ref(), streamOptions._Ref());
        }
    }

    #endregion

}
