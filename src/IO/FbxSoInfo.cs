/*
 * Wraps a native import/export info object, forwarding reset, time mode and ASF scene calls to
 * Module1 through the raw pointer from _Ref. The ASF scene is cached as a managed FbxObject.
 * SetASFScene stores the wrapper it was given, while GetASFScene builds one through FbxCreator
 * only when nothing is cached. Disposal deletes the native object only when the wrapper owns it,
 * and the Dispose(true) path also drops the cached scene.
 */
using System;
using System.Security.Permissions;
using fbxsdk_200901;

namespace Skill.FbxSDK.IO
{
    public class FbxSoInfo : IFbxNativePointer, IDisposable
    {
        internal bool _Free;
        internal unsafe KsoInfo* _FbxSoInfo;

        /// <summary>
        /// Cached scene wrapper shared by SetASFScene and GetASFScene; it stays null until one of
        /// them fills it.
        /// </summary>
        protected FbxObject ASF;

        internal unsafe FbxSoInfo(KsoInfo* instance)
        {
            _FbxSoInfo = instance;
            _Free = false;
        }

        internal unsafe void _SetPointer(KsoInfo* instance, bool free)
        {
            _FbxSoInfo = instance;
            _Free = free;
        }

        private bool _disposed;
        public bool Disposed { get { return _disposed; } }

        protected virtual void CollectManagedMemory()
        {

            ASF = null;

        }

        internal unsafe KsoInfo* _Ref()
        {
            return _FbxSoInfo;
        }

        /// <summary>
        /// To delete element, call Dispose method
        /// </summary>
        ~FbxSoInfo()
        {
            this.Dispose(false);
        }

        private void DisposeNative()
        {

            CollectManagedMemory();
            DisposeMembers();

        }

        private unsafe void DisposeMembers()
        {

            // Only owned memory is deleted; a wrapper made from an existing pointer leaves the
            // native object alone.
            if (_Free && _FbxSoInfo != null)
            {
                Module1.Delete(_FbxSoInfo);
            }
            _Free = false;
            _FbxSoInfo = null;

            _disposed = true;

        }

        public virtual unsafe System.IntPtr NativePointer
        {
            get
            {
                return new System.IntPtr(_FbxSoInfo);
            }
            set
            {
                _FbxSoInfo = (KsoInfo*)value.ToPointer();

            }
        }

        public virtual unsafe bool IsValid
        {
            get
            {
                if (_FbxSoInfo != null)
                {
                    return true;
                }
                return false;
            }
        }

        public virtual unsafe bool IsSameAs(IFbxNativePointer other)
        {
            return (_FbxSoInfo) == (other.NativePointer.ToPointer());
        }

        public unsafe void Reset(ImpExp impExp)
        {
            // ImpExp values are cast to the native enum by number, so Import 0 and Export 1 must
            // match the native numbering.
            Module1.SoInfo_Reset(_Ref(), (KsoInfo.EIMPEXP)impExp);
        }

        public unsafe void SetTimeMode(FbxTime.TimeMode timeMode, double customFrameRate)
        {
            Module1.SoInfo_SetTimeMode(_Ref(), (KTime.ETimeMode)timeMode, customFrameRate);
        }

        public unsafe FbxTime.TimeMode TimeMode
        {
            get { return (FbxTime.TimeMode)Module1.GetTimeMode(_Ref()); }
        }

        public unsafe void SetASFScene(FbxObject ASFScene, bool ASFSceneOwned)
        {
            Module1.SoInfo_SetASFScene(_Ref(), ASFScene._Ref(), ASFSceneOwned);
            // Because the caller's wrapper is cached, a later GetASFScene returns this same object
            // without asking the native side.
            ASF = ASFScene;
        }

        public unsafe FbxObject GetASFScene()
        {
            // Once a wrapper is cached, it is returned as it is, and the native object is not
            // queried again on later calls.
            if (ASF == null)
                ASF = FbxCreator.CreateFbxObject(Module1.GetInfoObject(_Ref()));
            return ASF;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                DisposeNative();
            else
                DisposeMembers();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public enum ImpExp
        {
            Import = 0,
            Export = 1
        }
    }
}
