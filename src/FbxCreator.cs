/*
 * Turns raw pointers to native FBX SDK objects into managed wrapper objects. CreateFbxPlug asks
 * the native side for the object's class name and looks it up in the CreateWrapper table. If the
 * name is not there, it moves up through parent class names until one matches, and falls back to a
 * plain FbxPlug. The typed creators all go through CreateFbxPlug and cast its result, while layer
 * elements and node finders are wrapped directly. A null pointer gives null everywhere, and
 * nothing is cached, so each call builds a new wrapper.
 */
using System;

namespace Skill.FbxSDK
{
    static partial class FbxCreator
    {
        /// <summary>
        /// Steps back four bytes from the emitter pointer, treats that address as a KFbxPlug, and
        /// returns the wrapper CreateFbxPlug builds for it as the emitter. The null check comes
        /// before the subtraction, so a null emitter never turns into a nonzero address.
        /// </summary>
        public static unsafe Events.FbxEmitter CreateFbxEmitter(fbxsdk_200901.kfbxevents.KFbxEmitter* instance)
        {
            return instance == null ? null : CreateFbxPlug((fbxsdk_200901.KFbxPlug*)((IntPtr)instance - 4));
        }

        /// <summary>
        /// Wrapped directly with no class-name lookup, so a non-null pointer always gives a plain
        /// FbxLayerElement, whatever the native object's class.
        /// </summary>
        public static unsafe FbxLayerElement CreateFbxLayerElement(fbxsdk_200901.KFbxLayerElement* instance)
        {
            return instance == null ? null : new FbxLayerElement(instance);
        }

        /// <summary>
        /// Also wrapped directly with no class-name lookup.
        /// </summary>
        public static unsafe FbxNodeFinder CreateFbxNodeFinder(fbxsdk_200901.KFbxNodeFinder* instance)
        {
            return instance == null ? null : instance != null ? new FbxNodeFinder(instance) : null;
        }

        /// <summary>
        /// Builds the wrapper that matches the native object's class. The class name is asked of
        /// the native side; a class with no wrapper of its own is looked up again under its parent
        /// class, so every object gets the most specific wrapper there is. A null pointer gives
        /// null.
        /// </summary>
        public static unsafe FbxPlug CreateFbxPlug(fbxsdk_200901.KFbxPlug* instance)
        {
            // Checked first so the native class-name query is never made on a null pointer.
            if (instance == null) return null;
            // Starting name for the walk. If the native side gives null here, the loop is skipped
            // and a plain FbxPlug results.
            sbyte* className = Module1.GetNativeClassName(instance);
            while (className != null)
            {
                // Each step copies the native name into a managed string so the switch in
                // CreateWrapper can match it exactly, case included.
                FbxPlug wrapper = CreateWrapper(new string(className), instance);
                if (wrapper != null) return wrapper;
                // Moves one level up the native class chain, and the walk ends when this gives
                // null. Example: for a native class absent from the table whose parent is
                // KFbxMesh, the first pass gets null from CreateWrapper and the second returns an
                // FbxMesh.
                className = Module1.GetNativeParentClassName(className);
            }
            // Reached only when no name in the whole chain is in the table.
            return new FbxPlug(instance);
        }

        /// <summary>
        /// CreateFbxPlug never returns null for a non-null pointer, so the fallback runs when its
        /// result is not an FbxObject, such as the plain FbxPlug it gives when no class name in the
        /// chain matches.
        /// </summary>
        public static unsafe FbxObject CreateFbxObject(fbxsdk_200901.KFbxObject* instance)
        {
            // An object whose class has no more specific wrapper gets the FbxObject wrapper itself.
            return instance == null ? null : CreateFbxPlug((fbxsdk_200901.KFbxPlug*)instance) as FbxObject ?? new FbxObject(instance);
        }

        /// <summary>
        /// The full class-name walk runs again on every call, and a new wrapper is built each time,
        /// so two calls on one pointer give two distinct wrapper objects.
        /// </summary>
        public static unsafe FbxSurfaceMaterial CreateFbxSurfaceMaterial(fbxsdk_200901.KFbxSurfaceMaterial* instance)
        {
            // An object whose class has no more specific wrapper gets the FbxSurfaceMaterial wrapper itself.
            return instance == null ? null : CreateFbxPlug((fbxsdk_200901.KFbxPlug*)instance) as FbxSurfaceMaterial ?? new FbxSurfaceMaterial(instance);
        }

        public static unsafe FbxTexture CreateFbxTexture(fbxsdk_200901.KFbxTexture* instance)
        {
            // An object whose class has no more specific wrapper gets the FbxTexture wrapper itself.
            return instance == null ? null : CreateFbxPlug((fbxsdk_200901.KFbxPlug*)instance) as FbxTexture ?? new FbxTexture(instance);
        }

        /// <summary>
        /// The pointer is cast to KFbxPlug* only for the lookup. The fallback wraps the original
        /// typed pointer.
        /// </summary>
        public static unsafe FbxGeometry CreateFbxGeometry(fbxsdk_200901.KFbxGeometry* instance)
        {
            // An object whose class has no more specific wrapper gets the FbxGeometry wrapper itself.
            return instance == null ? null : CreateFbxPlug((fbxsdk_200901.KFbxPlug*)instance) as FbxGeometry ?? new FbxGeometry(instance);
        }

