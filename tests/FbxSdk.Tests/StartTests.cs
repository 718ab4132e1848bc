/*
 * Checks scene node bookkeeping and FbxString behaviour through xUnit facts. Scene facts create a
 * manager, build nodes, check counts, indexes and name lookups, then dispose the manager. The Text
 * helper turns a .NET string into the FbxString that name searches and string operations take.
 */
using Skill.FbxSDK;
using Xunit;

namespace FbxSdk.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Creates an empty FbxString and appends value, giving a new instance on every call.
        /// </summary>
        static FbxString Text(string value)
        {
            FbxString s = FbxString.Create();
            s.Append(value);
            return s;
        }

        [Fact]
        public void SceneHoldsNamedNodesInOrderAndFindsThemByName()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxScene scene = FbxScene.Create(manager, "scene");
            FbxNode[] nodes = new FbxNode[3];
            string[] names = { "a", "b", "c" };
            for (int i = 0; i < 3; i++)
            {
                nodes[i] = FbxNode.Create(manager, names[i]);
                Assert.True(scene.AddNode(nodes[i]));
            }
            // The count is four because the scene's root node sits at index 0 ahead of the three
            // added nodes, which is why the lookups below use i + 1.
            Assert.Equal(4, scene.NodeCount);
            Assert.True(scene.GetNode(0).IsSameAs(scene.RootNode));
            for (int i = 0; i < 3; i++)
            {
                Assert.True(scene.GetNode(i + 1).IsSameAs(nodes[i]));
                Assert.True(scene.FindNodeByName(Text(names[i])).IsSameAs(nodes[i]));
            }
            Assert.Null(scene.FindNodeByName(Text("missing")));
            // Index 4 equals the count and -1 is negative; both give an invalid node rather than
            // null or an exception.
            Assert.False(scene.GetNode(4).IsValid);
            Assert.False(scene.GetNode(-1).IsValid);

            // Removing b shifts c from index 3 down to 2 and makes b unfindable by name; a second
            // removal returns false.
            Assert.True(scene.RemoveNode(nodes[1]));
            Assert.False(scene.RemoveNode(nodes[1]));
            Assert.Equal(3, scene.NodeCount);
            Assert.True(scene.GetNode(1).IsSameAs(nodes[0]));
            Assert.True(scene.GetNode(2).IsSameAs(nodes[2]));
            Assert.Null(scene.FindNodeByName(Text("b")));
            manager.Dispose();
        }

        [Fact]
        public void ObjectsMadeInASceneBelongToItAndTheRootNodeStays()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxScene scene = FbxScene.Create(manager, "outer");
            FbxNode node = FbxNode.Create(scene, "inside");
            // Creating a node with the scene as container adds it at once, so AddNode on it
            // returns false.
            Assert.Equal(2, scene.NodeCount);
            Assert.False(scene.AddNode(node));
            // RootNode returns the same wrapper each time, and the root cannot be removed.
            Assert.Same(scene.RootNode, scene.RootNode);
            Assert.False(scene.RemoveNode(scene.RootNode));

            FbxScene inner = FbxScene.Create(scene, "inner");
            // A scene made inside another has its own root as its only node.
            Assert.Equal(1, inner.NodeCount);
            Assert.False(inner.RootNode.IsSameAs(scene.RootNode));

            // A deep clone (the default) copies the nodes beside its own root; a surface clone does not.
            FbxScene copy = scene.TypedClone(null);
            Assert.Equal(2, copy.NodeCount);
            // The deep clone's node of the same name is a new object, not the original.
            Assert.False(copy.FindNodeByName(Text("inside")).IsSameAs(node));
            Assert.Equal(1, scene.TypedClone(null, FbxObject.CloneType.Surface).NodeCount);
            manager.Dispose();
        }

        [Fact]
        public void StringSearchesEditsAndComparisons()
        {
            FbxString s = Text("Hello World");
            Assert.Equal("Hello World", s.ToString());
            // Length is unsigned; Find returns the zero-based index of the first match at or after
            // the start index, or -1 when there is none.
            Assert.Equal(11u, s.Length);
            Assert.Equal(4, s.Find("o"));
            Assert.Equal(7, s.Find("o", 5));
            Assert.Equal(-1, s.Find("z"));
            // ReverseFind gives the last o at 7, and FindOneOf gives the first position holding
            // any listed character, the l at 2.
            Assert.Equal(7, s.ReverseFind((sbyte)'o'));
            Assert.Equal(2, s.FindOneOf("lW"));
            Assert.Equal(2, s.GetTokenCount(" "));
            Assert.Equal((sbyte)'W', s.GetChar(6));
            // Reading at 11, one past the last of the eleven characters, still returns a value
            // rather than throwing.
            Assert.Equal((sbyte)33, s.GetChar(11));

            // With start index 5 only the o in World is replaced, leaving Hello intact; a pattern
            // that is absent returns false.
            Assert.True(s.FindAndReplace("o", "0", 5));
            Assert.Equal("Hello W0rld", s.ToString());
            Assert.False(s.FindAndReplace("x", "y"));
            // ReplaceAll turns all three l characters into L.
            Assert.True(s.ReplaceAll((sbyte)'l', (sbyte)'L'));
            Assert.Equal("HeLLo W0rLd", s.ToString());

            // CompareNoCase ignores case and returns 0; Compare against A gives 1, and the
            // relational operators accept plain strings.
            Assert.Equal(0, s.CompareNoCase("hello w0rld"));
            Assert.Equal(1, s.Compare("A"));
            Assert.True(s < "Z" && s > "A" && s <= "HeLLo W0rLd" && s >= "HeLLo W0rLd");
            Assert.True(s.EqualsWith("HeLLo W0rLd"));

            FbxString other = Text("x");
            // Swap exchanges contents, so s now holds x.
            s.Swap(other);
            Assert.Equal("x", s.ToString());
            // CopyFrom with an int writes its decimal text.
            s.CopyFrom(42);
            Assert.Equal("42", s.ToString());
            // DestroyIfEmpty leaves a non-empty string valid and destroys an empty one, returning
            // an invalid string.
            Assert.True(FbxString.DestroyIfEmpty(s).IsValid);
            Assert.False(FbxString.DestroyIfEmpty(FbxString.Create()).IsValid);
            s.Destroy();
            other.Destroy();
        }
    }
}
