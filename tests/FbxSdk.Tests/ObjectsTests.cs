/*
 * Exercises the FBX wrapper's object model through xUnit facts. Each fact builds its own
 * FbxSdkManager, creates scenes, objects, properties or tables under it, asserts on the results
 * and disposes the manager at the end. Objects are compared with IsSameAs rather than by
 * reference, and class filters take each object's RuntimeClassId. Connections are checked from
 * both ends: as sources seen from the destination and as destinations seen from the source. Query
 * facts wrap FbxQuery trees in FbxCriteria through the Criteria helper and count the sources that
 * match.
 */
using System.IO;
using System.Threading.Tasks;
using Skill.FbxSDK;
using Skill.FbxSDK.Events;
using Skill.FbxSDK.MP;
using Xunit;

namespace FbxSdk.Tests
{
    /// <summary>
    /// Objects, properties, connections, queries, events. Class ids come from the objects'
    /// RuntimeClassId.
    /// </summary>
    public unsafe class ObjectsTests
    {
        /// <summary>
        /// Wraps a query so it can be passed to the criteria overloads of GetSrcObjectCount; each
        /// call builds a new FbxCriteria, and the fresh-query check shows that disposing one does
        /// not free the query.
        /// </summary>
        private static FbxCriteria Criteria(FbxQuery query) { return new FbxCriteria(query); }

        [Fact]
        public void ManagerServicesListDataTypesAndFailOnMissingPlugins()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            // More than ten registered data types are expected, so indexes 0 and 1 below are in
            // range.
            Assert.True(manager.FbxDataTypeCount > 10);
            // Two lookups of the same index must agree through both Equals and Is, while a
            // different index must not match under Is.
            FbxDataType first = manager.GetFbxDataType(0), same = manager.GetFbxDataType(0), other = manager.GetFbxDataType(1);
            Assert.Equal("Bool", first.Name);
            Assert.Equal(FbxType.Bool1, first.Type);
            Assert.True(first.Equals(same) && first.Is(same) && !first.Is(other));
            // An index equal to the count is one past the end and yields an invalid data type
            // rather than an exception.
            Assert.False(manager.GetFbxDataType(manager.FbxDataTypeCount).IsValid);

            // Localize returns the supplied default when the key has no translation, and the key
            // itself when no default is given.
            Assert.Equal("Hello", manager.Localize("greeting", "Hello"));
            Assert.Equal("greeting", manager.Localize("greeting"));

            // A GUID suffix gives a temp path that does not exist, so loading a plugin from it
            // must fail.
            string missing = Path.Combine(Path.GetTempPath(), "no-such-plugin-" + System.Guid.NewGuid().ToString("N"));
            Assert.False(manager.LoadPlugin(missing + ".dll"));
            // The failed load leaves ObjectNotFound and a message containing "not found" on the
            // manager.
            Assert.Equal(FbxSdkManager.Error.ObjectNotFound, manager.LastErrorID);
            Assert.Contains("not found", manager.LastErrorString);
            // A missing directory fails, but the same path succeeds once it exists and is empty,
            // so true only means the folder could be read, not that any plugin loaded.
            Assert.False(manager.LoadPluginsDirectory(missing, ".dll"));
            Directory.CreateDirectory(missing);
            Assert.True(manager.LoadPluginsDirectory(missing, ".dll"));
            // A non-recursive Delete works here because the directory stays empty.
            Directory.Delete(missing);

            var allocator = new FbxMemoryAllocator();
            // Setting an allocator is expected to report false while a manager already exists.
            Assert.False(FbxSdkManager.SetMemoryAllocator(allocator));
            manager.Dispose();
        }

        [Fact]
        public void ObjectsCloneIdentifyAndKnowTheirDocument()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxScene scene = FbxScene.Create(manager, "s");
            FbxGenericNode generic = FbxGenericNode.Create(scene, "g");
            // The scene itself has no owning scene, while a node created in it reports the scene
            // as both its Scene and its Document.
            Assert.True(scene.Scene == null && generic.Scene.IsSameAs(scene) && generic.Document.IsSameAs(scene));

