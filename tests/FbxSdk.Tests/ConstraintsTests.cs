/*
 * Tests constraint, character, control set and pose wrappers over native objects, each test
 * building its own manager and scene and disposing the manager at the end. Constraints are checked
 * for their defaults, flag setters, weighted source lists and clones. Control sets are reached
 * through a character and carried between characters by writing them into a plug with ToPlug and
 * reading them back with FromPlug. Characters, plugs and poses are managed by index on the scene,
 * and the tests check that out-of-range indices leave the counts unchanged.
 */
using Skill.FbxSDK;
using Xunit;

namespace FbxSdk.Tests
{
    public class ConstraintsTests
    {
        [Fact]
        public void ConstraintsKeepTheirSettingsSourcesAndObjects()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxScene scene = FbxScene.Create(manager, "s");
            FbxNode target = FbxNode.Create(scene, "target"), a = FbxNode.Create(scene, "a"), b = FbxNode.Create(scene, "b");

            FbxConstraintPosition position = FbxConstraintPosition.Create(scene, "position");
            // A new constraint starts active and unlocked, with every affect flag on until one is
            // cleared.
            Assert.True(position.Active);
            Assert.False(position.Lock);
            position.Lock = true;
            position.AffectY = false;
            position.ConstrainedObject = target;
            position.AddConstraintSource(a, 25);
            position.AddConstraintSource(b, 75);
            // SetWeight leaves the per-source weights as they were; b still reports 75.
            position.SetWeight(40);
            Assert.True(position.Lock);
            Assert.True(position.AffectX);
            Assert.False(position.AffectY);
            Assert.True(position.ConstrainedObject.IsSameAs(target));
            Assert.Equal(2, position.ConstraintSourceCount);
            // Sources keep insertion order, so b, added second, is at index 1.
            Assert.True(position.GetConstraintSource(1).IsSameAs(b));
            Assert.Equal(75, position.GetSourceWeight(b));

            // Made on the manager rather than a scene; only the two flags cleared here change.
            FbxConstraintParent parent = FbxConstraintParent.Create(manager, "parent");
            parent.AffectRotationY = false;
            parent.AffectTranslationZ = false;
            Assert.False(parent.AffectRotationY);
            Assert.True(parent.AffectRotationZ);
            Assert.False(parent.AffectTranslationZ);

            // The aim constraint's wrapper reads its flags straight off the object.
            FbxConstraintAim aim = FbxConstraintAim.Create(scene, "aim");
            Assert.True(aim.Active && aim.AffectX && aim.AffectY && aim.AffectZ);
            Assert.False(aim.Lock);
            aim.WorldUpType = FbxConstraintAim.AimConstraintWoldUpType.AtObjectUp;
            aim.WorldUpObject = b;
            Assert.Equal(FbxConstraintAim.AimConstraintWoldUpType.AtObjectUp, aim.WorldUpType);
            Assert.True(aim.WorldUpObject.IsSameAs(b));

            FbxConstraintSingleChainIK ik = FbxConstraintSingleChainIK.Create(scene, "ik");
            ik.Solver_Type = FbxConstraintSingleChainIK.SolverType.SC;
            ik.PoleVector_Type = FbxConstraintSingleChainIK.PoleVectorType.Object;
            ik.Eval_TS = FbxConstraintSingleChainIK.EvalTS.Always;
            ik.Twist = 12.5;
            ik.Weight = 60;
            ik.FirstJointObject = a;
            ik.EndJointObject = b;
            ik.EffectorObject = target;
            // A pole vector object carries its own weight, much as a constraint source does.
            ik.AddPoleVectorObject(target, 30);
            Assert.Equal(FbxConstraintSingleChainIK.SolverType.SC, ik.Solver_Type);
            Assert.Equal(FbxConstraintSingleChainIK.PoleVectorType.Object, ik.PoleVector_Type);
            Assert.Equal(FbxConstraintSingleChainIK.EvalTS.Always, ik.Eval_TS);
            Assert.Equal(12.5, ik.Twist);
            Assert.Equal(60, ik.Weight);
            Assert.True(ik.FirstJointObject.IsSameAs(a) && ik.EndJointObject.IsSameAs(b) && ik.EffectorObject.IsSameAs(target));
            Assert.Equal(1, ik.ConstraintPoleVectorCount);
            Assert.True(ik.GetPoleVectorObject(0).IsSameAs(target));
            Assert.Equal(30, ik.GetPoleVectorObjectWeight(target));
            manager.Dispose();
        }

