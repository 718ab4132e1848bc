using System;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK.IO {
    # region Class FbxExporter
    /// <summary>
    /// Wraps a native exporter; the plug-in registry builds writers for it.
    /// </summary>
    public class FbxExporter : FbxIO { 

        private static FbxClassId _FbxExporterclassID;

        internal unsafe FbxExporter(fbxsdk_200901.KFbxExporter* instance) : base((fbxsdk_200901.KFbxIO*) instance) { 
            bool flag = false;
            try { 
                // Native objects wrapped here are not freed by this wrapper.
                this._Free = false;
                flag = true;
            }
            finally {
                if (!flag) { 
                    this.Dispose(true);
                }
            }
        }

        internal unsafe fbxsdk_200901.KFbxExporter* _Ref() {
            fbxsdk_200901.kfbxevents.KFbxEmitter* _FbxEmitter = base._FbxEmitter;
            // The emitter sits 4 bytes into the native exporter; a null emitter maps to null.
            byte* num1 = ((_FbxEmitter != null))? (((byte*) _FbxEmitter - 4)) : ((null));
            return (fbxsdk_200901.KFbxExporter*) num1;
        }

        public static unsafe FbxExporter Create(FbxObject container, string name) {
            FbxExporter exporter = null;
            // The name is copied to unmanaged ANSI memory for the native call and freed after it.
            IntPtr ptr1 = Marshal.StringToHGlobalAnsi(name);
            sbyte* numPtr = (sbyte*) ptr1.ToPointer();
            fbxsdk_200901.KFbxExporter* objPtr1 = Module1.KFbxExporterCreate(container._Ref(), numPtr);
            exporter = null;
            if (objPtr1 != null) { 
                exporter = new FbxExporter(objPtr1);
            }
            IntPtr num1 = new IntPtr((void*) numPtr);
            Marshal.FreeHGlobal(num1);
            return exporter;
        }

        public static unsafe FbxExporter Create(FbxSdkManager manager, string name) {
            FbxExporter exporter = null;
            IntPtr ptr1 = Marshal.StringToHGlobalAnsi(name);
            sbyte* numPtr = (sbyte*) ptr1.ToPointer();
            fbxsdk_200901.KFbxExporter* objPtr1 = Module1.KFbxExporterCreate(manager._Ref(), numPtr);
            exporter = null;
            if (objPtr1 != null) { 
                exporter = new FbxExporter(objPtr1);
            }
            IntPtr num1 = new IntPtr((void*) numPtr);
            Marshal.FreeHGlobal(num1);
            // Records the creating manager so SdkManager can return it later.
            if (exporter != null) exporter.sdkManager = manager;
            return exporter;
        }
    }
    #endregion
}
