/*
 * Wraps unmanaged FBX SDK calls behind typed helpers. A setter casts its typed property to the
 * base KFbxProperty and calls SetPropertyValue with equality checking on. SetPropertyValue and
 * GetPropertyValue then call KFbxProperty_Set or KFbxProperty_Get, passing a type code chosen by
 * the FbxTypeOf overload that matches the pointer's static type. Each DeletingDestructor runs a
 * type's destructor and frees the memory only when bit 0 of flags is set. KFbxCriteria stores a
 * reference-counted query handle, so its Ref and Unref calls must stay paired across construct,
 * assign and destroy. fbxDouble3 is handled as three doubles at offsets 0, 8 and 16, and
 * KStringRefBaseArray as one slot that holds either a header address or 0.
 */
using System;
using System.Runtime.CompilerServices;
using fbxsdk_200901;

internal partial class Module1
{
    /// <summary>
    /// The code passed to KFbxProperty_Get comes from the static type of pValue. pValue must point at storage of
    /// that type, with no conversion between types.
    /// </summary>
    internal unsafe static bool GetPropertyValue(KFbxProperty* pProperty, KFbxCamera.ECameraSamplingType* pValue)
    {
        bool flag = KFbxProperty_Get(pProperty, (void*)pValue, FbxTypeOf(pValue));
        return flag;
    }

    /// <summary>
    /// Each KFbxCamera enumeration overload from here down returns the same code 9. The enum's C#
    /// pointer type only selects the overload; the value pointed to is never inspected.
    /// </summary>
    internal unsafe static EFbxType FbxTypeOf(KFbxCamera.ECameraSamplingType* pItem)
    {
        EFbxType eFbxType = (EFbxType)9;
        return eFbxType;
    }

    /// <summary>
    /// Returns 9, like the sampling-type overload above, so antialiasing methods go through
    /// KFbxProperty_Get and KFbxProperty_Set with the same code.
    /// </summary>
    internal unsafe static EFbxType FbxTypeOf(KFbxCamera.ECameraAntialiasingMethod* pItem)
    {
        EFbxType eFbxType = (EFbxType)9;
        return eFbxType;
    }

    internal unsafe static EFbxType FbxTypeOf(KFbxCamera.ECameraFocusDistanceSource* pItem)
    {
        EFbxType eFbxType = (EFbxType)9;
        return eFbxType;
    }

    internal unsafe static EFbxType FbxTypeOf(KFbxCamera.ECameraProjectionType* pItem)
    {
        EFbxType eFbxType = (EFbxType)9;
        return eFbxType;
    }

    internal unsafe static EFbxType FbxTypeOf(KFbxCamera.ECameraSafeAreaStyle* pItem)
    {
        EFbxType eFbxType = (EFbxType)9;
        return eFbxType;
    }

    internal unsafe static EFbxType FbxTypeOf(KFbxCamera.ECameraBackgroundDrawingMode* pItem)
    {
        EFbxType eFbxType = (EFbxType)9;
        return eFbxType;
    }

    internal unsafe static EFbxType FbxTypeOf(KFbxCamera.ECameraBackgroundDistanceMode* pItem)
    {
        EFbxType eFbxType = (EFbxType)9;
        return eFbxType;
    }

    internal unsafe static EFbxType FbxTypeOf(KFbxCamera.ECameraBackgroundDisplayMode* pItem)
    {
        EFbxType eFbxType = (EFbxType)9;
        return eFbxType;
    }

    internal unsafe static EFbxType FbxTypeOf(KFbxCamera.ECameraApertureFormat* pItem)
    {
        EFbxType eFbxType = (EFbxType)9;
        return eFbxType;
    }

    internal unsafe static EFbxType FbxTypeOf(KFbxCamera.ECameraFormat* pItem)
    {
        EFbxType eFbxType = (EFbxType)9;
        return eFbxType;
    }

    internal unsafe static EFbxType FbxTypeOf(KFbxCamera.ECameraGateFit* pItem)
    {
        EFbxType eFbxType = (EFbxType)9;
        return eFbxType;
    }

    /// <summary>
    /// int maps to code 2. bool maps to 1 and double maps to 4. A pointer of the wrong static type
    /// would send the wrong code to KFbxProperty_Get or KFbxProperty_Set.
    /// </summary>
    internal unsafe static EFbxType FbxTypeOf(int* pItem)
    {
        // This overload and the bool overload name their codes through EFbxType members, while the
        // enum and double overloads cast plain numbers.
        EFbxType eFbxType = EFbxType.eINTEGER1;
        return eFbxType;
    }

    /// <summary>
    /// pCheckValueEquality is passed through to KFbxProperty_Set unchanged.
    /// </summary>
    internal unsafe static bool SetPropertyValue(KFbxProperty* pProperty, bool* pValue, bool pCheckValueEquality)
    {
        // The pointer is handed over as void*, so the code from FbxTypeOf(bool*) is the only thing
        // that tells KFbxProperty_Set how to read it.
        bool flag = KFbxProperty_Set(pProperty, (void*)pValue, FbxTypeOf(pValue), pCheckValueEquality);
        return flag;
    }

