/*
 * Exercises the animation wrappers against native objects: takes on scene nodes, the curve-node
 * tree under each take, single curves with their keys, tangents and evaluation, curve filters, and
 * take infos read from an imported file. Each test creates its own FbxSdkManager, builds every
 * object through it or through a scene it owns, and disposes it at the end. Times go in as FbxTime
 * values built from raw ticks by T and come out through Ticks, so expected times are written as
 * multiples of Second. Most curve tests start from NewCurve, which yields a keyless curve inside a
 * fresh "Walk" take.
 */
using System;
using Skill.FbxSDK;
using Xunit;

namespace FbxSdk.Tests
{
    // Take infos come from the importer; layer infos and external timing information have no
    // public way in, so those are made over fresh native values.
    public unsafe class AnimationTests
    {
        /// <summary>
        /// One second in ticks; T(3 * Second) is three seconds and Second / 2 is half a second.
        /// </summary>
        const long Second = Module1.TicksPerSecond;

        /// <summary>
        /// Builds an FbxTime from a raw tick count so tests can state times as plain longs.
        /// </summary>
        static FbxTime T(long ticks)
        {
            FbxTime t = new FbxTime();
            t.Set(ticks);
            return t;
        }

        /// <summary>
        /// Reads back the tick count so FbxTime results can be compared with Assert.Equal against
        /// longs.
        /// </summary>
        static long Ticks(FbxTime t) { return t.Get(); }

        /// <summary>
        /// Creates the Visibility child of the new take's root curve node; passing true makes that
        /// child carry a curve, so FCurveGet returns one. The node is handed out but no caller uses
        /// it, and it goes away with the manager.
        /// </summary>
        static FbxCurve NewCurve(FbxSdkManager manager, out FbxNode node)
        {
            node = FbxNode.Create(manager, "cube");
            FbxTakeNode take = node.CreateTakeNode("Walk");
            return take.KFCurveNode.FindOrCreate("Visibility", true).FCurveGet();
        }

        [Fact]
        public void TakeNodesHoldChannelsOfProperties()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxScene scene = FbxScene.Create(manager, "s");
            FbxNode node = FbxNode.Create(scene, "cube");
            // Once the node exists the scene reports two take-node containers, and the node starts
            // with one take, "Default", which is current.
            Assert.Equal(2, scene.TakeNodeContainerCount);
            Assert.Equal(1, node.TakeNodeCount);
            Assert.Equal("Default", node.CurrentTakeNodeName);
            FbxTakeNode walk = node.CreateTakeNode("Walk");
            // A second take with an existing name is refused with null, so the count stays at 2.
            Assert.Null(node.CreateTakeNode("Walk"));
            Assert.Equal(2, node.TakeNodeCount);
            Assert.Equal("Walk", node.GetTakeNodeName(1));
            // Take names are indexed from 0; index 2 is past Default and Walk and yields null.
            Assert.Null(node.GetTakeNodeName(2));
            // Creating a take does not make it current; Default at index 0 stays selected.
            Assert.Equal(0, node.CurrentTakeNodeIndex);
            // The take's root curve node carries the owning node's name, not the take's.
            Assert.Equal("cube", walk.KFCurveNode.Name);

            FbxProperty translation = node.FindProperty(FbxCurve.FBXCURVE_LCL_T);
            // Builds a "Lcl Translation" curve node under the take's root with X, Y and Z children
            // that each hold a curve.
            node.CreateChannelsForProperty(translation, walk);
            FbxCurveNode channel = walk.KFCurveNode.FindRecursive("Lcl Translation");
            Assert.NotNull(channel);
            Assert.NotNull(channel.FindRecursive("Z").FCurveGet());
            // A channel with a curve but no keys does not count as animated; adding the two keys
            // below changes that.
            Assert.False(walk.IsChannelAnimated("Lcl Translation", "", "X"));
            FbxCurve x = channel.FindRecursive("X").FCurveGet();
            x.KeyAdd(T(Second));
            x.KeyAdd(T(3 * Second));
            Assert.True(walk.IsChannelAnimated("Lcl Translation", "", "X"));
            FbxTime start = T(0), stop = T(0);
            // start and stop are filled in place with the span of the keyed channels: 1 s to 3 s
            // from the two keys on X.
            Assert.True(walk.GetAnimationInterval(start, stop));
            Assert.Equal(Second, Ticks(start));
            Assert.Equal(3 * Second, Ticks(stop));