        [Fact]
        public void CharactersControlSetsPlugsAndPosesWorkThroughTheScene()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxScene scene = FbxScene.Create(manager, "s");
            Assert.Equal(0, scene.CharacterCount);
            // Looking up a missing name creates the character and returns its index, taking the
            // count from 0 to 1.
            int hero = scene.GetCharacter("Hero");
            Assert.Equal(0, hero);
            Assert.Equal(1, scene.CharacterCount);
            FbxCharacter character = scene.GetCharacter(hero);

            FbxControlSet controlSet = FbxControlSet.GetControlSet(character);
            controlSet.Type = FbxControlSet.ControlSetType.FkIk;
            controlSet.UseAxis = true;
            controlSet.LockTransform = true;
            Assert.Equal(FbxControlSet.ControlSetType.FkIk, controlSet.Type);
            Assert.True(controlSet.UseAxis && controlSet.LockTransform);
            Assert.False(controlSet.Lock3DPick);

            // Returns the new plug's index.
            Assert.Equal(0, scene.CreateControlSetPlug("HeroPlug"));
            FbxControlSetPlug plug = scene.GetControlSetPlug(0);
            // ToPlug writes the control set's type and flags into the plug; FromPlug below reads
            // them into another character's set.
            controlSet.ToPlug(plug);
            Assert.Equal(FbxControlSet.ControlSetType.FkIk, plug.ControlSet_Type);
            Assert.True(plug.UseAxis);

            // Creating "Other" is what brings the character count to two at the end.
            FbxControlSet other = FbxControlSet.GetControlSet(scene.GetCharacter(scene.GetCharacter("Other")));
            other.FromPlug(plug);
            Assert.Equal(FbxControlSet.ControlSetType.FkIk, other.Type);
            Assert.True(other.UseAxis && other.LockTransform);