    /// <summary>
    /// Reuses the typed property's address as a KFbxProperty pointer and always sets with
    /// pCheckValueEquality true, so callers cannot turn the equality check off through this path.
    /// </summary>
    internal unsafe static bool SetTypedProperty(KFbxTypedProperty_fbxBool1* pTypedProperty, bool* pValue)
    {
        bool flag = SetPropertyValue((KFbxProperty*)pTypedProperty, pValue, true);
        return flag;
    }

    /// <summary>
    /// The code comes from the static type bool*, so any value stored at the address is sent with
    /// this code.
    /// </summary>
    internal unsafe static EFbxType FbxTypeOf(bool* pItem)
    {
        EFbxType eFbxType = EFbxType.eBOOL1;
        return eFbxType;
    }

    /// <summary>
    /// The flag from KFbxProperty_Get is returned unchanged. No fallback value is written here, so
    /// callers check the flag before they trust *pValue.
    /// </summary>
    internal unsafe static bool GetPropertyValue(KFbxProperty* pProperty, bool* pValue)
    {
        bool flag = KFbxProperty_Get(pProperty, (void*)pValue, FbxTypeOf(pValue));
        return flag;
    }

    /// <summary>
    /// Destroys first and then frees only if flags asks for it. With flags 1 the object is
    /// destroyed and its memory released. With flags 0 it is only destroyed, and the storage stays
    /// with whoever owns it.
    /// </summary>
    internal unsafe static void* DeletingDestructor(KFbxCharacterLink* pThis, uint flags)
    {
        KFbxCharacterLink_Destruct(pThis);
        // Only bit 0 is tested. Flags 3 frees just as flags 1 does, and flags 2 destroys without
        // freeing.
        if ((flags & 1u) != 0u)
        {
            delete((void*)pThis);
        }
        // The same address is returned whether or not it was freed, so after a call with bit 0 set
        // the caller must not read through it.
        return (void*)pThis;
    }

    /// <summary>
    /// Same destroy-then-maybe-free steps as the KFbxCharacterLink overload, with
    /// KFbxNodeLimits_Destruct doing the teardown.
    /// </summary>
    internal unsafe static void* DeletingDestructor(KFbxNodeLimits* pThis, uint flags)
    {
        KFbxNodeLimits_Destruct(pThis);
        if ((flags & 1u) != 0u)
        {
            delete((void*)pThis);
        }
        return (void*)pThis;
    }

    /// <summary>
    /// Double setter. It follows the same cast and equality-check path as the bool setter.
    /// </summary>
    internal unsafe static bool SetTypedProperty(KFbxTypedProperty_fbxDouble1* pTypedProperty, double* pValue)
    {
        // Resolves to SetPropertyValue(double*), which sends code 4 from FbxTypeOf(double*).
        bool flag = SetPropertyValue((KFbxProperty*)pTypedProperty, pValue, true);
        return flag;
    }

    /// <summary>
    /// Each kCharacter setter below takes the same three steps. It casts to KFbxProperty, calls the
    /// matching SetPropertyValue overload with equality checking on, and through that overload
    /// passes code 9 to KFbxProperty_Set.
    /// </summary>
    internal unsafe static bool SetTypedProperty(KFbxTypedProperty_kCharacterPosture* pTypedProperty, kCharacterPosture* pValue)
    {
        bool flag = SetPropertyValue((KFbxProperty*)pTypedProperty, pValue, true);
        return flag;
    }

    internal unsafe static bool SetTypedProperty(KFbxTypedProperty_kCharacterOffAutoUser* pTypedProperty, kCharacterOffAutoUser* pValue)
    {
        bool flag = SetPropertyValue((KFbxProperty*)pTypedProperty, pValue, true);
        return flag;
    }

    internal unsafe static bool SetTypedProperty(KFbxTypedProperty_kCharacterRollExtractionMode* pTypedProperty, kCharacterRollExtractionMode* pValue)
    {
        bool flag = SetPropertyValue((KFbxProperty*)pTypedProperty, pValue, true);
        return flag;
    }

    internal unsafe static bool SetTypedProperty(KFbxTypedProperty_kCharacterContactBehaviour* pTypedProperty, kCharacterContactBehaviour* pValue)
    {
        bool flag = SetPropertyValue((KFbxProperty*)pTypedProperty, pValue, true);
        return flag;
    }

    internal unsafe static bool SetTypedProperty(KFbxTypedProperty_kCharacterFloorPivot* pTypedProperty, kCharacterFloorPivot* pValue)
    {
        bool flag = SetPropertyValue((KFbxProperty*)pTypedProperty, pValue, true);
        return flag;
    }

