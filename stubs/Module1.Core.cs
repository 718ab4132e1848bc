// Stand-in for the native FBX SDK 2009.1, core: native blocks and the address-keyed registry that
// every area builds on. A native object is a zeroed block of unmanaged memory, so the wrappers'
// pointer arithmetic holds (the emitter sits at object+4, members at the offsets the wrappers
// add). What cannot live in bytes (names, strings, lists, connections) lives in the block's entry
// in the registry; freeing the block drops its entry.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>Large enough for every fixed offset the wrappers add to an object pointer.</summary>
    internal const int ObjectBlockSize = 1024;

    /// <summary>The managed side of one native block.</summary>
    internal sealed class Entry
    {
        internal string ClassName;
        internal readonly Dictionary<string, object> Data = new Dictionary<string, object>();
    }

    internal static readonly Dictionary<nint, Entry> Registry = new Dictionary<nint, Entry>();

    internal unsafe static void* @new(int size)
    {
        return NativeMemory.AllocZeroed((nuint)Math.Max(size, 1));
    }

    internal unsafe static void delete(void* p0)
    {
        if (p0 == null) return;
        lock (Registry) Registry.Remove((nint)p0);
        NativeMemory.Free(p0);
    }

    /// <summary>A new block of the given native class, with its registry entry.</summary>
    internal unsafe static void* NewBlock(string className, int size = ObjectBlockSize)
    {
        void* p = @new(size);
        lock (Registry) Registry[(nint)p] = new Entry { ClassName = className };
        return p;
    }

    /// <summary>The registry entry of a block (made on first use for blocks from @new).</summary>
    internal unsafe static Entry EntryOf(void* p)
    {
        if (p == null) return null;
        lock (Registry)
        {
            if (!Registry.TryGetValue((nint)p, out Entry e)) Registry[(nint)p] = e = new Entry();
            return e;
        }
    }

    /// <summary>A value kept in the block's entry, or the default when none was stored.</summary>
    internal unsafe static T Get<T>(void* p, string key, T fallback = default)
    {
        Entry e = EntryOf(p);
        return e != null && e.Data.TryGetValue(key, out object v) ? (T)v : fallback;
    }

    internal unsafe static void Set(void* p, string key, object value)
    {
        EntryOf(p).Data[key] = value;
    }
}