            // A surface clone into the same scene gets a new UniqueID and joins that scene,
            // raising its generic node count from one to two, and is not a reference.
            FbxObject copy = generic.TypedClone(scene, FbxObject.CloneType.Surface);
            Assert.NotEqual(generic.UniqueID, copy.UniqueID);
            Assert.Equal(2, scene.GenericNodeCount);
            Assert.False(copy.IsAReferenceTo);
            // A reference clone with no container links both ways: the clone IsAReferenceTo, the
            // original IsReferencedBy, and the clone sits at referencer index 0.
            FbxObject reference = generic.TypedClone(null, FbxObject.CloneType.Reference);
            Assert.True(reference.IsAReferenceTo && generic.IsReferencedBy);
            Assert.True(generic.GetReferencedBy(0).IsSameAs(reference));
            // Index 1 is past the single referencer, so null comes back.
            Assert.Null(generic.GetReferencedBy(1));

            // The update id is read first because changing a flag must bump it.
            int before = generic.GetUpdateId();
            generic.SetObjectFlags(FbxObject.ObjectFlag.HiddenFlag, true);
            Assert.True(generic.GetObjectFlags(FbxObject.ObjectFlag.HiddenFlag));
            Assert.NotEqual(before, generic.GetUpdateId());
            // Assigning zero to ObjectFlags clears every flag at once, Hidden included.
            generic.ObjectFlags = 0;
            Assert.False(generic.GetObjectFlags(FbxObject.ObjectFlag.HiddenFlag));

