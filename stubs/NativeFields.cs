// Stand-in for the native FBX SDK 2009.1: the fields that the wrappers read straight off native
// objects. Fields past an object's start sit behind padding, clear of the emitter at object+4.
using System;

namespace fbxsdk_200901
{
    /// <summary>A virtual function as the wrappers call it through an object's table.</summary>
    internal unsafe delegate void* VirtualSlot(void* self, void* arg = null, KFbxObject.ECloneType cloneType = 0);

    /// <summary>The virtual-function table, first word of an object: slot n is Module1.VirtualSlotOf(n).</summary>
    internal unsafe struct VTable
    {
        public VirtualSlot this[int slot] { get { return Module1.VirtualSlotOf(slot); } }
    }

    internal unsafe partial struct KFbxGeometryBase
    {
        private fixed byte _object[800];
        public KFbxTypedProperty_fbxDouble3 BBoxMin;
        public KFbxTypedProperty_fbxDouble3 BBoxMax;
    }

    internal unsafe partial struct KFbxControlSetPlug
    {
        public VTable mTable;
        private fixed byte _object[799];
        public KFbxTypedProperty_EControlSetType mControlSet;
        public KFbxTypedProperty_fbxBool1 mUseAxis;
    }

    internal unsafe partial struct KFbxIO
    {
        public VTable mTable;
    }

    internal unsafe partial struct KFbxGlobalLightSettings
    {
        internal unsafe partial struct KFbxShadowPlane
        {
            public bool Enable;
            public KFbxVector4 Origin;
            public KFbxVector4 Normal;
        }
    }
}