    internal unsafe static bool SetTypedProperty(KFbxTypedProperty_kCharacterFootContactType* pTypedProperty, kCharacterFootContactType* pValue)
    {
        bool flag = SetPropertyValue((KFbxProperty*)pTypedProperty, pValue, true);
        return flag;
    }

    internal unsafe static bool SetTypedProperty(KFbxTypedProperty_kCharacterFingerContactMode* pTypedProperty, kCharacterFingerContactMode* pValue)
    {
        bool flag = SetPropertyValue((KFbxProperty*)pTypedProperty, pValue, true);
        return flag;
    }

    internal unsafe static bool SetTypedProperty(KFbxTypedProperty_kCharacterHandContactType* pTypedProperty, kCharacterHandContactType* pValue)
    {
        bool flag = SetPropertyValue((KFbxProperty*)pTypedProperty, pValue, true);
        return flag;
    }

    internal unsafe static bool SetTypedProperty(KFbxTypedProperty_kCharacterHipsTranslationMode* pTypedProperty, kCharacterHipsTranslationMode* pValue)
    {
        bool flag = SetPropertyValue((KFbxProperty*)pTypedProperty, pValue, true);
        return flag;
    }

    internal unsafe static bool SetTypedProperty(KFbxTypedProperty_kCharacterAutoUser* pTypedProperty, kCharacterAutoUser* pValue)
    {
        bool flag = SetPropertyValue((KFbxProperty*)pTypedProperty, pValue, true);
        return flag;
    }

    /// <summary>
    /// pCheckValueEquality is forwarded untouched, and the type code is 4 because the pointer is a
    /// double*.
    /// </summary>
    internal unsafe static bool SetPropertyValue(KFbxProperty* pProperty, double* pValue, bool pCheckValueEquality)
    {
        bool flag = KFbxProperty_Set(pProperty, (void*)pValue, FbxTypeOf(pValue), pCheckValueEquality);
        return flag;
    }

    /// <summary>
    /// Reads into a double through code 4. pValue must point to 8 bytes of double storage, because
    /// only the code tells KFbxProperty_Get what to write.
    /// </summary>
    internal unsafe static bool GetPropertyValue(KFbxProperty* pProperty, double* pValue)
    {
        bool flag = KFbxProperty_Get(pProperty, (void*)pValue, FbxTypeOf(pValue));
        return flag;
    }

    /// <summary>
    /// The Set and Get overloads for each kCharacter enumeration come in pairs that differ only in
    /// direction. Set forwards pCheckValueEquality and Get fills pValue, and both take code 9 from
    /// FbxTypeOf.
    /// </summary>
    internal unsafe static bool SetPropertyValue(KFbxProperty* pProperty, kCharacterPosture* pValue, bool pCheckValueEquality)
    {
        bool flag = KFbxProperty_Set(pProperty, (void*)pValue, FbxTypeOf(pValue), pCheckValueEquality);
        return flag;
    }

    internal unsafe static bool GetPropertyValue(KFbxProperty* pProperty, kCharacterPosture* pValue)
    {
        bool flag = KFbxProperty_Get(pProperty, (void*)pValue, FbxTypeOf(pValue));
        return flag;
    }

    /// <summary>
    /// Same shape as the posture setter. Only the pointer type changes, and with it the FbxTypeOf
    /// overload chosen, which still returns 9.
    /// </summary>
    internal unsafe static bool SetPropertyValue(KFbxProperty* pProperty, kCharacterOffAutoUser* pValue, bool pCheckValueEquality)
    {
        bool flag = KFbxProperty_Set(pProperty, (void*)pValue, FbxTypeOf(pValue), pCheckValueEquality);
        return flag;
    }

    internal unsafe static bool GetPropertyValue(KFbxProperty* pProperty, kCharacterOffAutoUser* pValue)
    {
        bool flag = KFbxProperty_Get(pProperty, (void*)pValue, FbxTypeOf(pValue));
        return flag;
    }

    internal unsafe static bool SetPropertyValue(KFbxProperty* pProperty, kCharacterRollExtractionMode* pValue, bool pCheckValueEquality)
    {
        bool flag = KFbxProperty_Set(pProperty, (void*)pValue, FbxTypeOf(pValue), pCheckValueEquality);
        return flag;
    }

    internal unsafe static bool GetPropertyValue(KFbxProperty* pProperty, kCharacterRollExtractionMode* pValue)
    {
        bool flag = KFbxProperty_Get(pProperty, (void*)pValue, FbxTypeOf(pValue));
        return flag;
    }

    internal unsafe static bool SetPropertyValue(KFbxProperty* pProperty, kCharacterContactBehaviour* pValue, bool pCheckValueEquality)
    {
        bool flag = KFbxProperty_Set(pProperty, (void*)pValue, FbxTypeOf(pValue), pCheckValueEquality);
        return flag;
    }

    internal unsafe static bool GetPropertyValue(KFbxProperty* pProperty, kCharacterContactBehaviour* pValue)
    {
        bool flag = KFbxProperty_Get(pProperty, (void*)pValue, FbxTypeOf(pValue));
        return flag;
    }

