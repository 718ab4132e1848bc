/*
 * Exercises the geometry side of the SDK through xunit facts, each creating its own manager,
 * building nurbs, patches, curves, layers, deformers or trim surfaces, and disposing the manager
 * at the end. Several facts chain their steps: a converter made from the manager triangulates a
 * patch or nurb into a mesh and fills per-polygon-vertex normals, and smoothing is then derived
 * from those normals. The asserted counts follow from the control-point grids, so changing a grid
 * size changes the expected number of knots, cells, triangles or edges.
 */
using Skill.FbxSDK;
using Xunit;

namespace FbxSdk.Tests
{
    public class GeometryTests
    {
        /// <summary>
        /// Sets only X, Y and Z on a fresh vector, leaving W as the parameterless constructor
        /// leaves it. Find, FindBefore, FindAfter and RemoveIt later succeed with such fresh
        /// instances, so array lookups match vectors by value, not by reference.
        /// </summary>
        private static FbxVector4 Vector(double x, double y, double z)
        {
            FbxVector4 v = new FbxVector4();
            v.X = x; v.Y = y; v.Z = z;
            return v;
        }

        // A nurb's control grid, orders, knots and multiplicities; knot counts for each
        // form and order, span counts, curve knots and the Bezier rule.
        [Fact]
        public void NurbHoldsItsControlGridOrdersAndKnots()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxNurb nurb = FbxNurb.Create(manager, "nurb");
            // Order is set before the grid, so the knot vectors are sized from it: U order 3, V
            // order 2.
            nurb.SetOrder(3, 2);
            nurb.InitControlPoints(4, FbxNurb.NurbType.Open, 5, FbxNurb.NurbType.Periodic);
            Assert.Equal(4, nurb.UCount);
            Assert.Equal(5, nurb.VCount);
            Assert.Equal(FbxNurb.NurbType.Periodic, nurb.NurbVType);
            // Open U with 4 points and order 3 gives 4 + 3 = 7 knots, with three repeats at each
            // end and one interior knot.
            Assert.Equal(new double[] { 0, 0, 0, 1, 2, 2, 2 }, nurb.UKnotVectorArray);
            // One multiplicity entry per control point in U.
            Assert.Equal(4, nurb.UMultiplicityVectorArray.Length);
            // Spans are points minus order plus one: 4 - 3 + 1 = 2.
            Assert.Equal(2, nurb.USpanCount);
            nurb.SetStep(2, 3);
            Assert.Equal(3, nurb.VStep);
            nurb.SetOrder(4, 3);
            nurb.InitControlPoints(6, FbxNurb.NurbType.Closed, 5, FbxNurb.NurbType.Periodic);
            // Closed U with 6 points and order 4 needs 6 + 4 + 1 = 11 knots.
            Assert.Equal(6 + 4 + 1, nurb.UKnotCount);
            // Periodic V with 5 points and order 3 needs 5 + 2 * 3 - 1 = 10 knots.
            Assert.Equal(5 + 2 * 3 - 1, nurb.VKnotCount);
            // A closed direction has one span per control point, here 6.
            Assert.Equal(6, nurb.USpanCount);
            nurb.SetOrder(2, 3);
            // Changing the order alone resizes the existing knot vector: closed U with 6 points
            // and the new order 2 gives 6 + 2 + 1 = 9.
            Assert.Equal(6 + 2 + 1, nurb.UKnotVectorArray.Length);
            FbxNurbsCurve curve = FbxNurbsCurve.Create(manager, "curve");
            curve.InitControlPoints(4, FbxNurbsCurve.Type.Open);
            // With the open rule of count plus order, 8 knots for 4 points means the curve starts
            // at order 4 without any SetOrder call.
            Assert.Equal(8, curve.KnotCount);
            // 4 - 4 + 1 = 1 span, and a single span is what the Bezier check accepts here.
            Assert.Equal(1, curve.SpanCount);
            Assert.True(curve.IsBezier);
            curve.InitControlPoints(6, FbxNurbsCurve.Type.Open);
            // 6 points at order 4 give 3 spans, so the curve is no longer Bezier.
            Assert.False(curve.IsBezier);
            Assert.False(curve.IsRational);
            nurb.Reset();
            // Reset drops the grid together with its knot vectors.
            Assert.Equal(0, nurb.UKnotCount);
            manager.Dispose();
        }