            // ContentLoad returns 1 and marks the content loaded; while the lock count is raised,
            // ContentUnload returns 0 and unloads nothing.
            Assert.Equal(1, generic.ContentLoad());
            Assert.True(generic.ContentIsLoaded);
            generic.ContentIncrementLockCount();
            Assert.Equal(0, generic.ContentUnload());
            // After the matching decrement the lock is gone, so the unload succeeds with 1 and the
            // content reads as not loaded.
            generic.ContentDecrementLockCount();
            Assert.Equal(1, generic.ContentUnload());
            Assert.False(generic.ContentIsLoaded);
            manager.Dispose();
        }

        [Fact]
        public void DeepCloneCopiesSourcesAndClassIdsFollowTheHierarchy()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxObject parent = FbxObject.Create(manager, "parent");
            // The child becomes a source of the parent, so a deep clone must duplicate it rather
            // than share it.
            parent.ConnectSrcObject(FbxObject.Create(manager, "child"), FbxConnectionType.ConnectionDefault);
            FbxObject deep = parent.TypedClone(null, FbxObject.CloneType.Deep);
            // The clone has one source, and it is a different object from the original child.
            Assert.Equal(1, deep.GetSrcObjectCount());
            Assert.False(deep.GetSrcObject(0).IsSameAs(parent.GetSrcObject(0)));

            // Class ids are read from live instances, some of which are created only for that
            // purpose.
            FbxClassId node = FbxNode.Create(manager, "n").RuntimeClassId, obj = parent.RuntimeClassId, scene = FbxScene.Create(manager, "s").RuntimeClassId;
            Assert.Equal("KFbxNode", node.Name);
            // Is follows inheritance upward: node and scene ids are both kinds of the plain object
            // id, but not the reverse, and not each other.
            Assert.True(node.Is(obj) && scene.Is(obj));
            Assert.False(obj.Is(node) || node.Is(scene));
            // Equals compares the class, so ids taken from two different nodes are equal.
            Assert.True(node.Equals(FbxNode.Create(manager, "m").RuntimeClassId) && !node.Equals(obj));
            // Name and file type name differ for the same class: KFbxNode versus Node.
            Assert.Equal("Node", node.GetFbxFileTypeName());
            // A class id can build an instance of its own class; a plug is passed as the template
            // argument.
            Assert.IsType<FbxNode>(node.Create(manager, "made", FbxPlug.Create(manager, "template")));
            manager.Dispose();
        }

        [Fact]
        public void ConnectionsAreSeenFromBothEndsAndFilterByClass()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxNode node = FbxNode.Create(manager, "n");
            FbxNodeAttribute attribute = FbxNodeAttribute.Create(manager, "a");
            FbxObjectMetaData meta = FbxObjectMetaData.Create(manager, "m");
            // Node stays null until the attribute is connected as a source of a node.
            Assert.Null(attribute.Node);
            Assert.True(node.ConnectSrcObject(attribute, FbxConnectionType.ConnectionDefault));
            // Connecting the same pair a second time returns false, so the pair is linked once and
            // the source count below stays at two.
            Assert.False(node.ConnectSrcObject(attribute, FbxConnectionType.ConnectionDefault));
            // The static FbxConnectSrc is a second way to add a source link, here adding meta to
            // the node.
            Assert.True(FbxStatics.FbxConnectSrc(node, meta));
            Assert.True(attribute.Node.IsSameAs(node));
            Assert.True(attribute.IsConnectedDstObject(node) && node.IsConnectedSrcObject(attribute));
            Assert.Equal(2, node.GetSrcObjectCount());
            // Class-filtered counts pick out one of the two sources, and the attribute finds the
            // node among its destinations.
            Assert.Equal(1, node.GetSrcObjectCount(attribute.RuntimeClassId));
            Assert.Equal(1, attribute.GetDstObjectCount(node.RuntimeClassId));
            Assert.True(node.GetSrcObject(meta.RuntimeClassId, 0).IsSameAs(meta));
            // Index 2 is past the two sources and gives null.
            Assert.Null(node.GetSrcObject(2));
            // The per-class statics count and search only sources of their own class: meta is
            // found by the name "m", an unknown name gives null, and the mesh helper sees none.
            Assert.Equal(1, FbxStatics._FbxObjectMetaData.FbxGetSrcCount(node));
            Assert.True(FbxStatics._FbxObjectMetaData.FbxFindSrc(node, "m", 0).IsSameAs(meta));
            Assert.Null(FbxStatics._FbxObjectMetaData.FbxFindSrc(node, "x", 0));
            Assert.Equal(0, FbxStatics._FbxMesh.FbxGetSrcCount(node));

            // Disconnecting returns true once and false when the link is already gone, after which
            // the attribute no longer reports a node.
            Assert.True(node.DisconnectSrcObject(attribute));
            Assert.False(node.DisconnectSrcObject(attribute));
            Assert.Null(attribute.Node);
            // Removing all metadata sources leaves the node with none, because the attribute was
            // already disconnected.
            Assert.True(FbxStatics._FbxObjectMetaData.FbxDisconnectAllSrc(node));
            Assert.Equal(0, node.GetSrcObjectCount());
            manager.Dispose();
        }

        [Fact]
        public void PropertiesConnectToObjectsAndProperties()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxBindingTable table = FbxBindingTable.Create(manager, "t");
            FbxObject a = FbxObject.Create(manager, "a"), b = FbxGenericNode.Create(manager, "b");
            // The binding table already carries TargetName and TargetType, so both are found by
            // name.
            FbxProperty name = table.FindProperty("TargetName"), type = table.FindProperty("TargetType");
            // A property accepts object sources under different connection types, and the class
            // filter counts only the generic node.
            Assert.True(name.ConnectSrcObject(a, FbxConnectionType.ConnectionDefault));
            Assert.True(name.ConnectSrcObject(b, FbxConnectionType.ConnectionData));
            Assert.Equal(2, name.SrcObjectCount);
            Assert.Equal(1, name.GetSrcObjectCount(b.RuntimeClassId));
            // FindSrcObject takes a start index: from 0 it finds b, and from 2 it is past both
            // sources and returns null.
            Assert.True(name.FindSrcObject("b", 0).IsSameAs(b));
            Assert.Null(name.FindSrcObject("b", 2));
            Assert.True(name.IsConnectedSrcObject(a) && !name.IsConnectedSrcObject(table));
            // ConnectDstObject on a property makes a its destination, visible from the property at
            // index 0.
            Assert.True(type.ConnectDstObject(a, FbxConnectionType.ConnectionDefault));
            Assert.True(type.IsConnectedDstObject(a) && type.GetDstObject(0).IsSameAs(a));
            // Property-to-property links are counted apart from object links, so SrcObjectCount
            // stays at two.
            Assert.True(name.ConnectSrcProperty(type));
            Assert.True(name.IsConnectedSrcProperty(type) && type.IsConnectedDstProperty(name));
            Assert.Equal(1, name.SrcPropertyCount);
            Assert.Equal(2, name.SrcObjectCount);
            // Disconnecting the property link returns true the first time and false the second.
            Assert.True(name.DisconnectSrcProperty(type));
            Assert.False(name.DisconnectSrcProperty(type));
            // Disconnecting by class removes only b and leaves a; once a is removed too,
            // DisconnectAllSrcObject has nothing to remove and reports false.
            Assert.True(name.DisconnectAllSrcObject(b.RuntimeClassId));
            Assert.Equal(1, name.SrcObjectCount);
            Assert.True(name.DisconnectSrcObject(a));
            Assert.False(name.DisconnectAllSrcObject());
            manager.Dispose();
        }

        [Fact]
        public void QueriesFilterConnectionsThroughCriteria()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxObject holder = FbxObject.Create(manager, "h");
            FbxNode node = FbxNode.Create(manager, "n");
            holder.ConnectSrcObject(node, FbxConnectionType.ConnectionDefault);
            holder.ConnectSrcObject(FbxGenericNode.Create(manager, "g"), FbxConnectionType.ConnectionData);
            holder.ConnectSrcObject(FbxObject.Create(manager, "o"), FbxConnectionType.ConnectionDefault);
            FbxQuery isObject = FbxQueryIsA.Create(holder.RuntimeClassId), isPlainObject = FbxQueryClassId.Create(holder.RuntimeClassId);
            FbxQuery isNode = FbxQueryIsA.Create(node.RuntimeClassId), data = FbxQueryConnectionType.Create(FbxConnectionType.ConnectionData);
            Assert.Equal(3, holder.GetSrcObjectCount(Criteria(isObject)));
            Assert.Equal(1, holder.GetSrcObjectCount(Criteria(isPlainObject)));
            Assert.Equal(1, holder.GetSrcObjectCount(Criteria(data)));
            Assert.Equal(2, holder.GetSrcObjectCount(Criteria(FbxQueryOperator.Create(isNode, FbxQueryOperatorType.Or, data))));
            Assert.Equal(0, holder.GetSrcObjectCount(Criteria(FbxQueryOperator.Create(isNode, FbxQueryOperatorType.And, data))));
            Assert.Equal(2, holder.GetSrcObjectCount(Criteria(FbxUnaryQueryOperator.Create(isNode, FbxUnaryQueryOperatorType.Not))));
            Assert.Equal(0, holder.GetSrcObjectCount(Criteria(FbxQueryProperty.Create())));
            Assert.True(Criteria(isNode).Query.IsSameAs(isNode));
            // A criteria holds its own reference: freeing it leaves the query for the next one.
            FbxQuery fresh = FbxQueryIsA.Create(node.RuntimeClassId);
            Criteria(fresh).Dispose();
            Assert.Equal(1, holder.GetSrcObjectCount(Criteria(fresh)));
            manager.Dispose();
        }

        [Fact]
        public void TypedPropertiesStoreValuesFlagsLimitsAndEnums()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxBindingTable table = FbxBindingTable.Create(manager, "t"), other = FbxBindingTable.Create(manager, "u");
            // FbxString is created empty and filled by Append before use.
            FbxString text = FbxString.Create();
            text.Append("Surface");
            int before = table.GetUpdateId();
            // Setting a property value bumps the owning object's update id.
            Assert.True(table.TargetName.Set(text));
            Assert.NotEqual(before, table.GetUpdateId());

            // Lookup is case sensitive by default; passing false lets the lower-case name match
            // the same property.
            FbxProperty found = table.FindProperty("TargetName"), lower = table.FindProperty("targetname", false);
            Assert.True(found.IsValid && found.IsSameAs(table.TargetName) && lower.IsSameAs(found));
            Assert.False(table.FindProperty("targetname").IsValid);
            Assert.False(table.FindProperty("NoSuchProperty").IsValid);
            Assert.True(found.Object.IsSameAs(table));
            // The overload taking a data type matches only when the type agrees as well: the type
            // at index 9 is accepted and the one at index 1 is rejected.
            Assert.True(table.FindProperty("TargetName", manager.GetFbxDataType(9)).IsValid);
            Assert.False(table.FindProperty("TargetName", manager.GetFbxDataType(1)).IsValid);

            FbxProperty copy = other.FindProperty("TargetName");
            // The other table's TargetName starts with a different value. CopyValue makes the two
            // equal and marks copy as Modified; found is already modified by the Set above, and
            // untouched TargetType is not.
            Assert.False(copy.CompareValue(found));
            Assert.True(copy.CopyValue(found) && copy.CompareValue(found) && copy.Modified);
            Assert.True(found.Modified);
            Assert.False(table.FindProperty("TargetType").Modified);
            FbxProperty unknown = table.FindProperty("NoSuchProperty");
            // A missing property reports zero enum entries and zero sources rather than failing.
            Assert.Equal(0, unknown.EnumCount + unknown.SrcObjectCount);
            // Equals holds for two lookups of the same property but not for the same name on
            // another table.
            Assert.True(found.Equals(table.FindProperty("TargetName")) && !found.Equals(copy));

            // Flags start as inherited; setting Hidden makes it both set and locally modified, and
            // CopyFrom carries it over to the other property.
            Assert.Equal(FbxInheritType.Inherit, found.GetFlagInheritType(FbxPropertyFlags.FbxPropertyFlagsType.Hidden));
            found.ModifyFlag(FbxPropertyFlags.FbxPropertyFlagsType.Hidden, true);
            Assert.True(found.GetFlag(FbxPropertyFlags.FbxPropertyFlagsType.Hidden) && found.ModifiedFlag(FbxPropertyFlags.FbxPropertyFlagsType.Hidden));
            copy.CopyFrom(found);
            Assert.True(copy.GetFlag(FbxPropertyFlags.FbxPropertyFlagsType.Hidden));

            // No limits exist until SetLimits sets both ends; the minimum then reads back as -1.
            Assert.False(found.HasMinLimit);
            found.SetLimits(-1, 5);
            Assert.True(found.HasMinLimit && found.HasMaxLimit);
            Assert.Equal(-1, found.MinLimit);

            // AddEnumValue returns the new index. Inserting b at 1 shifts c to 2, where it is
            // replaced by C, giving a, b, C. Removing index 0 leaves b, C, and an index past the
            // end reads as an empty string.
            Assert.Equal(0, found.AddEnumValue("a"));
            Assert.Equal(1, found.AddEnumValue("c"));
            found.InsertEnumValue(1, "b");
            found.SetEnumValue(2, "C");
            Assert.Equal(3, found.EnumCount);
            Assert.Equal("C", found.GetEnumValue(2));
            found.RemoveEnumValue(0);
            Assert.Equal("b", found.GetEnumValue(0));
            Assert.Equal("", found.GetEnumValue(5));

            // Parenting DescTAG under TargetName succeeds, the reverse is refused, and the child
            // is then no root and can be reached by the pipe-separated path.
            FbxProperty child = table.FindProperty("DescTAG");
            Assert.True(child.SetParent(found));
            Assert.False(found.SetParent(child));
            Assert.False(child.IsRoot);
            Assert.True(table.FindPropertyHierarchical("TargetName|DescTAG").IsSameAs(child));
            // Resizing to two elements makes indexes 0 and 1 valid and index 2 invalid.
            Assert.True(found.SetArraySize(2, false));
            Assert.Equal(2, found.GetArraySize());
            Assert.True(found[1].IsValid);
            Assert.False(found[2].IsValid);

            // Destroying the property invalidates both the wrapper and any later lookup by its
            // name.
            child.Destroy();
            Assert.False(child.IsValid);
            Assert.False(table.FindProperty("DescTAG").IsValid);
            // The data type at index 0, Bool per the first fact, maps to the Bool user property
            // type.
            Assert.Equal(FbxProperty.UserPropertyType.Bool, FbxProperty.DataTypeToUserPropertyType(manager.GetFbxDataType(0)));

            FbxNodeAttribute attribute = FbxNodeAttribute.Create(manager, "a");
            Assert.True(attribute.FindProperty("Color").IsSameAs(attribute.Color));
            // Lcl Scaling reads 1 as a double by default; after Set with X = 2.5, GetValueAsInt
            // yields 2, not 3.
            FbxProperty scaling = FbxNode.Create(manager, "n").FindProperty("Lcl Scaling");
            Assert.Equal(1, scaling.GetValueAsDouble());
            FbxVector4 v = new FbxVector4();
            v.X = 2.5;
            scaling.Set(v);
            Assert.Equal(2, scaling.GetValueAsInt());
            manager.Dispose();
        }

        [Fact]
        public void BindingTablesKeepEntries()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxBindingTable table = FbxBindingTable.Create(manager, "t");
            // An entry is added first and filled in afterwards; its type string is written and
            // read back with the same boolean flag.
            FbxBindingTableEntry entry = table.AddNewEntry();
            entry.Source = "diffuse";
            entry.Destination = "Kd";
            entry.SetEntryType("FbxPropertyEntry", true);
            // EntryCount is unsigned, hence the 1u literals.
            Assert.Equal(1u, table.EntryCount);
            Assert.Equal("FbxPropertyEntry", table.GetEntry(0).GetEntryType(true));
            // Lookups go by source or by destination separately.
            Assert.Equal("Kd", table.GetEntryForSource("diffuse").Destination);
            Assert.Equal("diffuse", table.GetEntryForDestination("Kd").Source);
            // Index 1 is past the single entry, and searching sources for Kd matches nothing; both
            // give an invalid entry rather than null.
            Assert.False(table.GetEntry(1).IsValid);
            Assert.False(table.GetEntryForSource("Kd").IsValid);

            FbxBindingTable copy = FbxBindingTable.Create(manager, "c");
            // CopyFrom copies entries into new objects rather than sharing them, and a TypedClone
            // with no container also carries the entry.
            copy.CopyFrom(table);
            Assert.Equal(1u, copy.EntryCount);
            Assert.False(copy.GetEntry(0).IsSameAs(entry));
            Assert.Equal("Kd", copy.GetEntry(0).Destination);
            Assert.Equal(1u, table.TypedClone(null).EntryCount);
            manager.Dispose();
        }

        [Fact]
        public void RenamingMakesClashingNamesUnique()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            // NoPrefixName drops everything up to the :: separator and returns a name without one
            // unchanged.
            Assert.Equal("Box", FbxRenamingStrategy.NoPrefixName("Model::Box"));
            Assert.Equal("Box", FbxRenamingStrategy.NoPrefixName("Box"));

            FbxScene scene = FbxScene.Create(manager, "s");
            // Both names come down to item once the prefix is dropped, so FbxToFbx renaming keeps
            // one as item and numbers the other item1.
            FbxGenericNode.Create(scene, "ns::item");
            FbxGenericNode.Create(scene, "item");
            FbxSceneRenamer renamer = new FbxSceneRenamer(scene);
            Assert.True(renamer.Scene.IsSameAs(scene));
            renamer.RenameFor(FbxSceneRenamer.RenamingMode.FbxToFbx);
            Assert.NotNull(scene.GetGenericNode("item"));
            Assert.NotNull(scene.GetGenericNode("item1"));

            FbxNode node = FbxNode.Create(scene, "ns:a::leaf");
            var strategy = new FbxRenamingStrategy();
            // The first call on the nested-namespace name reports a change, and a second call on
            // the renamed node returns false.
            Assert.True(strategy.RenameUnparentNameSpace(node, true));
            Assert.False(strategy.RenameUnparentNameSpace(node, true));
            manager.Dispose();
        }

        [Fact]
        public void EmittersKeepListenersAndMutexesExclude()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxScene scene = FbxScene.Create(manager, "s");
            var handler = new FbxEventHandler();
            // Adding the same handler twice keeps a single listener, and one removal empties the
            // list.
            scene.AddListener(handler);
            scene.AddListener(handler);
            // Listeners have no public reader; the stand-in's list is checked instead.
            Assert.Single(Module1.ListOf<nint>(scene._Ref(), "listeners"));
            scene.RemoveListener(handler);
            Assert.Empty(Module1.ListOf<nint>(scene._Ref(), "listeners"));

            var mutex = new FbxMutex();
            // The test thread holds the mutex, so the task's Acquire blocks and the 100 ms wait
            // times out; after Release the task gets the mutex and finishes within five seconds.
            mutex.Acquire();
            Task other = Task.Run(() => { mutex.Acquire(); mutex.Release(); });
            Assert.False(other.Wait(100));
            mutex.Release();
            Assert.True(other.Wait(5000));
            manager.Dispose();
        }
    }
}