    internal unsafe static bool SetPropertyValue(KFbxProperty* pProperty, kCharacterFloorPivot* pValue, bool pCheckValueEquality)
    {
        bool flag = KFbxProperty_Set(pProperty, (void*)pValue, FbxTypeOf(pValue), pCheckValueEquality);
        return flag;
    }

    internal unsafe static bool GetPropertyValue(KFbxProperty* pProperty, kCharacterFloorPivot* pValue)
    {
        bool flag = KFbxProperty_Get(pProperty, (void*)pValue, FbxTypeOf(pValue));
        return flag;
    }

    internal unsafe static bool SetPropertyValue(KFbxProperty* pProperty, kCharacterFootContactType* pValue, bool pCheckValueEquality)
    {
        bool flag = KFbxProperty_Set(pProperty, (void*)pValue, FbxTypeOf(pValue), pCheckValueEquality);
        return flag;
    }

    /// <summary>
    /// Reads a foot contact type with code 9. The result flag is passed straight back to the
    /// caller.
    /// </summary>
    internal unsafe static bool GetPropertyValue(KFbxProperty* pProperty, kCharacterFootContactType* pValue)
    {
        bool flag = KFbxProperty_Get(pProperty, (void*)pValue, FbxTypeOf(pValue));
        return flag;
    }

    internal unsafe static bool SetPropertyValue(KFbxProperty* pProperty, kCharacterFingerContactMode* pValue, bool pCheckValueEquality)
    {
        bool flag = KFbxProperty_Set(pProperty, (void*)pValue, FbxTypeOf(pValue), pCheckValueEquality);
        return flag;
    }

    internal unsafe static bool GetPropertyValue(KFbxProperty* pProperty, kCharacterFingerContactMode* pValue)
    {
        bool flag = KFbxProperty_Get(pProperty, (void*)pValue, FbxTypeOf(pValue));
        return flag;
    }

    internal unsafe static bool SetPropertyValue(KFbxProperty* pProperty, kCharacterHandContactType* pValue, bool pCheckValueEquality)
    {
        bool flag = KFbxProperty_Set(pProperty, (void*)pValue, FbxTypeOf(pValue), pCheckValueEquality);
        return flag;
    }

    internal unsafe static bool GetPropertyValue(KFbxProperty* pProperty, kCharacterHandContactType* pValue)
    {
        bool flag = KFbxProperty_Get(pProperty, (void*)pValue, FbxTypeOf(pValue));
        return flag;
    }

    internal unsafe static bool SetPropertyValue(KFbxProperty* pProperty, kCharacterHipsTranslationMode* pValue, bool pCheckValueEquality)
    {
        bool flag = KFbxProperty_Set(pProperty, (void*)pValue, FbxTypeOf(pValue), pCheckValueEquality);
        return flag;
    }

    internal unsafe static bool GetPropertyValue(KFbxProperty* pProperty, kCharacterHipsTranslationMode* pValue)
    {
        bool flag = KFbxProperty_Get(pProperty, (void*)pValue, FbxTypeOf(pValue));
        return flag;
    }

    internal unsafe static bool SetPropertyValue(KFbxProperty* pProperty, kCharacterAutoUser* pValue, bool pCheckValueEquality)
    {
        bool flag = KFbxProperty_Set(pProperty, (void*)pValue, FbxTypeOf(pValue), pCheckValueEquality);
        return flag;
    }

    internal unsafe static bool GetPropertyValue(KFbxProperty* pProperty, kCharacterAutoUser* pValue)
    {
        bool flag = KFbxProperty_Get(pProperty, (void*)pValue, FbxTypeOf(pValue));
        return flag;
    }

    /// <summary>
    /// Each kCharacter enumeration overload from here down returns 9, which matches the camera and
    /// control set enumerations.
    /// </summary>
    internal unsafe static EFbxType FbxTypeOf(kCharacterAutoUser* pItem)
    {
        EFbxType eFbxType = (EFbxType)9;
        return eFbxType;
    }

    internal unsafe static EFbxType FbxTypeOf(kCharacterHipsTranslationMode* pItem)
    {
        EFbxType eFbxType = (EFbxType)9;
        return eFbxType;
    }

    internal unsafe static EFbxType FbxTypeOf(kCharacterHandContactType* pItem)
    {
        EFbxType eFbxType = (EFbxType)9;
        return eFbxType;
    }

    internal unsafe static EFbxType FbxTypeOf(kCharacterFingerContactMode* pItem)
    {
        EFbxType eFbxType = (EFbxType)9;
        return eFbxType;
    }

    internal unsafe static EFbxType FbxTypeOf(kCharacterFootContactType* pItem)
    {
        EFbxType eFbxType = (EFbxType)9;
        return eFbxType;
    }