        // A layer of a geometry holds a normal element whose direct array keeps vectors.
        [Fact]
        public void LayerHoldsNormalsWithTheirArrays()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxGeometry geometry = FbxGeometry.Create(manager, "g");
            // CreateLayer returns the index of the new layer, 0 for the first.
            Assert.Equal(0, geometry.CreateLayer());
            FbxLayer layer = geometry.GetLayer(0);
            // The element is created under the geometry but is only seen by layer queries once it
            // is assigned to a layer below.
            FbxLayerElementNormal normals = FbxLayerElementNormal.Create(geometry, "normals");
            normals.Mapping_Mode = FbxLayerElement.MappingMode.ByControlPoint;
            normals.Reference_Mode = FbxLayerElement.ReferenceMode.Direct;
            layer.Normals = normals;
            Assert.Equal("normals", layer.Normals.Name);
            Assert.Equal(FbxLayerElement.MappingMode.ByControlPoint, layer.Normals.Mapping_Mode);
            FbxLayerElementArrayTemplateVector4 direct = layer.Normals.DirectArray;
            // Add returns the index at which the vector was stored.
            Assert.Equal(0, direct.Add(Vector(0, 0, 1)));
            Assert.Equal(1, direct.Add(Vector(0, 1, 0)));
            Assert.Equal(2, direct.Count);
            Assert.Equal(1.0, direct[1].Y);
            // A new vector with equal coordinates is found at index 1.
            Assert.Equal(1, direct.Find(Vector(0, 1, 0)));
            Assert.Equal(1, geometry.GetLayerCount(FbxLayerElement.LayerElementType.Normal));
            // Asking for the first layer that holds normals leads back to the same layer object.
            Assert.True(geometry.GetLayer(0, FbxLayerElement.LayerElementType.Normal).IsSameAs(layer));
            manager.Dispose();
        }

        // A weighted map hands out its mapping; relations follow Add and Normalize.
        [Fact]
        public void WeightedMappingRelatesAndNormalizes()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxGeometryWeightedMap map = FbxGeometryWeightedMap.Create(manager, "map");
            FbxWeightedMapping mapping = map.GetValues();
            // Two source elements and three destination elements, with no relations yet.
            mapping.Reset(2, 3);
            // Source 0 now relates to destinations 1 and 2 with weights 0.2 and 0.6, in that
            // order.
            mapping.Add(0, 1, 0.2);
            mapping.Add(0, 2, 0.6);
            Assert.Equal(3, mapping.GetElementCount(FbxWeightedMapping.Set.Destination));
            Assert.Equal(2, mapping.GetRelationCount(FbxWeightedMapping.Set.Source, 0));
            // The relation of source 0 to destination 2 is the second one added, so its index is
            // 1.
            Assert.Equal(1, mapping.GetRelationIndex(FbxWeightedMapping.Set.Source, 0, 2));
            // Scales each source's relations to sum to one: 0.2 and 0.6 total 0.8 and become 0.25
            // and 0.75.
            mapping.Normalize(FbxWeightedMapping.Set.Source, false);
            Assert.Equal(1.0, mapping.GetRelationSum(FbxWeightedMapping.Set.Source, 0, false), 9);
            // Destination 2 has the single relation from source 0, now weighted 0.75.
            Assert.Equal(0.75, mapping.GetRelationSum(FbxWeightedMapping.Set.Destination, 2, false), 9);
            manager.Dispose();
        }

        // A converter made from the manager triangulates a patch and converts it to a nurb;
        // two triangles per cell, a closed direction wraps, a nurb triangulates alike.
        [Fact]
        public void ConverterTriangulatesAndConvertsAPatch()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxGeometryConverter converter = new FbxGeometryConverter(manager);
            FbxPatch patch = FbxPatch.Create(manager, "patch");
            // A 3 by 4 linear patch has (3 - 1) * (4 - 1) = 2 * 3 cells.
            patch.InitControlPoints(3, FbxPatch.PatchType.Linear, 4, FbxPatch.PatchType.Linear);
            // The first argument sets the bottom cap and the second the top, as the check below
            // shows.
            patch.SetUCapped(true, false);
            patch.SetVCapped(false, true);
            Assert.True(patch.UCappedBottom && !patch.UCappedTop && !patch.VCappedBottom && patch.VCappedTop);
            FbxMesh mesh = converter.TriangulatePatch(patch);
            // Normals are written per polygon vertex on layer 0 of the mesh; the call returns
            // false for a mesh without polygons, as with the empty patch at the end.
            Assert.True(converter.EmulateNormalsByPolygonVertex(mesh));
            Assert.Equal(FbxLayerElement.MappingMode.ByPolygonVertex, mesh.GetLayer(0).Normals.Mapping_Mode);
            // Six cells, two triangles each, three vertices per triangle: 36 normals, so the cap
            // flags add no polygons to this count.
            Assert.Equal(2 * 3 * 2 * 3, mesh.GetLayer(0).Normals.DirectArray.Count);
            FbxNurb nurb = converter.ConvertPatchToNurb(patch);
            Assert.Equal(3, nurb.UCount);
            Assert.Equal(4, nurb.VCount);
            Assert.Equal(2, nurb.UOrder);
            // A linear direction becomes order 2, and 3 points at order 2 take 3 + 2 = 5 open
            // knots.
            Assert.Equal(5, nurb.UKnotCount);
            FbxPatch closed = FbxPatch.Create(manager, "closed");
            // Closed is set before InitControlPoints, and the flag survives the grid
            // initialisation.
            closed.SetClosed(true, false);
            closed.InitControlPoints(4, FbxPatch.PatchType.Bezier, 2, FbxPatch.PatchType.Bezier);
            Assert.True(closed.UClosed);
            FbxMesh wrapped = converter.TriangulatePatch(closed);
            converter.EmulateNormalsByPolygonVertex(wrapped);
            // Wrapping in U adds the cell that joins the last point to the first, so 4 points make
            // 4 cells instead of 3; 2 points in V make 1 cell; 4 * 1 * 2 * 3 = 24 normals.
            Assert.Equal(4 * 1 * 2 * 3, wrapped.GetLayer(0).Normals.DirectArray.Count);
            FbxNurb cell = FbxNurb.Create(manager, "cell");
            cell.InitControlPoints(2, FbxNurb.NurbType.Open, 2, FbxNurb.NurbType.Open);
            // A 2 by 2 open nurb is one cell: two triangles, six polygon-vertex normals.
            FbxMesh one = converter.TriangulateNurb(cell);
            converter.EmulateNormalsByPolygonVertex(one);
            Assert.Equal(2 * 3, one.GetLayer(0).Normals.DirectArray.Count);
            FbxPatch empty = FbxPatch.Create(manager, "empty");
            // A patch with no control points triangulates to a mesh without polygons, so no
            // normals are emulated.
            Assert.False(converter.EmulateNormalsByPolygonVertex(converter.TriangulatePatch(empty)));
            manager.Dispose();
        }

        // Smoothing: edges from normals, then polygons from edges; a missing smoothing layer fails.
        [Fact]
        public void SmoothingIsComputedFromTheMeshLayers()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxGeometryConverter converter = new FbxGeometryConverter(manager);
            FbxPatch patch = FbxPatch.Create(manager, "patch");
            // A 2 by 2 linear patch triangulates to one cell split into two triangles.
            patch.InitControlPoints(2, FbxPatch.PatchType.Linear, 2, FbxPatch.PatchType.Linear);
            FbxMesh mesh = converter.TriangulatePatch(patch);
            // Both smoothing steps fail before the mesh has normals, and the polygon step also
            // needs the edge step before it.
            Assert.False(converter.ComputeEdgeSmoothingFromNormals(mesh));
            Assert.False(converter.ComputePolygonSmoothingFromEdgeSmoothing(mesh, 0));
            converter.EmulateNormalsByPolygonVertex(mesh);
            Assert.True(converter.ComputeEdgeSmoothingFromNormals(mesh));
            // Edge smoothing is stored as a smoothing element on layer 0.
            FbxLayerElementSmoothing smoothing = mesh.GetLayer(0).Smoothing;
            Assert.Equal(FbxLayerElement.MappingMode.ByEdge, smoothing.Mapping_Mode);
            // Two triangles sharing a diagonal have 4 outer edges plus 1 shared edge, giving 5
            // edge entries.
            Assert.Equal(5, smoothing.DirectArray.Count);
            // Edge smoothing is read from layer 0; afterwards that layer's smoothing is mapped per
            // polygon with one entry per triangle.
            Assert.True(converter.ComputePolygonSmoothingFromEdgeSmoothing(mesh, 0));
            Assert.Equal(FbxLayerElement.MappingMode.ByPolygon, mesh.GetLayer(0).Smoothing.Mapping_Mode);
            Assert.Equal(2, mesh.GetLayer(0).Smoothing.DirectArray.Count);
            // The mesh has only layer 0, so asking for layer 3 fails.
            Assert.False(converter.ComputeEdgeSmoothingFromPolygonSmoothing(mesh, 3));
            manager.Dispose();
        }

        // Array rules: insert past the end appends, find before/after, RemoveIt of an absent item, index past the end;
        // a colour read in place is valid, a destroyed element is not.
        [Fact]
        public void LayerArraysFollowInsertsRemovesAndBounds()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxGeometry geometry = FbxGeometry.Create(manager, "g");
            // The element's arrays are used directly without attaching the element to any layer.
            FbxLayerElementNormal normals = FbxLayerElementNormal.Create(geometry, "n");
            FbxLayerElementArrayTemplateVector4 direct = normals.DirectArray;
            direct.Add(Vector(1, 0, 0));
            direct.Add(Vector(2, 0, 0));
            // An index past the end appends: [A, B] becomes [A, B, A] and the returned index is 2.
            Assert.Equal(2, direct.InsertAt(99, Vector(1, 0, 0)));
            // Inserting at 0 shifts the rest: [C, A, B, A].
            Assert.Equal(0, direct.InsertAt(0, Vector(3, 0, 0)));
            // FindAfter searches past index 1 and finds the second A at 3.
            Assert.Equal(3, direct.FindAfter(1, Vector(1, 0, 0)));
            // FindBefore searches below index 3 and finds A at 1; below index 1 only C remains,
            // hence -1 on the next line.
            Assert.Equal(1, direct.FindBefore(3, Vector(1, 0, 0)));
            Assert.Equal(-1, direct.FindBefore(1, Vector(1, 0, 0)));
            // RemoveIt reports whether a matching item was removed; after removing C the array is
            // [A, B, A].
            Assert.False(direct.RemoveIt(Vector(9, 9, 9)));
            Assert.True(direct.RemoveIt(Vector(3, 0, 0)));
            Assert.Equal(3, direct.Count);
            // SetLast replaces the final item, giving [A, B, (5, 0, 0)].
            direct.SetLast(Vector(5, 0, 0));
            Assert.Equal(5.0, direct[2].X);
            // Reading past the end returns an invalid wrapper rather than throwing.
            Assert.False(direct.GetAt(3).IsValid);
            FbxLayerElementArrayTemplateInt32 index = normals.IndexArray;
            // Setting Count sizes the index array directly.
            index.Count = 2;
            // Removing at an index beyond the count returns 0 and leaves the array unchanged.
            Assert.Equal(0, index.RemoveAt(7));
            Assert.Equal(2, index.Count);
            // AddMultiple appends the given number of items: 2 + 3 = 5.
            index.AddMultiple(3);
            Assert.Equal(5, index.Count);
            index.Clear();
            Assert.Equal(0, index.Count);
            FbxLayerElementArrayTemplateColor colors = FbxLayerElementVertexColor.Create(geometry, "c").DirectArray;
            colors.Add(new FbxColor());
            Assert.True(colors.GetAt(0).IsValid);
            // Destroying the element invalidates the managed handle still held in normals.
            normals.Destroy();
            Assert.False(normals.IsValid);
            manager.Dispose();
        }

        // Locks: a write lock refuses readers and a second writer; unlocking without a lock reports it.
        [Fact]
        public void LayerArrayLocksFollowTheirRules()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxGeometry geometry = FbxGeometry.Create(manager, "g");
            FbxLayerElementArrayTemplateInt32 index = FbxLayerElementSmoothing.Create(geometry, "s").IndexArray;
            Assert.True(index.WriteLock());
            Assert.True(index.IsWriteLocked);
            // Asking for another kind of lock while write-locked fails and records LockMismatch in
            // Status.
            Assert.False(index.ReadWriteLock());
            Assert.Equal(FbxLockAccessStatus.LockAccessStatus.LockMismatch, index.Status);
            // ReadLock returns the current reader count, which stays 0 while the write lock holds.
            Assert.Equal(0, index.ReadLock());
            index.WriteUnlock();
            // Read locks nest: each call raises the count by one.
            Assert.Equal(1, index.ReadLock());
            Assert.Equal(2, index.ReadLock());
            Assert.True(index.IsInUse);
            // A writer is refused while any reader holds the array.
            Assert.False(index.WriteLock());
            Assert.Equal(1, index.ReadUnlock());
            Assert.Equal(0, index.ReadUnlock());
            // Releasing with no readers left keeps the count at 0 and sets NoReadLock.
            Assert.Equal(0, index.ReadUnlock());
            Assert.Equal(FbxLockAccessStatus.LockAccessStatus.NoReadLock, index.Status);
            // WriteUnlock with no write lock held sets NoWriteLock.
            index.WriteUnlock();
            Assert.Equal(FbxLockAccessStatus.LockAccessStatus.NoWriteLock, index.Status);
            manager.Dispose();
        }

        // Layers by type and index, UV sets per channel, direct to index-to-direct; bad indices fail.
        [Fact]
        public void LayersAreFoundByTypeAndIndex()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxGeometry geometry = FbxGeometry.Create(manager, "g");
            geometry.CreateLayer();
            geometry.CreateLayer();
            FbxLayer second = geometry.GetLayer(1);
            // The true argument also creates the matching diffuse UV set; the vertex colours on
            // the next line get no UVs, leaving one UV set.
            second.CreateLayerElementOfType(FbxLayerElement.LayerElementType.DiffuseTextures, true);
            second.CreateLayerElementOfType(FbxLayerElement.LayerElementType.VertexColor, false);
            Assert.NotNull(second.DiffuseUV);
            Assert.Null(second.BumpUV);
            Assert.Equal(1, second.UVSetCount);
            Assert.Equal(1, geometry.GetLayerCount(FbxLayerElement.LayerElementType.VertexColor));
            // GetLayerIndex maps the first vertex-colour layer, typed index 0, to its absolute
            // index 1.
            Assert.Equal(1, geometry.GetLayerIndex(0, FbxLayerElement.LayerElementType.VertexColor));
            // GetLayerTypedIndex goes the other way: absolute layer 0 holds no vertex colours, so
            // it has no typed index.
            Assert.Equal(-1, geometry.GetLayerTypedIndex(0, FbxLayerElement.LayerElementType.VertexColor));
            Assert.Null(geometry.GetLayer(5));
            // Typed index 1 asks for a second vertex-colour layer, which does not exist.
            Assert.Null(geometry.GetLayer(1, FbxLayerElement.LayerElementType.VertexColor));
            FbxLayerElementNormal normals = FbxLayerElementNormal.Create(geometry, "n");
            normals.DirectArray.Add(Vector(1, 0, 0));
            normals.DirectArray.Add(Vector(1, 0, 0));
            normals.DirectArray.Add(Vector(0, 1, 0));
            // A second element with the same name; after CopyFrom it compares equal to the
            // original.
            FbxLayerElementNormal copy = FbxLayerElementNormal.Create(geometry, "n");
            copy.CopyFrom(normals);
            Assert.True(copy.Equals(normals));
            second.Normals = normals;
            // Converting layer 1 deduplicates the direct array: [X, X, Y] becomes direct [X, Y]
            // with indices [0, 0, 1].
            Assert.True(geometry.ConvertDirectToIndexToDirect(1));
            Assert.Equal(FbxLayerElement.ReferenceMode.IndexToDirect, normals.Reference_Mode);
            Assert.Equal(2, normals.DirectArray.Count);
            Assert.Equal(1, normals.IndexArray.GetLast());
            // There is no layer 2, so conversion fails.
            Assert.False(geometry.ConvertDirectToIndexToDirect(2));
            geometry.ClearLayers();
            Assert.Equal(0, geometry.LayerCount);
            manager.Dispose();
        }

        // Deformers by type, a deformer index past the end, invalid shape names; pivot round trip.
        [Fact]
        public void GeometryReportsBadIndicesAndShapeNames()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxGeometry geometry = FbxGeometry.Create(manager, "g");
            // AddDeformer returns the deformer's index among the geometry's deformers.
            Assert.Equal(0, geometry.AddDeformer(FbxVertexCacheDeformer.Create(manager, "vc")));
            Assert.Equal(1, geometry.GetDeformerCount(FbxDeformer.DeformerType.VertexCache));
            Assert.IsType<FbxVertexCacheDeformer>(geometry.GetDeformer(0, FbxDeformer.DeformerType.VertexCache));
            // Typed lookup counts only deformers of that type; there is no skin, so index 0 finds
            // nothing.
            Assert.Null(geometry.GetDeformer(0, FbxDeformer.DeformerType.Skin));
            // An untyped index past the end returns null and records IndexOutOfRange in
            // LastErrorID.
            Assert.Null(geometry.GetDeformer(1));
            Assert.Equal(FbxGeometry.Error.IndexOutOfRange, geometry.LastErrorID);
            FbxXMatrix pivot = new FbxXMatrix();
            pivot.T = Vector(1, 2, 3);
            geometry.SetPivot(pivot);
            // The translation (1, 2, 3) is stored in row 3, so element [3, 1] is its Y value 2.
            Assert.Equal(2.0, geometry.GetPivot(new FbxXMatrix())[3, 1]);
            geometry.SetDefaultShape("smile", 40.0);
            // Shapes are addressed by name or by index; the two calls set separate entries.
            geometry.SetDefaultShape(2, 10.0);
            Assert.Equal(40.0, geometry.GetDefaultShape("smile"));
            Assert.Equal(10.0, geometry.GetDefaultShape(2));
            // An unknown shape name reads back as 0 rather than failing.
            Assert.Equal(0.0, geometry.GetDefaultShape("frown"));
            // An empty name is refused and reported through LastErrorID.
            geometry.SetDefaultShape("", 5.0);
            Assert.Equal(FbxGeometry.Error.ShapeInvalidName, geometry.LastErrorID);
            manager.Dispose();
        }

        // In-place conversions put the new geometry in the old one's place in node and scene; scene-wide conversions.
        [Fact]
        public void InPlaceConversionsReplaceTheNodesGeometry()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxScene scene = FbxScene.Create(manager, "s");
            FbxGeometryConverter converter = new FbxGeometryConverter(manager);
            FbxNode node = FbxNode.Create(scene, "n"), curveNode = FbxNode.Create(scene, "c");
            FbxPatch patch = FbxPatch.Create(scene, "patch");
            patch.InitControlPoints(3, FbxPatch.PatchType.Linear, 2, FbxPatch.PatchType.Linear);
            // Connecting the patch as a source of the node makes it the node's geometry for the
            // in-place conversions.
            node.ConnectSrcObject(patch, FbxConnectionType.ConnectionSystem);
            curveNode.ConnectSrcObject(FbxNurbsCurve.Create(scene, "curve"), FbxConnectionType.ConnectionSystem);
            // The node's patch is replaced by a nurbs surface; the next call fails because the
            // node no longer holds a patch.
            Assert.True(converter.ConvertPatchToNurbsSurfaceInPlace(node));
            Assert.False(converter.ConvertPatchToNurbInPlace(node));
            Assert.IsType<FbxNurbsSurface>(node.GetSrcObject(0));
            // The scene counts two geometries, the surface and the curve, so the replaced patch is
            // not counted.
            Assert.Equal(2, scene.GeometryCount);
            Assert.IsType<FbxNurbsSurface>(scene.GetGeometry(1));
            // The scene-wide pass turns the node's surface into a nurb that keeps the 3 U points.
            scene.ConvertNurbsSurfaceToNurb();
            Assert.Equal(3, ((FbxNurb)node.GetSrcObject(0)).UCount);
            // After this pass the curve node has no source objects left.
            scene.ConvertNurbCurvesToNulls();
            Assert.Equal(0, curveNode.GetSrcObjectCount());
            // Triangulating in place swaps the nurb for a mesh on the same node.
            Assert.True(converter.TriangulateInPlace(node));
            Assert.IsType<FbxMesh>(node.GetSrcObject(0));
            manager.Dispose();
        }

        // Trim regions and boundaries: counts per region, bad indices, validity needs a surface and curves.
        [Fact]
        public void TrimSurfaceKeepsRegionsOfBoundaries()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxGeometryConverter converter = new FbxGeometryConverter(manager);
            FbxTrimNurbsSurface trim = FbxTrimNurbsSurface.Create(manager, "trim");
            FbxBoundary outer = FbxBoundary.Create(manager, "outer");
            FbxNurbsCurve curve = FbxNurbsCurve.Create(manager, "c");
            // A closed curve of 4 points forms the outer boundary.
            curve.InitControlPoints(4, FbxNurbsCurve.Type.Closed);
            outer.AddCurve(curve);
            Assert.Equal(1, outer.CurveCount);
            // Boundaries added between BeginTrimRegion and EndTrimRegion form region 0.
            trim.BeginTrimRegion();
            Assert.True(trim.AddBoundary(outer));
            trim.EndTrimRegion();
            // A boundary added outside Begin and End still opens a region of its own, giving two
            // regions.
            trim.AddBoundary(FbxBoundary.Create(manager, "hole"));
            Assert.Equal(2, trim.TrimRegionCount);
            Assert.Equal(1, trim.GetBoundaryCount(1));
            // GetBoundary takes the boundary index first and the region second: region 0 has no
            // boundary 1.
            Assert.Null(trim.GetBoundary(1, 0));
            // Not valid yet: there is no surface.
            Assert.False(trim.IsValid);
            FbxNurb nurb = FbxNurb.Create(manager, "n");
            nurb.InitControlPoints(3, FbxNurb.NurbType.Open, 3, FbxNurb.NurbType.Open);
            trim.NurbsSurface = converter.ConvertNurbToNurbsSurface(nurb);
            // Still invalid with a surface, because the hole boundary has no curves.
            Assert.False(trim.IsValid);
            // Boundary 0 of region 1 is the hole; copying the outer curves into it makes the hole
            // non-empty.
            trim.GetBoundary(0, 1).CopyCurves(outer);
            Assert.True(trim.IsValid);
            // The round trip through a nurbs surface keeps the 3 V points of the nurb.
            Assert.Equal(3, converter.ConvertNurbsSurfaceToNurb(trim.NurbsSurface).VCount);
            manager.Dispose();
        }
    }
}