            // The pose's root node comes out named Hips, the part of the name before the colon.
            Assert.Equal(0, scene.CreateCharacterPose("Hips:$Pose"));
            FbxCharacterPose pose = scene.GetCharacterPose(0);
            Assert.NotNull(pose.Character);
            unsafe { Assert.Equal("Hips", Module1.NameOf(pose.RootNode._Ref())); } // objects have no public name getter
            Assert.Equal(1, scene.CharacterPoseCount);
            // The pose's own character is not among the scene's characters; Hero and Other make
            // the two.
            Assert.Equal(2, scene.CharacterCount);
            manager.Dispose();
        }

        [Fact]
        public void SourcesCountOnceAndUnknownSourcesWeighNothing()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxNode a = FbxNode.Create(manager, "a"), b = FbxNode.Create(manager, "b");
            FbxConstraintRotation rotation = FbxConstraintRotation.Create(manager, "r");
            rotation.AddConstraintSource(a, 10);
            // Adding a source already present replaces its weight instead of adding a second
            // entry.
            rotation.AddConstraintSource(a, 20);
            Assert.Equal(1, rotation.ConstraintSourceCount);
            Assert.Equal(20, rotation.GetSourceWeight(a));
            // A node that is not a source weighs 0, and out-of-range indices return null.
            Assert.Equal(0, rotation.GetSourceWeight(b));
            Assert.Null(rotation.GetConstraintSource(1));
            Assert.Null(rotation.GetConstraintSource(-1));

            FbxConstraintPosition position = FbxConstraintPosition.Create(manager, "p");
            position.AddConstraintSource(a, 50);
            // Removing a node that is not a source returns false and changes nothing.
            Assert.False(position.RemoveConstraintSource(b));
            Assert.True(position.RemoveConstraintSource(a));
            Assert.Equal(0, position.ConstraintSourceCount);
            // Once removed, the node weighs 0 like any stranger.
            Assert.Equal(0, position.GetSourceWeight(a));
            manager.Dispose();
        }

        [Fact]
        public void ClonesCarryTheSettingsOfTheirOriginal()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxScene scene = FbxScene.Create(manager, "s");
            FbxNode a = FbxNode.Create(scene, "a");
            FbxConstraintScale scale = FbxConstraintScale.Create(scene, "scale");
            scale.AffectZ = false;
            scale.Lock = true;
            scale.AddConstraintSource(a, 35);
            scale.ConstrainedObject = a;
            // The clone is a distinct object with the original's flags, source weights and
            // constrained object.
            FbxConstraintScale copy = scale.TypedClone(scene);
            Assert.False(copy.IsSameAs(scale));
            Assert.False(copy.AffectZ);
            Assert.True(copy.Lock && copy.AffectX);
            Assert.Equal(35, copy.GetSourceWeight(a));
            Assert.True(copy.ConstrainedObject.IsSameAs(a));
            // The clone keeps its own source list, so adding to it leaves the original at one
            // source.
            copy.AddConstraintSource(FbxNode.Create(scene, "b"), 1);
            Assert.Equal(1, scale.ConstraintSourceCount);

            // A clone made from a fresh IK constraint has no pole vectors and the default weight
            // of 100.
            FbxConstraintSingleChainIK fresh = FbxConstraintSingleChainIK.CreateForClone(manager, "fresh", FbxConstraintSingleChainIK.Create(manager, "ik"));
            Assert.Equal(0, fresh.ConstraintPoleVectorCount);
            Assert.Equal(100, fresh.Weight);

            scene.CreateControlSetPlug("plug");
            FbxControlSetPlug plug = scene.GetControlSetPlug(0);
            FbxControlSet source = FbxControlSet.GetControlSet(scene.GetCharacter(scene.GetCharacter("c")));
            source.Type = FbxControlSet.ControlSetType.IkOnl;
            FbxControlSetLink link = new FbxControlSetLink();
            link.Node = FbxNode.Create(scene, "hips");
            Assert.True(source.SetControlSetLink(FbxCharacterNodeId.CharacterHips, link));
            source.ToPlug(plug);
            // The cloned plug keeps the control set type and the Hips link, so restoring from it
            // gives the link back.
            FbxControlSetPlug plugCopy = plug.TypedClone(scene);
            Assert.False(plugCopy.IsSameAs(plug));
            Assert.Equal(FbxControlSet.ControlSetType.IkOnl, plugCopy.ControlSet_Type);
            FbxControlSet restored = FbxControlSet.GetControlSet(scene.GetCharacter(scene.GetCharacter("d")));
            restored.FromPlug(plugCopy);
            Assert.True(restored.GetControlSetLink(FbxCharacterNodeId.CharacterHips, new FbxControlSetLink()));
            // The original plug and its clone make two.
            Assert.Equal(2, scene.ControlSetPlugCount);
            Assert.True(plugCopy.KError.IsValid);
            Assert.Equal(-1, (int)plugCopy.LastErrorID);
            manager.Dispose();
        }

        [Fact]
        public unsafe void ControlSetLinksAndEffectorsAreKeptByIdAndOnlyForValidIds()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxScene scene = FbxScene.Create(manager, "s");
            FbxNode hips = FbxNode.Create(scene, "hips");
            FbxControlSet controlSet = FbxControlSet.GetControlSet(scene.GetCharacter(scene.GetCharacter("c")));
            FbxControlSetLink link = new FbxControlSetLink();
            FbxControlSetLink read = new FbxControlSetLink();
            link.Node = hips;
            link.TemplateName.Append("HipsTemplate");
            // A fresh control set holds no link for any id.
            Assert.False(controlSet.GetControlSetLink(FbxCharacterNodeId.CharacterHips, read));
            // CharacterLastNodeId is refused as an id, while CharacterHips is accepted.
            Assert.False(controlSet.SetControlSetLink(FbxCharacterNodeId.CharacterLastNodeId, link));
            Assert.True(controlSet.SetControlSetLink(FbxCharacterNodeId.CharacterHips, link));
            // Links are kept per id: setting Hips does not fill LeftHip.
            Assert.False(controlSet.GetControlSetLink(FbxCharacterNodeId.CharacterLeftHip, read));
            Assert.True(controlSet.GetControlSetLink(FbxCharacterNodeId.CharacterHips, read));
            Assert.True(read.Node.IsSameAs(hips));
            // Reading copies the node and the template name into read.
            Assert.Equal("HipsTemplate", read.TemplateName.ToString());
            // Reset clears the link, leaving no node.
            read.Reset();
            Assert.Null(read.Node);
            Assert.Equal(1.0, new FbxCharacterLink().OffsetS.X);

            FbxEffector effector = new FbxEffector();
            FbxEffector back = new FbxEffector();
            effector.Node = hips;
            effector.Show = true;
            effector.CandidateRActive = true;
            Assert.True(effector.Node.IsSameAs(hips));
            // Effectors follow the same pattern: nothing until set, then a copy of the stored
            // values.
            Assert.False(controlSet.GetEffector(FbxEffectorNodeId.EffectorHips, back));
            Assert.True(controlSet.SetEffector(FbxEffectorNodeId.EffectorHips, effector));
            Assert.True(controlSet.GetEffector(FbxEffectorNodeId.EffectorHips, back));
            // Flags never set, such as TActive, come back false.
            Assert.True(back.Show && back.CandidateRActive && !back.TActive);
            Assert.True(back.Node.IsSameAs(hips));
            // An auxiliary set id is accepted here; EffectorSetDefault is refused.
            Assert.True(controlSet.SetEffectorAux(FbxEffectorNodeId.EffectorHips, hips, FbxEffectorSetId.EffectorSetAux1));
            Assert.False(controlSet.SetEffectorAux(FbxEffectorNodeId.EffectorHips, hips, FbxEffectorSetId.EffectorSetDefault));
            Assert.Equal("LeftAnkle", FbxControlSet.GetEffectorNodeName(FbxEffectorNodeId.EffectorLeftAnkle));
            Assert.Equal(FbxEffectorNodeId.EffectorLeftAnkle, FbxControlSet.GetEffectorNodeId("LeftAnkle"));
            // Names and ids map both ways, and an unknown name maps to EffectorLastNodeId.
            Assert.Equal(FbxEffectorNodeId.EffectorLastNodeId, FbxControlSet.GetEffectorNodeId("Tail"));

            // Reset clears both the links and the effectors.
            controlSet.Reset();
            Assert.False(controlSet.GetControlSetLink(FbxCharacterNodeId.CharacterHips, read));
            Assert.False(controlSet.GetEffector(FbxEffectorNodeId.EffectorHips, back));
            manager.Dispose();
        }

        [Fact]
        public void DestroyingByABadIndexLeavesTheSceneAlone()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxScene scene = FbxScene.Create(manager, "s");
            Assert.Equal(0, scene.GetCharacter("A"));
            Assert.Equal(1, scene.GetCharacter("B"));
            // Asking for an existing name returns its index without creating another.
            Assert.Equal(0, scene.GetCharacter("A"));
            // Indices past the end or below zero are ignored, so the count stays 2.
            scene.DestroyCharacter(2);
            scene.DestroyCharacter(-1);
            Assert.Equal(2, scene.CharacterCount);
            scene.DestroyCharacter(0);
            Assert.Equal(1, scene.CharacterCount);
            // Destroying index 0 shifts B down to 0.
            Assert.Equal(0, scene.GetCharacter("B"));

            scene.CreateControlSetPlug("p");
            // Only one plug exists, so index 1 is ignored.
            scene.DestroyControlSetPlug(1);
            Assert.Equal(1, scene.ControlSetPlugCount);
            scene.DestroyControlSetPlug(0);
            Assert.Equal(0, scene.ControlSetPlugCount);

            scene.CreateCharacterPose("pose");
            FbxCharacterPose pose = scene.GetCharacterPose(0);
            FbxControlSet.GetControlSet(pose.Character).Type = FbxControlSet.ControlSetType.FkIk;
            // Resetting the pose puts its character's control set type back to None.
            pose.Reset();
            Assert.Equal(FbxControlSet.ControlSetType.None, FbxControlSet.GetControlSet(pose.Character).Type);
            scene.DestroyCharacterPose(3);
            Assert.Equal(1, scene.CharacterPoseCount);
            scene.DestroyCharacterPose(0);
            Assert.Equal(0, scene.CharacterPoseCount);
            // Destroying the pose does not touch the scene's remaining character.
            Assert.Equal(1, scene.CharacterCount);
            manager.Dispose();
        }
    }
}