    internal unsafe static EFbxType FbxTypeOf(kCharacterFloorPivot* pItem)
    {
        EFbxType eFbxType = (EFbxType)9;
        return eFbxType;
    }

    internal unsafe static EFbxType FbxTypeOf(kCharacterContactBehaviour* pItem)
    {
        EFbxType eFbxType = (EFbxType)9;
        return eFbxType;
    }

    internal unsafe static EFbxType FbxTypeOf(kCharacterRollExtractionMode* pItem)
    {
        EFbxType eFbxType = (EFbxType)9;
        return eFbxType;
    }

    internal unsafe static EFbxType FbxTypeOf(kCharacterOffAutoUser* pItem)
    {
        EFbxType eFbxType = (EFbxType)9;
        return eFbxType;
    }

    internal unsafe static EFbxType FbxTypeOf(kCharacterPosture* pItem)
    {
        EFbxType eFbxType = (EFbxType)9;
        return eFbxType;
    }

    /// <summary>
    /// Returns 4, the code that the summary on the int overload gives for double.
    /// </summary>
    internal unsafe static EFbxType FbxTypeOf(double* pItem)
    {
        EFbxType eFbxType = (EFbxType)4;
        return eFbxType;
    }

    /// <summary>
    /// Destroys through KCharPtrSet_Destruct and then frees only when bit 0 of flags is set.
    /// </summary>
    internal unsafe static void* DeletingDestructor(KCharPtrSet* pThis, uint flags)
    {
        KCharPtrSet_Destruct(pThis);
        if ((flags & 1u) != 0u)
        {
            delete((void*)pThis);
        }
        return (void*)pThis;
    }

    /// <summary>
    /// Same pattern again, with KFbxPropertyHandle_Destruct run before any free.
    /// </summary>
    internal unsafe static void* DeletingDestructor(KFbxPropertyHandle* pThis, uint flags)
    {
        KFbxPropertyHandle_Destruct(pThis);
        if ((flags & 1u) != 0u)
        {
            delete((void*)pThis);
        }
        return (void*)pThis;
    }

    /// <summary>
    /// Runs Destruct first so any nonzero handle goes through KFbxQuery_Unref before the memory can be freed.
    /// </summary>
    internal unsafe static void* DeletingDestructor(KFbxCriteria* pThis, uint flags)
    {
        // Calls the local Destruct(KFbxCriteria*) rather than an SDK destruct function, so
        // releasing the handle follows the Ref and Unref pairing kept in this class.
        Destruct(pThis);
        if ((flags & 1u) != 0u)
        {
            delete((void*)pThis);
        }
        return (void*)pThis;
    }

    /// <summary>
    /// Copy construction shares the source handle rather than making a new one. The KFbxQuery_Ref call keeps
    /// the construct/destroy pairing balanced, so both objects can later pass through Destruct.
    /// </summary>
    [SpecialName]
    internal unsafe static KFbxCriteria* ConstructCriteria(KFbxCriteria* pThis, KFbxCriteria* pCriteria)
    {
        *(nint*)pThis = (nint)(*(nint*)pCriteria);
        // Zero marks an empty criteria. It is never passed to KFbxQuery_Ref or KFbxQuery_Unref.
        if (*(nint*)pThis != 0)
        {
            // Example: if pCriteria holds handle H, then after this call both criteria store H,
            // and H has had one more KFbxQuery_Ref. Each of the two later Destruct calls then
            // releases one of those references.
            KFbxQuery_Ref(*(nint*)pThis);
        }
        return pThis;
    }

    /// <summary>
    /// Reassigns the handle in the first 4 bytes. The rule kept across construct, assign and
    /// destroy is that every nonzero handle stored gets one KFbxQuery_Ref call, and one KFbxQuery_Unref call when it
    /// leaves. The new value gets its KFbxQuery_Ref before the old value gets its KFbxQuery_Unref. If both criteria hold
    /// the same handle, it therefore never goes through KFbxQuery_Unref while this object still stores it.
    /// </summary>
    internal unsafe static KFbxCriteria* AssignCriteria(KFbxCriteria* pThis, KFbxCriteria* pCriteria)
    {
        // Self-assignment is skipped outright. Without this check the handle would get KFbxQuery_Ref and KFbxQuery_Unref
        // back to back, with nothing gained.
        if ((IntPtr)pThis != (IntPtr)pCriteria)
        {
            // The old handle is saved before it is overwritten, because KFbxQuery_Unref has to run on it after
            // the new handle is in place.
            nint num = (nint)(*(nint*)pThis);
            *(nint*)pThis = (nint)(*(nint*)pCriteria);
            // Example: this object holds A and the source holds B. B is stored and gets
            // KFbxQuery_Ref, then A gets KFbxQuery_Unref, leaving B counted once more and A once
            // less.
            if (*(nint*)pThis != 0)
            {
                KFbxQuery_Ref(*(nint*)pThis);
            }
            // An old value of 0 came from an empty criteria and has no reference to release.
            if (num != 0)
            {
                KFbxQuery_Unref(num);
            }
        }
        // Returns pThis so that assignments can be chained.
        return pThis;
    }

