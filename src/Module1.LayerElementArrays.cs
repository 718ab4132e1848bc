/*
 * Provides unsafe interop helpers over native FBX SDK objects, in three groups. The Delete helpers
 * always run a native destructor on an instance, then free its storage only when bit 0 of flags is
 * set. The layer-element array helpers work in two steps: each Template overload casts its typed
 * array pointer to the KFbxLayerElementArray base and calls the matching Array overload, which
 * passes the item as void* together with an EFbxType tag from an ItemType overload. The property
 * helpers pair a void* value with a GetFbxType tag in the same way. No state is shared, and the
 * static pointer type chooses each overload at compile time.
 */
using System.Runtime.InteropServices;


using fbxsdk_200901;


internal partial class Module1 {
    /// <summary>
    /// Destroy-then-maybe-free helper. KFbxShadowPlane_Destruct always runs on the shadow plane, but the memory is
    /// released only when bit 0 of flags is set; all other bits are ignored. With flags of 0, only
    /// teardown happens and the storage stays with the caller.
    /// </summary>
    internal static unsafe void* DeleteShadowPlane(KFbxGlobalLightSettings.KFbxShadowPlane* instance, uint flags) {
        // Teardown runs before the flags are examined, so the instance is already destructed
        // whatever flags holds. A caller must not pass the same instance here a second time,
        // because that would run the destructor again on a torn-down object.
        KFbxShadowPlane_Destruct(instance);
        // Worked values: flags 1 and flags 3 both free the storage, because 1 & 1 and 3 & 1 are
        // both 1. Flags 2 and flags 0 leave the storage in place, because 2 & 1 and 0 & 1 are both
        // 0.
        if ((flags & 1u) != 0u) {
            delete((void*)instance);
        }
        // The returned value is always the pointer that was passed in. When bit 0 was set, the
        // address now refers to released memory and is only good for comparison, never for access.
        return (void*)instance;
    }
    /// <summary>
    /// Same contract as DeleteShadowPlane: KFbxSystemUnit_Destruct always runs, bit 0 of flags alone decides whether
    /// the storage is freed, and the original address is returned either way.
    /// </summary>
    internal static unsafe void* DeleteSystemUnit(KFbxSystemUnit* instance, uint flags) {
        KFbxSystemUnit_Destruct(instance);
        // With flags of 0 the destructed unit stays in the caller's storage. The caller still owns
        // that memory and must release it some other way.
        if ((flags & 1u) != 0u) {
            delete((void*)instance);
        }
        return (void*)instance;
    }
    /// <summary>
    /// This follows the same destroy-then-maybe-free pattern as the other Delete helpers, with the
    /// same bit 0 rule and the same returned address. Teardown goes through DestroyTimeMarker
    /// rather than a native destructor called directly, so it carries that method's assumption that
    /// the marker begins with a KString.
    /// </summary>
    internal static unsafe void* DeleteTimeMarker(KFbxGlobalTimeSettings.KFbxTimeMarker* instance, uint flags) {
        // The destroy step must come before delete. Reversing the order would hand already
        // released memory to KString_Destruct.
        DestroyTimeMarker(instance);
        if ((flags & 1u) != 0u) {
            delete((void*)instance);
        }
        return (void*)instance;
    }
    /// <summary>
    /// Reinterprets the start of the marker as a KString and hands it to KString_Destruct. This holds only while
    /// the marker's layout begins with that string.
    /// </summary>
    internal static unsafe void DestroyTimeMarker(KFbxGlobalTimeSettings.KFbxTimeMarker* instance) {
        // This is the only teardown call made for a marker. Nothing here touches any part of the
        // marker beyond the leading string.
        KString_Destruct((KString*)instance);
    }
    /// <summary>
    /// Same flags contract as the other Delete helpers: KName_Destruct always runs, and bit 0 decides whether
    /// the memory is released.
    /// </summary>
    internal static unsafe void* DeleteName(KName* instance, uint flags) {
        // As in the other Delete helpers, the destructor call comes before the optional delete.
        // That way the name's destructor never runs on freed memory.
        KName_Destruct(instance);
        if ((flags & 1u) != 0u) {
            delete((void*)instance);
        }
        return (void*)instance;
    }

