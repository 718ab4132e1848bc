internal partial class Module1
{
    /// <summary>
    /// The VC6Dummy parameter is never read. Its pointer type only tells this overload apart from
    /// the Mesh one, so callers can pass null. A null pObject gives 0 without calling KFbxObject_GetSrcObjectCount.
    /// </summary>
    internal static unsafe int GetSrcCountForMetaData(fbxsdk_200901.KFbxObject* pObject, fbxsdk_200901.kFbxClassId pClassId, fbxsdk_200901.KFbxObjectMetaData* VC6Dummy)
    {
        int count;
        if (pObject != null)
        {
            count = Module1.KFbxObject_GetSrcObjectCount(pObject, pClassId);
        }
        else
        {
            count = 0;
        }
        return count;
    }

    /// <summary>
    /// A null pObject gives 0 without calling KFbxObject_GetDstObjectCount. VC6Dummy only selects the overload and is never
    /// read.
    /// </summary>
    internal static unsafe int GetDstCountForMetaData(fbxsdk_200901.KFbxObject* pObject, fbxsdk_200901.kFbxClassId pClassId, fbxsdk_200901.KFbxObjectMetaData* VC6Dummy)
    {
        int count;
        if (pObject != null)
        {
            count = Module1.KFbxObject_GetDstObjectCount(pObject, pClassId);
        }
        else
        {
            count = 0;
        }
        return count;
    }

    /// <summary>
    /// Counts source objects of class pClassId through KFbxObject_GetSrcObjectCount. The KFbxMesh
    /// pointer type of VC6Dummy is what picks this overload over the metadata one; the pointer is
    /// never read, so null is fine. A null pObject gives 0 without the native call.
    /// </summary>
    internal static unsafe int GetSrcCountForMesh(fbxsdk_200901.KFbxObject* pObject, fbxsdk_200901.kFbxClassId pClassId, fbxsdk_200901.KFbxMesh* VC6Dummy)
    {
        int count;
        if (pObject != null)
        {
            count = Module1.KFbxObject_GetSrcObjectCount(pObject, pClassId);
        }
        else
        {
            count = 0;
        }
        return count;
    }

    /// <summary>
    /// A null pObject gives 0 without calling KFbxObject_GetDstObjectCount. The dummy pointer is never read.
    /// </summary>
    internal static unsafe int GetDstCountForMesh(fbxsdk_200901.KFbxObject* pObject, fbxsdk_200901.kFbxClassId pClassId, fbxsdk_200901.KFbxMesh* VC6Dummy)
    {
        int count;
        if (pObject != null)
        {
            count = Module1.KFbxObject_GetDstObjectCount(pObject, pClassId);
        }
        else
        {
            count = 0;
        }
        return count;
    }

    /// <summary>
    /// Connects pSrcObject to pDstObject through KFbxObject_ConnectDstObject with connection type
    /// 0. If either pointer is null it returns false without calling it. Otherwise the native bool
    /// goes through a 1/0 int and back, so the result matches the native call. U1 marshalling
    /// returns the bool as one byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ConnectDst(fbxsdk_200901.KFbxObject* pSrcObject, fbxsdk_200901.KFbxObject* pDstObject)
    {
        int connected;
        if (pSrcObject != null && pDstObject != null)
        {
            connected = (Module1.KFbxObject_ConnectDstObject(pSrcObject, pDstObject, (fbxsdk_200901.kFbxConnectionType)0) ? 1 : 0);
        }
        else
        {
            connected = 0;
        }
        bool result = connected != 0;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ConnectSrc(fbxsdk_200901.KFbxObject* pDstObject, fbxsdk_200901.KFbxObject* pSrcObject)
    {
        // KFbxObject_ConnectSrcObject takes the destination first, the reverse of this method's parameter order. A null on
        // either side returns false without calling it.
        int connected;
        if (pSrcObject != null && pDstObject != null)
        {
            connected = (Module1.KFbxObject_ConnectSrcObject(pDstObject, pSrcObject, (fbxsdk_200901.kFbxConnectionType)0) ? 1 : 0);
        }
        else
        {
            connected = 0;
        }
        bool result = connected != 0;
        return result;
    }

    /// <summary>
    /// Casts the typed property to its KFbxProperty base and runs KFbxProperty_Destruct on it. This
    /// method never calls delete, so the caller still owns the property's storage. The cast assumes
    /// the typed property begins with its base.
    /// </summary>
    internal static unsafe void DestroyDouble3Property(fbxsdk_200901.KFbxTypedProperty_fbxDouble3* pTypedProperty)
    {
        Module1.KFbxProperty_Destruct((fbxsdk_200901.KFbxProperty*)pTypedProperty);
    }

    /// <summary>
    /// Same as DestroyDouble3Property for the double property: destruct through the base type, with
    /// no delete.
    /// </summary>
    internal static unsafe void DestroyDoubleProperty(fbxsdk_200901.KFbxTypedProperty_fbxDouble1* pTypedProperty)
    {
        Module1.KFbxProperty_Destruct((fbxsdk_200901.KFbxProperty*)pTypedProperty);
    }

    /// <summary>
    /// Reads the property into pValue. The type code for KFbxProperty_Get comes from the GetFbxType
    /// overload that the static type of pValue selects, so pValue must point to an fbxDouble3-sized
    /// buffer.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetDouble3(fbxsdk_200901.KFbxProperty* pProperty, fbxsdk_200901.fbxDouble3* pValue)
    {
        bool result = Module1.KFbxProperty_Get(pProperty, (void*)pValue, GetFbxType(pValue));
        return result;
    }

    /// <summary>
    /// Writes *pValue with the fbxDouble3 type code from GetFbxType. pCheckValueEquality goes to
    /// KFbxProperty_Set unchanged, and its result is returned as is.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetDouble3(fbxsdk_200901.KFbxProperty* pProperty, fbxsdk_200901.fbxDouble3* pValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool pCheckValueEquality)
    {
        bool result = Module1.KFbxProperty_Set(pProperty, (void*)pValue, GetFbxType(pValue), pCheckValueEquality);
        return result;
    }

    /// <summary>
    /// Two-argument form of SetDouble3Property, which always passes true for pCheckValueEquality.
    /// The three-argument overload further down lets the caller choose.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetDouble3Property(fbxsdk_200901.KFbxTypedProperty_fbxDouble3* pTypedProperty, fbxsdk_200901.fbxDouble3* pValue)
    {
        bool result = Module1.SetDouble3((fbxsdk_200901.KFbxProperty*)pTypedProperty, pValue, true);
        return result;
    }

    /// <summary>
    /// Destructs the string property through its KFbxProperty base. It does not free its storage.
    /// </summary>
    internal static unsafe void DestroyStringProperty(fbxsdk_200901.KFbxTypedProperty_fbxString* pTypedProperty)
    {
        Module1.KFbxProperty_Destruct((fbxsdk_200901.KFbxProperty*)pTypedProperty);
    }

    /// <summary>
    /// Always passes true for pCheckValueEquality to SetString. Use the three-argument overload to
    /// choose the flag.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetStringProperty(fbxsdk_200901.KFbxTypedProperty_fbxString* pTypedProperty, fbxsdk_200901.KString* pValue)
    {
        bool result = Module1.SetString((fbxsdk_200901.KFbxProperty*)pTypedProperty, pValue, true);
        return result;
    }

    /// <summary>
    /// Destructs the bool typed property through its KFbxProperty base. The memory itself stays
    /// with the caller.
    /// </summary>
    internal static unsafe void DestroyTypedProperty(fbxsdk_200901.KFbxTypedProperty_fbxBool1* pTypedProperty)
    {
        Module1.KFbxProperty_Destruct((fbxsdk_200901.KFbxProperty*)pTypedProperty);
    }

    /// <summary>
    /// Sets a KString value. GetFbxType(pValue) picks the KString type code by the static pointer
    /// type, so pValue must really point to a KString.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetString(fbxsdk_200901.KFbxProperty* pProperty, fbxsdk_200901.KString* pValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool pCheckValueEquality)
    {
        bool result = Module1.KFbxProperty_Set(pProperty, (void*)pValue, GetFbxType(pValue), pCheckValueEquality);
        return result;
    }

    /// <summary>
    /// Reads the property into the KString at pValue, with no evaluation info. The overload below
    /// that takes pInfo passes it on to KFbxProperty_Get.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetString(fbxsdk_200901.KFbxProperty* pProperty, fbxsdk_200901.KString* pValue)
    {
        bool result = Module1.KFbxProperty_Get(pProperty, (void*)pValue, GetFbxType(pValue));
        return result;
    }

    /// <summary>
    /// Tears down the array through DestroyTexture and frees its own storage only when bit 0 of
    /// flags is set. For example, flags 1 destroys and deletes, while flags 0 only destroys and
    /// leaves the memory to the caller. The pointer is returned either way, so after a call with
    /// bit 0 set it must not be dereferenced.
    /// </summary>
    internal static unsafe void* DeleteTexture(fbxsdk_200901.KLayerInfoRefArray* pTexture, uint flags)
    {
        Module1.DestroyTexture(pTexture);
        if ((flags & 1u) != 0u)
        {
            void* value = (void*)pTexture;
            Module1.delete(value);
        }
        return (void*)pTexture;
    }

    /// <summary>
    /// Treats the array as a KBufferAllocator, whose first int holds the buffer address, and
    /// releases that buffer. No other field is touched.
    /// </summary>
    internal static unsafe void DestroyTexture(fbxsdk_200901.KLayerInfoRefArray* pTexture)
    {
        Module1.DestroyAllocator((fbxsdk_200901.KBufferAllocator*)pTexture);
    }

    /// <summary>
    /// Only releases the buffer; ReleaseAllocatorBuffer writes nothing but the first int.
    /// </summary>
    internal static unsafe void DestroyAllocator(fbxsdk_200901.KBufferAllocator* pAllocator)
    {
        Module1.ReleaseAllocatorBuffer(pAllocator);
    }

    internal static unsafe void ReleaseAllocatorBuffer(fbxsdk_200901.KBufferAllocator* pAllocator)
    {
        // The first int of the allocator holds the buffer address; 0 means no buffer. It is zeroed
        // after FreeArrayBuffer, so a second release does nothing.
        if (*(int*)pAllocator != 0)
        {
            Module1.FreeArrayBuffer(*(int*)pAllocator);
            *(int*)pAllocator = 0;
        }
    }

    /// <summary>
    /// Same flag rule as DeleteTexture: teardown via KFbxTakeNode_Destruct always, freeing only when bit 0 is set.
    /// </summary>
    internal static unsafe void* DeleteTakeNode(fbxsdk_200901.KFbxTakeNode* pTakeNode, uint flags)
    {
        Module1.KFbxTakeNode_Destruct(pTakeNode);
        if ((flags & 1u) != 0u)
        {
            void* value = (void*)pTakeNode;
            Module1.delete(value);
        }
        return (void*)pTakeNode;
    }

    /// <summary>
    /// Casts to the KFbxProperty base and calls SetTextureUse with pCheckValueEquality set to true.
    /// SetMappingTypeProperty, SetWrapModeProperty and SetBlendModeProperty below follow the same
    /// pattern, each for its own enum type.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetTextureUseProperty(fbxsdk_200901.KFbxTypedProperty_ETextureUse6* pTypedProperty, fbxsdk_200901.KFbxTexture.ETextureUse6* pValue)
    {
        bool result = Module1.SetTextureUse((fbxsdk_200901.KFbxProperty*)pTypedProperty, pValue, true);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetMappingTypeProperty(fbxsdk_200901.KFbxTypedProperty_EUnifiedMappingType* pTypedProperty, fbxsdk_200901.KFbxTexture.EUnifiedMappingType* pValue)
    {
        bool result = Module1.SetMappingType((fbxsdk_200901.KFbxProperty*)pTypedProperty, pValue, true);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetWrapModeProperty(fbxsdk_200901.KFbxTypedProperty_EWrapMode* pTypedProperty, fbxsdk_200901.KFbxTexture.EWrapMode* pValue)
    {
        bool result = Module1.SetWrapMode((fbxsdk_200901.KFbxProperty*)pTypedProperty, pValue, true);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetBlendModeProperty(fbxsdk_200901.KFbxTypedProperty_EBlendMode* pTypedProperty, fbxsdk_200901.KFbxTexture.EBlendMode* pValue)
    {
        bool result = Module1.SetBlendMode((fbxsdk_200901.KFbxProperty*)pTypedProperty, pValue, true);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetTextureUse(fbxsdk_200901.KFbxProperty* pProperty, fbxsdk_200901.KFbxTexture.ETextureUse6* pValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool pCheckValueEquality)
    {
        // The type code comes from the GetFbxType overload for this enum, not from FbxTypeOf.
        bool result = Module1.KFbxProperty_Set(pProperty, (void*)pValue, Module1.GetFbxType(pValue), pCheckValueEquality);
        return result;
    }

    /// <summary>
    /// Reads the enum value into pValue with the same type code that SetTextureUse writes with. A
    /// get after a set therefore uses matching types.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetTextureUse(fbxsdk_200901.KFbxProperty* pProperty, fbxsdk_200901.KFbxTexture.ETextureUse6* pValue)
    {
        bool result = Module1.KFbxProperty_Get(pProperty, (void*)pValue, Module1.GetFbxType(pValue));
        return result;
    }

    /// <summary>
    /// The mapping-type, wrap-mode and blend-mode get/set pairs below are built like the
    /// texture-use pair. Each asks the GetFbxType overload for its enum pointer type for the type
    /// code, and setters forward pCheckValueEquality unchanged.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetMappingType(fbxsdk_200901.KFbxProperty* pProperty, fbxsdk_200901.KFbxTexture.EUnifiedMappingType* pValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool pCheckValueEquality)
    {
        bool result = Module1.KFbxProperty_Set(pProperty, (void*)pValue, Module1.GetFbxType(pValue), pCheckValueEquality);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetMappingType(fbxsdk_200901.KFbxProperty* pProperty, fbxsdk_200901.KFbxTexture.EUnifiedMappingType* pValue)
    {
        bool result = Module1.KFbxProperty_Get(pProperty, (void*)pValue, Module1.GetFbxType(pValue));
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetWrapMode(fbxsdk_200901.KFbxProperty* pProperty, fbxsdk_200901.KFbxTexture.EWrapMode* pValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool pCheckValueEquality)
    {
        bool result = Module1.KFbxProperty_Set(pProperty, (void*)pValue, Module1.GetFbxType(pValue), pCheckValueEquality);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetWrapMode(fbxsdk_200901.KFbxProperty* pProperty, fbxsdk_200901.KFbxTexture.EWrapMode* pValue)
    {
        bool result = Module1.KFbxProperty_Get(pProperty, (void*)pValue, Module1.GetFbxType(pValue));
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetBlendMode(fbxsdk_200901.KFbxProperty* pProperty, fbxsdk_200901.KFbxTexture.EBlendMode* pValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool pCheckValueEquality)
    {
        bool result = Module1.KFbxProperty_Set(pProperty, (void*)pValue, Module1.GetFbxType(pValue), pCheckValueEquality);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetBlendMode(fbxsdk_200901.KFbxProperty* pProperty, fbxsdk_200901.KFbxTexture.EBlendMode* pValue)
    {
        bool result = Module1.KFbxProperty_Get(pProperty, (void*)pValue, Module1.GetFbxType(pValue));
        return result;
    }

    /// <summary>
    /// Each of the four enum overloads of GetFbxType returns the same code, 9, and never reads
    /// pItem, so pItem may be null. Only the static pointer type matters, since it chooses which
    /// overload runs.
    /// </summary>
    internal static unsafe fbxsdk_200901.EFbxType GetFbxType(fbxsdk_200901.KFbxTexture.EBlendMode* pItem)
    {
        fbxsdk_200901.EFbxType result = (fbxsdk_200901.EFbxType)9;
        return result;
    }

    internal static unsafe fbxsdk_200901.EFbxType GetFbxType(fbxsdk_200901.KFbxTexture.EWrapMode* pItem)
    {
        fbxsdk_200901.EFbxType result = (fbxsdk_200901.EFbxType)9;
        return result;
    }

    internal static unsafe fbxsdk_200901.EFbxType GetFbxType(fbxsdk_200901.KFbxTexture.EUnifiedMappingType* pItem)
    {
        fbxsdk_200901.EFbxType result = (fbxsdk_200901.EFbxType)9;
        return result;
    }

    internal static unsafe fbxsdk_200901.EFbxType GetFbxType(fbxsdk_200901.KFbxTexture.ETextureUse6* pItem)
    {
        fbxsdk_200901.EFbxType result = (fbxsdk_200901.EFbxType)9;
        return result;
    }

    internal static unsafe fbxsdk_200901.KFbxTypedProperty_fbxString* AssignStringProperty(fbxsdk_200901.KFbxTypedProperty_fbxString* pThis, fbxsdk_200901.KFbxTypedProperty_fbxString* pOther)
    {
        // KFbxProperty_Assign copies pOther into pThis. pThis is returned so assignments can be chained.
        Module1.KFbxProperty_Assign((fbxsdk_200901.KFbxProperty*)pThis, (fbxsdk_200901.KFbxProperty*)pOther);
        return pThis;
    }

    /// <summary>
    /// AssignDouble3Property, AssignDouble4Property, AssignDoubleProperty and AssignIntProperty all
    /// match AssignStringProperty. Each copies through the base KFbxProperty with
    /// KFbxProperty_Assign and returns pThis.
    /// </summary>
    internal static unsafe fbxsdk_200901.KFbxTypedProperty_fbxDouble3* AssignDouble3Property(fbxsdk_200901.KFbxTypedProperty_fbxDouble3* pThis, fbxsdk_200901.KFbxTypedProperty_fbxDouble3* pOther)
    {
        Module1.KFbxProperty_Assign((fbxsdk_200901.KFbxProperty*)pThis, (fbxsdk_200901.KFbxProperty*)pOther);
        return pThis;
    }

    internal static unsafe fbxsdk_200901.KFbxTypedProperty_fbxDouble4* AssignDouble4Property(fbxsdk_200901.KFbxTypedProperty_fbxDouble4* pThis, fbxsdk_200901.KFbxTypedProperty_fbxDouble4* pOther)
    {
        Module1.KFbxProperty_Assign((fbxsdk_200901.KFbxProperty*)pThis, (fbxsdk_200901.KFbxProperty*)pOther);
        return pThis;
    }

    internal static unsafe fbxsdk_200901.KFbxTypedProperty_fbxDouble1* AssignDoubleProperty(fbxsdk_200901.KFbxTypedProperty_fbxDouble1* pThis, fbxsdk_200901.KFbxTypedProperty_fbxDouble1* pOther)
    {
        Module1.KFbxProperty_Assign((fbxsdk_200901.KFbxProperty*)pThis, (fbxsdk_200901.KFbxProperty*)pOther);
        return pThis;
    }

    internal static unsafe fbxsdk_200901.KFbxTypedProperty_fbxInteger1* AssignIntProperty(fbxsdk_200901.KFbxTypedProperty_fbxInteger1* pThis, fbxsdk_200901.KFbxTypedProperty_fbxInteger1* pOther)
    {
        Module1.KFbxProperty_Assign((fbxsdk_200901.KFbxProperty*)pThis, (fbxsdk_200901.KFbxProperty*)pOther);
        return pThis;
    }

    internal static unsafe fbxsdk_200901.KFbxTypedProperty_fbxString* PrepareStringProperty(fbxsdk_200901.KFbxTypedProperty_fbxString* pTypedProperty)
    {
        // KFbxProperty_Construct prepares the property in place. The same pointer is handed back for use as an
        // expression.
        Module1.KFbxProperty_Construct((fbxsdk_200901.KFbxProperty*)pTypedProperty);
        return pTypedProperty;
    }

    /// <summary>
    /// Unlike the two-argument SetStringProperty above, which always passes true, this overload
    /// passes the caller's pCheckValueEquality on to SetString.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetStringProperty(fbxsdk_200901.KFbxTypedProperty_fbxString* pTypedProperty, fbxsdk_200901.KString* pValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool pCheckValueEquality)
    {
        bool result = Module1.SetString((fbxsdk_200901.KFbxProperty*)pTypedProperty, pValue, pCheckValueEquality);
        return result;
    }

    /// <summary>
    /// PrepareDouble3Property, PrepareIntProperty, PrepareDoubleProperty and PrepareDouble4Property
    /// match PrepareStringProperty. Each runs KFbxProperty_Construct in place through the base type
    /// and returns the same pointer.
    /// </summary>
    internal static unsafe fbxsdk_200901.KFbxTypedProperty_fbxDouble3* PrepareDouble3Property(fbxsdk_200901.KFbxTypedProperty_fbxDouble3* pTypedProperty)
    {
        Module1.KFbxProperty_Construct((fbxsdk_200901.KFbxProperty*)pTypedProperty);
        return pTypedProperty;
    }

    /// <summary>
    /// Forwards the caller's pCheckValueEquality to SetDouble3. The two-argument overload hardwires
    /// true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetDouble3Property(fbxsdk_200901.KFbxTypedProperty_fbxDouble3* pTypedProperty, fbxsdk_200901.fbxDouble3* pValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool pCheckValueEquality)
    {
        bool result = Module1.SetDouble3((fbxsdk_200901.KFbxProperty*)pTypedProperty, pValue, pCheckValueEquality);
        return result;
    }

    internal static unsafe fbxsdk_200901.KFbxTypedProperty_fbxInteger1* PrepareIntProperty(fbxsdk_200901.KFbxTypedProperty_fbxInteger1* pTypedProperty)
    {
        Module1.KFbxProperty_Construct((fbxsdk_200901.KFbxProperty*)pTypedProperty);
        return pTypedProperty;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetIntProperty(fbxsdk_200901.KFbxTypedProperty_fbxInteger1* pTypedProperty, int* pValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool pCheckValueEquality)
    {
        // Int and double setters go through KFbxProperty_SetInt and KFbxProperty_SetDouble rather than KFbxProperty_Set with a type code.
        bool result = Module1.KFbxProperty_SetInt((fbxsdk_200901.KFbxProperty*)pTypedProperty, pValue, pCheckValueEquality);
        return result;
    }

    internal static unsafe fbxsdk_200901.KFbxTypedProperty_fbxDouble1* PrepareDoubleProperty(fbxsdk_200901.KFbxTypedProperty_fbxDouble1* pTypedProperty)
    {
        Module1.KFbxProperty_Construct((fbxsdk_200901.KFbxProperty*)pTypedProperty);
        return pTypedProperty;
    }

    /// <summary>
    /// Forwards the double pointer and the flag to KFbxProperty_SetDouble and returns its result
    /// unchanged.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetDoubleProperty(fbxsdk_200901.KFbxTypedProperty_fbxDouble1* pTypedProperty, double* pValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool pCheckValueEquality)
    {
        bool result = Module1.KFbxProperty_SetDouble((fbxsdk_200901.KFbxProperty*)pTypedProperty, pValue, pCheckValueEquality);
        return result;
    }

    internal static unsafe fbxsdk_200901.KFbxTypedProperty_fbxDouble4* PrepareDouble4Property(fbxsdk_200901.KFbxTypedProperty_fbxDouble4* pTypedProperty)
    {
        Module1.KFbxProperty_Construct((fbxsdk_200901.KFbxProperty*)pTypedProperty);
        return pTypedProperty;
    }

    /// <summary>
    /// Forwards to SetDouble4 with the caller's pCheckValueEquality. There, the static type of
    /// pValue picks the GetFbxType overload that supplies the type code.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetDouble4Property(fbxsdk_200901.KFbxTypedProperty_fbxDouble4* pTypedProperty, fbxsdk_200901.fbxDouble2* pValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool pCheckValueEquality)
    {
        bool result = Module1.SetDouble4((fbxsdk_200901.KFbxProperty*)pTypedProperty, pValue, pCheckValueEquality);
        return result;
    }

    /// <summary>
    /// Two-argument form that always passes true for pCheckValueEquality to SetDouble4.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetDouble4Property(fbxsdk_200901.KFbxTypedProperty_fbxDouble4* pTypedProperty, fbxsdk_200901.fbxDouble2* pValue)
    {
        bool result = Module1.SetDouble4((fbxsdk_200901.KFbxProperty*)pTypedProperty, pValue, true);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetString(fbxsdk_200901.KFbxProperty* pProperty, fbxsdk_200901.KString* pValue, fbxsdk_200901.KFbxEvaluationInfo* pInfo)
    {
        // This overload forwards pInfo to KFbxProperty_Get. The one without pInfo calls the three-argument
        // form.
        bool result = Module1.KFbxProperty_Get(pProperty, (void*)pValue, GetFbxType(pValue), pInfo);
        return result;
    }

    /// <summary>
    /// Like GetDouble3 above, but pInfo is passed to KFbxProperty_Get as the evaluation info.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetDouble3(fbxsdk_200901.KFbxProperty* pProperty, fbxsdk_200901.fbxDouble3* pValue, fbxsdk_200901.KFbxEvaluationInfo* pInfo)
    {
        bool result = Module1.KFbxProperty_Get(pProperty, (void*)pValue, GetFbxType(pValue), pInfo);
        return result;
    }

    /// <summary>
    /// The type code comes from FbxTypeOf for int, not from a GetFbxType overload. pInfo goes
    /// straight to KFbxProperty_Get, and pValue must point to an int.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetInt(fbxsdk_200901.KFbxProperty* pProperty, int* pValue, fbxsdk_200901.KFbxEvaluationInfo* pInfo)
    {
        bool result = Module1.KFbxProperty_Get(pProperty, (void*)pValue, FbxTypeOf(pValue), pInfo);
        return result;
    }

    /// <summary>
    /// Same as GetInt, but FbxTypeOf is called with a double pointer, so pValue must point to a
    /// double.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetDouble(fbxsdk_200901.KFbxProperty* pProperty, double* pValue, fbxsdk_200901.KFbxEvaluationInfo* pInfo)
    {
        bool result = Module1.KFbxProperty_Get(pProperty, (void*)pValue, FbxTypeOf(pValue), pInfo);
        return result;
    }

    /// <summary>
    /// Writes through KFbxProperty_Set with the type code from the GetFbxType overload for the
    /// static type of pValue, and returns that call's result.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetDouble4(fbxsdk_200901.KFbxProperty* pProperty, fbxsdk_200901.fbxDouble2* pValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool pCheckValueEquality)
    {
        bool result = Module1.KFbxProperty_Set(pProperty, (void*)pValue, GetFbxType(pValue), pCheckValueEquality);
        return result;
    }

    /// <summary>
    /// Reads into pValue without evaluation info. The overload below adds pInfo.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetDouble4(fbxsdk_200901.KFbxProperty* pProperty, fbxsdk_200901.fbxDouble2* pValue)
    {
        bool result = Module1.KFbxProperty_Get(pProperty, (void*)pValue, GetFbxType(pValue));
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetDouble4(fbxsdk_200901.KFbxProperty* pProperty, fbxsdk_200901.fbxDouble2* pValue, fbxsdk_200901.KFbxEvaluationInfo* pInfo)
    {
        bool result = Module1.KFbxProperty_Get(pProperty, (void*)pValue, GetFbxType(pValue), pInfo);
        return result;
    }

    /// <summary>
    /// Copies the ints at byte offsets 0 and 8 from pOther into pThis, but writes 0 at offset 4
    /// instead of copying. After assignment pThis matches pOther at offsets 0 and 8 and holds 0 at
    /// offset 4. Returning pThis allows chained assignment.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe fbxsdk_200901.KHungryAllocator* AssignHungryAllocator(fbxsdk_200901.KHungryAllocator* pThis, fbxsdk_200901.KHungryAllocator* pOther)
    {
        *(int*)pThis = *(int*)pOther;
        *(int*)((uint)pThis + 4U) = 0;
        *(int*)((uint)pThis + 8U) = *(int*)((uint)pOther + 8U);
        return pThis;
    }

    /// <summary>
    /// Element address is buffer + 8 header bytes + pIndex * 8. For example, pIndex 2 gives buffer
    /// + 8 + 16 = buffer + 24. The stride of 8 matches GetDataTypeSize. Neither the buffer nor
    /// pIndex is checked here, so the buffer must exist and pIndex must be below the count.
    /// </summary>
    internal static unsafe fbxsdk_200901.KFbxDataType* GetDataTypeAt(fbxsdk_200901.KDataTypeArray* pArray, int pIndex)
    {
        fbxsdk_200901.KFbxDataType* result = (fbxsdk_200901.KFbxDataType*)(*(int*)pArray + (pIndex * 8 + Module1.GetDataTypeHeaderSize((fbxsdk_200901.KDataTypeBaseArray*)pArray)));
        return result;
    }

    /// <summary>
    /// Returns 0 when no buffer is allocated, because ReadDataTypeCount checks for a null header
    /// first.
    /// </summary>
    internal static unsafe int GetDataTypeCount(fbxsdk_200901.KDataTypeBaseArray* pArray)
    {
        int result = Module1.ReadDataTypeCount(pArray);
        return result;
    }

    internal static unsafe void ClearDataTypes(fbxsdk_200901.KDataTypeBaseArray* pArray)
    {
        // The buffer pointer is zeroed after FreeArrayBuffer, so clearing twice is harmless. Afterwards count
        // and capacity both read 0.
        if (*(int*)pArray != 0)
        {
            Module1.FreeArrayBuffer(*(int*)pArray);
            *(int*)pArray = 0;
        }
    }

    /// <summary>
    /// Starts the array with no buffer by zeroing the buffer address; pTypeSize is not read. Count
    /// and capacity then read 0, since the header lookups see a null buffer, and the first
    /// InsertDataType allocates.
    /// </summary>
    internal static unsafe fbxsdk_200901.KDataTypeBaseArray* ConstructDataTypeArray(fbxsdk_200901.KDataTypeBaseArray* pArray, fbxsdk_200901.KDataTypeItemSize pTypeSize)
    {
        *(int*)pArray = 0;
        return pArray;
    }

    /// <summary>
    /// Frees the buffer through ClearDataTypes. The array object itself is not deleted here.
    /// </summary>
    internal static unsafe void DestroyDataTypeArray(fbxsdk_200901.KDataTypeBaseArray* pArray)
    {
        Module1.ClearDataTypes(pArray);
    }

    /// <summary>
    /// Passes the address of the KDataTypeItemSize at byte offset 4 of the array to
    /// GetDataTypeSize. That method returns 8 without reading it.
    /// </summary>
    internal static unsafe int GetDataTypeItemSize(fbxsdk_200901.KDataTypeBaseArray* pArray)
    {
        int result = Module1.GetDataTypeSize((fbxsdk_200901.KDataTypeItemSize*)((uint)pArray + 4U));
        return result;
    }

    /// <summary>
    /// Fixed 8-byte header at the start of the buffer: the count at offset 0 and the capacity at
    /// offset 4, as ReadDataTypeCount and GetDataTypeCapacity read them. Elements start right after
    /// it.
    /// </summary>
    internal static unsafe int GetDataTypeHeaderSize(fbxsdk_200901.KDataTypeBaseArray* pArray)
    {
        int result = 8;
        return result;
    }

    /// <summary>
    /// The header is the buffer itself. With no buffer the count is 0, so an empty array needs no
    /// allocation.
    /// </summary>
    internal static unsafe int ReadDataTypeCount(fbxsdk_200901.KDataTypeBaseArray* pArray)
    {
        int count;
        if (Module1.GetDataTypeHeader(pArray) != null)
        {
            count = *(int*)Module1.GetDataTypeHeader(pArray);
        }
        else
        {
            count = 0;
        }
        return count;
    }

    /// <summary>
    /// Does nothing when there is no buffer, so a count can be stored only after a buffer exists.
    /// </summary>
    internal static unsafe void SetDataTypeCount(fbxsdk_200901.KDataTypeBaseArray* pArray, int pArrayCount)
    {
        if (Module1.GetWritableDataTypeHeader(pArray) != null)
        {
            *(int*)Module1.GetWritableDataTypeHeader(pArray) = pArrayCount;
        }
    }

    /// <summary>
    /// Capacity is the int at offset 4 of the header. Without a buffer it reads as 0.
    /// </summary>
    internal static unsafe int GetDataTypeCapacity(fbxsdk_200901.KDataTypeBaseArray* pArray)
    {
        int capacity;
        if (Module1.GetDataTypeHeader(pArray) != null)
        {
            capacity = *(int*)((uint)Module1.GetDataTypeHeader(pArray) + 4U);
        }
        else
        {
            capacity = 0;
        }
        return capacity;
    }

    /// <summary>
    /// Like SetDataTypeCount, this skips the write when there is no buffer.
    /// </summary>
    internal static unsafe void SetDataTypeCapacity(fbxsdk_200901.KDataTypeBaseArray* pArray, int pArrayCount)
    {
        if (Module1.GetWritableDataTypeHeader(pArray) != null)
        {
            *(int*)((uint)Module1.GetWritableDataTypeHeader(pArray) + 4U) = pArrayCount;
        }
    }

    /// <summary>
    /// GetDataTypeHeader and GetWritableDataTypeHeader return the same address: the buffer pointer
    /// kept in the array's first int, or null when none is allocated.
    /// </summary>
    internal static unsafe fbxsdk_200901.KDataTypeBaseArray.KHeader* GetDataTypeHeader(fbxsdk_200901.KDataTypeBaseArray* pArray)
    {
        fbxsdk_200901.KDataTypeBaseArray.KHeader* result = (fbxsdk_200901.KDataTypeBaseArray.KHeader*)(*(int*)pArray);
        return result;
    }

    internal static unsafe fbxsdk_200901.KDataTypeBaseArray.KHeader* GetWritableDataTypeHeader(fbxsdk_200901.KDataTypeBaseArray* pArray)
    {
        fbxsdk_200901.KDataTypeBaseArray.KHeader* result = (fbxsdk_200901.KDataTypeBaseArray.KHeader*)(*(int*)pArray);
        return result;
    }

    /// <summary>
    /// Returns 8 without reading pSize. That value is the element size for every offset and memmove
    /// in InsertDataType.
    /// </summary>
    internal static unsafe int GetDataTypeSize(fbxsdk_200901.KDataTypeItemSize* pSize)
    {
        int result = 8;
        return result;
    }

    /// <summary>
    /// Inserts a copy of the item's bytes at pIndex, shifts later elements up, and returns the
    /// index actually used. An index past the end is clamped to the count, so inserting at 10 into
    /// a 3-element array appends at 3.
    /// </summary>
    internal static unsafe int InsertDataType(fbxsdk_200901.KDataTypeBaseArray* pArray, int pIndex, void* pItem)
    {
        int capacity;
        int count = Module1.ReadDataTypeCount(pArray);
        capacity = Module1.GetDataTypeCapacity(pArray);
        if (pIndex > count)
        {
            pIndex = Module1.ReadDataTypeCount(pArray);
        }
        // The growth test compares count with capacity * 4, and the buffer is sized for capacity *
        // 4 elements plus the header. Capacity goes 0, 1, 2, 4 and so on. Starting empty, 0 >= 0
        // grows to capacity 1 with a buffer of 1*4*8 + 8 = 40 bytes. Counts 1 to 3 then fit
        // without growing. At count 4, 4 >= 4 grows to capacity 2 with 2*4*8 + 8 = 72 bytes.
        if (count >= capacity * 4)
        {
            int newCapacity;
            if (0 == capacity)
            {
                newCapacity = 1;
            }
            else
            {
                newCapacity = capacity * 2;
            }
            // The pointer ReallocArrayBuffer returns replaces the stored buffer address. All later offsets must
            // be computed from the new address.
            capacity = newCapacity;
            *(int*)pArray = (int)Module1.ReallocArrayBuffer(*(int*)pArray, (uint)(capacity * 4 * Module1.GetDataTypeItemSize(pArray) + Module1.GetDataTypeHeaderSize(pArray)));
        }
        // When inserting before the end, the tail from pIndex to count - 1 moves up one slot.
        // memmove handles the overlap. For example, with count 3 and pIndex 1, 2 elements of 8
        // bytes move from offset 16 to offset 24.
        if (pIndex < count)
        {
            Module1.memmove((void*)(*(int*)pArray + ((pIndex + 1) * Module1.GetDataTypeItemSize(pArray) + Module1.GetDataTypeHeaderSize(pArray))), (void*)(*(int*)pArray + (pIndex * Module1.GetDataTypeItemSize(pArray) + Module1.GetDataTypeHeaderSize(pArray))), (uint)(Module1.GetDataTypeItemSize(pArray) * (count - pIndex)));
        }
        // Copies exactly one element size, 8 bytes, from pItem into the slot just opened, so pItem
        // must point to at least that many bytes.
        Module1.memmove((void*)(*(int*)pArray + (pIndex * Module1.GetDataTypeItemSize(pArray) + Module1.GetDataTypeHeaderSize(pArray))), pItem, (uint)Module1.GetDataTypeItemSize(pArray));
        // Count and capacity are written only now, after any reallocation. The setters skip a null
        // header, so on the first insert they need the new buffer to exist.
        Module1.SetDataTypeCount(pArray, count + 1);
        Module1.SetDataTypeCapacity(pArray, capacity);
        return pIndex;
    }

    internal static unsafe void* DeleteListener(fbxsdk_200901.kfbxevents.KFbxListener* pListener, uint flags)
    {
        // Same flag rule as the other Delete* methods: KFbxListener_Destruct always runs, delete only when bit 0 is
        // set.
        Module1.KFbxListener_Destruct(pListener);
        if ((flags & 1u) != 0u)
        {
            void* value = (void*)pListener;
            Module1.delete(value);
        }
        return (void*)pListener;
    }

    /// <summary>
    /// Reads the first int of the KsoInfo as the time mode.
    /// </summary>
    internal static unsafe fbxsdk_200901.KTime.ETimeMode GetTimeMode(fbxsdk_200901.KsoInfo* pInfo)
    {
        fbxsdk_200901.KTime.ETimeMode result = (fbxsdk_200901.KTime.ETimeMode)(*(int*)pInfo);
        return result;
    }

    /// <summary>
    /// Reads the pointer-sized value at byte offset 4 as the object pointer. The time mode occupies
    /// the four bytes before it.
    /// </summary>
    internal static unsafe fbxsdk_200901.KFbxObject* GetInfoObject(fbxsdk_200901.KsoInfo* pInfo)
    {
        fbxsdk_200901.KFbxObject* result = (fbxsdk_200901.KFbxObject*)(*(nint*)((nint)pInfo + 4));
        return result;
    }

    internal static unsafe void* DeleteMutex(fbxsdk_200901.kfbxmp.KFbxMutex* pMutex, uint flags)
    {
        // KFbxMutex_Destruct tears the mutex down. Freeing the storage depends on bit 0 of flags.
        Module1.KFbxMutex_Destruct(pMutex);
        if ((flags & 1u) != 0u)
        {
            void* value = (void*)pMutex;
            Module1.delete(value);
        }
        return (void*)pMutex;
    }

    internal static unsafe void* DeleteMutexHelper(fbxsdk_200901.kfbxmp.KFbxMutexHelper* pHelper, uint flags)
    {
        // KFbxMutexHelper_Destruct always runs. The helper's storage is freed only when bit 0 is set.
        Module1.KFbxMutexHelper_Destruct(pHelper);
        if ((flags & 1u) != 0u)
        {
            void* value = (void*)pHelper;
            Module1.delete(value);
        }
        return (void*)pHelper;
    }

    /// <summary>
    /// Fetches the pointer at pIndex before removing it, because RemoveStringItem shifts later
    /// pointers down over that slot. The removed KString is returned, not destroyed, so the caller
    /// keeps responsibility for it.
    /// </summary>
    internal static unsafe fbxsdk_200901.KString* RemoveStringAt(fbxsdk_200901.KStringRefArray* pArray, int pIndex)
    {
        fbxsdk_200901.KString* result;
        fbxsdk_200901.KString* item = Module1.KStringRefArray_GetAt(pArray, (int)pIndex);
        Module1.RemoveStringItem((fbxsdk_200901.KStringRefBaseArray*)pArray, pIndex);
        result = item;
        return result;
    }

    /// <summary>
    /// Removes at index count - 1. The array must not be empty, since with count 0 the index passed
    /// on would be -1.
    /// </summary>
    internal static unsafe fbxsdk_200901.KString* RemoveLastString(fbxsdk_200901.KStringRefArray* pArray)
    {
        fbxsdk_200901.KString* result = Module1.RemoveStringAt(pArray, Module1.GetArrayCount((fbxsdk_200901.KStringRefBaseArray*)pArray) - 1);
        return result;
    }

    /// <summary>
    /// Removes only the first slot that holds the same pointer, located by FindString, and returns
    /// whether one was removed. Matching compares addresses, not string contents, so an equal
    /// string stored at another address is not found.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool RemoveString(fbxsdk_200901.KStringRefArray* pArray, fbxsdk_200901.KString* pItem)
    {
        bool result;
        int index = Module1.FindString(pArray, pItem);
        if (index >= 0)
        {
            Module1.RemoveStringAt(pArray, index);
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Passing -1 as the "after" index makes the forward search start at index 0.
    /// </summary>
    internal static unsafe int FindString(fbxsdk_200901.KStringRefArray* pArray, fbxsdk_200901.KString* pItem)
    {
        int result = Module1.FindStringAfter(pArray, -1, pItem);
        return result;
    }

    /// <summary>
    /// Checks indexes from pAfterIndex + 1 up to count - 1; for example, pAfterIndex 2 starts at 3.
    /// Pointers are compared as 32-bit unsigned values, so only identical addresses match.
    /// </summary>
    internal static unsafe int FindStringAfter(fbxsdk_200901.KStringRefArray* pArray, int pAfterIndex, fbxsdk_200901.KString* pItem)
    {
        int index = pAfterIndex + 1;
        // The count is re-read on every pass through GetArrayCount.
        while (index < Module1.GetArrayCount((fbxsdk_200901.KStringRefBaseArray*)pArray))
        {
            if ((uint)Module1.KStringRefArray_GetAt(pArray, (int)index) == (uint)pItem)
            {
                return index;
            }
            index++;
        }
        int notFound = -1;
        return notFound;
    }

    /// <summary>
    /// Scans downward from pBeforeIndex - 1 to 0, so pBeforeIndex itself is not checked.
    /// FindLastString passes the count, which makes the scan start at the last element.
    /// </summary>
    internal static unsafe int FindStringBefore(fbxsdk_200901.KStringRefArray* pArray, int pBeforeIndex, fbxsdk_200901.KString* pItem)
    {
        int index = pBeforeIndex - 1;
        while (index >= 0)
        {
            if ((uint)Module1.KStringRefArray_GetAt(pArray, (int)index) == (uint)pItem)
            {
                return index;
            }
            index--;
        }
        int notFound = -1;
        return notFound;
    }

    /// <summary>
    /// Only sets the count to 0; the buffer and capacity stay. With no buffer nothing happens,
    /// because SetStringCount skips a null header.
    /// </summary>
    internal static unsafe void ClearStrings(fbxsdk_200901.KStringRefBaseArray* pArray)
    {
        Module1.SetStringCount(pArray, 0);
    }

    /// <summary>
    /// Shifts the elements after pIndex down one slot and lowers the count by one; capacity is
    /// unchanged. For example, with count 5 and pIndex 1, 5 - 1 - 1 = 3 pointers (12 bytes) move
    /// from slot 2 to slot 1. Removing the last element (pIndex + 1 == count) skips the memmove.
    /// </summary>
    internal static unsafe void RemoveStringItem(fbxsdk_200901.KStringRefBaseArray* pArray, int pIndex)
    {
        int count = Module1.GetArrayCount(pArray);
        if (pIndex + 1 < count)
        {
            Module1.memmove((void*)(*(int*)pArray + (pIndex * Module1.GetStringItemSize(pArray) + Module1.GetStringHeaderSize(pArray))), (void*)(*(int*)pArray + ((pIndex + 1) * Module1.GetStringItemSize(pArray) + Module1.GetStringHeaderSize(pArray))), (uint)(Module1.GetStringItemSize(pArray) * (count - pIndex - 1)));
        }
        Module1.SetStringCount(pArray, count - 1);
    }

    /// <summary>
    /// Returns the address of the first element, buffer + 8 header bytes, or null when there is no
    /// buffer.
    /// </summary>
    internal static unsafe fbxsdk_200901.KString** GetStringArray(fbxsdk_200901.KStringRefArray* pArray)
    {
        fbxsdk_200901.KString** result = (fbxsdk_200901.KString**)((*(int*)pArray == 0) ? 0 : (*(int*)pArray + Module1.GetStringHeaderSize((fbxsdk_200901.KStringRefBaseArray*)pArray)));
        return result;
    }

    /// <summary>
    /// Writes the pointer into slot pIndex at 4 bytes per slot, on top of GetStringArray. It stores
    /// the address only and leaves the count unchanged, so pIndex must already be below the count
    /// and a buffer must exist.
    /// </summary>
    internal static unsafe void SetStringAt(fbxsdk_200901.KStringRefArray* pArray, int pIndex, fbxsdk_200901.KString* pItem)
    {
        *(int*)((uint)Module1.GetStringArray(pArray) + (uint)(pIndex * 4)) = (int)pItem;
    }

    /// <summary>
    /// Same slot address that SetStringAt writes to, buffer + 8 + pIndex * 4, but without the
    /// null-buffer check that GetStringArray makes.
    /// </summary>
    internal static unsafe fbxsdk_200901.KString** GetStringSlot(fbxsdk_200901.KStringRefArray* pArray, int pIndex)
    {
        fbxsdk_200901.KString** result = (fbxsdk_200901.KString**)(*(int*)pArray + (pIndex * 4 + Module1.GetStringHeaderSize((fbxsdk_200901.KStringRefBaseArray*)pArray)));
        return result;
    }

    internal static unsafe int GetStringCapacity(fbxsdk_200901.KStringRefBaseArray* pArray)
    {
        int capacity;
        // GetArrayHeader returns the header. Without a buffer the capacity is 0.
        if (Module1.GetArrayHeader(pArray) != null)
        {
            capacity = *(int*)((nuint)Module1.GetArrayHeader(pArray) + 4U);
        }
        else
        {
            capacity = 0;
        }
        return capacity;
    }

    /// <summary>
    /// Returns 4 without reading pSize. Each string slot holds one 32-bit address, matching the int
    /// casts used for addresses throughout.
    /// </summary>
    internal static unsafe int GetPointerSize(fbxsdk_200901.KPointerItemSize* pSize)
    {
        int result = 4;
        return result;
    }

    /// <summary>
    /// The element size comes from the KPointerItemSize at byte offset 4 of the array, which
    /// GetPointerSize does not read.
    /// </summary>
    internal static unsafe int GetStringItemSize(fbxsdk_200901.KStringRefBaseArray* pArray)
    {
        int result = Module1.GetPointerSize((fbxsdk_200901.KPointerItemSize*)((uint)pArray + 4U));
        return result;
    }

    /// <summary>
    /// Header of the string buffer: the count at offset 0 and the capacity at offset 4. Slots begin
    /// 8 bytes in.
    /// </summary>
    internal static unsafe int GetStringHeaderSize(fbxsdk_200901.KStringRefBaseArray* pArray)
    {
        int result = 8;
        return result;
    }

    /// <summary>
    /// Skips the write when no buffer exists, so ClearStrings on an empty array changes nothing.
    /// </summary>
    internal static unsafe void SetStringCount(fbxsdk_200901.KStringRefBaseArray* pArray, int pArrayCount)
    {
        if (Module1.GetWritableStringHeader(pArray) != null)
        {
            *(int*)Module1.GetWritableStringHeader(pArray) = pArrayCount;
        }
    }

    /// <summary>
    /// Returns the buffer address stored in the array's first int, or null when nothing is
    /// allocated.
    /// </summary>
    internal static unsafe fbxsdk_200901.KStringRefBaseArray.KHeader* GetWritableStringHeader(fbxsdk_200901.KStringRefBaseArray* pArray)
    {
        fbxsdk_200901.KStringRefBaseArray.KHeader* result = (fbxsdk_200901.KStringRefBaseArray.KHeader*)(*(int*)pArray);
        return result;
    }

    /// <summary>
    /// Stores the capacity at offset 4 of the header only when a buffer exists.
    /// </summary>
    internal static unsafe void SetStringCapacity(fbxsdk_200901.KStringRefBaseArray* pArray, int pArrayCount)
    {
        if (Module1.GetWritableStringHeader(pArray) != null)
        {
            *(int*)((uint)Module1.GetWritableStringHeader(pArray) + 4U) = pArrayCount;
        }
    }

    /// <summary>
    /// Same steps as InsertDataType, but with 4-byte slots: clamp the index, grow, shift the tail,
    /// copy the item, then store count and capacity. For example, the first insert into an empty
    /// array grows to capacity 1 with a buffer of 1*4*4 + 8 = 24 bytes, and the item goes into slot
    /// 0.
    /// </summary>
    internal static unsafe int InsertString(fbxsdk_200901.KStringRefBaseArray* pArray, int pIndex, void* pItem)
    {
        int capacity;
        int count = Module1.GetArrayCount(pArray);
        capacity = Module1.GetStringCapacity(pArray);
        if (pIndex > count)
        {
            pIndex = Module1.GetArrayCount(pArray);
        }
        if (count >= capacity * 4)
        {
            int newCapacity;
            if (0 == capacity)
            {
                newCapacity = 1;
            }
            else
            {
                newCapacity = capacity * 2;
            }
            capacity = newCapacity;
            *(int*)pArray = (int)Module1.ReallocArrayBuffer(*(int*)pArray, (uint)(capacity * 4 * Module1.GetStringItemSize(pArray) + Module1.GetStringHeaderSize(pArray)));
        }
        if (pIndex < count)
        {
            Module1.memmove((void*)(*(int*)pArray + ((pIndex + 1) * Module1.GetStringItemSize(pArray) + Module1.GetStringHeaderSize(pArray))), (void*)(*(int*)pArray + (pIndex * Module1.GetStringItemSize(pArray) + Module1.GetStringHeaderSize(pArray))), (uint)(Module1.GetStringItemSize(pArray) * (count - pIndex)));
        }
        // pItem is the address of the pointer to store, so 4 bytes are copied from it. The KString
        // it refers to is not copied.
        Module1.memmove((void*)(*(int*)pArray + (pIndex * Module1.GetStringItemSize(pArray) + Module1.GetStringHeaderSize(pArray))), pItem, (uint)Module1.GetStringItemSize(pArray));
        Module1.SetStringCount(pArray, count + 1);
        Module1.SetStringCapacity(pArray, capacity);
        return pIndex;
    }

    /// <summary>
    /// Returns the highest index that holds the same pointer as pItem, or -1 when there is none or
    /// the array is empty.
    /// </summary>
    internal static unsafe int FindLastString(fbxsdk_200901.KStringRefArray* pArray, fbxsdk_200901.KString* pItem)
    {
        int result = Module1.FindStringBefore(pArray, Module1.GetArrayCount((fbxsdk_200901.KStringRefBaseArray*)pArray), pItem);
        return result;
    }
}