    /// <summary>
    /// An empty criteria stores 0, so Destruct and AssignCriteria skip KFbxQuery_Unref for it.
    /// </summary>
    internal unsafe static KFbxCriteria* ConstructCriteria(KFbxCriteria* pThis)
    {
        *(nint*)pThis = 0;
        // No KFbxQuery_Ref is made here, so there is nothing to release until a later assignment
        // stores a nonzero handle.
        return pThis;
    }

    /// <summary>
    /// Releases the stored handle but leaves it in the slot. Calling Destruct twice on the same
    /// criteria would therefore unref twice, so each criteria must be destroyed once.
    /// </summary>
    internal unsafe static void Destruct(KFbxCriteria* pThis)
    {
        if (*(nint*)pThis != 0)
        {
            KFbxQuery_Unref(*(nint*)pThis);
        }
    }

    /// <summary>
    /// KFbxColor_Destruct runs before any free, and the free happens only when bit 0 of flags is
    /// set.
    /// </summary>
    internal unsafe static void* DeletingDestructor(KFbxColor* pThis, uint flags)
    {
        KFbxColor_Destruct(pThis);
        if ((flags & 1u) != 0u)
        {
            delete((void*)pThis);
        }
        return (void*)pThis;
    }

    /// <summary>
    /// Same destroy-then-maybe-free steps, this time for a control set link.
    /// </summary>
    internal unsafe static void* DeletingDestructor(KFbxControlSetLink* pThis, uint flags)
    {
        KFbxControlSetLink_Destruct(pThis);
        if ((flags & 1u) != 0u)
        {
            delete((void*)pThis);
        }
        return (void*)pThis;
    }

    /// <summary>
    /// Same path as the kCharacter setters. The control set type is sent with code 9 and with
    /// equality checking on.
    /// </summary>
    internal unsafe static bool SetTypedProperty(KFbxTypedProperty_EControlSetType* pTypedProperty, KFbxControlSet.EType* pValue)
    {
        bool flag = SetPropertyValue((KFbxProperty*)pTypedProperty, pValue, true);
        return flag;
    }

    internal unsafe static bool SetPropertyValue(KFbxProperty* pProperty, KFbxControlSet.EType* pValue, bool pCheckValueEquality)
    {
        bool flag = KFbxProperty_Set(pProperty, (void*)pValue, FbxTypeOf(pValue), pCheckValueEquality);
        return flag;
    }

    internal unsafe static bool GetPropertyValue(KFbxProperty* pProperty, KFbxControlSet.EType* pValue)
    {
        bool flag = KFbxProperty_Get(pProperty, (void*)pValue, FbxTypeOf(pValue));
        return flag;
    }

    /// <summary>
    /// Returns 9, the same code as the camera and character enumerations.
    /// </summary>
    internal unsafe static EFbxType FbxTypeOf(KFbxControlSet.EType* pItem)
    {
        EFbxType eFbxType = (EFbxType)9;
        return eFbxType;
    }

    /// <summary>
    /// Destroys the image converter buffer and then frees it only if bit 0 of flags is set.
    /// </summary>
    internal unsafe static void* DeletingDestructor(ImageConverterBuffer* pThis, uint flags)
    {
        ImageConverterBuffer_Destruct(pThis);
        if ((flags & 1u) != 0u)
        {
            delete((void*)pThis);
        }
        return (void*)pThis;
    }

    /// <summary>
    /// Uses the local Destruct(KFbxPoseInfo*), so only the leading matrix is torn down before the
    /// optional free.
    /// </summary>
    internal unsafe static void* DeletingDestructor(KFbxPoseInfo* pThis, uint flags)
    {
        Destruct(pThis);
        if ((flags & 1u) != 0u)
        {
            delete((void*)pThis);
        }
        return (void*)pThis;
    }

    /// <summary>
    /// Only the part at offset 0, viewed as a KFbxMatrix, goes through KFbxMatrix_Destruct. Nothing else in the
    /// pose info is torn down here.
    /// </summary>
    internal unsafe static void Destruct(KFbxPoseInfo* pThis)
    {
        KFbxMatrix_Destruct((KFbxMatrix*)pThis);
    }

    /// <summary>
    /// KDuplicateVertex_Destruct runs first, and the free depends on flags as in the other
    /// overloads.
    /// </summary>
    internal unsafe static void* DeletingDestructor(KFbxMesh.KDuplicateVertex* pThis, uint flags)
    {
        KDuplicateVertex_Destruct(pThis);
        if ((flags & 1u) != 0u)
        {
            delete((void*)pThis);
        }
        return (void*)pThis;
    }

