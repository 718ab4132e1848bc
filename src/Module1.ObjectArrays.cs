/*
 * Connects managed code to native FBX objects through raw pointers. It covers typed property
 * getters and setters, growable pointer arrays for textures, materials, videos and generic nodes,
 * and small helpers for quaternions, property name caches, criteria and property flags. Every
 * property read or write goes through KFbxProperty_Get or KFbxProperty_Set, with the value's
 * address paired with a type tag from a GetFbxType overload or FbxTypeOf. Each array object stores
 * one int-sized header pointer in its first field. That header holds the count at offset 0 and the
 * capacity at offset 4, and 4-byte item slots follow from offset 8. Arrays start with a zero
 * header through Construct*, grow only inside Insert*Item via ReallocArrayBuffer, are read through
 * Get*At and Get*Count, and are emptied by Clear* or Destruct*, which free the buffer and zero the
 * pointer.
 */
using fbxsdk_200901;
using System.Runtime.InteropServices;
internal partial class Module1
{
    /// <summary>
    /// The bool result is marshalled as a single byte, as on every property wrapper in this class,
    /// and carries whatever KFbxProperty_Get reports.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetDecayTypeProperty(KFbxProperty* pProperty, KFbxLight.EDecayType* pValue)
    {
        // KFbxProperty_Get receives the raw address together with the EFbxType tag from the GetFbxType overload
        // chosen by pValue's pointer type. Changing a parameter's pointer type therefore changes
        // the tag passed along.
        bool result = KFbxProperty_Get(pProperty, (void*)pValue, GetFbxType(pValue));
        return result;
    }
    /// <summary>
    /// Every enumeration overload here (decay type, light type, marker look, transform inherit
    /// type, rotation order, null look) returns this same fixed tag. Only the pointer's static type
    /// selects the overload, and the pointee is never read, so pItem may point at storage that is
    /// not yet initialised.
    /// </summary>
    internal unsafe static EFbxType GetFbxType(KFbxLight.EDecayType* pItem)
    {
        EFbxType result = (EFbxType)9;
        return result;
    }
    /// <summary>
    /// Returns the same tag as the decay-type overload, so both enumerations are handed to the
    /// property calls in the same way.
    /// </summary>
    internal unsafe static EFbxType GetFbxType(KFbxLight.ELightType* pItem)
    {
        EFbxType result = (EFbxType)9;
        return result;
    }
    /// <summary>
    /// Views the typed property as its KFbxProperty base and always asks for the equality check.
    /// Call SetMarkerLookProperty directly to pass false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SetMarkerLook(KFbxTypedProperty_EMarkerLook* property, KFbxMarker.ELook* pValue)
    {
        bool result = SetMarkerLookProperty((KFbxProperty*)property, pValue, true);
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SetMarkerLookProperty(KFbxProperty* pProperty, KFbxMarker.ELook* pValue, [MarshalAs(UnmanagedType.U1)] bool pCheckValueEquality)
    {
        bool result = KFbxProperty_Set(pProperty, (void*)pValue, GetFbxType(pValue), pCheckValueEquality);
        return result;
    }
    /// <summary>
    /// pValue must point at writable storage large enough for an ELook, because only its address
    /// and the tag reach KFbxProperty_Get.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetMarkerLookProperty(KFbxProperty* pProperty, KFbxMarker.ELook* pValue)
    {
        bool result = KFbxProperty_Get(pProperty, (void*)pValue, GetFbxType(pValue));
        return result;
    }
    /// <summary>
    /// Same fixed tag as the other enumeration overloads. Changing it alters what both
    /// SetMarkerLookProperty and GetMarkerLookProperty pass.
    /// </summary>
    internal unsafe static EFbxType GetFbxType(KFbxMarker.ELook* pItem)
    {
        EFbxType result = (EFbxType)9;
        return result;
    }
    /// <summary>
    /// The flags argument decides whether the memory is released as well as destructed, so a caller
    /// that owns the storage elsewhere passes a value with bit 0 clear.
    /// </summary>
    internal unsafe static void* DeleteQuaternion(KFbxQuaternion* quaternion, uint flags)
    {
        // KFbxQuaternion_Destruct is called in every case. Bit 0 of flags decides whether the quaternion's own storage
        // is also released through delete. The same pointer is returned either way, and after a
        // release it must not be dereferenced.
        KFbxQuaternion_Destruct(quaternion);
        if ((flags & 1) != 0)
        {
            delete((void*)quaternion);
        }
        return (void*)quaternion;
    }
    /// <summary>
    /// Same pattern as SetMarkerLook for a matrix value: the typed property is cast to its base and
    /// the equality check is always requested.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SetXMatrix(KFbxTypedProperty_KFbxXMatrix* property, KFbxXMatrix* pValue)
    {
        bool result = SetXMatrixProperty((KFbxProperty*)property, pValue, true);
        return result;
    }
    /// <summary>
    /// Rotation-order counterpart of SetXMatrix, always requesting the equality check.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SetRotationOrder(KFbxTypedProperty_ERotationOrder* property, ERotationOrder* pValue)
    {
        bool result = SetRotationOrderProperty((KFbxProperty*)property, pValue, true);
        return result;
    }
    /// <summary>
    /// Transform-inherit-type counterpart of SetXMatrix, always requesting the equality check.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SetTransformInheritType(KFbxTypedProperty_ETransformInheritType* property, ETransformInheritType* pValue)
    {
        bool result = SetTransformInheritTypeProperty((KFbxProperty*)property, pValue, true);
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SetXMatrixProperty(KFbxProperty* pProperty, KFbxXMatrix* pValue, [MarshalAs(UnmanagedType.U1)] bool pCheckValueEquality)
    {
        bool result = KFbxProperty_Set(pProperty, (void*)pValue, GetFbxType(pValue), pCheckValueEquality);
        return result;
    }
    /// <summary>
    /// Reads the matrix into *pValue through the matrix tag. The caller supplies a full KFbxXMatrix
    /// buffer to be filled.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetXMatrixProperty(KFbxProperty* pProperty, KFbxXMatrix* pValue)
    {
        bool result = KFbxProperty_Get(pProperty, (void*)pValue, GetFbxType(pValue));
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SetRotationOrderProperty(KFbxProperty* pProperty, ERotationOrder* pValue, [MarshalAs(UnmanagedType.U1)] bool pCheckValueEquality)
    {
        bool result = KFbxProperty_Set(pProperty, (void*)pValue, GetFbxType(pValue), pCheckValueEquality);
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetRotationOrderProperty(KFbxProperty* pProperty, ERotationOrder* pValue)
    {
        bool result = KFbxProperty_Get(pProperty, (void*)pValue, GetFbxType(pValue));
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SetTransformInheritTypeProperty(KFbxProperty* pProperty, ETransformInheritType* pValue, [MarshalAs(UnmanagedType.U1)] bool pCheckValueEquality)
    {
        bool result = KFbxProperty_Set(pProperty, (void*)pValue, GetFbxType(pValue), pCheckValueEquality);
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetTransformInheritTypeProperty(KFbxProperty* pProperty, ETransformInheritType* pValue)
    {
        bool result = KFbxProperty_Get(pProperty, (void*)pValue, GetFbxType(pValue));
        return result;
    }
    /// <summary>
    /// Same fixed tag as the other enumeration overloads.
    /// </summary>
    internal unsafe static EFbxType GetFbxType(ETransformInheritType* pItem)
    {
        EFbxType result = (EFbxType)9;
        return result;
    }
    internal unsafe static EFbxType GetFbxType(ERotationOrder* pItem)
    {
        EFbxType result = (EFbxType)9;
        return result;
    }
    /// <summary>
    /// Matrices are the one type here whose fixed tag differs from the enumeration overloads.
    /// SetXMatrixProperty and GetXMatrixProperty both rely on this value.
    /// </summary>
    internal unsafe static EFbxType GetFbxType(KFbxXMatrix* pItem)
    {
        EFbxType result = (EFbxType)8;
        return result;
    }
    /// <summary>
    /// Destroying the typed array only clears its base array. The buffer is released, while the
    /// texture objects its slots point at are not passed to any release call here.
    /// </summary>
    internal unsafe static void DestructTextureArray(KTextureRefArray* array)
    {
        DestructTextureBaseArray((KTextureRefBaseArray*)array);
    }
    /// <summary>
    /// Returns the address of a slot, not the texture itself. Example: with the header at address
    /// H, index 2 gives H + 2*4 + 8 = H + 16. The index is not checked against the count, and an
    /// unallocated array (header 0) yields a small non-null address, so callers keep pIndex below
    /// GetTextureCount.
    /// </summary>
    internal unsafe static KFbxTexture** GetTextureAt(KTextureRefArray* array, int pIndex)
    {
        KFbxTexture** result = (KFbxTexture**)(*(int*)array + (pIndex * 4 + GetTextureHeaderSize((KTextureRefBaseArray*)array)));
        return result;
    }
    /// <summary>
    /// Same as DestructTextureArray for materials: only the slot buffer is released.
    /// </summary>
    internal unsafe static void DestructMaterialArray(KMaterialRefArray* array)
    {
        DestructMaterialBaseArray((KMaterialRefBaseArray*)array);
    }
    /// <summary>
    /// Material form of GetTextureAt, using the same 4-byte stride and 8-byte header offset, with
    /// the same requirement that pIndex stay below the count.
    /// </summary>
    internal unsafe static KFbxSurfaceMaterial** GetMaterialAt(KMaterialRefArray* array, int pIndex)
    {
        KFbxSurfaceMaterial** result = (KFbxSurfaceMaterial**)(*(int*)array + (pIndex * 4 + GetMaterialHeaderSize((KMaterialRefBaseArray*)array)));
        return result;
    }
    internal unsafe static void DestructVideoArray(KVideoRefArray* array)
    {
        DestructVideoBaseArray((KVideoRefBaseArray*)array);
    }
    /// <summary>
    /// Video form of GetTextureAt, with the same stride, offset and index requirement.
    /// </summary>
    internal unsafe static KFbxVideo** GetVideoAt(KVideoRefArray* array, int pIndex)
    {
        KFbxVideo** result = (KFbxVideo**)(*(int*)array + (pIndex * 4 + GetVideoHeaderSize((KVideoRefBaseArray*)array)));
        return result;
    }
    /// <summary>
    /// Thin wrapper over GetVideoBaseCount, which returns 0 when no buffer exists.
    /// </summary>
    internal unsafe static int GetVideoCount(KVideoRefBaseArray* array)
    {
        int result = GetVideoBaseCount(array);
        return result;
    }
    internal unsafe static void DestructGenericNodeArray(KGenericNodeRefArray* array)
    {
        DestructGenericNodeBaseArray((KGenericNodeRefBaseArray*)array);
    }
    /// <summary>
    /// Generic-node form of GetTextureAt, with the same stride, offset and index requirement.
    /// </summary>
    internal unsafe static KFbxGenericNode** GetGenericNodeAt(KGenericNodeRefArray* array, int pIndex)
    {
        KFbxGenericNode** result = (KFbxGenericNode**)(*(int*)array + (pIndex * 4 + GetGenericNodeHeaderSize((KGenericNodeRefBaseArray*)array)));
        return result;
    }
    internal unsafe static int GetGenericNodeCount(KGenericNodeRefBaseArray* array)
    {
        int result = GetGenericNodeBaseCount(array);
        return result;
    }
    /// <summary>
    /// Rebuilds the destination as a copy of the template's pointers in template order. The
    /// destination is cleared first, then each slot value is appended through AddTexture. Capacity
    /// is not copied, so the destination grows from nothing in groups of four slots. The
    /// destination is returned so calls can be chained.
    /// </summary>
    internal unsafe static KTextureRefArray* AssignTextureArray(KTextureRefArray* array, KTextureRefArray* pArrayTemplate)
    {
        ClearTextureBaseArray((KTextureRefBaseArray*)array);
        // The template count is read once before the loop, so the loop copies exactly that many
        // slots.
        int count = GetTextureCount((KTextureRefBaseArray*)pArrayTemplate);
        for (int index = 0; index < count; index++)
        {
            AddTexture(array, *GetTextureAt(pArrayTemplate, index));
        }
        return array;
    }
    /// <summary>
    /// Zeroing the header pointer is the whole construction. No buffer is allocated, counts and
    /// capacities read as 0, and the first insert performs the allocation.
    /// </summary>
    internal unsafe static KTextureRefBaseArray* ConstructTextureBaseArray(KTextureRefBaseArray* array, KTextureItemSize pTypeSize)
    {
        *(int*)array = 0;
        return array;
    }
    /// <summary>
    /// Destruction is just a clear: the buffer is freed and the header pointer zeroed, so
    /// destructing twice does nothing more.
    /// </summary>
    internal unsafe static void DestructTextureBaseArray(KTextureRefBaseArray* array)
    {
        ClearTextureBaseArray(array);
    }
    /// <summary>
    /// Material form of AssignTextureArray: clear the destination, then append every template
    /// pointer in order.
    /// </summary>
    internal unsafe static KMaterialRefArray* AssignMaterialArray(KMaterialRefArray* array, KMaterialRefArray* pArrayTemplate)
    {
        ClearMaterialBaseArray((KMaterialRefBaseArray*)array);
        int count = GetMaterialCount((KMaterialRefBaseArray*)pArrayTemplate);
        for (int index = 0; index < count; index++)
        {
            AddMaterial(array, *GetMaterialAt(pArrayTemplate, index));
        }
        return array;
    }
    /// <summary>
    /// As with ConstructTextureBaseArray, an empty material array is just a zero header pointer.
    /// </summary>
    internal unsafe static KMaterialRefBaseArray* ConstructMaterialBaseArray(KMaterialRefBaseArray* array, KMaterialItemSize pTypeSize)
    {
        *(int*)array = 0;
        return array;
    }
    internal unsafe static void DestructMaterialBaseArray(KMaterialRefBaseArray* array)
    {
        ClearMaterialBaseArray(array);
    }
    /// <summary>
    /// Video form of AssignTextureArray.
    /// </summary>
    internal unsafe static KVideoRefArray* AssignVideoArray(KVideoRefArray* array, KVideoRefArray* pArrayTemplate)
    {
        ClearVideoBaseArray((KVideoRefBaseArray*)array);
        int count = GetVideoCount((KVideoRefBaseArray*)pArrayTemplate);
        for (int index = 0; index < count; index++)
        {
            AddVideo(array, *GetVideoAt(pArrayTemplate, index));
        }
        return array;
    }
    /// <summary>
    /// An empty video array is just a zero header pointer, allocated on the first insert.
    /// </summary>
    internal unsafe static KVideoRefBaseArray* ConstructVideoBaseArray(KVideoRefBaseArray* array, KVideoItemSize pTypeSize)
    {
        *(int*)array = 0;
        return array;
    }
    internal unsafe static void DestructVideoBaseArray(KVideoRefBaseArray* array)
    {
        ClearVideoBaseArray(array);
    }
    /// <summary>
    /// The header is two ints, count then capacity, so slot 0 begins 8 bytes past the header
    /// pointer. GetVideoAt and InsertVideoItem both add this offset.
    /// </summary>
    internal unsafe static int GetVideoHeaderSize(KVideoRefBaseArray* array)
    {
        int result = 8;
        return result;
    }
    /// <summary>
    /// Reads the count from the first int of the header. A never-allocated or cleared array (header
    /// 0) reports 0 rather than dereferencing null.
    /// </summary>
    internal unsafe static int GetVideoBaseCount(KVideoRefBaseArray* array)
    {
        int result;
        if (GetVideoHeaderConst(array) != default(KVideoRefBaseArray.KHeader*))
        {
            result = *(int*)GetVideoHeaderConst(array);
        }
        else
        {
            result = 0;
        }
        return result;
    }
    /// <summary>
    /// Generic-node form of AssignTextureArray.
    /// </summary>
    internal unsafe static KGenericNodeRefArray* AssignGenericNodeArray(KGenericNodeRefArray* array, KGenericNodeRefArray* pArrayTemplate)
    {
        ClearGenericNodeBaseArray((KGenericNodeRefBaseArray*)array);
        int count = GetGenericNodeCount((KGenericNodeRefBaseArray*)pArrayTemplate);
        for (int index = 0; index < count; index++)
        {
            AddGenericNode(array, *GetGenericNodeAt(pArrayTemplate, index));
        }
        return array;
    }
    /// <summary>
    /// An empty generic-node array is just a zero header pointer.
    /// </summary>
    internal unsafe static KGenericNodeRefBaseArray* ConstructGenericNodeBaseArray(KGenericNodeRefBaseArray* array, KGenericNodeItemSize pTypeSize)
    {
        *(int*)array = 0;
        return array;
    }
    internal unsafe static void DestructGenericNodeBaseArray(KGenericNodeRefBaseArray* array)
    {
        ClearGenericNodeBaseArray(array);
    }
    /// <summary>
    /// Same 8-byte header as the other arrays: count at offset 0, capacity at offset 4.
    /// </summary>
    internal unsafe static int GetGenericNodeHeaderSize(KGenericNodeRefBaseArray* array)
    {
        int result = 8;
        return result;
    }
    /// <summary>
    /// Returns 0 when no header buffer exists; otherwise returns the count stored at the start of
    /// the header.
    /// </summary>
    internal unsafe static int GetGenericNodeBaseCount(KGenericNodeRefBaseArray* array)
    {
        int result;
        if (GetGenericNodeHeaderConst(array) != default(KGenericNodeRefBaseArray.KHeader*))
        {
            result = *(int*)GetGenericNodeHeaderConst(array);
        }
        else
        {
            result = 0;
        }
        return result;
    }
    /// <summary>
    /// Appends by inserting at the current count and returns the slot index reported by
    /// KTextureRefArray_InsertAt.
    /// </summary>
    internal unsafe static int AddTexture(KTextureRefArray* array, KFbxTexture* pItem)
    {
        int result = KTextureRefArray_InsertAt(array, GetTextureBaseCount((KTextureRefBaseArray*)array), pItem);
        return result;
    }
    internal unsafe static void ClearTextureBaseArray(KTextureRefBaseArray* array)
    {
        // The header pointer is passed to FreeArrayBuffer and then zeroed. A repeated clear then does nothing,
        // and counts read as 0 afterwards.
        if (*(int*)array != 0)
        {
            FreeArrayBuffer(*(int*)array);
            *(int*)array = 0;
        }
    }
    /// <summary>
    /// Appends at the current material count and returns the index reported by
    /// KMaterialRefArray_InsertAt.
    /// </summary>
    internal unsafe static int AddMaterial(KMaterialRefArray* array, KFbxSurfaceMaterial* pItem)
    {
        int result = KMaterialRefArray_InsertAt(array, GetMaterialBaseCount((KMaterialRefBaseArray*)array), pItem);
        return result;
    }
    /// <summary>
    /// Frees the material buffer and zeroes the header pointer, so repeated clears do nothing and
    /// counts read 0 afterwards.
    /// </summary>
    internal unsafe static void ClearMaterialBaseArray(KMaterialRefBaseArray* array)
    {
        if (*(int*)array != 0)
        {
            FreeArrayBuffer(*(int*)array);
            *(int*)array = 0;
        }
    }
    /// <summary>
    /// Appends at the current video count through KVideoRefArray_InsertAt.
    /// </summary>
    internal unsafe static int AddVideo(KVideoRefArray* array, KFbxVideo* pItem)
    {
        int result = KVideoRefArray_InsertAt(array, GetVideoBaseCount((KVideoRefBaseArray*)array), pItem);
        return result;
    }
    /// <summary>
    /// Frees the video buffer and zeroes the pointer. A second clear finds 0 and does nothing.
    /// </summary>
    internal unsafe static void ClearVideoBaseArray(KVideoRefBaseArray* array)
    {
        if (*(int*)array != 0)
        {
            FreeArrayBuffer(*(int*)array);
            *(int*)array = 0;
        }
    }
    /// <summary>
    /// The header pointer is kept as a 32-bit int in the array's first field and widened back to a
    /// pointer here.
    /// </summary>
    internal unsafe static KVideoRefBaseArray.KHeader* GetVideoHeaderConst(KVideoRefBaseArray* array)
    {
        KVideoRefBaseArray.KHeader* result = (KVideoRefBaseArray.KHeader*)*(int*)array;
        return result;
    }
    /// <summary>
    /// Appends at the current generic-node count through KGenericNodeRefArray_InsertAt.
    /// </summary>
    internal unsafe static int AddGenericNode(KGenericNodeRefArray* array, KFbxGenericNode* pItem)
    {
        int result = KGenericNodeRefArray_InsertAt(array, GetGenericNodeBaseCount((KGenericNodeRefBaseArray*)array), pItem);
        return result;
    }
    /// <summary>
    /// Frees the generic-node buffer and zeroes the pointer, making later clears no-ops.
    /// </summary>
    internal unsafe static void ClearGenericNodeBaseArray(KGenericNodeRefBaseArray* array)
    {
        if (*(int*)array != 0)
        {
            FreeArrayBuffer(*(int*)array);
            *(int*)array = 0;
        }
    }
    /// <summary>
    /// Reads the same first field as GetGenericNodeHeader; the two differ only in name.
    /// </summary>
    internal unsafe static KGenericNodeRefBaseArray.KHeader* GetGenericNodeHeaderConst(KGenericNodeRefBaseArray* array)
    {
        KGenericNodeRefBaseArray.KHeader* result = (KGenericNodeRefBaseArray.KHeader*)*(int*)array;
        return result;
    }
    /// <summary>
    /// Inserts one item at pIndex, growing the buffer when it is full, and returns the index
    /// actually used. Slots at and after that index move up by one, so earlier slot addresses from
    /// GetTextureAt keep their contents but may become stale after a reallocation. pItem points at
    /// the item bytes to copy, here the texture pointer value.
    /// </summary>
    internal unsafe static int InsertTextureItem(KTextureRefBaseArray* array, int pIndex, void* pItem)
    {
        int capacity;
        int count = GetTextureBaseCount(array);
        capacity = GetTextureCapacity(array);
        // An index past the end is clamped to the count, so any too-large index appends. Example:
        // count 3 with pIndex 10 inserts at 3.
        if (pIndex > count)
        {
            pIndex = GetTextureBaseCount(array);
        }
        // Stored capacity counts groups of four slots. Trace from empty: count 0 and capacity 0
        // trigger growth, and capacity 1 buys 1*4*4 + 8 = 24 bytes, room for 4 items. The fifth
        // insert (count 4 >= 4) raises capacity to 2, giving 2*4*4 + 8 = 40 bytes and room for 8.
        if (count >= capacity * 4)
        {
            // The first allocation starts at one group, since doubling zero would never grow.
            if (0 == capacity)
            {
                capacity = 1;
            }
            else
            {
                // Doubling keeps reallocations to a logarithmic number as the array grows.
                capacity = capacity * 2;
            }
            *(int*)array = ReallocArrayBuffer(*(int*)array, (uint)(capacity * 4 * GetTextureItemSize(array) + GetTextureHeaderSize(array)));
        }
        // From here on, every offset is taken from the header pointer written back after ReallocArrayBuffer,
        // which may differ from the one read on entry.
        if (pIndex < count)
        {
            // Shifts the tail up one slot before the new item is written. Example: count 3 and
            // pIndex 1 moves slots 1 and 2 (8 bytes) into slots 2 and 3. memmove is used because
            // the source and destination ranges overlap.
            memmove((void*)(*(int*)array + ((pIndex + 1) * GetTextureItemSize(array) + GetTextureHeaderSize(array))), (void*)(*(int*)array + (pIndex * GetTextureItemSize(array) + GetTextureHeaderSize(array))), (uint)(GetTextureItemSize(array) * (count - pIndex)));
        }
        // Copies one item's worth of bytes from pItem into the freed slot, which for this array is
        // a single 4-byte texture pointer.
        memmove((void*)(*(int*)array + (pIndex * GetTextureItemSize(array) + GetTextureHeaderSize(array))), pItem, (uint)GetTextureItemSize(array));
        // Count and capacity are written from locals at the end. After a reallocation, nothing
        // reads the header contents before these writes replace them.
        SetTextureCount(array, count + 1);
        SetTextureCapacity(array, capacity);
        return pIndex;
    }
    /// <summary>
    /// Same insert algorithm as InsertTextureItem for material slots: clamp the index, grow in
    /// groups of four, shift the tail, copy the item, then write the count and capacity.
    /// </summary>
    internal unsafe static int InsertMaterialItem(KMaterialRefBaseArray* array, int pIndex, void* pItem)
    {
        int capacity;
        int count = GetMaterialBaseCount(array);
        capacity = GetMaterialCapacity(array);
        if (pIndex > count)
        {
            pIndex = GetMaterialBaseCount(array);
        }
        // Growth condition and sizes match the texture case: capacity 1 gives 24 bytes for 4
        // slots, and each later growth doubles the group count.
        if (count >= capacity * 4)
        {
            if (0 == capacity)
            {
                capacity = 1;
            }
            else
            {
                capacity = capacity * 2;
            }
            *(int*)array = ReallocArrayBuffer(*(int*)array, (uint)(capacity * 4 * GetMaterialItemSize(array) + GetMaterialHeaderSize(array)));
        }
        if (pIndex < count)
        {
            memmove((void*)(*(int*)array + ((pIndex + 1) * GetMaterialItemSize(array) + GetMaterialHeaderSize(array))), (void*)(*(int*)array + (pIndex * GetMaterialItemSize(array) + GetMaterialHeaderSize(array))), (uint)(GetMaterialItemSize(array) * (count - pIndex)));
        }
        memmove((void*)(*(int*)array + (pIndex * GetMaterialItemSize(array) + GetMaterialHeaderSize(array))), pItem, (uint)GetMaterialItemSize(array));
        SetMaterialCount(array, count + 1);
        SetMaterialCapacity(array, capacity);
        return pIndex;
    }
    /// <summary>
    /// Same insert algorithm as InsertTextureItem for video slots.
    /// </summary>
    internal unsafe static int InsertVideoItem(KVideoRefBaseArray* array, int pIndex, void* pItem)
    {
        int capacity;
        int count = GetVideoBaseCount(array);
        capacity = GetVideoCapacity(array);
        if (pIndex > count)
        {
            pIndex = GetVideoBaseCount(array);
        }
        // Grows by doubling the group count, starting at one group of four slots.
        if (count >= capacity * 4)
        {
            if (0 == capacity)
            {
                capacity = 1;
            }
            else
            {
                capacity = capacity * 2;
            }
            *(int*)array = ReallocArrayBuffer(*(int*)array, (uint)(capacity * 4 * GetVideoItemSize(array) + GetVideoHeaderSize(array)));
        }
        if (pIndex < count)
        {
            memmove((void*)(*(int*)array + ((pIndex + 1) * GetVideoItemSize(array) + GetVideoHeaderSize(array))), (void*)(*(int*)array + (pIndex * GetVideoItemSize(array) + GetVideoHeaderSize(array))), (uint)(GetVideoItemSize(array) * (count - pIndex)));
        }
        memmove((void*)(*(int*)array + (pIndex * GetVideoItemSize(array) + GetVideoHeaderSize(array))), pItem, (uint)GetVideoItemSize(array));
        SetVideoCount(array, count + 1);
        SetVideoCapacity(array, capacity);
        return pIndex;
    }
    /// <summary>
    /// Same insert algorithm as InsertTextureItem for generic-node slots.
    /// </summary>
    internal unsafe static int InsertGenericNodeItem(KGenericNodeRefBaseArray* array, int pIndex, void* pItem)
    {
        int capacity;
        int count = GetGenericNodeBaseCount(array);
        capacity = GetGenericNodeCapacity(array);
        if (pIndex > count)
        {
            pIndex = GetGenericNodeBaseCount(array);
        }
        // Growth matches the other arrays: 24 bytes for the first four slots, then double the
        // groups each time the array is full.
        if (count >= capacity * 4)
        {
            if (0 == capacity)
            {
                capacity = 1;
            }
            else
            {
                capacity = capacity * 2;
            }
            *(int*)array = ReallocArrayBuffer(*(int*)array, (uint)(capacity * 4 * GetGenericNodeItemSize(array) + GetGenericNodeHeaderSize(array)));
        }
        if (pIndex < count)
        {
            memmove((void*)(*(int*)array + ((pIndex + 1) * GetGenericNodeItemSize(array) + GetGenericNodeHeaderSize(array))), (void*)(*(int*)array + (pIndex * GetGenericNodeItemSize(array) + GetGenericNodeHeaderSize(array))), (uint)(GetGenericNodeItemSize(array) * (count - pIndex)));
        }
        memmove((void*)(*(int*)array + (pIndex * GetGenericNodeItemSize(array) + GetGenericNodeHeaderSize(array))), pItem, (uint)GetGenericNodeItemSize(array));
        SetGenericNodeCount(array, count + 1);
        SetGenericNodeCapacity(array, capacity);
        return pIndex;
    }
    /// <summary>
    /// Passes the address 4 bytes into the array object to GetTextureTypeSize, which returns 4
    /// whatever it receives. This stride must stay equal to the 4 hard-coded in GetTextureAt, or
    /// inserts and reads would disagree on slot positions.
    /// </summary>
    internal unsafe static int GetTextureItemSize(KTextureRefBaseArray* array)
    {
        int result = GetTextureTypeSize((KTextureItemSize*)((long)array + 4L));
        return result;
    }
    /// <summary>
    /// When no header exists the write is silently dropped. Inside InsertTextureItem it always
    /// follows an allocation.
    /// </summary>
    internal unsafe static void SetTextureCount(KTextureRefBaseArray* array, int pArrayCount)
    {
        if (GetTextureHeader(array) != default(KTextureRefBaseArray.KHeader*))
        {
            *(int*)GetTextureHeader(array) = pArrayCount;
        }
    }
    /// <summary>
    /// Capacity sits at offset 4 in the header and is counted in groups of four slots; it reads 0
    /// before any allocation.
    /// </summary>
    internal unsafe static int GetTextureCapacity(KTextureRefBaseArray* array)
    {
        int result;
        if (GetTextureHeaderConst(array) != default(KTextureRefBaseArray.KHeader*))
        {
            result = *(int*)((long)GetTextureHeaderConst(array) + 4L);
        }
        else
        {
            result = 0;
        }
        return result;
    }
    /// <summary>
    /// Writes its second argument into the capacity field at header offset 4, and does nothing when
    /// no header exists.
    /// </summary>
    internal unsafe static void SetTextureCapacity(KTextureRefBaseArray* array, int pArrayCount)
    {
        if (GetTextureHeader(array) != default(KTextureRefBaseArray.KHeader*))
        {
            *(int*)((long)GetTextureHeader(array) + 4L) = pArrayCount;
        }
    }
    /// <summary>
    /// Material stride comes from GetMaterialTypeSize, fixed at 4 to match GetMaterialAt.
    /// </summary>
    internal unsafe static int GetMaterialItemSize(KMaterialRefBaseArray* array)
    {
        int result = GetMaterialTypeSize((KMaterialItemSize*)((long)array + 4L));
        return result;
    }
    /// <summary>
    /// Writes the count into header offset 0, and is skipped when the array has no buffer.
    /// </summary>
    internal unsafe static void SetMaterialCount(KMaterialRefBaseArray* array, int pArrayCount)
    {
        if (GetMaterialHeader(array) != default(KMaterialRefBaseArray.KHeader*))
        {
            *(int*)GetMaterialHeader(array) = pArrayCount;
        }
    }
    /// <summary>
    /// Capacity in groups of four slots, or 0 with no buffer.
    /// </summary>
    internal unsafe static int GetMaterialCapacity(KMaterialRefBaseArray* array)
    {
        int result;
        if (GetMaterialHeaderConst(array) != default(KMaterialRefBaseArray.KHeader*))
        {
            result = *(int*)((long)GetMaterialHeaderConst(array) + 4L);
        }
        else
        {
            result = 0;
        }
        return result;
    }
    /// <summary>
    /// Stores its second argument as the material capacity at header offset 4.
    /// </summary>
    internal unsafe static void SetMaterialCapacity(KMaterialRefBaseArray* array, int pArrayCount)
    {
        if (GetMaterialHeader(array) != default(KMaterialRefBaseArray.KHeader*))
        {
            *(int*)((long)GetMaterialHeader(array) + 4L) = pArrayCount;
        }
    }
    /// <summary>
    /// Video stride, fixed at 4 by GetVideoTypeSize and matching GetVideoAt.
    /// </summary>
    internal unsafe static int GetVideoItemSize(KVideoRefBaseArray* array)
    {
        int result = GetVideoTypeSize((KVideoItemSize*)((long)array + 4L));
        return result;
    }
    /// <summary>
    /// Writes the video count, and is skipped when no buffer exists.
    /// </summary>
    internal unsafe static void SetVideoCount(KVideoRefBaseArray* array, int pArrayCount)
    {
        if (GetVideoHeader(array) != default(KVideoRefBaseArray.KHeader*))
        {
            *(int*)GetVideoHeader(array) = pArrayCount;
        }
    }
    /// <summary>
    /// Video capacity in groups of four slots, or 0 with no buffer.
    /// </summary>
    internal unsafe static int GetVideoCapacity(KVideoRefBaseArray* array)
    {
        int result;
        if (GetVideoHeaderConst(array) != default(KVideoRefBaseArray.KHeader*))
        {
            result = *(int*)((long)GetVideoHeaderConst(array) + 4L);
        }
        else
        {
            result = 0;
        }
        return result;
    }
    /// <summary>
    /// Stores its second argument as the video capacity.
    /// </summary>
    internal unsafe static void SetVideoCapacity(KVideoRefBaseArray* array, int pArrayCount)
    {
        if (GetVideoHeader(array) != default(KVideoRefBaseArray.KHeader*))
        {
            *(int*)((long)GetVideoHeader(array) + 4L) = pArrayCount;
        }
    }
    /// <summary>
    /// Generic-node stride, fixed at 4 and matching GetGenericNodeAt.
    /// </summary>
    internal unsafe static int GetGenericNodeItemSize(KGenericNodeRefBaseArray* array)
    {
        int result = GetGenericNodeTypeSize((KGenericNodeItemSize*)((long)array + 4L));
        return result;
    }
    /// <summary>
    /// Writes the generic-node count, and is skipped without a buffer.
    /// </summary>
    internal unsafe static void SetGenericNodeCount(KGenericNodeRefBaseArray* array, int pArrayCount)
    {
        if (GetGenericNodeHeader(array) != default(KGenericNodeRefBaseArray.KHeader*))
        {
            *(int*)GetGenericNodeHeader(array) = pArrayCount;
        }
    }
    /// <summary>
    /// Generic-node capacity in groups of four slots, or 0 with no buffer.
    /// </summary>
    internal unsafe static int GetGenericNodeCapacity(KGenericNodeRefBaseArray* array)
    {
        int result;
        if (GetGenericNodeHeaderConst(array) != default(KGenericNodeRefBaseArray.KHeader*))
        {
            result = *(int*)((long)GetGenericNodeHeaderConst(array) + 4L);
        }
        else
        {
            result = 0;
        }
        return result;
    }
    /// <summary>
    /// Stores its second argument as the generic-node capacity.
    /// </summary>
    internal unsafe static void SetGenericNodeCapacity(KGenericNodeRefBaseArray* array, int pArrayCount)
    {
        if (GetGenericNodeHeader(array) != default(KGenericNodeRefBaseArray.KHeader*))
        {
            *(int*)((long)GetGenericNodeHeader(array) + 4L) = pArrayCount;
        }
    }
    /// <summary>
    /// Reads the same first field as GetTextureHeaderConst; the header pointer is held there as a
    /// 32-bit int.
    /// </summary>
    internal unsafe static KTextureRefBaseArray.KHeader* GetTextureHeader(KTextureRefBaseArray* array)
    {
        KTextureRefBaseArray.KHeader* result = (KTextureRefBaseArray.KHeader*)*(int*)array;
        return result;
    }
    /// <summary>
    /// Every item in these arrays is one 4-byte pointer slot, so the typeSize argument is not
    /// consulted.
    /// </summary>
    internal unsafe static int GetTextureTypeSize(KTextureItemSize* typeSize)
    {
        int result = 4;
        return result;
    }
    internal unsafe static KMaterialRefBaseArray.KHeader* GetMaterialHeader(KMaterialRefBaseArray* array)
    {
        KMaterialRefBaseArray.KHeader* result = (KMaterialRefBaseArray.KHeader*)*(int*)array;
        return result;
    }
    internal unsafe static int GetMaterialTypeSize(KMaterialItemSize* typeSize)
    {
        int result = 4;
        return result;
    }
    internal unsafe static KVideoRefBaseArray.KHeader* GetVideoHeader(KVideoRefBaseArray* array)
    {
        KVideoRefBaseArray.KHeader* result = (KVideoRefBaseArray.KHeader*)*(int*)array;
        return result;
    }
    internal unsafe static int GetVideoTypeSize(KVideoItemSize* typeSize)
    {
        int result = 4;
        return result;
    }
    internal unsafe static KGenericNodeRefBaseArray.KHeader* GetGenericNodeHeader(KGenericNodeRefBaseArray* array)
    {
        KGenericNodeRefBaseArray.KHeader* result = (KGenericNodeRefBaseArray.KHeader*)*(int*)array;
        return result;
    }
    internal unsafe static int GetGenericNodeTypeSize(KGenericNodeItemSize* typeSize)
    {
        int result = 4;
        return result;
    }
    /// <summary>
    /// Header of two ints, so material slot 0 begins 8 bytes in.
    /// </summary>
    internal unsafe static int GetMaterialHeaderSize(KMaterialRefBaseArray* array)
    {
        int result = 8;
        return result;
    }
    /// <summary>
    /// Header of two ints, so texture slot 0 begins 8 bytes in.
    /// </summary>
    internal unsafe static int GetTextureHeaderSize(KTextureRefBaseArray* array)
    {
        int result = 8;
        return result;
    }
    internal unsafe static KTextureRefBaseArray.KHeader* GetTextureHeaderConst(KTextureRefBaseArray* array)
    {
        KTextureRefBaseArray.KHeader* result = (KTextureRefBaseArray.KHeader*)*(int*)array;
        return result;
    }
    /// <summary>
    /// Reads the count at header offset 0, or returns 0 when no buffer has been allocated.
    /// </summary>
    internal unsafe static int GetTextureBaseCount(KTextureRefBaseArray* array)
    {
        int result;
        if (GetTextureHeaderConst(array) != default(KTextureRefBaseArray.KHeader*))
        {
            result = *(int*)GetTextureHeaderConst(array);
        }
        else
        {
            result = 0;
        }
        return result;
    }
    /// <summary>
    /// Public-facing count, identical to GetTextureBaseCount.
    /// </summary>
    internal unsafe static int GetTextureCount(KTextureRefBaseArray* array)
    {
        int result = GetTextureBaseCount(array);
        return result;
    }
    internal unsafe static KMaterialRefBaseArray.KHeader* GetMaterialHeaderConst(KMaterialRefBaseArray* array)
    {
        KMaterialRefBaseArray.KHeader* result = (KMaterialRefBaseArray.KHeader*)*(int*)array;
        return result;
    }
    /// <summary>
    /// Returns 0 for an unallocated material array; otherwise returns the stored count.
    /// </summary>
    internal unsafe static int GetMaterialBaseCount(KMaterialRefBaseArray* array)
    {
        int result;
        if (GetMaterialHeaderConst(array) != default(KMaterialRefBaseArray.KHeader*))
        {
            result = *(int*)GetMaterialHeaderConst(array);
        }
        else
        {
            result = 0;
        }
        return result;
    }
    internal unsafe static int GetMaterialCount(KMaterialRefBaseArray* array)
    {
        int result = GetMaterialBaseCount(array);
        return result;
    }
    /// <summary>
    /// Null-look counterpart of SetMarkerLook: the typed property is cast to its base and the
    /// equality check is always requested.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SetNullLook(KFbxTypedProperty_ENullLook* property, KFbxNull.ELook* pValue)
    {
        bool result = SetNullLookProperty((KFbxProperty*)property, pValue, true);
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SetNullLookProperty(KFbxProperty* pProperty, KFbxNull.ELook* pValue, [MarshalAs(UnmanagedType.U1)] bool pCheckValueEquality)
    {
        bool result = KFbxProperty_Set(pProperty, (void*)pValue, GetFbxType(pValue), pCheckValueEquality);
        return result;
    }
    /// <summary>
    /// Fills *pValue through the shared enumeration tag; pValue must point at writable ELook
    /// storage.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetNullLookProperty(KFbxProperty* pProperty, KFbxNull.ELook* pValue)
    {
        bool result = KFbxProperty_Get(pProperty, (void*)pValue, GetFbxType(pValue));
        return result;
    }
    internal unsafe static EFbxType GetFbxType(KFbxNull.ELook* pItem)
    {
        EFbxType result = (EFbxType)9;
        return result;
    }
    /// <summary>
    /// Unlike the enumeration setters, the value setters from here on take the base property
    /// directly and always request the equality check.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SetIntProperty(KFbxProperty* property, int* pValue)
    {
        // For int, double and bool the tag comes from FbxTypeOf rather than from a GetFbxType overload
        // in this class.
        bool result = KFbxProperty_Set(property, (void*)pValue, FbxTypeOf(pValue), true);
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SetDoubleProperty(KFbxProperty* property, double* pValue)
    {
        bool result = KFbxProperty_Set(property, (void*)pValue, FbxTypeOf(pValue), true);
        return result;
    }
    /// <summary>
    /// KFbxColor is tagged the same as KFbxVector4, so the colour buffer is treated as four doubles
    /// by the tag.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SetColorProperty(KFbxProperty* property, KFbxColor* pValue)
    {
        bool result = KFbxProperty_Set(property, (void*)pValue, GetFbxType(pValue), true);
        return result;
    }
    /// <summary>
    /// fbxDouble2 shares its tag with KFbxVector2.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SetDouble2Property(KFbxProperty* property, fbxDouble2* pValue)
    {
        bool result = KFbxProperty_Set(property, (void*)pValue, GetFbxType(pValue), true);
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SetDouble3Property(KFbxProperty* property, fbxDouble3* pValue)
    {
        bool result = KFbxProperty_Set(property, (void*)pValue, GetFbxType(pValue), true);
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SetVector4Property(KFbxProperty* property, KFbxVector4* pValue)
    {
        bool result = KFbxProperty_Set(property, (void*)pValue, GetFbxType(pValue), true);
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SetVector2Property(KFbxProperty* property, KFbxVector2* pValue)
    {
        bool result = KFbxProperty_Set(property, (void*)pValue, GetFbxType(pValue), true);
        return result;
    }
    /// <summary>
    /// Float values take their tag from the GetFbxType overload below rather than from FbxTypeOf.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SetFloatProperty(KFbxProperty* property, float* pValue)
    {
        bool result = KFbxProperty_Set(property, (void*)pValue, GetFbxType(pValue), true);
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SetStringProperty(KFbxProperty* property, KString* pValue)
    {
        bool result = KFbxProperty_Set(property, (void*)pValue, GetFbxType(pValue), true);
        return result;
    }
    /// <summary>
    /// Same tag as the fbxDouble2 overload, so either structure can set a two-double property.
    /// </summary>
    internal unsafe static EFbxType GetFbxType(KFbxVector2* pItem)
    {
        EFbxType result = EFbxType.eDOUBLE2;
        return result;
    }
    internal unsafe static EFbxType GetFbxType(KFbxVector4* pItem)
    {
        EFbxType result = EFbxType.eDOUBLE4;
        return result;
    }
    /// <summary>
    /// Strings are passed as the address of a KString with their own fixed tag.
    /// </summary>
    internal unsafe static EFbxType GetFbxType(KString* pItem)
    {
        EFbxType result = (EFbxType)10;
        return result;
    }
    internal unsafe static EFbxType GetFbxType(float* pItem)
    {
        EFbxType result = (EFbxType)3;
        return result;
    }
    /// <summary>
    /// Three-double values have their own fixed tag, separate from the two- and four-double ones.
    /// </summary>
    internal unsafe static EFbxType GetFbxType(fbxDouble3* pItem)
    {
        EFbxType result = (EFbxType)6;
        return result;
    }
    internal unsafe static EFbxType GetFbxType(fbxDouble2* pItem)
    {
        // fbxDouble2 and KFbxVector2 map to the same tag, as do KFbxColor and KFbxVector4.
        EFbxType result = EFbxType.eDOUBLE2;
        return result;
    }
    internal unsafe static EFbxType GetFbxType(KFbxColor* pItem)
    {
        EFbxType result = EFbxType.eDOUBLE4;
        return result;
    }
    /// <summary>
    /// Bool values take their tag from FbxTypeOf, as int and double do.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SetBoolProperty(KFbxProperty* property, bool* pValue)
    {
        bool result = KFbxProperty_Set(property, (void*)pValue, FbxTypeOf(pValue), true);
        return result;
    }
    /// <summary>
    /// Stores the property pointer as an int in the cache's first field, then passes that stored
    /// value rather than prop itself to KFbxPropertyNameCache_Construct. The cache is returned for
    /// chaining.
    /// </summary>
    internal unsafe static KFbxProperty.KFbxPropertyNameCache* ConstructPropertyNameCache(KFbxProperty.KFbxPropertyNameCache* cache, KFbxProperty* prop)
    {
        *(int*)cache = (int)prop;
        KFbxPropertyNameCache_Construct(*(int*)cache);
        return cache;
    }
    /// <summary>
    /// Builds a mask with one low bit set per loop pass. With GetPropertyFlagCount returning 14,
    /// the loop runs 13 times: 0, 1, 3, 7 and so on up to 8191 (binary 1 1111 1111 1111). A count
    /// of 1 or less would leave the result at 0.
    /// </summary>
    internal static FbxPropertyFlags.eFbxPropertyFlags GetAllPropertyFlags()
    {
        FbxPropertyFlags.eFbxPropertyFlags result = 0;
        for (int i = 0; i < GetPropertyFlagCount() - 1; i++)
        {
            result = (FbxPropertyFlags.eFbxPropertyFlags)((int)result << 1 | 1);
        }
        return result;
    }
    /// <summary>
    /// The fixed count that bounds the mask built in GetAllPropertyFlags.
    /// </summary>
    internal static int GetPropertyFlagCount()
    {
        int result = 14;
        return result;
    }
    /// <summary>
    /// Reads back the query pointer that ConstructCriteria stored in the criteria's first field,
    /// using the full native pointer width rather than the int-sized field the arrays use.
    /// </summary>
    internal unsafe static KFbxQuery* GetCriteriaQuery(KFbxCriteria* criteria)
    {
        KFbxQuery* result = (KFbxQuery*)*(nint*)criteria;
        return result;
    }
    /// <summary>
    /// Construction only records the query pointer in the first field; nothing is copied from the
    /// query here.
    /// </summary>
    internal unsafe static KFbxCriteria* ConstructCriteria(KFbxCriteria* criteria, KFbxQuery* pQuery)
    {
        *(nint*)criteria = (nint)pQuery;
        return criteria;
    }
}
