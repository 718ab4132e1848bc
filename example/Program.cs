/*
 * Builds a manager and a scene, adds three named nodes, finds "Spine" again through an FbxString
 * name, and prints whether it matched, the node count and the last error before releasing the
 * string and the manager.
 */
using System;
using Skill.FbxSDK;

// Start: a manager, a scene with three named nodes, one found again by name.
class Program
{
    static void Main()
    {
        FbxSdkManager manager = FbxSdkManager.Create();
        FbxScene scene = FbxScene.Create(manager, "My Scene");
        FbxNode added = null;
        foreach (string name in new[] { "Hips", "Spine", "Head" })
        {
            FbxNode node = FbxNode.Create(manager, name);
            scene.AddNode(node);
            if (name == "Spine") added = node;
        }
        FbxString wanted = FbxString.Create();
        wanted.Append("Spine");
        FbxNode found = scene.FindNodeByName(wanted);
        // IsSameAs compares native pointers, so two separate wrappers around one node still count
        // as the same.
        Console.WriteLine("found \"Spine\": " + (found != null && found.IsSameAs(added)));
        Console.WriteLine("node count (root node included): " + scene.NodeCount);
        Console.WriteLine("last error: " + (int)manager.LastErrorID + " \"" + manager.LastErrorString + "\"");
        wanted.Destroy();
        manager.Dispose();
        Console.WriteLine("manager disposed: " + !manager.IsValid);
    }
}