    /// <summary>
    /// Typed facade for a bool layer array. Every member reinterprets KFbxLayerElementArrayTemplate_bool* as
    /// KFbxLayerElementArray*, which requires KFbxLayerElementArrayTemplate_bool to begin with that base layout.
    /// </summary>
    internal static unsafe int TemplateAdd(KFbxLayerElementArrayTemplate_bool* array, bool* pItem) {
        // The int result is returned exactly as KFbxLayerElementArray_Add reports it. ArrayAdd
        // supplies the eBOOL1 tag, and this layer does no checking and no translation of its own.
        int result = ArrayAdd((KFbxLayerElementArray*)array, pItem);
        return result;
    }
    /// <summary>
    /// pIndex is forwarded unchecked, so KFbxLayerElementArray_InsertAt alone decides how a
    /// negative or past-the-end index is handled.
    /// </summary>
    internal static unsafe int TemplateInsertAt(KFbxLayerElementArrayTemplate_bool* array, int pIndex, bool* pItem) {
        int result = ArrayInsertAt((KFbxLayerElementArray*)array, pIndex, pItem);
        return result;
    }
    /// <summary>
    /// This returns void, so the caller gets no sign of whether the write at pIndex took effect.
    /// </summary>
    internal static unsafe void TemplateSetAt(KFbxLayerElementArrayTemplate_bool* array, int pIndex, bool* pItem) {
        ArraySetAt((KFbxLayerElementArray*)array, pIndex, pItem);
    }
    /// <summary>
    /// The item goes in with the same eBOOL1 tag as Add and SetAt, so every write to this array
    /// describes its items the same way.
    /// </summary>
    internal static unsafe void TemplateSetLast(KFbxLayerElementArrayTemplate_bool* array, bool* pItem) {
        ArraySetLast((KFbxLayerElementArray*)array, pItem);
    }
    /// <summary>
    /// Removal goes to its own helper, KFbxLayerElementArray_RemoveIt, rather than through an Array* forwarder like the other
    /// operations. The U1 marshalling keeps the returned bool one byte wide, as a native bool is.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TemplateRemoveIt(KFbxLayerElementArrayTemplate_bool* array, bool* pItem) {
        bool result = KFbxLayerElementArray_RemoveIt((KFbxLayerElementArray*)array, pItem);
        return result;
    }
    /// <summary>
    /// The index comes back as KFbxLayerElementArray_Find reports it. No value is mapped to a
    /// not-found result in this layer, so the caller must read the native convention directly.
    /// </summary>
    internal static unsafe int TemplateFind(KFbxLayerElementArrayTemplate_bool* array, bool* pItem) {
        int result = ArrayFind((KFbxLayerElementArray*)array, pItem);
        return result;
    }
    /// <summary>
    /// pAfterIndex is passed through as given, so the search starting point and its bounds rules
    /// are decided entirely by the native call.
    /// </summary>
    internal static unsafe int TemplateFindAfter(KFbxLayerElementArrayTemplate_bool* array, int pAfterIndex, bool* pItem) {
        int result = ArrayFindAfter((KFbxLayerElementArray*)array, pAfterIndex, pItem);
        return result;
    }
    /// <summary>
    /// This is the mirror of TemplateFindAfter: pBeforeIndex goes to
    /// KFbxLayerElementArray_FindBefore unchanged.
    /// </summary>
    internal static unsafe int TemplateFindBefore(KFbxLayerElementArrayTemplate_bool* array, int pBeforeIndex, bool* pItem) {
        int result = ArrayFindBefore((KFbxLayerElementArray*)array, pBeforeIndex, pItem);
        return result;
    }
    /// <summary>
    /// The Array overloads are where the type tag is attached. The item crosses as an untyped
    /// void*, and ItemType(pItem) is chosen by the static bool* type, so the pointed-to value is
    /// never read on the managed side.
    /// </summary>
    internal static unsafe int ArrayAdd(KFbxLayerElementArray* array, bool* pItem) {
        int result = KFbxLayerElementArray_Add(array, (void*)pItem, ItemType(pItem));
        return result;
    }
    /// <summary>
    /// This is the same void*-plus-tag pairing as ArrayAdd, with pIndex placed before the item as
    /// KFbxLayerElementArray_InsertAt expects.
    /// </summary>
    internal static unsafe int ArrayInsertAt(KFbxLayerElementArray* array, int pIndex, bool* pItem) {
        int result = KFbxLayerElementArray_InsertAt(array, pIndex, (void*)pItem, ItemType(pItem));
        return result;
    }
    /// <summary>
    /// Each call to a write overload sends the tag again. The array itself is not asked what type
    /// it holds.
    /// </summary>
    internal static unsafe void ArraySetAt(KFbxLayerElementArray* array, int pIndex, bool* pItem) {
        KFbxLayerElementArray_SetAt(array, pIndex, (void*)pItem, ItemType(pItem));
    }
    internal static unsafe void ArraySetLast(KFbxLayerElementArray* array, bool* pItem) {
        KFbxLayerElementArray_SetLast(array, (void*)pItem, ItemType(pItem));
    }
    /// <summary>
    /// The search sends the same eBOOL1 tag as the writes, so lookups and stores describe a bool
    /// item identically.
    /// </summary>
    internal static unsafe int ArrayFind(KFbxLayerElementArray* array, bool* pItem) {
        int result = KFbxLayerElementArray_Find(array, (void*)pItem, ItemType(pItem));
        return result;
    }
    internal static unsafe int ArrayFindAfter(KFbxLayerElementArray* array, int pAfterIndex, bool* pItem) {
        int result = KFbxLayerElementArray_FindAfter(array, pAfterIndex, (void*)pItem, ItemType(pItem));
        return result;
    }
    internal static unsafe int ArrayFindBefore(KFbxLayerElementArray* array, int pBeforeIndex, bool* pItem) {
        int result = KFbxLayerElementArray_FindBefore(array, pBeforeIndex, (void*)pItem, ItemType(pItem));
        return result;
    }
    /// <summary>
    /// The parameter exists only to steer overload resolution and is never read. Even a null pItem
    /// yields eBOOL1, and the result is the same constant on every call.
    /// </summary>
    internal static unsafe EFbxType ItemType(bool* pItem) {
        EFbxType result = EFbxType.eBOOL1;
        return result;
    }
    /// <summary>
    /// KFbxLayerElementArray_Destruct takes the untyped base pointer, so the same call serves every element type.
    /// </summary>
    internal static unsafe void TemplateDestroy(KFbxLayerElementArrayTemplate_bool* array) {
        KFbxLayerElementArray_Destruct((KFbxLayerElementArray*)array);
    }

    /// <summary>
    /// The KFbxColor facade follows the same cast-then-forward path as the bool one. The only
    /// difference is that its items are tagged eDOUBLE4 by ItemType(KFbxColor*).
    /// </summary>
    internal static unsafe int TemplateAdd(KFbxLayerElementArrayTemplate_KFbxColor* array, KFbxColor* pItem) {
        int result = ArrayAdd((KFbxLayerElementArray*)array, pItem);
        return result;
    }
    internal static unsafe int TemplateInsertAt(KFbxLayerElementArrayTemplate_KFbxColor* array, int pIndex, KFbxColor* pItem) {
        int result = ArrayInsertAt((KFbxLayerElementArray*)array, pIndex, pItem);
        return result;
    }
    /// <summary>
    /// Overwrites the slot at pIndex with the eDOUBLE4 tag. Like the bool version, it reports
    /// nothing back to the caller.
    /// </summary>
    internal static unsafe void TemplateSetAt(KFbxLayerElementArrayTemplate_KFbxColor* array, int pIndex, KFbxColor* pItem) {
        ArraySetAt((KFbxLayerElementArray*)array, pIndex, pItem);
    }
    internal static unsafe void TemplateSetLast(KFbxLayerElementArrayTemplate_KFbxColor* array, KFbxColor* pItem) {
        ArraySetLast((KFbxLayerElementArray*)array, pItem);
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TemplateRemoveIt(KFbxLayerElementArrayTemplate_KFbxColor* array, KFbxColor* pItem) {
        // Unlike Add, Find and the other forwarders, removal passes no EFbxType argument. The item
        // pointer goes to KFbxLayerElementArray_RemoveIt as it is, without any ItemType selection.
        bool result = KFbxLayerElementArray_RemoveIt((KFbxLayerElementArray*)array, pItem);
        return result;
    }
    /// <summary>
    /// The returned index comes straight from the native search, made through the KFbxColor
    /// overload of ArrayFind.
    /// </summary>
    internal static unsafe int TemplateFind(KFbxLayerElementArrayTemplate_KFbxColor* array, KFbxColor* pItem) {
        int result = ArrayFind((KFbxLayerElementArray*)array, pItem);
        return result;
    }
    internal static unsafe int TemplateFindAfter(KFbxLayerElementArrayTemplate_KFbxColor* array, int pAfterIndex, KFbxColor* pItem) {
        int result = ArrayFindAfter((KFbxLayerElementArray*)array, pAfterIndex, pItem);
        return result;
    }
    internal static unsafe int TemplateFindBefore(KFbxLayerElementArrayTemplate_KFbxColor* array, int pBeforeIndex, KFbxColor* pItem) {
        int result = ArrayFindBefore((KFbxLayerElementArray*)array, pBeforeIndex, pItem);
        return result;
    }
    /// <summary>
    /// The pointer is reinterpreted as the untyped base and destructed, the same as in the other
    /// TemplateDestroy overloads. This method calls no delete, so freeing the memory stays with the
    /// caller.
    /// </summary>
    internal static unsafe void TemplateDestroy(gg* array) {
        KFbxLayerElementArray_Destruct((KFbxLayerElementArray*)array);
    }
    /// <summary>
    /// This has the same shape as the bool forwarder. The only difference is that overload
    /// resolution on KFbxColor* makes ItemType return eDOUBLE4.
    /// </summary>
    internal static unsafe int ArrayAdd(KFbxLayerElementArray* array, KFbxColor* pItem) {
        int result = KFbxLayerElementArray_Add(array, (void*)pItem, ItemType(pItem));
        return result;
    }
    internal static unsafe int ArrayInsertAt(KFbxLayerElementArray* array, int pIndex, KFbxColor* pItem) {
        int result = KFbxLayerElementArray_InsertAt(array, pIndex, (void*)pItem, ItemType(pItem));
        return result;
    }
    internal static unsafe void ArraySetAt(KFbxLayerElementArray* array, int pIndex, KFbxColor* pItem) {
        KFbxLayerElementArray_SetAt(array, pIndex, (void*)pItem, ItemType(pItem));
    }
    internal static unsafe void ArraySetLast(KFbxLayerElementArray* array, KFbxColor* pItem) {
        KFbxLayerElementArray_SetLast(array, (void*)pItem, ItemType(pItem));
    }
    internal static unsafe int ArrayFind(KFbxLayerElementArray* array, KFbxColor* pItem) {
        int result = KFbxLayerElementArray_Find(array, (void*)pItem, ItemType(pItem));
        return result;
    }
    /// <summary>
    /// The starting index and the eDOUBLE4 tag both go through unchanged. The native side alone
    /// interprets pAfterIndex.
    /// </summary>
    internal static unsafe int ArrayFindAfter(KFbxLayerElementArray* array, int pAfterIndex, KFbxColor* pItem) {
        int result = KFbxLayerElementArray_FindAfter(array, pAfterIndex, (void*)pItem, ItemType(pItem));
        return result;
    }
    internal static unsafe int ArrayFindBefore(KFbxLayerElementArray* array, int pBeforeIndex, KFbxColor* pItem) {
        int result = KFbxLayerElementArray_FindBefore(array, pBeforeIndex, (void*)pItem, ItemType(pItem));
        return result;
    }
    /// <summary>
    /// eDOUBLE4 is the same tag that ItemType(fbxDouble4*) returns for KFbxVector4 items. A color
    /// and a 4D vector are therefore described to the native array in exactly the same way.
    /// </summary>
    internal static unsafe EFbxType ItemType(KFbxColor* pItem) {
        EFbxType result = EFbxType.eDOUBLE4;
        return result;
    }

    /// <summary>
    /// The int facade offers the same operations as the bool and color facades. Its members appear
    /// in a different order in the file, but overloads are bound by parameter types, so declaration
    /// order has no effect.
    /// </summary>
    internal static unsafe int TemplateAdd(KFbxLayerElementArrayTemplate_int* array, int* pItem) {
        int result = ArrayAdd((KFbxLayerElementArray*)array, pItem);
        return result;
    }
    /// <summary>
    /// pIndex and pItem are both int-based here, but pItem is an int*. Passing a plain int value in
    /// its place would not compile.
    /// </summary>
    internal static unsafe int TemplateInsertAt(KFbxLayerElementArrayTemplate_int* array, int pIndex, int* pItem) {
        int result = ArrayInsertAt((KFbxLayerElementArray*)array, pIndex, pItem);
        return result;
    }
    internal static unsafe void TemplateSetLast(KFbxLayerElementArrayTemplate_int* array, int* pItem) {
        ArraySetLast((KFbxLayerElementArray*)array, pItem);
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TemplateRemoveIt(KFbxLayerElementArrayTemplate_int* array, int* pItem) {
        bool result = KFbxLayerElementArray_RemoveIt((KFbxLayerElementArray*)array, pItem);
        return result;
    }
    internal static unsafe int TemplateFind(KFbxLayerElementArrayTemplate_int* array, int* pItem) {
        int result = ArrayFind((KFbxLayerElementArray*)array, pItem);
        return result;
    }
    internal static unsafe int TemplateFindAfter(KFbxLayerElementArrayTemplate_int* array, int pAfterIndex, int* pItem) {
        int result = ArrayFindAfter((KFbxLayerElementArray*)array, pAfterIndex, pItem);
        return result;
    }
    internal static unsafe int TemplateFindBefore(KFbxLayerElementArrayTemplate_int* array, int pBeforeIndex, int* pItem) {
        int result = ArrayFindBefore((KFbxLayerElementArray*)array, pBeforeIndex, pItem);
        return result;
    }
    /// <summary>
    /// The item's address crosses as void* with the eINTEGER1 tag. The integer value itself is
    /// never dereferenced in managed code.
    /// </summary>
    internal static unsafe int ArrayAdd(KFbxLayerElementArray* array, int* pItem) {
        int result = KFbxLayerElementArray_Add(array, (void*)pItem, ItemType(pItem));
        return result;
    }
    internal static unsafe int ArrayInsertAt(KFbxLayerElementArray* array, int pIndex, int* pItem) {
        int result = KFbxLayerElementArray_InsertAt(array, pIndex, (void*)pItem, ItemType(pItem));
        return result;
    }
    internal static unsafe void ArraySetLast(KFbxLayerElementArray* array, int* pItem) {
        KFbxLayerElementArray_SetLast(array, (void*)pItem, ItemType(pItem));
    }
    internal static unsafe int ArrayFind(KFbxLayerElementArray* array, int* pItem) {
        int result = KFbxLayerElementArray_Find(array, (void*)pItem, ItemType(pItem));
        return result;
    }
    internal static unsafe int ArrayFindAfter(KFbxLayerElementArray* array, int pAfterIndex, int* pItem) {
        int result = KFbxLayerElementArray_FindAfter(array, pAfterIndex, (void*)pItem, ItemType(pItem));
        return result;
    }
    internal static unsafe int ArrayFindBefore(KFbxLayerElementArray* array, int pBeforeIndex, int* pItem) {
        int result = KFbxLayerElementArray_FindBefore(array, pBeforeIndex, (void*)pItem, ItemType(pItem));
        return result;
    }
    /// <summary>
    /// The pointer is unread, and the result is always eINTEGER1 whatever pItem holds.
    /// </summary>
    internal static unsafe EFbxType ItemType(int* pItem) {
        EFbxType result = EFbxType.eINTEGER1;
        return result;
    }
    /// <summary>
    /// This overload is declared after ItemType(int*) and after the other int forwarders, yet it
    /// still binds to the int overloads. C# resolves overloads independently of where they are
    /// declared.
    /// </summary>
    internal static unsafe void ArraySetAt(KFbxLayerElementArray* array, int pIndex, int* pItem) {
        KFbxLayerElementArray_SetAt(array, pIndex, (void*)pItem, ItemType(pItem));
    }
    /// <summary>
    /// This ties the int SetAt facade to its forwarder above. Like every SetAt in this file, it
    /// returns nothing.
    /// </summary>
    internal static unsafe void TemplateSetAt(KFbxLayerElementArrayTemplate_int* array, int pIndex, int* pItem) {
        ArraySetAt((KFbxLayerElementArray*)array, pIndex, pItem);
    }
    /// <summary>
    /// Destructs through the untyped base like the other element types do. No memory is released by
    /// this method.
    /// </summary>
    internal static unsafe void TemplateDestroy(KFbxLayerElementArrayTemplate_int* array) {
        KFbxLayerElementArray_Destruct((KFbxLayerElementArray*)array);
    }

    /// <summary>
    /// Same flags contract as the other Delete helpers: KFbxVector2_Destruct always runs on the vector, and only bit
    /// 0 frees it.
    /// </summary>
    internal static unsafe void* DeleteVector2(KFbxVector2* instance, uint flags) {
        KFbxVector2_Destruct(instance);
        // Flags 1 releases the vector after teardown. Flags 0 leaves the destructed vector where
        // it is, for storage the caller still owns.
        if ((flags & 1u) != 0u) {
            delete((void*)instance);
        }
        return (void*)instance;
    }

    /// <summary>
    /// Items here are KFbxSurfaceMaterial**. pItem points at a slot holding a material pointer, and
    /// it is the slot's address that crosses as void*, tagged eREFERENCE, not the material itself.
    /// </summary>
    internal static unsafe int TemplateAdd(KFbxLayerElementArrayTemplate_KFbxSurfaceMaterialRef* array, KFbxSurfaceMaterial** pItem) {
        int result = ArrayAdd((KFbxLayerElementArray*)array, pItem);
        return result;
    }
    internal static unsafe int TemplateInsertAt(KFbxLayerElementArrayTemplate_KFbxSurfaceMaterialRef* array, int pIndex, KFbxSurfaceMaterial** pItem) {
        int result = ArrayInsertAt((KFbxLayerElementArray*)array, pIndex, pItem);
        return result;
    }
    internal static unsafe void TemplateSetAt(KFbxLayerElementArrayTemplate_KFbxSurfaceMaterialRef* array, int pIndex, KFbxSurfaceMaterial** pItem) {
        ArraySetAt((KFbxLayerElementArray*)array, pIndex, pItem);
    }
    internal static unsafe void TemplateSetLast(KFbxLayerElementArrayTemplate_KFbxSurfaceMaterialRef* array, KFbxSurfaceMaterial** pItem) {
        ArraySetLast((KFbxLayerElementArray*)array, pItem);
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TemplateRemoveIt(KFbxLayerElementArrayTemplate_KFbxSurfaceMaterialRef* array, KFbxSurfaceMaterial** pItem) {
        bool result = KFbxLayerElementArray_RemoveIt((KFbxLayerElementArray*)array, pItem);
        return result;
    }
    internal static unsafe int TemplateFind(KFbxLayerElementArrayTemplate_KFbxSurfaceMaterialRef* array, KFbxSurfaceMaterial** pItem) {
        int result = ArrayFind((KFbxLayerElementArray*)array, pItem);
        return result;
    }
    internal static unsafe int TemplateFindAfter(KFbxLayerElementArrayTemplate_KFbxSurfaceMaterialRef* array, int pAfterIndex, KFbxSurfaceMaterial** pItem) {
        int result = ArrayFindAfter((KFbxLayerElementArray*)array, pAfterIndex, pItem);
        return result;
    }
    internal static unsafe int TemplateFindBefore(KFbxLayerElementArrayTemplate_KFbxSurfaceMaterialRef* array, int pBeforeIndex, KFbxSurfaceMaterial** pItem) {
        int result = ArrayFindBefore((KFbxLayerElementArray*)array, pBeforeIndex, pItem);
        return result;
    }
    /// <summary>
    /// The cast to void* drops one level of pointer typing. The eREFERENCE tag from ItemType is
    /// what tells the native call that the item is a reference slot.
    /// </summary>
    internal static unsafe int ArrayAdd(KFbxLayerElementArray* array, KFbxSurfaceMaterial** pItem) {
        int result = KFbxLayerElementArray_Add(array, (void*)pItem, ItemType(pItem));
        return result;
    }
    internal static unsafe int ArrayInsertAt(KFbxLayerElementArray* array, int pIndex, KFbxSurfaceMaterial** pItem) {
        int result = KFbxLayerElementArray_InsertAt(array, pIndex, (void*)pItem, ItemType(pItem));
        return result;
    }
    internal static unsafe void ArraySetAt(KFbxLayerElementArray* array, int pIndex, KFbxSurfaceMaterial** pItem) {
        KFbxLayerElementArray_SetAt(array, pIndex, (void*)pItem, ItemType(pItem));
    }
    internal static unsafe void ArraySetLast(KFbxLayerElementArray* array, KFbxSurfaceMaterial** pItem) {
        KFbxLayerElementArray_SetLast(array, (void*)pItem, ItemType(pItem));
    }
    internal static unsafe int ArrayFind(KFbxLayerElementArray* array, KFbxSurfaceMaterial** pItem) {
        int result = KFbxLayerElementArray_Find(array, (void*)pItem, ItemType(pItem));
        return result;
    }
    internal static unsafe int ArrayFindAfter(KFbxLayerElementArray* array, int pAfterIndex, KFbxSurfaceMaterial** pItem) {
        int result = KFbxLayerElementArray_FindAfter(array, pAfterIndex, (void*)pItem, ItemType(pItem));
        return result;
    }
    /// <summary>
    /// The search starts from pBeforeIndex and sends the same eREFERENCE tag as the writes above.
    /// </summary>
    internal static unsafe int ArrayFindBefore(KFbxLayerElementArray* array, int pBeforeIndex, KFbxSurfaceMaterial** pItem) {
        int result = KFbxLayerElementArray_FindBefore(array, pBeforeIndex, (void*)pItem, ItemType(pItem));
        return result;
    }
    /// <summary>
    /// The texture overload returns this same value. The tag alone does not separate material slots
    /// from texture slots; only the array the call is made on differs.
    /// </summary>
    internal static unsafe EFbxType ItemType(KFbxSurfaceMaterial** pItem) {
        EFbxType result = EFbxType.eREFERENCE;
        return result;
    }
    internal static unsafe void TemplateDestroy(KFbxLayerElementArrayTemplate_KFbxSurfaceMaterialRef* array) {
        KFbxLayerElementArray_Destruct((KFbxLayerElementArray*)array);
    }

    /// <summary>
    /// The texture facade mirrors the material one. pItem addresses a slot holding a KFbxTexture
    /// pointer and is forwarded with the eREFERENCE tag.
    /// </summary>
    internal static unsafe int TemplateAdd(KFbxLayerElementArrayTemplate_KFbxTextureRef* array, KFbxTexture** pItem) {
        int result = ArrayAdd((KFbxLayerElementArray*)array, pItem);
        return result;
    }
    internal static unsafe int TemplateInsertAt(KFbxLayerElementArrayTemplate_KFbxTextureRef* array, int pIndex, KFbxTexture** pItem) {
        int result = ArrayInsertAt((KFbxLayerElementArray*)array, pIndex, pItem);
        return result;
    }
    internal static unsafe void TemplateSetAt(KFbxLayerElementArrayTemplate_KFbxTextureRef* array, int pIndex, KFbxTexture** pItem) {
        ArraySetAt((KFbxLayerElementArray*)array, pIndex, pItem);
    }
    internal static unsafe void TemplateSetLast(KFbxLayerElementArrayTemplate_KFbxTextureRef* array, KFbxTexture** pItem) {
        ArraySetLast((KFbxLayerElementArray*)array, pItem);
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TemplateRemoveIt(KFbxLayerElementArrayTemplate_KFbxTextureRef* array, KFbxTexture** pItem) {
        bool result = KFbxLayerElementArray_RemoveIt((KFbxLayerElementArray*)array, pItem);
        return result;
    }
    internal static unsafe int TemplateFind(KFbxLayerElementArrayTemplate_KFbxTextureRef* array, KFbxTexture** pItem) {
        int result = ArrayFind((KFbxLayerElementArray*)array, pItem);
        return result;
    }
    internal static unsafe int TemplateFindAfter(KFbxLayerElementArrayTemplate_KFbxTextureRef* array, int pAfterIndex, KFbxTexture** pItem) {
        int result = ArrayFindAfter((KFbxLayerElementArray*)array, pAfterIndex, pItem);
        return result;
    }
    internal static unsafe int TemplateFindBefore(KFbxLayerElementArrayTemplate_KFbxTextureRef* array, int pBeforeIndex, KFbxTexture** pItem) {
        int result = ArrayFindBefore((KFbxLayerElementArray*)array, pBeforeIndex, pItem);
        return result;
    }
    /// <summary>
    /// The slot address goes across as void*, and ItemType(KFbxTexture**) supplies eREFERENCE.
    /// </summary>
    internal static unsafe int ArrayAdd(KFbxLayerElementArray* array, KFbxTexture** pItem) {
        int result = KFbxLayerElementArray_Add(array, (void*)pItem, ItemType(pItem));
        return result;
    }
    internal static unsafe int ArrayInsertAt(KFbxLayerElementArray* array, int pIndex, KFbxTexture** pItem) {
        int result = KFbxLayerElementArray_InsertAt(array, pIndex, (void*)pItem, ItemType(pItem));
        return result;
    }
    internal static unsafe void ArraySetAt(KFbxLayerElementArray* array, int pIndex, KFbxTexture** pItem) {
        KFbxLayerElementArray_SetAt(array, pIndex, (void*)pItem, ItemType(pItem));
    }
    internal static unsafe void ArraySetLast(KFbxLayerElementArray* array, KFbxTexture** pItem) {
        KFbxLayerElementArray_SetLast(array, (void*)pItem, ItemType(pItem));
    }
    internal static unsafe int ArrayFind(KFbxLayerElementArray* array, KFbxTexture** pItem) {
        int result = KFbxLayerElementArray_Find(array, (void*)pItem, ItemType(pItem));
        return result;
    }
    internal static unsafe int ArrayFindAfter(KFbxLayerElementArray* array, int pAfterIndex, KFbxTexture** pItem) {
        int result = KFbxLayerElementArray_FindAfter(array, pAfterIndex, (void*)pItem, ItemType(pItem));
        return result;
    }
    internal static unsafe int ArrayFindBefore(KFbxLayerElementArray* array, int pBeforeIndex, KFbxTexture** pItem) {
        int result = KFbxLayerElementArray_FindBefore(array, pBeforeIndex, (void*)pItem, ItemType(pItem));
        return result;
    }
    /// <summary>
    /// The parameter is unread, and the result is always eREFERENCE, the same as for material
    /// slots.
    /// </summary>
    internal static unsafe EFbxType ItemType(KFbxTexture** pItem) {
        EFbxType result = EFbxType.eREFERENCE;
        return result;
    }
    /// <summary>
    /// Destructs the texture array through its base pointer. This method makes no delete call.
    /// </summary>
    internal static unsafe void TemplateDestroy(KFbxLayerElementArrayTemplate_KFbxTextureRef* array) {
        KFbxLayerElementArray_Destruct((KFbxLayerElementArray*)array);
    }

    /// <summary>
    /// 2D vector array facade. The Array* forwarders it calls choose the eDOUBLE2 tag through an
    /// fbxDouble2* cast.
    /// </summary>
    internal static unsafe int TemplateAdd(KFbxLayerElementArrayTemplate_KFbxVector2* array, KFbxVector2* pItem) {
        int result = ArrayAdd((KFbxLayerElementArray*)array, pItem);
        return result;
    }
    internal static unsafe int TemplateInsertAt(KFbxLayerElementArrayTemplate_KFbxVector2* array, int pIndex, KFbxVector2* pItem) {
        int result = ArrayInsertAt((KFbxLayerElementArray*)array, pIndex, pItem);
        return result;
    }
    /// <summary>
    /// KFbxVector2 writes go through the eDOUBLE2-tagged forwarder, so SetAt describes items the
    /// same way Add does.
    /// </summary>
    internal static unsafe void TemplateSetAt(KFbxLayerElementArrayTemplate_KFbxVector2* array, int pIndex, KFbxVector2* pItem) {
        ArraySetAt((KFbxLayerElementArray*)array, pIndex, pItem);
    }
    internal static unsafe void TemplateSetLast(KFbxLayerElementArrayTemplate_KFbxVector2* array, KFbxVector2* pItem) {
        ArraySetLast((KFbxLayerElementArray*)array, pItem);
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TemplateRemoveIt(KFbxLayerElementArrayTemplate_KFbxVector2* array, KFbxVector2* pItem) {
        // Only the removal path skips the fbxDouble2* cast. The vector pointer reaches
        // KFbxLayerElementArray_RemoveIt with no type tag.
        bool result = KFbxLayerElementArray_RemoveIt((KFbxLayerElementArray*)array, pItem);
        return result;
    }
    internal static unsafe int TemplateFind(KFbxLayerElementArrayTemplate_KFbxVector2* array, KFbxVector2* pItem) {
        int result = ArrayFind((KFbxLayerElementArray*)array, pItem);
        return result;
    }
    internal static unsafe int TemplateFindAfter(KFbxLayerElementArrayTemplate_KFbxVector2* array, int pAfterIndex, KFbxVector2* pItem) {
        int result = ArrayFindAfter((KFbxLayerElementArray*)array, pAfterIndex, pItem);
        return result;
    }
    internal static unsafe int TemplateFindBefore(KFbxLayerElementArrayTemplate_KFbxVector2* array, int pBeforeIndex, KFbxVector2* pItem) {
        int result = ArrayFindBefore((KFbxLayerElementArray*)array, pBeforeIndex, pItem);
        return result;
    }
    /// <summary>
    /// This has the same base-pointer destruct as the other TemplateDestroy overloads, and it calls
    /// no delete.
    /// </summary>
    internal static unsafe void TemplateDestroy(gn* array) {
        KFbxLayerElementArray_Destruct((KFbxLayerElementArray*)array);
    }
    /// <summary>
    /// The cast to fbxDouble2* only picks the ItemType overload that returns eDOUBLE2; pItem itself still
    /// goes to KFbxLayerElementArray_Add uncast as void*. Dropping or changing the cast changes which tag is sent with
    /// the item.
    /// </summary>
    internal static unsafe int ArrayAdd(KFbxLayerElementArray* array, KFbxVector2* pItem) {
        int result = KFbxLayerElementArray_Add(array, (void*)pItem, ItemType((fbxDouble2*)pItem));
        return result;
    }
    internal static unsafe int ArrayInsertAt(KFbxLayerElementArray* array, int pIndex, KFbxVector2* pItem) {
        // Insertion sends the same eDOUBLE2 tag as ArrayAdd. pIndex is forwarded unchecked.
        int result = KFbxLayerElementArray_InsertAt(array, pIndex, (void*)pItem, ItemType((fbxDouble2*)pItem));
        return result;
    }
    internal static unsafe void ArraySetAt(KFbxLayerElementArray* array, int pIndex, KFbxVector2* pItem) {
        KFbxLayerElementArray_SetAt(array, pIndex, (void*)pItem, ItemType((fbxDouble2*)pItem));
    }
    internal static unsafe void ArraySetLast(KFbxLayerElementArray* array, KFbxVector2* pItem) {
        KFbxLayerElementArray_SetLast(array, (void*)pItem, ItemType((fbxDouble2*)pItem));
    }
    /// <summary>
    /// Lookups send the same eDOUBLE2 tag as the writes above, so reads and stores describe 2D
    /// vectors alike.
    /// </summary>
    internal static unsafe int ArrayFind(KFbxLayerElementArray* array, KFbxVector2* pItem) {
        int result = KFbxLayerElementArray_Find(array, (void*)pItem, ItemType((fbxDouble2*)pItem));
        return result;
    }
    internal static unsafe int ArrayFindAfter(KFbxLayerElementArray* array, int pAfterIndex, KFbxVector2* pItem) {
        int result = KFbxLayerElementArray_FindAfter(array, pAfterIndex, (void*)pItem, ItemType((fbxDouble2*)pItem));
        return result;
    }
    internal static unsafe int ArrayFindBefore(KFbxLayerElementArray* array, int pBeforeIndex, KFbxVector2* pItem) {
        int result = KFbxLayerElementArray_FindBefore(array, pBeforeIndex, (void*)pItem, ItemType((fbxDouble2*)pItem));
        return result;
    }
    /// <summary>
    /// Reached only through the fbxDouble2* casts in the KFbxVector2 forwarders; the argument is not read.
    /// </summary>
    internal static unsafe EFbxType ItemType(fbxDouble2* pItem) {
        // Every call yields eDOUBLE2 regardless of the pointer, including null.
        EFbxType result = EFbxType.eDOUBLE2;
        return result;
    }

    /// <summary>
    /// 4D vector array facade. Its items are tagged eDOUBLE4 through the fbxDouble4* casts in the
    /// forwarders below.
    /// </summary>
    internal static unsafe int TemplateAdd(KFbxLayerElementArrayTemplate_KFbxVector4* array, KFbxVector4* pItem) {
        // The 4D facade follows the same cast-to-base path as the 2D one. Its tag comes from
        // ItemType(fbxDouble4*) through the forwarders.
        int result = ArrayAdd((KFbxLayerElementArray*)array, pItem);
        return result;
    }
    internal static unsafe int TemplateInsertAt(KFbxLayerElementArrayTemplate_KFbxVector4* array, int pIndex, KFbxVector4* pItem) {
        int result = ArrayInsertAt((KFbxLayerElementArray*)array, pIndex, pItem);
        return result;
    }
    internal static unsafe void TemplateSetAt(KFbxLayerElementArrayTemplate_KFbxVector4* array, int pIndex, KFbxVector4* pItem) {
        ArraySetAt((KFbxLayerElementArray*)array, pIndex, pItem);
    }
    internal static unsafe void TemplateSetLast(KFbxLayerElementArrayTemplate_KFbxVector4* array, KFbxVector4* pItem) {
        ArraySetLast((KFbxLayerElementArray*)array, pItem);
    }
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TemplateRemoveIt(KFbxLayerElementArrayTemplate_KFbxVector4* array, KFbxVector4* pItem) {
        // Removal is again untagged. The KFbxVector4* goes to KFbxLayerElementArray_RemoveIt
        // without the fbxDouble4* cast.
        bool result = KFbxLayerElementArray_RemoveIt((KFbxLayerElementArray*)array, pItem);
        return result;
    }
    internal static unsafe int TemplateFind(KFbxLayerElementArrayTemplate_KFbxVector4* array, KFbxVector4* pItem) {
        int result = ArrayFind((KFbxLayerElementArray*)array, pItem);
        return result;
    }
    internal static unsafe int TemplateFindAfter(KFbxLayerElementArrayTemplate_KFbxVector4* array, int pAfterIndex, KFbxVector4* pItem) {
        int result = ArrayFindAfter((KFbxLayerElementArray*)array, pAfterIndex, pItem);
        return result;
    }
    internal static unsafe int TemplateFindBefore(KFbxLayerElementArrayTemplate_KFbxVector4* array, int pBeforeIndex, KFbxVector4* pItem) {
        int result = ArrayFindBefore((KFbxLayerElementArray*)array, pBeforeIndex, pItem);
        return result;
    }
    /// <summary>
    /// This has the same base-pointer destruct as the other TemplateDestroy overloads, with no
    /// delete call.
    /// </summary>
    internal static unsafe void TemplateDestroy(go* array) {
        KFbxLayerElementArray_Destruct((KFbxLayerElementArray*)array);
    }
    /// <summary>
    /// The fbxDouble4* cast picks the ItemType overload that returns eDOUBLE4; the item still passes
    /// through unchanged as void*.
    /// </summary>
    internal static unsafe int ArrayAdd(KFbxLayerElementArray* array, KFbxVector4* pItem) {
        int result = KFbxLayerElementArray_Add(array, (void*)pItem, ItemType((fbxDouble4*)pItem));
        return result;
    }
    internal static unsafe int ArrayInsertAt(KFbxLayerElementArray* array, int pIndex, KFbxVector4* pItem) {
        // As with Add, the fbxDouble4* cast only selects the tag, and the inserted data is the
        // original vector pointer.
        int result = KFbxLayerElementArray_InsertAt(array, pIndex, (void*)pItem, ItemType((fbxDouble4*)pItem));
        return result;
    }
    internal static unsafe void ArraySetAt(KFbxLayerElementArray* array, int pIndex, KFbxVector4* pItem) {
        KFbxLayerElementArray_SetAt(array, pIndex, (void*)pItem, ItemType((fbxDouble4*)pItem));
    }
    internal static unsafe void ArraySetLast(KFbxLayerElementArray* array, KFbxVector4* pItem) {
        KFbxLayerElementArray_SetLast(array, (void*)pItem, ItemType((fbxDouble4*)pItem));
    }
    internal static unsafe int ArrayFind(KFbxLayerElementArray* array, KFbxVector4* pItem) {
        int result = KFbxLayerElementArray_Find(array, (void*)pItem, ItemType((fbxDouble4*)pItem));
        return result;
    }
    internal static unsafe int ArrayFindAfter(KFbxLayerElementArray* array, int pAfterIndex, KFbxVector4* pItem) {
        int result = KFbxLayerElementArray_FindAfter(array, pAfterIndex, (void*)pItem, ItemType((fbxDouble4*)pItem));
        return result;
    }
    /// <summary>
    /// The search starts from pBeforeIndex and is tagged eDOUBLE4, the same as the 4D writes.
    /// </summary>
    internal static unsafe int ArrayFindBefore(KFbxLayerElementArray* array, int pBeforeIndex, KFbxVector4* pItem) {
        int result = KFbxLayerElementArray_FindBefore(array, pBeforeIndex, (void*)pItem, ItemType((fbxDouble4*)pItem));
        return result;
    }
    /// <summary>
    /// This returns the same value as ItemType(KFbxColor*). It is reached only through the
    /// fbxDouble4* casts in the KFbxVector4 forwarders.
    /// </summary>
    internal static unsafe EFbxType ItemType(fbxDouble4* pItem) {
        EFbxType result = EFbxType.eDOUBLE4;
        return result;
    }

    /// <summary>
    /// Casts the typed property to its KFbxProperty base and always passes true for
    /// pCheckValueEquality. A caller that needs false has to call PropertySet directly.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TypedPropertySet(KFbxTypedProperty_ELightType* property, KFbxLight.ELightType* pValue) {
        bool result = PropertySet((KFbxProperty*)property, pValue, true);
        return result;
    }
    /// <summary>
    /// This is the EDecayType twin of the wrapper above. It also fixes pCheckValueEquality at true
    /// and returns the native bool unchanged.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TypedPropertySet(KFbxTypedProperty_EDecayType* property, KFbxLight.EDecayType* pValue) {
        bool result = PropertySet((KFbxProperty*)property, pValue, true);
        return result;
    }
    /// <summary>
    /// KFbxProperty_Set sees the value only as void*, so GetFbxType(pValue), chosen by the static pointer type, is what
    /// identifies the value's type. pValue must really point at an ELightType for that pairing to
    /// hold.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool PropertySet(KFbxProperty* pProperty, KFbxLight.ELightType* pValue, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool pCheckValueEquality) {
        // pCheckValueEquality is forwarded as it stands. Both TypedPropertySet wrappers shown here
        // always pass true for it.
        bool result = KFbxProperty_Set(pProperty, (void*)pValue, GetFbxType(pValue), pCheckValueEquality);
        return result;
    }
    /// <summary>
    /// Read counterpart of the ELightType setter. It hands KFbxProperty_Get the same void* and GetFbxType pairing, and
    /// its bool result is marshalled as a single byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool PropertyGet(KFbxProperty* pProperty, KFbxLight.ELightType* pValue) {
        // pValue is the location handed to KFbxProperty_Get, paired with the ELightType tag. The
        // bool result is returned without change.
        bool result = KFbxProperty_Get(pProperty, (void*)pValue, GetFbxType(pValue));
        return result;
    }
    /// <summary>
    /// Same shape as the ELightType setter; only the GetFbxType overload differs, selected here by
    /// EDecayType*.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool PropertySet(KFbxProperty* pProperty, KFbxLight.EDecayType* pValue, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool pCheckValueEquality) {
        // EDecayType* makes the GetFbxType overload for that enum get picked. pValue must really
        // point at an EDecayType for the tag and the data to agree.
        bool result = KFbxProperty_Set(pProperty, (void*)pValue, GetFbxType(pValue), pCheckValueEquality);
        return result;
    }
}