    /// <summary>
    /// Calls the local Destruct, which ends only the leading KFbxVector4 before the optional free.
    /// </summary>
    internal unsafe static void* DeletingDestructor(KFbxMesh.KVertexNormalInfo* pThis, uint flags)
    {
        Destruct(pThis);
        if ((flags & 1u) != 0u)
        {
            delete((void*)pThis);
        }
        return (void*)pThis;
    }

    /// <summary>
    /// Tears down only the leading KFbxVector4 part through KFbxVector4_Destruct.
    /// </summary>
    internal unsafe static void Destruct(KFbxMesh.KVertexNormalInfo* pThis)
    {
        KFbxVector4_Destruct((KFbxVector4*)pThis);
    }

    /// <summary>
    /// Destruct(fbxDouble3*) does nothing, so the flags bit alone decides the outcome: flags 0
    /// leaves memory untouched, and flags 1 frees it.
    /// </summary>
    internal unsafe static void* DeletingDestructor(fbxDouble3* pThis, uint flags)
    {
        Destruct(pThis);
        if ((flags & 1u) != 0u)
        {
            delete((void*)pThis);
        }
        return (void*)pThis;
    }

    /// <summary>
    /// Zero-fills through AssignVector(int), so all three components become 0.0.
    /// </summary>
    internal unsafe static fbxDouble3* ConstructVector(fbxDouble3* pThis)
    {
        AssignVector(pThis, (int)0);
        return pThis;
    }

    /// <summary>
    /// Converts the int to double once for each component and writes the same value at offsets 0, 8
    /// and 16. For pValue 2 the vector becomes (2.0, 2.0, 2.0).
    /// </summary>
    internal unsafe static fbxDouble3* AssignVector(fbxDouble3* pThis, int pValue)
    {
        *(double*)pThis = (double)pValue;
        *(double*)((IntPtr)pThis + 8) = (double)pValue;
        *(double*)((IntPtr)pThis + 16) = (double)pValue;
        return pThis;
    }

    /// <summary>
    /// Copies component by component. Each double is read and written at the same offset, so
    /// passing the same pointer for both sides leaves the vector as it was.
    /// </summary>
    internal unsafe static fbxDouble3* AssignVector(fbxDouble3* pThis, fbxDouble3* pRHS)
    {
        *(double*)pThis = *(double*)pRHS;
        *(double*)((IntPtr)pThis + 8) = *(double*)((IntPtr)pRHS + 8);
        *(double*)((IntPtr)pThis + 16) = *(double*)((IntPtr)pRHS + 16);
        return pThis;
    }

    /// <summary>
    /// Holds no resources, so there is nothing to release. DeletingDestructor still calls it so
    /// that every type goes through the same steps.
    /// </summary>
    internal unsafe static void Destruct(fbxDouble3* pThis)
    {
    }

    /// <summary>
    /// KFCurveNodeCandidateState_Destruct runs first, and memory is freed only when bit 0 of flags
    /// is set.
    /// </summary>
    internal unsafe static void* DeletingDestructor(KFCurveNodeCandidateState* pThis, uint flags)
    {
        KFCurveNodeCandidateState_Destruct(pThis);
        if ((flags & 1u) != 0u)
        {
            delete((void*)pThis);
        }
        return (void*)pThis;
    }

    /// <summary>
    /// Destroys the data type through KFbxDataType_Destruct, then frees it if flags asks.
    /// </summary>
    internal unsafe static void* DeletingDestructor(KFbxDataType* pThis, uint flags)
    {
        Module1.KFbxDataType_Destruct(pThis);
        if ((flags & 1u) != 0u)
        {
            delete((void*)pThis);
        }
        return (void*)pThis;
    }

    /// <summary>
    /// Uses the local Destruct, which ends the layer info's leading KString before the optional
    /// free.
    /// </summary>
    internal unsafe static void* DeletingDestructor(KLayerInfo* pThis, uint flags)
    {
        Destruct(pThis);
        if ((flags & 1u) != 0u)
        {
            delete((void*)pThis);
        }
        return (void*)pThis;
    }

    /// <summary>
    /// The layer info starts with a KString. KString_Construct and KString_Destruct bracket its lifetime and must be called in
    /// pairs.
    /// </summary>
    internal unsafe static KLayerInfo* ConstructLayerInfo(KLayerInfo* pThis)
    {
        KString_Construct((KString*)pThis);
        return pThis;
    }

    internal unsafe static void Destruct(KLayerInfo* pThis)
    {
        // Ends the KString begun by ConstructLayerInfo. The layer info must have been constructed
        // that way, so that the string being destroyed is a live one.
        KString_Destruct((KString*)pThis);
    }

    /// <summary>
    /// Goes through the local Destruct, which reaches the base array's release, before the optional
    /// free.
    /// </summary>
    internal unsafe static void* DeletingDestructor(KStringRefArray* pThis, uint flags)
    {
        Destruct(pThis);
        if ((flags & 1u) != 0u)
        {
            delete((void*)pThis);
        }
        return (void*)pThis;
    }

