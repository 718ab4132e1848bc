using System;
using Skill.FbxSDK;

// Creates a manager, reports its error state, and disposes it.
class Program
{
    static void Main()
    {
        FbxSdkManager manager = FbxSdkManager.Create();
        Console.WriteLine("manager created: " + manager.IsValid);
        Console.WriteLine("last error: " + (int)manager.LastErrorID + " \"" + manager.LastErrorString + "\"");
        manager.Dispose();
        Console.WriteLine("manager disposed: " + !manager.IsValid);
    }
}
