using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace Skill.FbxSDK
{
    using fbxsdk_200901;

    /// <summary>
    /// This class is a description of a property of an fbx object.
    /// This class is used to store properties for FBX nodes. 
    /// You can add your properties to each node. They will be saved to the FBX file, 
    /// so you can store any information that you wish to export. You can save integers, floats, 
    /// and even files and textures. Properties in Skill.FbxSDK world are analogous to properties 
    /// in the Kaydara Motion Builder and Autodesk Maya world. You can also attach animation to properties.
    /// </summary>
    public partial class FbxProperty : FbxPropertyFlags, IFbxNativePointer, IDisposable
    {
        /// <summary>
        /// Used internaly by IDispose mechanism
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// For internal use. Tells the instance that it must call Free when IDispose is called.
        /// </summary>
        internal bool _Free;

        /// <summary>
        /// Pointer to represented object
        /// </summary>
        internal unsafe KFbxProperty* _FbxProperty;

        // cached wrapper of the owner object
        private FbxObject _Object;

        /// <summary>
        /// Used for finding property by hierarchical name
        /// </summary>
        protected static string hierarchicalSeparator;

        #region TypeDefenitions

        #region PublicEnums

        /// <summary>
        /// Some base types for user properties
        /// </summary>
        public enum UserPropertyType : int
        {
            /// <summary>
            /// The numbers are explicit because DataTypeToUserPropertyType casts the native result
            /// straight to this enum. Declaration order does not matter; the values do.
            /// </summary>
            List = 6,
            Matrix = 7,
            Vector = 5,
            Integer = 4,
            Color = 3,
            Real = 2,
            Bool = 1,
            Unidentified = 0,
        }
        #endregion

        #endregion

        /// <summary>
        /// Used for all constructors
        /// </summary>
        internal unsafe FbxProperty(KFbxProperty* instance)
        {
            _FbxProperty = instance;
            // A wrapper built here does not own the native property and never deletes it on
            // Dispose. Ownership can only be granted through _SetPointer.
            _Free = false;
        }

        /// <summary>
        /// Use this to change the pointer managed by this instance
        /// </summary>
        /// <param name="instance">The new native instance to reference</param>
        /// <param name="free">Should this instance be freed when disposed?</param>
        internal unsafe void _SetPointer(KFbxProperty* instance, [MarshalAs(UnmanagedType.U1)] bool free)
        {
            _FbxProperty = instance;
            // Pointer and ownership are replaced together. A native property this wrapper owned
            // before is not deleted here, so call Dispose first if _Free was set.
            _Free = free;
        }

        /// <summary>
        /// Was this instance disposed?
        /// </summary>
        public bool Disposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _disposed; }
        }

        /// <summary>
        /// Implemented in classes that have .NET references to objects that might need cleaning. 
        /// Called on Dispose and deconstructor before collecting the object
        /// </summary>
        protected virtual void CollectManagedMemory()
        {
            // This only drops the reference. The cached owner wrapper is not disposed here, and
            // its native object is left alone.
            _Object = null;
        }

        /// <summary>
        /// Used by all methods in SkillFbx librabry in order to reference the unmanaged object instance
        /// </summary>
        internal unsafe KFbxProperty* _Ref()
        {
            // Returns the raw pointer without checking Disposed. It is null once FreeNative has
            // run.
            return _FbxProperty;
        }

        /// <summary>
        /// Private function for disposing this instance
        /// </summary>
        private void CleanUp()
        {
            // manage the memory
            CollectManagedMemory();

            // make sure all is gone
            FreeNative();
        }

        /// <summary>
        /// Clean undisposed memory and mark as disposed
        /// </summary>
        private unsafe void FreeNative()
        {
            // if should dispose of native memory
            if (_Free && _FbxProperty != null)
            {
                // we created the referenced object on init,
                // so we allocated memory and have to call delete on unmanaged memory.
                KFbxProperty* riprefptr = _FbxProperty;
                if (riprefptr != null)
                {
                    // The native delete runs only when this wrapper owns the property. That
                    // happens only after _SetPointer was called with free set to true. Wrappers
                    // built by the constructor never reach this call.
                    Module1.KFbxPropertyDelete(riprefptr, 1); // _FbxProperty.Free();
                }
            }

            // mark class as disposed
            _Free = false;
            // Clearing both the pointer and _Free makes a repeated FreeNative do nothing, so
            // Dispose can be called more than once. From here on _Ref returns null, and every
            // member that calls the native side passes it a null pointer.
            _FbxProperty = null;
            // This is set even when nothing was deleted, so a wrapper that never owned its
            // property still reports Disposed after Dispose.
            _disposed = true;
        }

        /// <summary>
        /// Syntesize poniter to native Fbx Property Instance. 
        /// </summary>
        /// <remarks>
        /// this is for compatability reasons only and should not be used.
        /// Use this property and you are using the mechanism at your own risk.
        /// You have to make sure the value passed is a pointer to a native object of type KFbxProperty, you are
        /// responsible for the pointer's lifetime and clean up. 
        ///
        /// The class should be disposed before the pointer is swapped with
        /// NativePointer setter, when IDispose is called referenced object will be freed, since instance 
        /// has managed memory and can be disposed of.
        ///
        /// It is good way to call IDispose after using this property if it seems that this object might be freed.
        /// </remarks>
        /// <see cref="FbxProperty"/>
        public virtual unsafe IntPtr NativePointer
        {
            // After disposal this returns IntPtr.Zero.
            get
            {
                IntPtr val = new IntPtr(_FbxProperty);
                return val;
            }
            set
            {
                // Only the pointer changes here and _Free keeps whatever value it had. The
                // ownership flag that applied to the previous native property now applies to this
                // one, so a later Dispose may delete a property this wrapper never created. If
                // this wrapper owned the previous object, that object is not deleted here. Dispose
                // first, or use _SetPointer to set pointer and ownership together.
                _FbxProperty = (KFbxProperty*)value.ToPointer();
            }
        }

        /// <summary>
        /// Compare pointers of two instances
        /// </summary>
        /// <example>Compares the pointer to the internal native object of both instance able to reference it</example>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsSameAs(IFbxNativePointer other)
        {
            IntPtr their = NativePointer;
            IntPtr their2 = other.NativePointer;

            // Only addresses are compared. Two distinct wrappers around the same native property
            // match, and two disposed wrappers match because both hold null. other must not be
            // null.
            return their.ToPointer() == their2.ToPointer();
        }

        /// <summary>
        /// Does the class reference a valid native object that was disposed?
        /// </summary>
        public virtual unsafe bool IsValid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // This asks the native side instead of testing the pointer here. After disposal
                // the pointer passed is null.
                return Module1.FbxPropertyValid(_Ref());
            }
        }

        /// <summary>
        /// Sends a destroy callback to cut relationship with deleted property
        /// </summary>
        public unsafe void Destroy()
        {
            Module1.DestroyProperty(_Ref(), true, false);
            // Clearing _Free keeps a later Dispose from calling the native delete on this
            // property. The pointer itself is kept, so the wrapper still refers to the same native
            // address afterwards. This overload passes recursive true and dependents false.
            _Free = false;
        }

        /// <summary>
        /// Sends a destroy callback to cut relationship with deleted property
        /// </summary>
        /// <param name="recursive">When true, the destruction is recursive</param>
        /// <param name="dependents">When true includes saying the dependents are free</param>
        public unsafe void Destroy([MarshalAs(UnmanagedType.U1)]bool recursive, [MarshalAs(UnmanagedType.U1)] bool dependents)
        {
            Module1.DestroyProperty(_Ref(), recursive, dependents);
            // This follows the same ownership rule as the parameterless overload: after any
            // Destroy call, Dispose only clears the pointer.
            _Free = false;
        }

        /// <summary>
        /// Object that this property belongs to.
        /// </summary>
        public unsafe FbxObject Object
        {
            get
            {
                KFbxObject* val = Module1.GetObjectOwner(_Ref());

                // A property with no owner yields null and leaves any cached wrapper in place, so
                // a later read that does find an owner reuses it.
                if (val != null)
                {
                    if (_Object != null)
                    {
                        // The cached wrapper is re-pointed instead of replaced. Every read of
                        // Object therefore returns the same managed instance, even if the owner
                        // changed between reads.
                        _Object._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*)((byte*)val + 4), false);
                    }
                    else
                    {
                        // The first read that finds an owner builds the cache.
                        // CollectManagedMemory drops it again on Dispose.
                        _Object = new FbxObject(val);
                    }
                    return _Object;
                }
                return null;
            }
        }

        /// <summary>
        /// User tag for client use, only valid for dynamic properties.
        /// </summary>
        public unsafe int UserTag
        {
            get
            {
                return Module1.GetUserTag(_Ref());
            }
            set
            {
                Module1.SetUserTag(_Ref(), value);
            }
        }

        /// <summary>
        /// Modify property flag.
        /// </summary>
        /// <param name="flag">is the property flag to modify.</param>
        /// <param name="value">The boolean value to set.</param>
        /// <remarks>
        /// If property is animatable, set 'flag' to false will invalidate the animation curve not use anymore.</remarks>
        public unsafe void ModifyFlag(FbxPropertyFlagsType flag, [MarshalAs(UnmanagedType.U1)] bool value)
        {
            // The cast keeps only the number, so each FbxPropertyFlagsType member must equal the
            // native flag with the same meaning.
            Module1.ModifyPropertyFlag(_Ref(), (fbxsdk_200901.FbxPropertyFlags.eFbxPropertyFlags)flag, value);
        }

        /// <summary>
        /// Get property flag.
        /// </summary>
        /// <param name="flag">is the property flag to query.</param>
        /// <returns>The value of the property flag required.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool GetFlag(FbxPropertyFlagsType flag)
        {
            return Module1.GetPropertyFlag(_Ref(), (fbxsdk_200901.FbxPropertyFlags.eFbxPropertyFlags)flag);
        }

        /// <summary>
        /// Get flag inherit type for a flag.
        /// </summary>
        /// <param name="flag">the flag to query</param>
        /// <returns>the specified flag's inherit type</returns>
        public unsafe FbxInheritType GetFlagInheritType(FbxPropertyFlagsType flag)
        {
            // Inherit types cross in both directions by number, so FbxInheritType and
            // KFbxInheritType must keep the same values.
            return (FbxInheritType)Module1.GetPropertyFlagInheritType(_Ref(), (fbxsdk_200901.FbxPropertyFlags.eFbxPropertyFlags)flag);
        }

        /// <summary>
        /// Set flag inherit type for a flag.
        /// </summary>
        /// <param name="flag">The flag to be set</param>
        /// <param name="type">the inherit type</param>
        /// <remarks>if the property value has animation, modify the inherit type will invalidate the animation.</remarks>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SetFlagInheritType(FbxPropertyFlagsType flag, FbxInheritType type)
        {
            // If the property value is animated, changing the inherit type here invalidates that
            // animation.
            return Module1.SetPropertyFlagInheritType(_Ref(), (fbxsdk_200901.FbxPropertyFlags.eFbxPropertyFlags)flag, (KFbxInheritType)type);
        }

        /// <summary>
        /// Compare the flags and its inherit type of this property.
        /// </summary>
        /// <param name="flag">The flag to query</param>
        /// <returns>True if neither the flag nor the flag's inherit type is different in this property(no modifications was made to it)</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool ModifiedFlag(FbxPropertyFlagsType flag)
        {
            return Module1.ModifiedPropertyFlag(_Ref(), (fbxsdk_200901.FbxPropertyFlags.eFbxPropertyFlags)flag);
        }

        /// <summary>
        /// Copy flags and flag inherit types from property 'p'
        /// </summary>
        /// <param name="p">Source property</param>
        public unsafe void CopyFrom(FbxProperty p)
        {
            // This copies flags and their inherit types, not the value. p must not be null, since
            // its native pointer is read directly.
            Module1.CopyFlagsFrom(_Ref(), p._Ref());
        }

        /// <summary>
        /// Compare this property with another property through the native equality operator.
        /// </summary>
        /// <param name="obj">Property to compare with</param>
        /// <returns>False if obj is not a property or the properties differ.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(Object obj)
        {
            FbxProperty fbxproperty = null;
            fbxproperty = obj as FbxProperty;
            if (fbxproperty != null)
            {
                // Equality is decided by the native operator, not by pointer identity, so it can
                // differ from IsSameAs. A null obj or any object that is not a property gives
                // false without calling native code.
                return Module1.EqualOperator(_Ref(), fbxproperty._Ref());
            }
            return false;
        }

        /// <summary>
        /// Compare the value of this property with the value of a given property.
        /// </summary>
        /// <param name="prop">Property to compare with</param>
        /// <returns>Result of the native comparison.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool CompareValue(FbxProperty prop)
        {
            // This compares values only, unlike Equals, which uses the native equality operator.
            return Module1.CompareValue(_Ref(), prop._Ref());
        }

        /// <summary>
        /// Copy given property value if this property is a copy (see FbxProperty.Copy() function).
        /// </summary>
        /// <param name="prop">Source property.</param>
        /// <returns><b>true</b> Value copy success since the property is a copy of given one <b>false</b> This property isn't a copy.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool CopyValue(FbxProperty prop)
        {
            // The result reports whether the copy happened. Nothing is copied when this property
            // is not a copy of prop.
            return Module1.CopyValue(_Ref(), prop._Ref());
        }
        
        /// <summary>
        /// Get the inherit type for the property value.
        /// </summary>
        /// <returns>The inherit type.</returns>
        public unsafe FbxInheritType ValueInheritType
        {
            get
            {
                return (FbxInheritType)Module1.GetValueInheritType(_Ref());
            }
        }

        /// <summary>
        /// Set the inherit type on the property value.
        /// </summary>
        /// <param name="type">Inherit type.</param>
        /// <remarks>
        /// If the property value has animation, modify the inherit type will invalidate the animation.
        /// </remarks>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SetValueInheritType(FbxInheritType type)
        {
            // As with flags, changing the value inherit type on an animated property invalidates
            // the animation.
            return Module1.SetValueInheritType(_Ref(), (KFbxInheritType)type);
        }

        /// <summary>
        /// If this property is a copy, check if the property value is different than the original property.
        /// </summary>
        /// <returns><b>true</b> The value have been modified since the original property is different. <b>false</b> The copy is the same than the original, or not a copy at all.</returns>
        public unsafe bool Modified
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.Modified(_Ref());
            }
        }

        /// <summary>
        /// Get minimum limit value.
        /// </summary>
        /// <returns>Minimum limit value. Zero if MinLimit isn't enabled.</returns>
        /// <remarks>
        /// Call this method only if IsMinLimitValid() return true.
        /// </remarks>
        public unsafe double MinLimit
        {
            get
            {
                // Read HasMinLimit first. This getter returns a number either way, so the number
                // alone cannot tell a disabled limit from a set one.
                return Module1.GetMinLimit(_Ref());
            }
            set
            {
                Module1.SetMinLimit(_Ref(), value);
            }
        }

        /// <summary>
        /// Get the minimum limit validity.
        /// </summary>
        /// <returns>True if MinLimit is valid.</returns>
        public unsafe bool HasMinLimit
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.HasMinLimit(_Ref());
            }
        }

        /// <summary>
        /// Get the maximum limit validity.
        /// </summary>
        /// <returns>True if MaxLimit is valid.</returns>
        public unsafe bool HasMaxLimit
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.HasMaxLimit(_Ref());
            }
        }

        /// <summary>
        /// Get maximum limit value.
        /// </summary>
        /// <returns>Maximum limit value. Zero if MaxLimit isn't enabled.</returns>
        /// <remarks>
        /// Call this method only if IsMaxLimitValid() return true
        /// </remarks>
        public unsafe double MaxLimit
        {
            get
            {
               // Read HasMaxLimit first, for the same reason as MinLimit.
               return Module1.GetMaxLimit(_Ref());
            }
            set
            {
                Module1.SetMaxLimit(_Ref(),value);
            }
        }

        /// <summary>
        /// Set limits.
        /// </summary>
        /// <param name="min">Minimum limit.</param>
        /// <param name="max">Maximum limit.</param>
        public unsafe void SetLimits(double min, double max)
        {
            // Both limits are set in one native call instead of two separate property writes.
            Module1.SetLimits(_Ref(), min, max);
        }

        /// <summary>
        /// Add enum value at the end of enum definition.
        /// </summary>
        /// <param name="value">the string value to add</param>
        /// <returns>enum number in the enum definition after addition</returns>
        public unsafe int AddEnumValue(string value)
        {
            // The value is converted to a heap copy in the system ANSI code page, so characters
            // that code page cannot represent do not survive unchanged. A null value gives a zero
            // pointer, which then reaches the native call and FreeHGlobal as is.
            sbyte* val = (sbyte*)Marshal.StringToHGlobalAnsi(value).ToPointer();
            int ret = Module1.AddEnumValue(_Ref(), val);
            // The copy is freed right after the call, so the native side must copy the text and
            // not keep this pointer.
            Marshal.FreeHGlobal(new IntPtr(val));
            return ret;
        }

        /// <summary>
        /// Insert enum value
        /// </summary>
        /// <param name="index">index of the enum where to insert the value</param>
        /// <param name="value">enum value to insert</param>
        public unsafe void InsertEnumValue(int index, string value)
        {
            // Same marshaling as AddEnumValue: the ANSI copy is valid only for the duration of the
            // native call.
            sbyte* val = (sbyte*)Marshal.StringToHGlobalAnsi(value).ToPointer();
            Module1.InsertEnumValue(_Ref(), index, val);
            Marshal.FreeHGlobal(new IntPtr(val));
        }

        /// <summary>
        /// Get amount of enum members
        /// </summary>
        public unsafe int EnumCount
        {
            get
            {
                return Module1.GetEnumCount(_Ref());
            }
        }

        /// <summary>
        /// Set enum value
        /// </summary>
        /// <param name="index">index of the enum where to set the value</param>
        /// <param name="value">enum value to set</param>
        public unsafe void SetEnumValue(int index, string value)
        {
            // Same marshaling as AddEnumValue. The index goes through unchecked, so range handling
            // is up to the native side.
            sbyte* val = (sbyte*)Marshal.StringToHGlobalAnsi(value).ToPointer();
            Module1.SetEnumValue(_Ref(), index, val);
            Marshal.FreeHGlobal(new IntPtr(val));
        }

        /// <summary>
        /// Remove enum value
        /// </summary>
        /// <param name="index">index of the enum to remove</param>
        public unsafe void RemoveEnumValue(int index)
        {
            // The index is passed unchecked. Removing an entry shifts the positions of the entries
            // after it, so indices read earlier may no longer match.
            Module1.RemoveEnumValue(_Ref(), index);
        }

        /// <summary>
        /// Get enum value
        /// </summary>
        /// <param name="index">index of the enum</param>
        public unsafe string GetEnumValue(int index)
        {
            // The native characters are copied into a managed string using the system ANSI code
            // page, so the result does not depend on the native buffer staying alive. A null
            // native result gives an empty string.
            string ret = new string(Module1.GetEnumValue(_Ref(), index));
            return ret;
        }

        /// <summary>
        /// Check if there is a parent for this property
        /// </summary>
        public unsafe bool IsRoot
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.GetIsRoot(_Ref());
            }
        }

        /// <summary>
        /// Set parent for this property
        /// </summary>
        /// <param name="other">the parent property</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SetParent(FbxProperty other)
        {
            return Module1.SetParent(_Ref(), other._Ref());
        }

        /// <summary>
        /// Start create or find property
        /// </summary>
        /// <remarks>
        /// This function help to invokes create or find property in orderly
        /// </remarks>
        public unsafe void BeginCreateOrFindProperty()
        {
            // Pair this with EndCreateOrFindProperty on the same property.
            Module1.BeginCreateOrFindProperty(_Ref());
        }

        /// <summary>
        /// End create or find property
        /// </summary>
        public unsafe void EndCreateOrFindProperty()
        {
            // This closes a BeginCreateOrFindProperty on the same property.
            Module1.EndCreateOrFindProperty(_Ref());
        }

        /// <summary>
        /// Set property array size
        /// </summary>
        /// <param name="size">size of the array</param>
        /// <param name="variableArray">if true property array's size can be modifed later</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SetArraySize(int size, [MarshalAs(UnmanagedType.U1)] bool variableArray)
        {
            // The result tells whether the native side accepted the size. A fixed size is
            // requested when variableArray is false.
            return Module1.SetArraySize(_Ref(), size, variableArray);
        }

        /// <summary>
        /// Get size of the property array
        /// </summary>
        public unsafe int GetArraySize()
        {
            return Module1.GetArraySize(_Ref());
        }

        /// <summary>
        /// Array operator with index
        /// </summary>
        /// <returns> FbxProperty at given index </returns>
        public FbxProperty this[int index]
        {
           get
            {
               // The index is passed on unchanged: this indexer does no range checking and has no
               // setter.
               return GetArrayItem(index);
            }
        }

        /// <summary>
        /// The item's property handle comes from the native side and is owned by the returned
        /// wrapper.
        /// </summary>
        public unsafe FbxProperty GetArrayItem(int index)
        {
            KFbxProperty* native = Module1.KFbxProperty_GetArrayItem(_Ref(), index);
            FbxProperty result = new FbxProperty(native);
            result._SetPointer(native, true);
            return result;
        }

        /// <summary>
        /// Create a new FbxCurveNode. This node may be connected to channels. 
        /// MotionEngine exclusive.
        /// </summary>
        /// <returns>a node on success, null otherwise</returns>
        public FbxCurveNode CreateKFCurveNode()
        {
            // The null take name reaches the native call as a null pointer. The result is null
            // only when the native side returns no curve node.
            return CreateKFCurveNode(null);
        }

        /// <summary>
        /// Create the FCurveNode to its take node name value
        /// </summary>
        /// <param name="takeName">is a take name. If null this functions returns null</param>
        /// <returns>the created FbxCurveNode, otherwise null if error occured</returns>
        public unsafe FbxCurveNode CreateKFCurveNode(string takeName)
        {
            if (takeName != null)
            {
                // The buffer is freed right after the native call, because only the returned curve
                // node pointer outlives it.
                sbyte* takeName_unsafe = (sbyte*)Marshal.StringToHGlobalAnsi(takeName).ToPointer();
                KFCurveNode* val = Module1.CreateKFCurveNode(_Ref(), takeName_unsafe);
                Marshal.FreeHGlobal(new IntPtr(takeName_unsafe));
                if (val != null)
                {
                    // Each call wraps the pointer in a new FbxCurveNode, so compare results with
                    // IsSameAs rather than by reference.
                    return new FbxCurveNode(val);
                }
                else return null;
            }
            else
            {
                // A null take name is passed as a null pointer without allocating anything.
                KFCurveNode* val = Module1.CreateKFCurveNode(_Ref(), null);
                if (val != null)
                {
                    return new FbxCurveNode(val);
                }
                else return null;
            }
        }

        /// <summary>
        /// Get the FCurveNode on the default animation stack.
        /// </summary>
        /// <returns>FbxCurveNode on success, null otherwise</returns>
        public FbxCurveNode GetKFCurveNode()
        {
            // This never creates curve nodes. Use the overload with createAsNeeded set to true for
            // that.
            return GetKFCurveNode(false, null);
        }

        /// <summary>
        /// Get the FCurveNode on the default animation stack.
        /// </summary>
        /// <param name="createAsNeeded">boolean if true curvenodes will be created if they don't exist yet.</param> 
        /// <returns>the fbxCurvenode on success, null otherwise</returns>
        public FbxCurveNode GetKFCurveNode([MarshalAs(UnmanagedType.U1)] bool createAsNeeded)
        {
            // The take name goes to the native call as a null pointer.
            return GetKFCurveNode(createAsNeeded, null);
        }

        /// <summary>
        /// Get curve of the specified channel in AnimLayer.
        /// </summary>
        /// <param name="createAsNeeded">If true curvenodes will be created if they don't exist yet.</param> 
        /// <param name="takeName">Specified take name.</param>
        /// <returns>FBXCurve on success, null otherwise.</returns>
        public unsafe FbxCurveNode GetKFCurveNode([MarshalAs(UnmanagedType.U1)] bool createAsNeeded, string takeName)
        {
            if (takeName != null)
            {
                sbyte* takeName_unsafe = (sbyte*)Marshal.StringToHGlobalAnsi(takeName).ToPointer();
                // Whether a curve node is created when none exists depends on createAsNeeded. The
                // take name buffer is freed before the result is wrapped.
                KFCurveNode* val = Module1.GetKFCurveNode(_Ref(), createAsNeeded, takeName_unsafe);
                Marshal.FreeHGlobal(new IntPtr(takeName_unsafe));
                if (val != null)
                {
                    // Each call returns a new wrapper around the native curve node.
                    return new FbxCurveNode(val);
                }
                else return null;
            }
            else
            {
                // A null take name goes through as a null pointer and nothing is allocated.
                KFCurveNode* val = Module1.GetKFCurveNode(_Ref(), createAsNeeded, null);
                if (val != null)
                {
                    return new FbxCurveNode(val);
                }
                else return null;
            }
        }
        
        /// <summary>
        /// Retrieves a curve from a curve node
        /// </summary>
        /// <param name="channel">channel name/type</param>
        /// <param name="takeName">name of take channel resides in</param>
        /// <returns>returns the specified curve, null if no such curve exists</returns>
        public unsafe FbxCurve GetKFCurve(string channel, string takeName)
        {
            sbyte* channel_unsafe = null;
            sbyte* takeName_unsafe = null;

            FbxCurve curve = null;
            if (channel != null)
            {
                channel_unsafe = (sbyte*)Marshal.StringToHGlobalAnsi(channel).ToPointer();
            }
            if (takeName != null)
            {
                takeName_unsafe = (sbyte*)Marshal.StringToHGlobalAnsi(takeName).ToPointer();
            }

           // A null channel or take name goes through as a null pointer. Which channel or take
           // that selects is decided on the native side.
           KFCurve* val = Module1.FbxPropertyAnimCurve(_Ref(), channel_unsafe, takeName_unsafe);
            if (val != null)
            {
                // The curve is wrapped before the buffers are freed. Only the returned native
                // pointer is kept, not the strings.
                curve = new FbxCurve(val);
            }

            // Each buffer is freed under the same null test that allocated it.
            if (channel != null)
            {
                Marshal.FreeHGlobal(new IntPtr(channel_unsafe));
            }

            if (takeName != null)
            {
                Marshal.FreeHGlobal(new IntPtr(takeName_unsafe));
            }

            return curve;
        }

        /// <summary>
        /// Retrieves a curve from a curve node
        /// </summary>
        /// <returns>returns the specified curve, null if no such curve exists</returns>
        public FbxCurve GetKFCurve()
        {
            // This forwards to the one-argument overload, so the native overload without a take
            // name is used, not a null take name.
            return GetKFCurve(null);
        }

        /// <summary>
        /// Retrieves a curve from a curve node
        /// </summary>
        /// <param name="channel">channel name/type</param>
        /// <returns>returns the specified curve, null if no such curve exists</returns>
        public unsafe FbxCurve GetKFCurve(string channel)
        {
            sbyte* channel_unsafe = null;

            FbxCurve curve = null;
            if (channel != null)
            {
                channel_unsafe = (sbyte*)Marshal.StringToHGlobalAnsi(channel).ToPointer();
            }

            // This native overload takes no take name at all.
            KFCurve* val = Module1.FbxPropertyAnimCurve(_Ref(), channel_unsafe);
            if (val != null)
            {
                curve = new FbxCurve(val);
            }

            if (channel != null)
            {
                Marshal.FreeHGlobal(new IntPtr(channel_unsafe));
            }

            return curve;
        }

        /// <summary>
        /// Connect another object to this property's source connections. 
        /// The two objects now have a relationship in which they both know about 
        /// each other but are not dependent on each other.
        /// </summary>
        /// <param name="obj">Object to connect</param>
        /// <param name="type">Default connection always works, even with FbxLimitations. It won't retain or know about any data stored in the object as a pointer. For example, it won't know where it was in a list.
        /// Data connection only works if the connection type is also supported by the object its being connected to. Data connection will retain a pointer to the object it was connected to, allowing it to retain more data. For example, it can store where it was in a list so when it is destroyed the relationship is automatically deleted.</param>
        /// <returns>Success.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool ConnectSrcObject(FbxObject obj, FbxConnectionType type)
        {
            // FbxConnectionType is cast to the native connection type by number, so the two enums
            // must stay aligned.
            return Module1.ConnectSrcObject(_Ref(), obj._Ref(), (kFbxConnectionType)type);
        }

        /// <summary>
        /// Test if this object is connected to another, by traversing all the connections.
        /// </summary>
        /// <param name="obj">Object to test.</param>
        /// <returns>True if the two objects are connected</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsConnectedSrcObject(FbxObject obj)
        {
            return Module1.IsConnectedSrcObject(_Ref(), obj._Ref());
        }

        /// <summary>
        ///  Delete a source connections at this object. No other object will
        ///  be attached including the relation shift candidate
        /// </summary>
        /// <param name="obj">Object to disconnect.</param>
        /// <returns>Success.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool DisconnectSrcObject(FbxObject obj)
        {
            return Module1.DisconnectSrcObject(_Ref(), obj._Ref());
        }

        /// <summary>
        /// Delete all source connections at this object. Functions passes through source pOneObject.mConnections.
        /// </summary>
        /// <remarks>If pDataConnection is NULL, lib shall hold no pointer to this object and shall treat the object as a value object. Adding objectClassId as an input parameter will make it much 
        /// faster because it won't have to look for the typeId. This is a lot faster than the filter version.</remarks>
        /// <returns>True if disconnection successed.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool DisconnectAllSrcObject(FbxClassId classId, FbxCriteria criteria)
        {
            // classId and criteria are passed as native pointers, so neither may be null.
            return Module1.DisconnectAllSrcObject(_Ref(), classId._Ref(), criteria._Ref());
        }

        /// <summary>
        /// Delete all source connections at this object. Functions passes through source pOneObject.mConnections.
        /// </summary>
        /// <remarks>If pDataConnection is NULL, lib shall hold no pointer to this object and shall treat the object as a value object. Adding objectClassId as an input parameter will make it much 
        /// faster because it won't have to look for the typeId. This is a lot faster than the filter version.</remarks>
        /// <returns>True if disconnection successed.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool DisconnectAllSrcObject(FbxClassId classId)
        {
            return Module1.DisconnectAllSrcObject(_Ref(), classId._Ref());
        }

        /// <summary>
        /// Delete all source connections at this object. Functions passes through source pOneObject.mConnections.
        /// </summary>
        /// <remarks>If pDataConnection is NULL, lib shall hold no pointer to this object and shall treat the object as a value object. Adding objectClassId as an input parameter will make it much 
        /// faster because it won't have to look for the typeId. This is a lot faster than the filter version.</remarks>
        /// <returns>True if disconnection successed.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool DisconnectAllSrcObject(FbxCriteria criteria)
        {
            return Module1.DisconnectAllSrcObject(_Ref(), criteria._Ref());
        }

        /// <summary>
        /// Delete all source connections at this object. Functions passes through source pOneObject.mConnections.
        /// </summary>
        /// <remarks>If pDataConnection is NULL, lib shall hold no pointer to this object and shall treat the object as a value object. Adding objectClassId as an input parameter will make it much 
        /// faster because it won't have to look for the typeId. This is a lot faster than the filter version.</remarks>
        /// <returns>True if disconnection successed.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool DisconnectAllSrcObject()
        {
            return Module1.DisconnectAllSrcObject(_Ref());
        }

        /// <summary>
        /// Number of source connections on this object. This is a count of 
        /// things and data pointing into this object.
        /// </summary>
        /// <returns>Number of source connections.</returns>
        public unsafe int SrcObjectCount
        {
            get
            {
                return Module1.GetSrcObjectCount(_Ref());
            }
        }

        /// <summary>
        /// User can choose to count only the kind of objects he is looking for, 
        /// with criteria and an object id.
        /// </summary>
        /// <param name="classId">Narrows the search and speeds it considerably.</param>
        /// <param name="criteria">It will only count objects matching the flags. normal FBXSDK
        /// calls will return all src connections. Here we only want to count pMesh,
        /// we also only want the ones connected by data.</param>
        /// <returns>The number of connections of this object.</returns>
        public unsafe int GetSrcObjectCount(FbxClassId classId, FbxCriteria criteria)
        {
            // This counts only connections matching both classId and criteria. Neither may be
            // null.
            return Module1.GetSrcObjectCount(_Ref(), classId._Ref(), criteria._Ref());
        }

        /// <summary>
        /// User can choose to count only the kind of objects he is looking for, 
        /// with criteria and an object id.
        /// </summary>
        /// <param name="classId">Narrows the search and speeds it considerably.</param>
        /// <returns>The number of connections of this object.</returns>
        public unsafe int GetSrcObjectCount(FbxClassId classId)
        {
            return Module1.GetSrcObjectCount(_Ref(), classId._Ref());
        }

        /// <summary>
        /// User can choose to count only the kind of objects he is looking for, 
        /// with criteria and an object id.
        /// </summary>
        /// <param name="criteria">It will only count objects matching the flags. normal FBXSDK
        /// calls will return all src connections. Here we only want to count pMesh,
        /// we also only want the ones connected by data.</param>
        /// <returns>The number of connections of this object.</returns>
        public unsafe int GetSrcObjectCount(FbxCriteria criteria)
        {
            return Module1.GetSrcObjectCount(_Ref(), criteria._Ref());
        }

        /// <summary>
        /// Get nth source connection on this object. This is a count of things 
        /// and data pointing into this object.
        /// </summary>
        /// <param name="classId">Narrows the search and speeds it considerably.</param>
        /// <param name="criteria">User can choose to count only the kind of objects he is looking for,
        /// with criteria and an object id. It will only count objects matching the
        /// flags. normal FBXSDK calls will return all src
        /// connections. Here we only want to count pMesh,
        /// we also only want the ones connected by data.</param>
        /// <param name="index">Index of contect we are looking for.</param>
        /// <returns>The nth source connection.</returns>
        public unsafe FbxObject GetSrcObject(FbxClassId classId, FbxCriteria criteria, int index)
        {

            // classId and criteria are read through their native pointers, so neither may be null.
            // index is passed unchecked.
            KFbxObject* val = Module1.GetSrcObject(_Ref(), classId._Ref(), criteria._Ref(), index);
            if (val != null)
            {
                // A null native result maps to null. Otherwise the wrapper comes from
                // FbxCreator.CreateFbxObject, not from a direct FbxObject constructor as in
                // Object.
                return FbxCreator.CreateFbxObject(val);

            }
            else return null;
        }

        /// <summary>
        /// Get nth source connection on this object. This is a count of things 
        /// and data pointing into this object.
        /// </summary>
        /// <param name="classId">Narrows the search and speeds it considerably.</param>
        /// <param name="index">Index of contect we are looking for.</param>
        /// <returns>The nth source connection.</returns>
        public unsafe FbxObject GetSrcObject(FbxClassId classId, int index)
        {

            // classId must not be null. index is passed unchecked.
            KFbxObject* val = Module1.GetSrcObject(_Ref(), classId._Ref(), index);
            if (val != null)
            {
                return FbxCreator.CreateFbxObject(val);

            }
            else return null;
        }

        /// <summary>
        /// Get nth source connection on this object. This is a count of things 
        /// and data pointing into this object.
        /// </summary>
        /// <param name="criteria">User can choose to count only the kind of objects he is looking for,
        /// with criteria and an object id. It will only count objects matching the
        /// flags. normal FBXSDK calls will return all src
        /// connections. Here we only want to count pMesh,
        /// we also only want the ones connected by data.</param>
        /// <param name="index">Index of contect we are looking for.</param>
        /// <returns>The nth source connection.</returns>
        public unsafe FbxObject GetSrcObject(FbxCriteria criteria, int index)
        {

            // criteria must not be null. index is passed unchecked.
            KFbxObject* val = Module1.GetSrcObject(_Ref(), criteria._Ref(), index);
            if (val != null)
            {
                return FbxCreator.CreateFbxObject(val);

            }
            else return null;
        }

        /// <summary>
        /// Get nth source connection on this object. This is a count of things 
        /// and data pointing into this object.
        /// </summary>
        /// <param name="index">Index of contect we are looking for.</param>
        /// <returns>The nth source connection.</returns>
        public unsafe FbxObject GetSrcObject(int index)
        {

            // index is passed unchecked. An index with no connection is expected to come back as a
            // null pointer, which maps to null below.
            KFbxObject* val = Module1.GetSrcObject(_Ref(), index);
            if (val != null)
            {
                return FbxCreator.CreateFbxObject(val);

            }
            else return null;
        }

        /// <summary>
        /// You can limit the search to the kind of object you want to find because
        /// it is faster. You can also narrow it by giving flags to forbid the lib from
        /// traversing the criteria you dont want.
        /// </summary>
        /// <param name="classId">Narrows the search an speeds it considerably.</param>
        /// <param name="criteria">It will only get objects matching the three flags.
        /// Normal FBXSDK calls will return all src connections. Here we only want to get FbxLimitations: material
        /// that we want to share. We only want to traverse this object, not all connected src, ELSE WE would get 
        /// the users objects connected to this material too.</param>
        /// <returns>Pointer to nth object.</returns>
        public unsafe FbxObject FindSrcObject(FbxClassId classId, FbxCriteria criteria, string name, int startIndex)
        {

            KFbxObject* foundObject = null;

            // A null name gives a zero pointer, which the native search receives unchanged. The
            // buffer is freed before the result is wrapped because only the object pointer is
            // kept.
            sbyte* name_unsafe = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();

            // startIndex is passed unchecked; the search starts at that connection index on the
            // native side.
            foundObject = Module1.FindSrcObject(_Ref(), classId._Ref(), criteria._Ref(), name_unsafe, startIndex);

            Marshal.FreeHGlobal(new IntPtr(name_unsafe));

            if (foundObject != null)
            {

                return FbxCreator.CreateFbxObject(foundObject);

            }
            else return null;
        }

        /// <summary>
        /// You can limit the search to the kind of object you want to find because
        /// it is faster. You can also narrow it by giving flags to forbid the lib from
        /// traversing the criteria you dont want.
        /// </summary>
        /// <param name="classId">Narrows the search an speeds it considerably.</param>
        /// <returns>Pointer to nth object.</returns>
        public unsafe FbxObject FindSrcObject(FbxClassId classId, string name, int startIndex)
        {

            KFbxObject* foundObject = null;

            sbyte* name_unsafe = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();

            // Same marshaling and lifetime as the classId and criteria overload.
            foundObject = Module1.FindSrcObject(_Ref(), classId._Ref(), name_unsafe, startIndex);

            Marshal.FreeHGlobal(new IntPtr(name_unsafe));

            if (foundObject != null)
            {

                return FbxCreator.CreateFbxObject(foundObject);

            }
            else return null;
        }

        /// <summary>
        /// You can limit the search to the kind of object you want to find because
        /// it is faster. You can also narrow it by giving flags to forbid the lib from
        /// traversing the criteria you dont want.
        /// </summary>
        /// <param name="criteria">It will only get objects matching the three flags.
        /// Normal FBXSDK calls will return all src connections. Here we only want to get FbxLimitations: material
        /// that we want to share. We only want to traverse this object, not all connected src, ELSE WE would get 
        /// the users objects connected to this material too.</param>
        /// <returns>Pointer to nth object.</returns>
        public unsafe FbxObject FindSrcObject(FbxCriteria criteria, string name, int startIndex)
        {

            KFbxObject* foundObject = null;

            sbyte* name_unsafe = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();

            // Same marshaling and lifetime as the classId and criteria overload.
            foundObject = Module1.FindSrcObject(_Ref(), criteria._Ref(), name_unsafe, startIndex);

            Marshal.FreeHGlobal(new IntPtr(name_unsafe));

            if (foundObject != null)
            {

                return FbxCreator.CreateFbxObject(foundObject);

            }
            else return null;
        }

        /// <summary>
        /// You can limit the search to the kind of object you want to find because
        /// it is faster. You can also narrow it by giving flags to forbid the lib from
        /// traversing the criteria you dont want.
        /// </summary>
        /// <returns>Pointer to nth object.</returns>
        public unsafe FbxObject FindSrcObject(string name, int startIndex)
        {

            KFbxObject* foundObject = null;

            sbyte* name_unsafe = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();

            // Same marshaling and lifetime as the classId and criteria overload.
            foundObject = Module1.FindSrcObject(_Ref(), name_unsafe, startIndex);

            Marshal.FreeHGlobal(new IntPtr(name_unsafe));

            if (foundObject != null)
            {

                return FbxCreator.CreateFbxObject(foundObject);

            }
            else return null;
        }

        /// <summary>
        /// Smart version of connect to destination connections. If it is a pDataConnection, 
        /// it retains pDataConnection information so when it is destroyed it can
        /// update mDstConnections for itself.
        /// </summary>
        /// <param name="obj">Object to connect to.</param>
        /// <param name="type">Default type is pDataConnection. It won't hold any information on the object,including
        /// where it is in a list, even if this connection is between lists. Data will try to hold onto a pointer to the data. If it is a dynamic object, there will be a callback and a smart delete to clean up the data.</param>
        /// <returns>Success.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool ConnectDstObject(FbxObject obj, FbxConnectionType type)
        {
            // This uses the same numeric cast of the connection type as ConnectSrcObject.
            return Module1.ConnectDstObject(_Ref(), obj._Ref(), (kFbxConnectionType)type);
        }

        /// <summary>
        /// Test if this object is connected to another.
        /// </summary>
        /// <param name="obj">Object to test.</param>
        /// <returns>True if the two objects are connected.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsConnectedDstObject(FbxObject obj)
        {
            return Module1.FbxPropertyConnectedToDstObject(_Ref(), obj._Ref());
        }

        /// <summary>
        /// Removes the connection.
        /// </summary>
        /// <param name="obj">Object to disconnect.</param>
        /// <returns>Success.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool DisconnectDstObject(FbxObject obj)
        {
            return Module1.DisconnectDstObject(_Ref(), obj._Ref());
        }

        /// <summary>
        /// Delete all destination connections at this object.
        /// </summary>
        /// <remarks>If pDataConnection is NULL, lib shall hold no pointer to this object and shall treat the object as a value object. Adding objectClassId as an input parameter will make it much 
        /// faster because it won't have to look for the typeId. This is a lot faster than the filter version.</remarks>
        /// <param name="classId">Type of object to remove.</param>
        /// <param name="criteria">Filter out some criteria we don't want destroyed in this search.</param>
        /// <returns>True if disconnection successed.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool DisconnectAllDstObject(FbxClassId classId, FbxCriteria criteria)
        {
            // Only destination connections matching both classId and criteria are removed. Neither
            // may be null.
            return Module1.DisconnectAllDstObject(_Ref(), classId._Ref(), criteria._Ref());
        }

        /// <summary>
        /// Delete all destination connections at this object.
        /// </summary>
        /// <remarks>If pDataConnection is NULL, lib shall hold no pointer to this object and shall treat the object as a value object. Adding objectClassId as an input parameter will make it much 
        /// faster because it won't have to look for the typeId. This is a lot faster than the filter version.</remarks>
        /// <param name="classId">Type of object to remove.</param>
        /// <returns>True if disconnection successed.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool DisconnectAllDstObject(FbxClassId classId)
        {
            return Module1.DisconnectAllDstObject(_Ref(), classId._Ref());
        }

        /// <summary>
        /// Delete all destination connections at this object.
        /// </summary>
        /// <remarks>If pDataConnection is NULL, lib shall hold no pointer to this object and shall treat the object as a value object. Adding objectClassId as an input parameter will make it much 
        /// faster because it won't have to look for the typeId. This is a lot faster than the filter version.</remarks>
        /// <param name="criteria">Filter out some criteria we don't want destroyed in this search.</param>
        /// <returns>True if disconnection successed.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool DisconnectAllDstObject(FbxCriteria criteria)
        {
            return Module1.DisconnectAllDstObject(_Ref(), criteria._Ref());
        }

        /// <summary>
        /// Delete all destination connections at this object.
        /// </summary>
        /// <remarks>If pDataConnection is NULL, lib shall hold no pointer to this object and shall treat the object as a value object. Adding objectClassId as an input parameter will make it much 
        /// faster because it won't have to look for the typeId. This is a lot faster than the filter version.</remarks>
        /// <returns>True if disconnection successed.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool DisconnectAllDstObject()
        {
            return Module1.DisconnectAllDstObject(_Ref());
        }

        /// <summary>
        /// Get number of destination connections at this object.
        /// </summary>
        /// <returns>The number of destination connections.</returns>
        public unsafe int DstObjectCount
        {
            get
            {
                return Module1.GetDstObjectCount(_Ref());
            }
        }

        /// <summary>
        /// Get number of destination connections that meet criteria at this object.
        /// </summary>
        /// <param name="classId">Limits to this type.</param>
        /// <param name="criteria">Narrows search by criteria and criteria2.</param>
        /// <returns>The number of destination connections.</returns>
        public unsafe int GetDstObjectCount(FbxClassId classId, FbxCriteria criteria)
        {
            return Module1.GetDstObjectCount(_Ref(), classId._Ref(), criteria._Ref());
        }

        /// <summary>
        /// Get number of destination connections that meet criteria at this object.
        /// </summary>
        /// <param name="classId">Limits to this type.</param>
        /// <returns>The number of destination connections.</returns>
        public unsafe int GetDstObjectCount(FbxClassId classId)
        {
            return Module1.GetDstObjectCount(_Ref(), classId._Ref());
        }

        /// <summary>
        /// Get number of destination connections that meet criteria at this object.
        /// </summary>
        /// <param name="criteria">Narrows search by criteria and criteria2.</param>
        /// <returns>The number of destination connections.</returns>
        public unsafe int GetDstObjectCount(FbxCriteria criteria)
        {
            return Module1.GetDstObjectCount(_Ref(), criteria._Ref());
        }

        /// <summary>
        /// Get nth destination connection on this object. This is a count of things and data pointing outward.
        /// </summary>
        /// <param name="classId">Limits to this type.</param>
        /// <param name="criteria">Narrows search by criteria and criteria2.</param>
        /// <param name="index">nth dest. on this object.</param>
        /// <returns>Pointer to nth object.</returns>
        public unsafe FbxObject GetDstObject(FbxClassId classId, FbxCriteria criteria, int index)
        {

            // classId and criteria must not be null. index is passed unchecked.
            KFbxObject* val = Module1.GetDstObject(_Ref(), classId._Ref(), criteria._Ref(), index);
            if (val != null)
            {
                return FbxCreator.CreateFbxObject(val);

            }
            else return null;
        }

        /// <summary>
        /// Get nth destination connection on this object. This is a count of things and data pointing outward.
        /// </summary>
        /// <param name="classId">Limits to this type.</param>
        /// <param name="index">nth dest. on this object.</param>
        /// <returns>Pointer to nth object.</returns>
        public unsafe FbxObject GetDstObject(FbxClassId classId, int index)
        {

            KFbxObject* val = Module1.GetDstObject(_Ref(), classId._Ref(), index);
            if (val != null)
            {
                return FbxCreator.CreateFbxObject(val);

            }
            else return null;
        }

        /// <summary>
        /// Get nth destination connection on this object. This is a count of things and data pointing outward.
        /// </summary>
        /// <param name="criteria">Narrows search by criteria and criteria2.</param>
        /// <param name="index">nth dest. on this object.</param>
        /// <returns>Pointer to nth object.</returns>
        public unsafe FbxObject GetDstObject(FbxCriteria criteria, int index)
        {

            KFbxObject* val = Module1.GetDstObject(_Ref(), criteria._Ref(), index);
            if (val != null)
            {
                return FbxCreator.CreateFbxObject(val);

            }
            else return null;
        }

        /// <summary>
        /// Get nth destination connection on this object. This is a count of things and data pointing outward.
        /// </summary>
        /// <param name="index">nth dest. on this object.</param>
        /// <returns>Pointer to nth object.</returns>
        public unsafe FbxObject GetDstObject(int index)
        {

            // index is passed unchecked. A null native result maps to null.
            KFbxObject* val = Module1.GetDstObject(_Ref(), index);
            if (val != null)
            {
                return FbxCreator.CreateFbxObject(val);

            }
            else return null;
        }

        /// <summary>
        /// You can limit the search to the kind of object you want to find because
        /// it is faster. You can also narrow it by giving flags to forbid the lib from
        /// traversing the criteria you dont want.
        /// </summary>
        /// <param name="classId">The type of object to find.</param>
        /// <param name="criteria">Limits the search.</param>
        /// <returns>Pointer to nth object.</returns>
        public unsafe FbxObject FindDstObject(FbxClassId classId, FbxCriteria criteria, string name, int startIndex)
        {

            KFbxObject* foundObject = null;

            // The name buffer lives only for the native search. A null name gives a zero pointer.
            sbyte* name_unsafe = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();

            foundObject = Module1.FindDstObject(_Ref(), classId._Ref(), criteria._Ref(), name_unsafe, startIndex);

            Marshal.FreeHGlobal(new IntPtr(name_unsafe));

            if (foundObject != null)
            {

                return FbxCreator.CreateFbxObject(foundObject);

            }
            else return null;
        }

        /// <summary>
        /// You can limit the search to the kind of object you want to find because
        /// it is faster. You can also narrow it by giving flags to forbid the lib from
        /// traversing the criteria you dont want.
        /// </summary>
        /// <param name="classId">The type of object to find.</param>
        /// <returns>Pointer to nth object.</returns>
        public unsafe FbxObject FindDstObject(FbxClassId classId, string name, int startIndex)
        {

            KFbxObject* foundObject = null;

            sbyte* name_unsafe = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();

            // Same marshaling and lifetime as the classId and criteria overload.
            foundObject = Module1.FindDstObject(_Ref(), classId._Ref(), name_unsafe, startIndex);

            Marshal.FreeHGlobal(new IntPtr(name_unsafe));

            if (foundObject != null)
            {

                return FbxCreator.CreateFbxObject(foundObject);

            }
            else return null;
        }

        /// <summary>
        /// You can limit the search to the kind of object you want to find because
        /// it is faster. You can also narrow it by giving flags to forbid the lib from
        /// traversing the criteria you dont want.
        /// </summary>
        /// <param name="criteria">Limits the search.</param>
        /// <returns>Pointer to nth object.</returns>
        public unsafe FbxObject FindDstObject(FbxCriteria criteria, string name, int startIndex)
        {

            KFbxObject* foundObject = null;

            sbyte* name_unsafe = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();

            // Same marshaling and lifetime as the classId and criteria overload.
            foundObject = Module1.FindDstObject(_Ref(), criteria._Ref(), name_unsafe, startIndex);

            Marshal.FreeHGlobal(new IntPtr(name_unsafe));

            if (foundObject != null)
            {

                return FbxCreator.CreateFbxObject(foundObject);

            }
            else return null;
        }

        /// <summary>
        /// You can limit the search to the kind of object you want to find because
        /// it is faster. You can also narrow it by giving flags to forbid the lib from
        /// traversing the criteria you dont want.
        /// </summary>
        /// <returns>Pointer to nth object.</returns>
        public unsafe FbxObject FindDstObject(string name, int startIndex)
        {

            KFbxObject* foundObject = null;

            sbyte* name_unsafe = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();

            // Same marshaling and lifetime as the classId and criteria overload.
            foundObject = Module1.FindDstObject(_Ref(), name_unsafe, startIndex);

            Marshal.FreeHGlobal(new IntPtr(name_unsafe));

            if (foundObject != null)
            {

                return FbxCreator.CreateFbxObject(foundObject);

            }
            else return null;
        }

        /// <summary>
        /// Function for connecting properies
        /// </summary>
        /// <param name="p">Property to connect to</param>
        /// <returns>success</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool ConnectSrcProperty(FbxProperty p)
        {
            // p must be a live wrapper, because its native pointer is passed straight to the
            // connection call.
            return Module1.ConnectSrcProperty(_Ref(), p._Ref());
        }

        /// <summary>
        /// Check property's connection
        /// </summary>
        /// <param name="p">property to check</param>
        /// <returns>a bool true if te property is connected</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsConnectedSrcProperty(FbxProperty p)
        {
            return Module1.IsConnectedSrcProperty(_Ref(), p._Ref());
        }

        /// <summary>
        /// Disconnect property to a specific property
        /// </summary>
        /// <param name="p">Property to check</param>
        /// <returns>success</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool DisconnectSrcProperty(FbxProperty p)
        {
            return Module1.DisconnectSrcProperty(_Ref(), p._Ref());
        }

        /// <summary>
        /// Get number of source properties
        /// </summary>
        public unsafe int SrcPropertyCount
        {
            get
            {
                return Module1.GetSrcPropertyCount(_Ref());
            }
        }

        #region FbxProperty public functions

        /// <summary>
        /// Function for connecting properies
        /// </summary>
        /// <param name="p">Property to connect to</param>
        /// <returns>success</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool ConnectDstProperty(FbxProperty p)
        {
            // p must be a live wrapper, because its native pointer is passed straight to the
            // connection call.
            return Module1.ConnectDstProperty(_Ref(), p._Ref());
        }

        /// <summary>
        /// Check property's connection
        /// </summary>
        /// <param name="p">property to check</param>
        /// <returns>a bool true if te property is connected</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsConnectedDstProperty(FbxProperty p)
        {
            return Module1.IsConnectedDstProperty(_Ref(), p._Ref());
        }

        /// <summary>
        /// Disconnect property to a specific property
        /// </summary>
        /// <param name="p">Property to check</param>
        /// <returns>success</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool DisconnectDstProperty(FbxProperty p)
        {
            return Module1.DisconnectDstProperty(_Ref(), p._Ref());
        }

        /// <summary>
        /// Get number of Destination properties
        /// </summary>
        public unsafe int DstPropertyCount
        {
            get
            {
                return Module1.GetDstPropertyCount(_Ref());
            }
        }

        /// <summary>
        /// Clear cache for array connection
        /// </summary>
        public unsafe void ClearConnectCache()
        {
            // This affects only the cached array connection data kept by the native side, not the
            // connections themselves.
            Module1.ClearConnectCache(_Ref());
        }
        #endregion

        /// <summary>
        /// These are conveniance functions for determining the type of the property. If the following
        /// functions fail to match the type exactly then eFbxUnindentified will be returned. Do not
        /// rely on these functions for stable details of the property.
        /// </summary>
        /// <param name="dataType">the data types</param>
        public static unsafe FbxProperty.UserPropertyType DataTypeToUserPropertyType(FbxDataType dataType)
        {
            // The cast keeps the native number unchanged. A number with no matching member comes
            // through as an undeclared enum value, not as Unidentified.
            return (FbxProperty.UserPropertyType)Module1.FbxUserPropertyTypeFromDataType(dataType._Ref());
        }

        /// <summary>
        /// Get property value as a bool
        /// </summary>
        /// <returns>The constant value of the property as a bool</returns>
        /// <remarks>
        /// Call this method only if the value of the property can be convert
        /// to a bool if not the result is unpredictable an can return the closest
        /// approximation of the value.
        /// </remarks>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool GetValueAsBool()
        {
            // No type check is made here. For values that are not bool, the native conversion
            // decides the result.
            return Module1.FbxPropertyGetAsBool(_Ref());
        }

        /// <summary>
        /// Get property value as a int
        /// </summary>
        /// <returns>The constant value of the property as a int</returns>
        /// <remarks>
        /// Call this method only if the value of the property can be convert
        /// to a int if not the result is unpredictable an can return the closest
        /// approximation of the value.
        /// </remarks>
        public unsafe int GetValueAsInt()
        {
            // No type check is made here. The native conversion decides how a non-integer value
            // becomes an int.
            return Module1.FbxPropertyGetAsInt(_Ref());
        }

        /// <summary>
        /// Get property value as a double
        /// </summary>
        /// <returns>The constant value of the property as a double</returns>
        /// <remarks>
        /// Call this method only if the value of the property can be convert
        /// to a double if not the result is unpredictable an can return the closest
        /// approximation of the value.
        /// </remarks>
        public unsafe double GetValueAsDouble()
        {
            return Module1.FbxPropertyGetAsDouble(_Ref());
        }

        /// <summary>
        /// Get property value as a float
        /// </summary>
        /// <returns>The constant value of the property as a float</returns>
        /// <remarks>
        /// Call this method only if the value of the property can be convert
        /// to a float if not the result is unpredictable an can return the closest
        /// approximation of the value.
        /// </remarks>
        public unsafe float GetValueAsFloat()
        {
            return Module1.FbxPropertyGetAsFloat(_Ref());
        }

        /// <summary>
        /// Set the value of the property
        /// </summary>
        /// <param name="value">New value for the property</param>
        public unsafe void Set(FbxVector2 value)
        {
            // value must be a live wrapper, since its native pointer is passed straight through.
            Module1.SetVector2Property(_Ref(), value._Ref());
        }

        /// <summary>
        /// Set the value of the property
        /// </summary>
        /// <param name="value">New value for the property</param>
        public unsafe void Set(FbxVector4 value)
        {
            Module1.SetVector4Property(_Ref(), value._Ref());
        }

        /// <summary>
        /// Set the value of the property
        /// </summary>
        /// <param name="value">New value for the property</param>
        public unsafe void Set(FbxDouble3 value)
        {
            Module1.SetDouble3Property(_Ref(), value._Ref());
        }

        /// <summary>
        /// Set the value of the property
        /// </summary>
        /// <param name="value">New value for the property</param>
        public unsafe void Set(FbxDouble2 value)
        {
            Module1.SetDouble2Property(_Ref(), value._Ref());
        }

        /// <summary>
        /// Set the value of the property
        /// </summary>
        /// <param name="value">New value for the property</param>
        public unsafe void Set(FbxColor value)
        {
            // value must be a live wrapper, since its native pointer is passed straight through.
            Module1.SetColorProperty(_Ref(), value._Ref());
        }

        /// <summary>
        /// Call the implementation provided by CollectManagedMemory, free the native instance and mark as disposed
        /// </summary>
        /// <param name="a">true when called from Dispose, false when called on finalization</param>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool a)
        {
            // Only an explicit Dispose goes through CollectManagedMemory. On the finalization
            // path, the managed objects this instance refers to may already have been collected,
            // so only the native side is released.
            if (a) CleanUp();

            // or should we free the memory?
            else
            {
                FreeNative();
            }
        }

        /// <summary>
        /// Dispose of memory allocated by this instance
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // By this point the native memory is released and the pointer is cleared, so
            // finalization has nothing left to do. A second FreeNative would do nothing anyway,
            // because _Free and the pointer are already cleared.
            GC.SuppressFinalize(this);
        }

        #region HelperClasses

        /// <summary>
        /// This class is a bridge beetween byte and property name cache.
        /// </summary>
        public class FbxPropertyNameCache : IFbxNativePointer, IDisposable
        {
            /// <summary>
            /// Used internaly by IDispose mechanism
            /// </summary>
            private bool _disposed;

            /// <summary>
            /// For internal use. Tells the instance that it must call Free when IDispose is called.
            /// </summary>
            internal bool _Free;

            /// <summary>
            /// Pointer to represented object
            /// </summary>
            internal unsafe KFbxProperty.KFbxPropertyNameCache* _FbxPropertyNameCache;

            /// <summary>
            /// Used for all constructors
            /// </summary>
            internal unsafe FbxPropertyNameCache(KFbxProperty.KFbxPropertyNameCache* instance)
            {
                // This follows the same ownership rule as FbxProperty: a wrapper built here never
                // deletes its native name cache.
                _FbxPropertyNameCache = instance;
                _Free = false;
            }

            /// <summary>
            /// Use this to change the pointer managed by this instance
            /// </summary>
            /// <param name="instance">The new native instance to reference</param>
            /// <param name="free">Should this instance be freed when disposed?</param>
            internal unsafe void _SetPointer(KFbxProperty.KFbxPropertyNameCache* instance, [MarshalAs(UnmanagedType.U1)] bool free)
            {
                _FbxPropertyNameCache = instance;
                // Pointer and ownership are replaced together. A previously owned name cache is
                // not deleted here.
                _Free = free;
            }

            /// <summary>
            /// Was this instance disposed?
            /// </summary>
            public bool Disposed
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get { return _disposed; }
            }

            /// <summary>
            /// Implemented in classes that have .NET references to objects that might need cleaning. 
            /// Called on Dispose and deconstructor before collecting the object
            /// </summary>
            protected virtual void CollectManagedMemory()
            {
            }

            /// <summary>
            /// Used by all methods in SkillFbx librabry in order to reference the unmanaged object instance
            /// </summary>
            internal unsafe KFbxProperty.KFbxPropertyNameCache* _Ref()
            {
                return _FbxPropertyNameCache;
            }

            /// <summary>
            /// Private function for disposing this instance
            /// </summary>
            private void CleanUp()
            {
                // manage the memory
                CollectManagedMemory();

                // make sure all is gone
                FreeNative();
            }

            /// <summary>
            /// Clean undisposed memory and mark as disposed
            /// </summary>
            private unsafe void FreeNative()
            {
                // if should dispose of native memory
                if (_Free && _FbxPropertyNameCache != null)
                {
                    // we created the referenced object on init,
                    // so we allocated memory and have to call delete on unmanaged memory.
                    KFbxProperty.KFbxPropertyNameCache* riprefptr = _FbxPropertyNameCache;
                    if (riprefptr != null)
                    {
                        // The delete runs only when _Free was set through _SetPointer.
                        Module1.KFbxPropertyNameCacheDelete(riprefptr, 1); // _FbxPropertyNameCache.Free();
                    }
                }

                // mark class as disposed
                _Free = false;
                // Clearing the pointer and the flag makes a repeated Dispose do nothing. Disposed
                // becomes true even for wrappers that never owned their cache.
                _FbxPropertyNameCache = null;
                _disposed = true;
            }

            /// <summary>
            /// Syntesize poniter to native Fbx Property Name Cache Instance. 
            /// </summary>
            /// <remarks>
            /// this is for compatability reasons only and should not be used.
            /// Use this property and you are using the mechanism at your own risk.
            /// You have to make sure the value passed is a pointer to a native object of type KFbxProperty.KFbxPropertyNameCache, you are
            /// responsible for the pointer's lifetime and clean up. 
            ///
            /// The class should be disposed before the pointer is swapped with
            /// NativePointer setter, when IDispose is called referenced object will be freed, since instance 
            /// has managed memory and can be disposed of.
            ///
            /// It is good way to call IDispose after using this property if it seems that this object might be freed.
            /// </remarks>
            /// <see cref="FbxProperty.FbxPropertyNameCache"/>
            public virtual unsafe IntPtr NativePointer
            {
                get
                {
                    IntPtr val = new IntPtr(_FbxPropertyNameCache);
                    return val;
                }
                set
                {
                    // This follows the same rule as FbxProperty.NativePointer: _Free is left
                    // unchanged and applies to the new pointer.
                    _FbxPropertyNameCache = (KFbxProperty.KFbxPropertyNameCache*)value.ToPointer();
                }
            }

            /// <summary>
            /// Does the class reference a native object?
            /// </summary>
            public virtual unsafe bool IsValid
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    // valid if instance exists
                    if (_FbxPropertyNameCache != null) return true;

                    return false;
                }
            }

            /// <summary>
            /// Compare pointers of two instances
            /// </summary>
            /// <example>Compares the pointer to the internal native object of both instance able to reference it</example>
            [return: MarshalAs(UnmanagedType.U1)]
            public virtual unsafe bool IsSameAs(IFbxNativePointer other)
            {
                IntPtr their = NativePointer;
                IntPtr their2 = other.NativePointer;

                // As in FbxProperty.IsSameAs, only addresses are compared, so disposed wrappers
                // match each other. other must not be null.
                return their.ToPointer() == their2.ToPointer();
            }

            /// <summary>
            /// Call the implementation provided by CollectManagedMemory, free the native instance and mark as disposed
            /// </summary>
            /// <param name="a">true when called from Dispose, false when called on finalization</param>
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool a)
            {
                // CollectManagedMemory runs only on an explicit Dispose. The finalization path
                // releases only the native side.
                if (a) CleanUp();

                // or should we free the memory?
                else
                {
                    FreeNative();
                }
            }

            /// <summary>
            /// Dispose of memory allocated by this instance
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                // The native side is already released and the pointer cleared, so finalization has
                // nothing left to do.
                GC.SuppressFinalize(this);
            }

        }

        #endregion
    }
}