    internal unsafe static void Destruct(KStringRefArray* pThis)
    {
        // Delegates to the base array's Destruct, so the header buffer is released through
        // ReleaseArray.
        Destruct((KStringRefBaseArray*)pThis);
    }

    /// <summary>
    /// Starts with a header slot of 0. GetArrayCount then reports 0, and ReleaseArray has nothing
    /// to free.
    /// </summary>
    internal unsafe static KStringRefBaseArray* ConstructArray(KStringRefBaseArray* pThis, KPointerItemSize pTypeSize)
    {
        *(int*)pThis = 0;
        return pThis;
    }

    /// <summary>
    /// The slot is reset to 0 after FreeArrayBuffer, so a later ReleaseArray or Destruct call does nothing.
    /// Calling release twice never passes the same header to FreeArrayBuffer twice.
    /// </summary>
    internal unsafe static void ReleaseArray(KStringRefBaseArray* pThis)
    {
        if (*(int*)pThis != 0)
        {
            FreeArrayBuffer(*(int*)pThis);
            *(int*)pThis = 0;
        }
    }

    /// <summary>
    /// Destruct is just ReleaseArray, so destroying an array that was already released does
    /// nothing.
    /// </summary>
    internal unsafe static void Destruct(KStringRefBaseArray* pThis)
    {
        ReleaseArray(pThis);
    }

    /// <summary>
    /// Reads the first int of the array as the header's address. A slot of 0 gives a null header.
    /// </summary>
    internal unsafe static KStringRefBaseArray.KHeader* GetArrayHeader(KStringRefBaseArray* pThis)
    {
        KStringRefBaseArray.KHeader* result = (KStringRefBaseArray.KHeader*)(*(int*)pThis);
        return result;
    }

    internal unsafe static int GetArrayHeaderCount(KStringRefBaseArray* pThis)
    {
        // A null header counts as 0 elements. Otherwise the count is the int at the start of the
        // header, so a header whose first int is 5 yields 5.
        int result = (GetArrayHeader(pThis) != null) ? ((int)(*(int*)GetArrayHeader(pThis))) : 0;
        return result;
    }

    internal unsafe static int GetArrayCount(KStringRefBaseArray* pThis)
    {
        // Same value as GetArrayHeaderCount. An empty or released array returns 0.
        int result = GetArrayHeaderCount(pThis);
        return result;
    }

    /// <summary>
    /// fbxDouble2_Destruct runs first, and memory is freed only when bit 0 of flags is set.
    /// </summary>
    internal unsafe static void* DeletingDestructor(fbxDouble2* pThis, uint flags)
    {
        fbxDouble2_Destruct(pThis);
        if ((flags & 1u) != 0u)
        {
            delete((void*)pThis);
        }
        return (void*)pThis;
    }

    internal unsafe static double* VectorElementAt(fbxDouble3* pThis, int pIndex)
    {
        // The offset is pIndex * 8, so indices 0, 1 and 2 reach offsets 0, 8 and 16. The index is
        // not checked here, so callers keep it between 0 and 2.
        double* result = (double*)((IntPtr)pThis + pIndex * 8);
        return result;
    }

    /// <summary>
    /// Stores the three values in order. For example, ConstructVector(p, 1, 2, 3) puts 1.0 at
    /// offset 0, 2.0 at 8 and 3.0 at 16, which VectorElementAt returns for indices 0 to 2.
    /// </summary>
    internal unsafe static fbxDouble3* ConstructVector(fbxDouble3* pThis, double pData0, double pData1, double pData2)
    {
        *(double*)pThis = pData0;
        *(double*)((IntPtr)pThis + 8) = pData1;
        *(double*)((IntPtr)pThis + 16) = pData2;
        return pThis;
    }

    /// <summary>
    /// fbxDouble4_Destruct runs before the free, which depends on flags.
    /// </summary>
    internal unsafe static void* DeletingDestructor(fbxDouble4* pThis, uint flags)
    {
        fbxDouble4_Destruct(pThis);
        if ((flags & 1u) != 0u)
        {
            delete((void*)pThis);
        }
        return (void*)pThis;
    }

    /// <summary>
    /// Destroys the geometry converter, then frees it only if bit 0 of flags is set.
    /// </summary>
    internal unsafe static void* DeletingDestructor(KFbxGeometryConverter* pThis, uint flags)
    {
        KFbxGeometryConverter_Destruct(pThis);
        if ((flags & 1u) != 0u)
        {
            delete((void*)pThis);
        }
        return (void*)pThis;
    }

    /// <summary>
    /// Same steps for a weighted mapping. The returned address refers to freed memory whenever bit
    /// 0 was set.
    /// </summary>
    internal unsafe static void* DeletingDestructor(KFbxWeightedMapping* pThis, uint flags)
    {
        KFbxWeightedMapping_Destruct(pThis);
        if ((flags & 1u) != 0u)
        {
            delete((void*)pThis);
        }
        return (void*)pThis;
    }
}