        public static unsafe FbxTakeNodeContainer CreateFbxTakeNodeContainer(fbxsdk_200901.KFbxTakeNodeContainer* instance)
        {
            // An object whose class has no more specific wrapper gets the FbxTakeNodeContainer wrapper itself.
            return instance == null ? null : CreateFbxPlug((fbxsdk_200901.KFbxPlug*)instance) as FbxTakeNodeContainer ?? new FbxTakeNodeContainer(instance);
        }

        public static unsafe FbxStreamOptions CreateFbxStreamOptions(fbxsdk_200901.KFbxStreamOptions* instance)
        {
            // An object whose class has no more specific wrapper gets the FbxStreamOptions wrapper itself.
            return instance == null ? null : CreateFbxPlug((fbxsdk_200901.KFbxPlug*)instance) as FbxStreamOptions ?? new FbxStreamOptions(instance);
        }

        public static unsafe FbxDeformer CreateFbxDeformer(fbxsdk_200901.KFbxDeformer* instance)
        {
            // An object whose class has no more specific wrapper gets the FbxDeformer wrapper itself.
            return instance == null ? null : CreateFbxPlug((fbxsdk_200901.KFbxPlug*)instance) as FbxDeformer ?? new FbxDeformer(instance);
        }

        /// <summary>
        /// The one table from native class name to wrapper; null for a class with no wrapper.
        /// </summary>
        private static unsafe FbxPlug CreateWrapper(string className, fbxsdk_200901.KFbxPlug* instance)
        {
            // Matches by exact, case-sensitive string equality, so the order of the cases has no
            // effect. Each case casts the plug pointer to the class it names and builds that
            // wrapper.
            switch (className)
            {
                case "KFbxObject": return new FbxObject((fbxsdk_200901.KFbxObject*)instance);
                case "KFbxTakeNodeContainer": return new FbxTakeNodeContainer((fbxsdk_200901.KFbxTakeNodeContainer*)instance);
                case "KFbxNode": return new FbxNode((fbxsdk_200901.KFbxNode*)instance);
                case "KFbxNodeAttribute": return new FbxNodeAttribute((fbxsdk_200901.KFbxNodeAttribute*)instance);
                case "KFbxCamera": return new FbxCamera((fbxsdk_200901.KFbxCamera*)instance);
                case "KFbxCameraSwitcher": return new FbxCameraSwitcher((fbxsdk_200901.KFbxCameraSwitcher*)instance);
                case "KFbxLayerContainer": return new FbxLayerContainer((fbxsdk_200901.KFbxLayerContainer*)instance);
                case "KFbxGeometryBase": return new FbxGeometryBase((fbxsdk_200901.KFbxGeometryBase*)instance);
                case "KFbxGeometry": return new FbxGeometry((fbxsdk_200901.KFbxGeometry*)instance);
                case "KFbxMesh": return new FbxMesh((fbxsdk_200901.KFbxMesh*)instance);
                case "KFbxNurb": return new FbxNurb((fbxsdk_200901.KFbxNurb*)instance);
                case "KFbxNurbsCurve": return new FbxNurbsCurve((fbxsdk_200901.KFbxNurbsCurve*)instance);
                case "KFbxNurbsSurface": return new FbxNurbsSurface((fbxsdk_200901.KFbxNurbsSurface*)instance);
                case "KFbxTrimNurbsSurface": return new FbxTrimNurbsSurface((fbxsdk_200901.KFbxTrimNurbsSurface*)instance);
                case "KFbxPatch": return new FbxPatch((fbxsdk_200901.KFbxPatch*)instance);
                case "KFbxBoundary": return new FbxBoundary((fbxsdk_200901.KFbxBoundary*)instance);
                case "KFbxProceduralGeometry": return new FbxProceduralGeometry((fbxsdk_200901.KFbxProceduralGeometry*)instance);
                case "KFbxShape": return new FbxShape((fbxsdk_200901.KFbxShape*)instance);
                case "KFbxDeformer": return new FbxDeformer((fbxsdk_200901.KFbxDeformer*)instance);
                case "KFbxSkin": return new FbxSkin((fbxsdk_200901.KFbxSkin*)instance);
                case "KFbxVertexCacheDeformer": return new FbxVertexCacheDeformer((fbxsdk_200901.KFbxVertexCacheDeformer*)instance);
                case "KFbxSubDeformer": return new FbxSubDeformer((fbxsdk_200901.KFbxSubDeformer*)instance);
                case "KFbxCluster": return new FbxCluster((fbxsdk_200901.KFbxCluster*)instance);
                case "KFbxCache": return new FbxCache((fbxsdk_200901.KFbxCache*)instance);
                case "KFbxGeometryWeightedMap": return new FbxGeometryWeightedMap((fbxsdk_200901.KFbxGeometryWeightedMap*)instance);
                case "KFbxShadingObject": return new FbxShadingObject((fbxsdk_200901.KFbxShadingObject*)instance);
                case "KFbxShadingNode": return new FbxShadingNode((fbxsdk_200901.KFbxShadingNode*)instance);
                case "KFbxSurfaceMaterial": return new FbxSurfaceMaterial((fbxsdk_200901.KFbxSurfaceMaterial*)instance);
                case "KFbxSurfaceLambert": return new FbxSurfaceLambert((fbxsdk_200901.KFbxSurfaceLambert*)instance);
                case "KFbxSurfacePhong": return new FbxSurfacePhong((fbxsdk_200901.KFbxSurfacePhong*)instance);
                case "KFbxTexture": return new FbxTexture((fbxsdk_200901.KFbxTexture*)instance);
                case "KFbxVideo": return new FbxVideo((fbxsdk_200901.KFbxVideo*)instance);
                case "KFbxImageConverter": return new FbxImageConverter((fbxsdk_200901.KFbxImageConverter*)instance);
                case "KFbxGenericNode": return new FbxGenericNode((fbxsdk_200901.KFbxGenericNode*)instance);
                case "KFbxDocument": return new FbxDocument((fbxsdk_200901.KFbxDocument*)instance);
                case "KFbxScene": return new FbxScene((fbxsdk_200901.KFbxScene*)instance);
                case "KFbxLibrary": return new FbxLibrary((fbxsdk_200901.KFbxLibrary*)instance);
                case "KFbxDocumentInfo": return new FbxDocumentInfo((fbxsdk_200901.KFbxDocumentInfo*)instance);
                case "KFbxGlobalSettings": return new FbxGlobalSettings((fbxsdk_200901.KFbxGlobalSettings*)instance);
                case "KFbxObjectMetaData": return new FbxObjectMetaData((fbxsdk_200901.KFbxObjectMetaData*)instance);
                case "KFbxThumbnail": return new FbxThumbnail((fbxsdk_200901.KFbxThumbnail*)instance);
                case "KFbxPose": return new FbxPose((fbxsdk_200901.KFbxPose*)instance);
                case "KFbxCharacterPose": return new FbxCharacterPose((fbxsdk_200901.KFbxCharacterPose*)instance);
                case "KFbxCharacter": return new FbxCharacter((fbxsdk_200901.KFbxCharacter*)instance);
                case "KFbxControlSetPlug": return new FbxControlSetPlug((fbxsdk_200901.KFbxControlSetPlug*)instance);
                case "KFbxBindingTableBase": return new FbxBindingTableBase((fbxsdk_200901.KFbxBindingTableBase*)instance);
                case "KFbxBindingTable": return new FbxBindingTable((fbxsdk_200901.KFbxBindingTable*)instance);
                case "KFbxConstraint": return new FbxConstraint((fbxsdk_200901.KFbxConstraint*)instance);
                case "KFbxConstraintAim": return new FbxConstraintAim((fbxsdk_200901.KFbxConstraintAim*)instance);
                case "KFbxConstraintParent": return new FbxConstraintParent((fbxsdk_200901.KFbxConstraintParent*)instance);
                case "KFbxConstraintPosition": return new FbxConstraintPosition((fbxsdk_200901.KFbxConstraintPosition*)instance);
                case "KFbxConstraintRotation": return new FbxConstraintRotation((fbxsdk_200901.KFbxConstraintRotation*)instance);
                case "KFbxConstraintScale": return new FbxConstraintScale((fbxsdk_200901.KFbxConstraintScale*)instance);
                case "KFbxConstraintSingleChainIK": return new FbxConstraintSingleChainIK((fbxsdk_200901.KFbxConstraintSingleChainIK*)instance);
                case "KFbxKFCurveFilters": return new FbxCurveFilters((fbxsdk_200901.KFbxKFCurveFilters*)instance);
                case "KFbxKFCurveFilterMatrixConverter": return new FbxCurveFilterMatrixConverter((fbxsdk_200901.KFbxKFCurveFilterMatrixConverter*)instance);
                case "KFbxKFCurveFilterResample": return new FbxCurveFilterResample((fbxsdk_200901.KFbxKFCurveFilterResample*)instance);
                case "KFbxKFCurveFilterUnroll": return new FbxCurveFilterUnroll((fbxsdk_200901.KFbxKFCurveFilterUnroll*)instance);
                // The IO classes build wrappers from the IO namespace, not this one.
                case "KFbxIO": return new IO.FbxIO((fbxsdk_200901.KFbxIO*)instance);
                case "KFbxImporter": return new IO.FbxImporter((fbxsdk_200901.KFbxImporter*)instance);
                case "KFbxExporter": return new IO.FbxExporter((fbxsdk_200901.KFbxExporter*)instance);
                case "KFbxStreamOptions": return new FbxStreamOptions((fbxsdk_200901.KFbxStreamOptions*)instance);
                case "KFbxIOSettings": return new FbxIOSettings((fbxsdk_200901.KFbxIOSettings*)instance);
                // Null tells CreateFbxPlug to try the parent class name next. To give a native
                // class its own wrapper, add a case here; until then its objects get the wrapper
                // of the nearest listed ancestor.
                default: return null;
            }
        }
    }
}