            FbxVector4 value = new FbxVector4();
            value.Z = 5;
            translation.Set(value);
            // Copies the property's current value into the take's channel curves, so the Z curve's
            // default value reads 5.
            node.UpdateFCurveFromProperty(translation, walk);
            Assert.Equal(5f, channel.FindRecursive("Z").FCurveGet().Value);
            manager.Dispose();
        }

        [Fact]
        public void TakeNodesAreRemovedButTheDefaultStays()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxNode node = FbxNode.Create(manager, "n");
            FbxTakeNode walk = node.CreateTakeNode("Walk");
            node.CreateTakeNode("Run");
            // A channel that does not exist answers false and leaves NoCurveFound as the take's
            // last error.
            Assert.False(walk.IsChannelAnimated("Nothing", "", "X"));
            Assert.Equal(FbxTakeNode.Error.NoCurveFound, walk.LastErrorID);
            // Removing by name succeeds once and then finds nothing; Run shifts down to index 1.
            Assert.True(node.RemoveTakeNode("Walk"));
            Assert.False(node.RemoveTakeNode("Walk"));
            Assert.Equal(2, node.TakeNodeCount);
            Assert.Equal("Run", node.GetTakeNodeName(1));
            // Index 0, the Default take, cannot be removed, and an index past the end is refused
            // as well.
            Assert.False(node.RemoveTakeNode(0));
            Assert.False(node.RemoveTakeNode(5));
            // Reset drops every take except Default.
            node.Reset();
            Assert.Equal(1, node.TakeNodeCount);
            Assert.Equal("Default", node.GetTakeNodeName(0));
            manager.Dispose();
        }

        [Fact]
        public void TakeInfoKeepsItsFieldsAndCopies()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            Skill.FbxSDK.IO.FbxImporter importer = Skill.FbxSDK.IO.FbxImporter.Create(manager, "imp");
            Assert.True(importer.Initialize(IOTests.Write("a.fbx", IOTests.Sample)));
            // Per the assertions below, the take info at index 0 is named Walk and its local time
            // span stops at one second.
            FbxTakeInfo info = importer.GetTakeInfo(0), other = importer.GetTakeInfo(1);
            FbxString text = FbxString.Create();
            text.Append("a walk");
            info.Description = text;
            info.Select = false;
            info.ImportOffsetType = FbxTakeInfo.TakeInfoImportOffsetType.Relative;
            // ImportOffset hands back the info's own time, so Set changes the offset held by info.
            info.ImportOffset.Set(7 * Second);
            info.CurrentLayer = 2;
            // CopyFrom carries over every field checked below, name and local time span included.
            other.CopyFrom(info);
            Assert.Equal("Walk", other.Name.ToString());
            Assert.Equal("a walk", other.Description.ToString());
            Assert.False(other.Select);
            Assert.Equal(FbxTakeInfo.TakeInfoImportOffsetType.Relative, other.ImportOffsetType);
            Assert.Equal(7 * Second, Ticks(other.ImportOffset));
            Assert.Equal(Second, Ticks(other.LocalTimeSpan.Stop));
            Assert.Equal(2, other.CurrentLayer);
            manager.Dispose();
        }

        [Fact]
        public void CurveKeysStaySortedAndEvaluate()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxCurve curve = NewCurve(manager, out FbxNode node);
            // KeyAdd returns where the key lands in time order: 2 s goes in at 0, then 0 s takes
            // index 0 and pushes it to 1, then 1 s goes between them at 1.
            Assert.Equal(0, curve.KeyAdd(T(2 * Second)));
            Assert.Equal(0, curve.KeyAdd(T(0)));
            Assert.Equal(1, curve.KeyAdd(T(Second)));
            // Adding at a time that already has a key returns that key's index and adds nothing,
            // so the count stays 3.
            Assert.Equal(1, curve.KeyAdd(T(Second)));
            Assert.Equal(3, curve.KeyCount);
            curve.KeySetValue(0, 0f);
            curve.KeySetValue(1, 10f);
            curve.KeySetValue(2, 30f);
            // A key's interpolation governs the segment that starts at it: 0 s to 1 s is linear, 1
            // s to 2 s is constant.
            curve.KeySetInterpolation(0, FbxCurveKey.KeyInterpolation.Linear);
            curve.KeySetInterpolation(1, FbxCurveKey.KeyInterpolation.Constant);
            // KeyFind returns a fractional key index: half a second between keys at 0 and 1 s
            // gives 0.5.
            Assert.Equal(0.5, curve.KeyFind(T(Second / 2)), 6);
            // Linear from 0 to 10 over one second gives 5 halfway, with a slope of 10 per second.
            Assert.Equal(5f, curve.Evaluate(T(Second / 2)), 3);
            Assert.Equal(10f, curve.EvaluateRightDerivative(T(Second / 2)), 2);
            // The constant segment holds key 1's value of 10 until key 2 at 2 s.
            Assert.Equal(10f, curve.Evaluate(T(3 * Second / 2)));
            // Outside the keys the curve holds the nearest end value: 0 at -1 s, 30 at 5 s.
            Assert.Equal(0f, curve.Evaluate(T(-Second)));
            Assert.Equal(30f, curve.Evaluate(T(5 * Second)));
            // EvaluateIndex takes a fractional key index, so 0.5 hits the same point as half a
            // second.
            Assert.Equal(5f, curve.EvaluateIndex(0.5), 3);

            // After key 1 goes only indices 0 and 1 remain, so index 2 cannot be removed; the 30
            // key shifts down to index 1.
            Assert.True(curve.KeyRemove(1));
            Assert.False(curve.KeyRemove(2));
            Assert.Equal(2, curve.KeyCount);
            Assert.Equal(30f, curve.KeyGetValue(1));
            // KeyMove returns the key's new index: moving the 30 key to -1 s puts it ahead of the
            // key at 0. Moving key 0 onto time 0, where the other key sits, is refused with -1.
            Assert.Equal(0, curve.KeyMove(1, T(-Second)));
            Assert.Equal(30f, curve.KeyGetValue(0));
            Assert.Equal(-1, curve.KeyMove(0, T(0)));
            curve.KeyClear();
            // With no keys left, Evaluate returns the curve's default Value at any time.
            curve.Value = 4f;
            Assert.Equal(4f, curve.Evaluate(T(Second)));
            manager.Dispose();
        }

        [Fact]
        public void CubicSegmentsFollowTheKeysTangents()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxCurve curve = NewCurve(manager, out FbxNode node);
            curve.KeyAdd(T(0));
            curve.KeyAdd(T(Second));
            // Sets key 1 in one call to value 1 at 1 s, cubic, with user tangents and no
            // weighting; key 0 keeps value 0.
            curve.KeySet(1, T(Second), 1f, FbxCurveKey.KeyInterpolation.Cubic, FbxCurveKey.KeyTangentMode.TangentUser, 0f, 0f, FbxCurveKey.KeyTangentWeightMode.None, 1f / 3f, 1f / 3f, 0f, 0f);
            // Flat tangents at both ends give 3t² − 2t³: 0.5 at t = 0.5, 3/16 − 2/64 = 0.15625 at
            // t = 0.25, and slope 6t − 6t² = 1.5 at the midpoint.
            curve.KeySetRightDerivative(0, 0f);
            curve.KeySetLeftDerivative(1, 0f);
            Assert.Equal(FbxCurveKey.KeyTangentMode.TangentUser, curve.KeyGetTangentMode(0));
            Assert.Equal(0.5f, curve.Evaluate(T(Second / 2)), 4);
            Assert.Equal(0.15625f, curve.Evaluate(T(Second / 4)), 4);
            Assert.Equal(1.5f, curve.EvaluateRightDerivative(T(Second / 2)), 3);
            // With both derivatives equal to 1, the cubic from 0 to 1 becomes a straight line and
            // still passes 0.5 halfway.
            curve.KeySetRightDerivative(0, 1f);
            curve.KeySetLeftDerivative(1, 1f);
            Assert.Equal(0.5f, curve.Evaluate(T(Second / 2)), 4);

            // Both ends are now 0, with slope 1 out of key 0 and −1 into key 1, so the segment is
            // t − t², peaking at 0.25 at half a second.
            curve.KeySetValue(1, 0f);
            curve.KeySetLeftDerivative(1, -1f);
            FbxTime peak = T(0), second = T(0);
            // Reports one extremum on key 0's segment and writes its time into peak; the check
            // allows a small tick tolerance.
            Assert.Equal(1, curve.FindPeaks(0, peak, second));
            Assert.InRange(Ticks(peak), Second / 2 - 1000, Second / 2 + 1000);
            Assert.Equal(0.25f, curve.Evaluate(T(Second / 2)), 4);
            // Weighting key 0's right tangent at 0.6 reshapes the segment, so the midpoint moves
            // off 0.25.
            curve.KeySetRightTangentWeightedMode(0, true);
            curve.KeySetRightTangentWeight(0, 0.6f);
            Assert.True(curve.KeyIsRightTangentWeighted(0));
            Assert.NotEqual(0.25f, curve.Evaluate(T(Second / 2)), 3);
            // Breaking key 0's tangents also switches its tangent mode to TangentBreak.
            curve.KeySetBreak(0, true);
            Assert.True(curve.KeyGetBreak(0));
            Assert.Equal(FbxCurveKey.KeyTangentMode.TangentBreak, curve.KeyGetTangentMode(0));
            manager.Dispose();
        }

        [Fact]
        public void CurveEditsSelectionAndCopies()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxCurve curve = NewCurve(manager, out FbxNode node);
            // Appends keys at 0, 1, 2 and 3 s whose values equal their index.
            for (int i = 0; i < 4; i++) curve.KeyAppendFast(T(i * Second), i);
            // KeyAppendFast refuses, with -1, a time that does not come after the last key.
            Assert.Equal(-1, curve.KeyAppendFast(T(Second), 9f));
            curve.KeySetSelected(1, true);
            curve.KeySetSelected(3, true);
            Assert.Equal(2, curve.KeySelectionCount);
            // With true only the selected keys 1 and 3 are scaled by 10, and key 2 keeps 2.
            Assert.True(curve.KeyScaleValue(true, 10f));
            Assert.Equal(10f, curve.KeyGetValue(1));
            Assert.Equal(2f, curve.KeyGetValue(2));
            curve.KeyUnselectAll();
            // With nothing selected, the selection-only move has no keys to act on and returns
            // false.
            Assert.False(curve.KeyMoveValueTo(true, 1f));
            // With false every key moves 1 s later and 1 higher, so the former first key now sits
            // at 1 s with value 1.
            Assert.True(curve.KeyMoveOf(false, T(Second), 1f));
            Assert.Equal(0.0, curve.KeyFind(T(Second)));
            Assert.Equal(1f, curve.KeyGetValue(0));
            FbxTime avg = T(0), min = T(0), max = T(0);
            // Keys are one second apart, so the average period written into avg is one second.
            curve.KeyGetPeriods(avg, min, max);
            Assert.Equal(Second, Ticks(avg));

            // After the shift, keys sit at 1, 2, 3 and 4 s, and the 2 s to 3 s range keeps two of
            // them.
            FbxCurve part = curve.Copy(T(2 * Second), T(3 * Second));
            Assert.Equal(2, part.KeyCount);
            curve.RColor = 0.5f;
            // Replaces part's keys with all four from curve and brings RColor along as well.
            part.CopyFrom(curve, true);
            Assert.Equal(4, part.KeyCount);
            Assert.Equal(0.5f, part.RColor);
            // Removes the keys at 1 and 2 s, leaving the two at 3 and 4 s.
            Assert.True(part.Delete(T(0), T(2 * Second)));
            Assert.Equal(2, part.KeyCount);
            // The index overload refuses a start that comes after the stop.
            Assert.False(part.Delete(3, 1));
            manager.Dispose();
        }

        [Fact]
        public void CurveNodesFindCopyAndCount()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxNode node = FbxNode.Create(manager, "n");
            FbxCurveNode root = node.CreateTakeNode("Walk").KFCurveNode;
            // With false the child gets no curve of its own; it only groups X and Y below.
            FbxCurveNode t = root.FindOrCreate("T", false);
            Assert.False(t.FCurveCreated);
            FbxCurveNode x = t.FindOrCreate("X", true);
            // FindOrCreate returns an existing child by name, so the second lookup reaches the
            // same native X node.
            Assert.True(x.IsSameAs(root.FindOrCreate("T", false).FindOrCreate("X", false)));
            // FindRecursive searches the whole subtree, and no Y exists yet.
            Assert.Null(root.FindRecursive("Y"));
            x.FCurveGet().KeyAdd(T(Second));
            x.FCurveGet().KeyAdd(T(2 * Second));
            t.FindOrCreate("Y", true).FCurveGet().KeyAdd(T(4 * Second));
            // The count from the root adds up keys in every descendant curve: two on X plus one on
            // Y.
            Assert.Equal(3, root.KeyGetCount(false));
            FbxTime start = T(0), stop = T(0);
            // The span covers all descendants, so stop is Y's key at 4 s.
            root.GetTimeSpan(start, stop);
            Assert.Equal(4 * Second, Ticks(stop));

            // Copy keeps only the keys inside 0 to 1 s, which is X's key at 1 s.
            FbxCurveNode copy = t.Copy(T(0), T(Second));
            Assert.Equal(1, copy.KeyGetCount(false));
            // The clone keeps all three keys and the name T.
            FbxCurveNode clone = t.Clone(false);
            Assert.Equal(3, clone.KeyGetCount(false));
            Assert.Equal("T", clone.Name);
            // Deleting 0 to 3 s removes both X keys, leaving only Y's key at 4 s in the tree.
            t.Delete(T(0), T(3 * Second));
            Assert.Equal(1, root.KeyGetCount(false));
            FbxCurve old = x.FCurveGet();
            // FCurveSet installs the clone's X curve and returns the same wrapper as the curve it
            // replaced; x then shows the clone's two keys.
            Assert.Same(old, x.FCurveSet(clone.FindRecursive("X").FCurveGet(), false));
            Assert.Equal(2, x.FCurveGet().KeyCount);
            Assert.True(root.FindRecursive("Y").GetAnimationInterval(start, stop));
            clone.Dispose();
            copy.Dispose();
            manager.Dispose();
        }

        [Fact]
        public void CurveFiltersKeepTheirParametersThroughClones()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxCurveFilterMatrixConverter converter = FbxCurveFilterMatrixConverter.Create(manager, "conv");
            converter.ApplyUnroll = true;
            converter.ResampleTranslation = true;
            converter.ResamplingPeriod = T(Second / 30);
            FbxXMatrix m = new FbxXMatrix();
            ((double*)m._Ref())[12] = 3.0;
            converter.SetSourceMatrix(FbxCurveFilterMatrixConverter.MatrixID.PreRotate, m);
            // The clone is a matrix converter again and carries the flags and the PreRotate
            // matrix; ForceApply, never set, stays false.
            FbxCurveFilterMatrixConverter copy = converter.TypedClone(null);
            Assert.True(copy.ApplyUnroll && copy.ResampleTranslation);
            Assert.False(copy.ForceApply);
            FbxXMatrix read = new FbxXMatrix();
            copy.GetSourceMatrix(FbxCurveFilterMatrixConverter.MatrixID.PreRotate, read);
            Assert.Equal(3.0, ((double*)read._Ref())[12]);
            // The PostRotate slot was never set and reads back with element 12 at 0 and element 0
            // at 1.
            copy.GetSourceMatrix(FbxCurveFilterMatrixConverter.MatrixID.PostRotate, read);
            Assert.Equal(0.0, ((double*)read._Ref())[12]);
            Assert.Equal(1.0, ((double*)read._Ref())[0]);

            FbxCurveFilterUnroll unroll = FbxCurveFilterUnroll.Create(manager, "unroll");
            unroll.QualityTolerance = 0.25;
            unroll.TestForPath = true;
            // Builds u2 from unroll, taking its tolerance and path flag.
            FbxCurveFilterUnroll unroll2 = FbxCurveFilterUnroll.CreateForClone(manager, "u2", unroll);
            Assert.Equal(0.25, unroll2.QualityTolerance);
            Assert.True(unroll2.TestForPath);
            FbxCurveFilterResample resample = FbxCurveFilterResample.Create(manager, "resample");
            // IntelligentMode starts off; the clone made below keeps the value set on the
            // original.
            Assert.False(resample.IntelligentMode);
            resample.IntelligentMode = true;
            Assert.True(resample.TypedClone(null).IntelligentMode);
            manager.Dispose();
        }

        [Fact]
        public void PropertiesHandOutTheirCurveNodesAndChannelCurves()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxNode node = FbxNode.Create(manager, "n");
            FbxProperty translation = node.FindProperty(FbxCurve.FBXCURVE_LCL_T);
            // Passing false asks for no creation, so a property without a curve node yields null.
            Assert.Null(translation.GetKFCurveNode(false));
            FbxCurveNode created = translation.GetKFCurveNode(true);
            Assert.NotNull(created);
            // The default argument finds the node created just above.
            Assert.True(translation.GetKFCurveNode().IsSameAs(created));
            // GetKFCurve reaches a channel's curve by child name; an unknown take name gives null.
            Assert.True(translation.GetKFCurve("Y").IsSameAs(created.FindRecursive("Y").FCurveGet()));
            Assert.Null(translation.GetKFCurve("Y", "no such take"));
            manager.Dispose();
        }

        [Fact]
        public void KeysMadeByTheCallerAreAddedAndSetWithTheirTimeAndValue()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxCurve curve = NewCurve(manager, out FbxNode node);
            FbxCurveKey key = new FbxCurveKey();
            key.Set(T(Second), 4f, FbxCurveKey.KeyInterpolation.Constant, FbxCurveKey.KeyTangentMode.TangentUser, 0f, 0f, FbxCurveKey.KeyTangentWeightMode.None, 1f / 3f, 1f / 3f, 0f, 0f);
            // The key is added at the time passed, 0 s, not at the key's own 1 s.
            Assert.Equal(0, curve.KeyAdd(T(0), key));
            // IncTime moves the key's own time on from 1 s to 2 s.
            key.IncTime(T(Second));
            key.Value = 8f;
            Assert.Equal(1, curve.KeyAdd(T(Second)));
            // KeySet copies the key's time as well, so key 1 moves to 2 s and 1.5 s lies three
            // quarters of the way from key 0.
            Assert.True(curve.KeySet(1, key));
            Assert.Equal(0.75, curve.KeyFind(T(3 * Second / 2)), 6);
            // Past the last key the curve holds that key's value of 8.
            Assert.Equal(8f, curve.Evaluate(T(3 * Second)));
            manager.Dispose();
        }
    }
}
