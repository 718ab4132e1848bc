// Stand-in for the native FBX SDK 2009.1, takes, animation curves and curve filters.
// A curve keeps its keys in its registry entry, sorted by time (a KTime is a long tick count,
// Module1.TicksPerSecond ticks a second). Keys hold the native data slots: right slope, next-left slope,
// right weight, next-left weight, right velocity, next-left velocity, so a key's left tangent sits
// on the key before it (key 0's on a hidden key before the first). Evaluation is the plainest
// computation of the result: constant holds the left key (or the next one in "next" constant
// mode), linear interpolates, cubic is the Bezier segment whose inner control points lie along the
// keys' slopes at their weights (1/3 unweighted, which is the Hermite segment); auto and TCB slopes
// are the central difference of the neighbouring keys; outside its keys a curve holds the end
// values (constant extrapolation, the only mode the callers can reach). The curve filters keep
// every parameter as a property of the filter, so clones carry them; no filter is applied, since
// no caller can apply one (FbxCurveFilters has no Apply).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using fbxsdk_200901;

internal partial class Module1
{

    /// <summary>One key: time, value, modes and the six native data slots.</summary>
    internal sealed class CurveKey
    {
        internal long T;
        internal float V;
        internal uint Interp = 8, Tan = 0x100, Const, WMode, VMode, Vis;
        internal float[] D = { 0f, 0f, 1f / 3f, 1f / 3f, 0f, 0f };
        internal bool Sel, Mark;
        internal CurveKey Clone() { CurveKey k = (CurveKey)MemberwiseClone(); k.D = (float[])D.Clone(); return k; }
        internal void From(CurveKey k) { T = k.T; V = k.V; Interp = k.Interp; Tan = k.Tan; Const = k.Const; WMode = k.WMode; VMode = k.VMode; Vis = k.Vis; D = (float[])k.D.Clone(); Sel = k.Sel; Mark = k.Mark; }
        internal void Set(long t, float v, uint interp, uint tan, float d0, float d1, uint wmode, float w0, float w1, float v0, float v1)
        {
            T = t; V = v; Interp = interp; Tan = tan; WMode = wmode;
            D[0] = d0; D[1] = d1; D[2] = w0; D[3] = w1; D[4] = v0; D[5] = v1;
        }
    }

    /// <summary>A curve's keys, the hidden key holding key 0's left side, its default value.</summary>
    internal sealed class CurveData
    {
        internal readonly List<CurveKey> Keys = new List<CurveKey>();
        internal CurveKey Pre = new CurveKey();
        internal float Default;
        internal int Modify;

        internal bool Has(int i) { return i >= 0 && i < Keys.Count; }
        internal CurveKey Left(int i) { return i > 0 ? Keys[i - 1] : Pre; }
        internal int IndexAt(long t) { return Keys.FindIndex(k => k.T == t); }

        /// <summary>Puts a key in time order (after keys of equal time) and returns its index.</summary>
        internal int Place(CurveKey k)
        {
            Keys.Remove(k);
            int i = Keys.FindIndex(x => x.T > k.T);
            if (i < 0) i = Keys.Count;
            Keys.Insert(i, k);
            return i;
        }

        /// <summary>Adds a key at a time, or hands back the one already there.</summary>
        internal int Add(long t, CurveKey content)
        {
            int i = IndexAt(t);
            if (i >= 0) { if (content != null) { Keys[i].From(content); Keys[i].T = t; } return i; }
            CurveKey k = content != null ? content.Clone() : new CurveKey();
            k.T = t;
            return Place(k);
        }

        internal static bool IsUser(CurveKey k) { return (k.Tan & 0x700) == 0x400; }

        /// <summary>The auto slope (value a second): the difference of the neighbouring keys.</summary>
        internal float AutoSlope(int i, bool protect)
        {
            if (Keys.Count < 2 || !Has(i)) return 0f;
            int a = Math.Max(i - 1, 0), b = Math.Min(i + 1, Keys.Count - 1);
            if (protect && i > 0 && i < Keys.Count - 1 && (Keys[i].V - Keys[a].V) * (Keys[b].V - Keys[i].V) <= 0) return 0f;
            double dt = (Keys[b].T - Keys[a].T) / (double)TicksPerSecond;
            return dt == 0 ? 0f : (float)((Keys[b].V - Keys[a].V) / dt);
        }

        internal float LeftSlope(int i) { return !Has(i) ? 0f : IsUser(Keys[i]) ? Left(i).D[1] : AutoSlope(i, false); }
        internal float RightSlope(int i) { return !Has(i) ? 0f : IsUser(Keys[i]) ? Keys[i].D[0] : AutoSlope(i, false); }

        /// <summary>A set slope holds: an auto or TCB key becomes a user key (its break bit kept).</summary>
        internal void SetSlope(int i, bool left, float value)
        {
            if (!Has(i)) return;
            if (!IsUser(Keys[i])) Keys[i].Tan = (Keys[i].Tan & ~0x700u) | 0x400u;
            if (left) Left(i).D[1] = value; else Keys[i].D[0] = value;
        }

        internal float RightWeight(int i) { return (Keys[i].WMode & 0x1000000) != 0 ? Keys[i].D[2] : 1f / 3f; }
        internal float LeftWeight(int i) { return (Left(i).WMode & 0x2000000) != 0 ? Left(i).D[3] : 1f / 3f; }

        private static double Bez(double a, double b, double c, double d, double u)
        {
            double v = 1 - u;
            return v * v * v * a + 3 * v * v * u * b + 3 * v * u * u * c + u * u * u * d;
        }

        private static double BezD(double a, double b, double c, double d, double u)
        {
            double v = 1 - u;
            return 3 * (v * v * (b - a) + 2 * v * u * (c - b) + u * u * (d - c));
        }

        /// <summary>The control points of segment i (x in 0..1 of the segment's time, y in value).</summary>
        internal void Controls(int i, out double[] x, out double[] y)
        {
            CurveKey a = Keys[i], b = Keys[i + 1];
            double dt = (b.T - a.T) / (double)TicksPerSecond, w0 = RightWeight(i), w1 = LeftWeight(i + 1);
            x = new[] { 0, w0, 1 - w1, 1 };
            y = new[] { a.V, a.V + RightSlope(i) * w0 * dt, b.V - LeftSlope(i + 1) * w1 * dt, b.V };
        }

        /// <summary>The Bezier parameter at a fraction of the segment's time (x rises with u).</summary>
        private static double Solve(double[] x, double f)
        {
            double lo = 0, hi = 1;
            for (int n = 0; n < 60; n++) { double m = (lo + hi) / 2; if (Bez(x[0], x[1], x[2], x[3], m) < f) lo = m; else hi = m; }
            return (lo + hi) / 2;
        }

        /// <summary>The segment holding a time: the last key at or before it (before it, for a left look).</summary>
        private int Segment(long t, bool left)
        {
            int i = Keys.FindLastIndex(k => left ? k.T < t : k.T <= t);
            return i >= 0 && i < Keys.Count - 1 ? i : -1;
        }

        internal float Evaluate(long t)
        {
            if (Keys.Count == 0) return Default;
            if (t <= Keys[0].T) return Keys[0].V;
            if (t >= Keys[Keys.Count - 1].T) return Keys[Keys.Count - 1].V;
            int i = Segment(t, false);
            CurveKey a = Keys[i], b = Keys[i + 1];
            double f = (t - a.T) / (double)(b.T - a.T);
            if ((a.Interp & 2) != 0) return (a.Const & 256) != 0 ? b.V : a.V;
            if ((a.Interp & 4) != 0) return (float)(a.V + (b.V - a.V) * f);
            Controls(i, out double[] x, out double[] y);
            return (float)Bez(y[0], y[1], y[2], y[3], Solve(x, f));
        }

        /// <summary>The slope (value a second) at a time, from the left or the right.</summary>
        internal float Derivative(long t, bool left)
        {
            int i = Segment(t, left);
            if (i < 0) return 0f;
            CurveKey a = Keys[i], b = Keys[i + 1];
            double dt = (b.T - a.T) / (double)TicksPerSecond;
            if ((a.Interp & 2) != 0) return 0f;
            if ((a.Interp & 4) != 0) return (float)((b.V - a.V) / dt);
            Controls(i, out double[] x, out double[] y);
            double u = Solve(x, (t - a.T) / (double)(b.T - a.T));
            return (float)(BezD(y[0], y[1], y[2], y[3], u) / BezD(x[0], x[1], x[2], x[3], u) / dt);
        }

        internal double Find(long t)
        {
            if (Keys.Count == 0) return -1;
            if (t <= Keys[0].T) return 0;
            if (t >= Keys[Keys.Count - 1].T) return Keys.Count - 1;
            int i = Segment(t, false);
            return i + (t - Keys[i].T) / (double)(Keys[i + 1].T - Keys[i].T);
        }

        /// <summary>The times where a cubic segment turns (its value's slope is zero inside it).</summary>
        internal List<long> Peaks(int i)
        {
            List<long> found = new List<long>();
            if (!Has(i + 1) || (Keys[i].Interp & 6) != 0) return found;
            Controls(i, out double[] x, out double[] y);
            double p = y[1] - y[0], q = y[2] - y[1], r = y[3] - y[2];
            double a = p - 2 * q + r, b = 2 * (q - p), c = p;
            List<double> roots = new List<double>();
            if (Math.Abs(a) < 1e-12) { if (Math.Abs(b) > 1e-12) roots.Add(-c / b); }
            else
            {
                double disc = b * b - 4 * a * c;
                if (disc >= 0) { roots.Add((-b - Math.Sqrt(disc)) / (2 * a)); if (disc > 0) roots.Add((-b + Math.Sqrt(disc)) / (2 * a)); }
            }
            foreach (double u in roots.Where(u => u > 0 && u < 1).OrderBy(u => u))
                found.Add(Keys[i].T + (long)Math.Round(Bez(x[0], x[1], x[2], x[3], u) * (Keys[i + 1].T - Keys[i].T)));
            return found;
        }

        /// <summary>Keys of a time span replaced by a source's keys in the span, moved by an offset.</summary>
        internal void Replace(CurveData src, long start, long stop, bool exact, bool keyEnds, long offset, Func<CurveKey, CurveKey> map)
        {
            List<CurveKey> copied = src.Keys.Where(k => k.T >= start && k.T <= stop).Select(k => k.Clone()).ToList();
            if (keyEnds && src.IndexAt(start) < 0) copied.Insert(0, new CurveKey { T = start, V = src.Evaluate(start) });
            if (keyEnds && src.IndexAt(stop) < 0 && stop != start) copied.Add(new CurveKey { T = stop, V = src.Evaluate(stop) });
            long from = exact || copied.Count == 0 ? start : copied[0].T, to = exact || copied.Count == 0 ? stop : copied[copied.Count - 1].T;
            Keys.RemoveAll(k => k.T >= from + offset && k.T <= to + offset);
            foreach (CurveKey k in copied) { k.T += offset; Add(k.T, map(k)); }
        }

        /// <summary>A source's keys put in at a time; keys from that time on move later by the source's span.</summary>
        internal void Insert(CurveData src, long at, float leftSlope, bool weighted, float weight)
        {
            if (src.Keys.Count == 0) return;
            long first = src.Keys[0].T, span = src.Keys[src.Keys.Count - 1].T - first;
            foreach (CurveKey k in Keys) if (k.T >= at) k.T += span;
            int index = -1;
            foreach (CurveKey k in src.Keys) { int i = Add(k.T - first + at, k); if (index < 0) index = i; }
            CurveKey left = Left(index);
            left.D[1] = leftSlope;
            left.D[3] = weight;
            left.WMode = weighted ? left.WMode | 0x2000000u : left.WMode & ~0x2000000u;
        }
    }

    internal unsafe static long Ticks(KTime t) { return *(long*)&t; }
    internal unsafe static CurveData CurveOf(void* curve) { return Get<CurveData>(curve, "curve"); }

    /// <summary>A new curve: its block (colour at +16) and its keys.</summary>
    internal unsafe static KFCurve* NewCurve()
    {
        KFCurve* p = (KFCurve*)NewBlock("KFCurve", 64);
        Set(p, "curve", new CurveData());
        return p;
    }

    internal unsafe static KFCurve* CopyCurve(KFCurve* src, long start, long stop)
    {
        if (src == null) return null;
        KFCurve* p = NewCurve();
        CurveData from = CurveOf(src), to = CurveOf(p);
        to.Default = from.Default;
        to.Pre = from.Pre.Clone();
        to.Keys.AddRange(from.Keys.Where(k => k.T >= start && k.T <= stop).Select(k => k.Clone()));
        Buffer.MemoryCopy((byte*)src + 16, (byte*)p + 16, 12, 12);
        return p;
    }

    internal unsafe static void DeleteCurve(KFCurve* p, uint flags) { Release(p, flags); }

    /// <summary>A standalone key's record (a key wrapper's block).</summary>
    internal unsafe static CurveKey KeyOf(KFCurveKey* p)
    {
        CurveKey k = Get<CurveKey>(p, "key");
        if (k == null) Set(p, "key", k = new CurveKey());
        return k;
    }

    internal unsafe static void KFCurveKey_SetBreak(KFCurveKey* p0, bool p1) { CurveKey k = KeyOf(p0); k.Tan = p1 ? k.Tan | 0x800u : k.Tan & ~0x800u; }
    internal unsafe static bool KFCurveKey_GetBreak(KFCurveKey* p0) { return (KeyOf(p0).Tan & 0x800) != 0; }
    internal unsafe static void KFCurveKey_SetTangentVisibility(KFCurveKey* p0, uint p1) { KeyOf(p0).Vis = p1; }
    internal unsafe static Skill.FbxSDK.FbxCurveKey.KeyTangentVisibility KFCurveKey_GetTangentVisibility(KFCurveKey* p0) { return (Skill.FbxSDK.FbxCurveKey.KeyTangentVisibility)KeyOf(p0).Vis; }
    internal unsafe static void KFCurveKey_SetMarkedForManipulation(KFCurveKey* p0, bool p1) { KeyOf(p0).Mark = p1; }
    internal unsafe static bool KFCurveKey_GetMarkedForManipulation(KFCurveKey* p0) { return KeyOf(p0).Mark; }
    internal unsafe static void KFCurveKey_SetSelected(KFCurveKey* p0, bool p1) { KeyOf(p0).Sel = p1; }
    internal unsafe static bool KFCurveKey_GetSelected(KFCurveKey* p0) { return KeyOf(p0).Sel; }
    internal unsafe static void KFCurveKey_SetTime(KFCurveKey* p0, KTime p1) { KeyOf(p0).T = Ticks(p1); }
    internal unsafe static void KFCurveKey_IncTime(KFCurveKey* p0, KTime p1) { KeyOf(p0).T += Ticks(p1); }
    internal unsafe static void KFCurveKey_MultTangent(KFCurveKey* p0, float p1) { CurveKey k = KeyOf(p0); k.D[0] *= p1; k.D[1] *= p1; }
    internal unsafe static void KFCurveKey_MultValue(KFCurveKey* p0, float p1) { KeyOf(p0).V *= p1; }
    internal unsafe static void KFCurveKey_IncValue(KFCurveKey* p0, float p1) { KeyOf(p0).V += p1; }
    internal unsafe static void KFCurveKey_SetValue(KFCurveKey* p0, float p1) { KeyOf(p0).V = p1; }
    internal unsafe static float KFCurveKey_GetValue(KFCurveKey* p0) { return KeyOf(p0).V; }
    internal unsafe static void KFCurveKey_SetDataFloat(KFCurveKey* p0, EKFCurveDataIndex p1, float p2) { KeyOf(p0).D[(int)p1] = p2; }
    internal unsafe static float KFCurveKey_GetDataFloat(KFCurveKey* p0, EKFCurveDataIndex p1) { return KeyOf(p0).D[(int)p1]; }
    internal unsafe static void KFCurveKey_SetDataDouble(KFCurveKey* p0, EKFCurveDataIndex p1, float p2) { KeyOf(p0).D[(int)p1] = p2; }
    internal unsafe static float KFCurveKey_GetDataDouble(KFCurveKey* p0, EKFCurveDataIndex p1) { return KeyOf(p0).D[(int)p1]; }
    internal unsafe static void KFCurveKey_SetTangentVelocityMode(KFCurveKey* p0, uint p1, uint p2) { CurveKey k = KeyOf(p0); k.VMode = (k.VMode & ~p2) | (p1 & p2); }
    internal unsafe static void KFCurveKey_SetTangentWeightMode(KFCurveKey* p0, uint p1, uint p2) { CurveKey k = KeyOf(p0); k.WMode = (k.WMode & ~p2) | (p1 & p2); }
    internal unsafe static Skill.FbxSDK.FbxCurveKey.KeyTangentVelocityMode KFCurveKey_GetTangentVelocityMode(KFCurveKey* p0) { return (Skill.FbxSDK.FbxCurveKey.KeyTangentVelocityMode)KeyOf(p0).VMode; }
    internal unsafe static Skill.FbxSDK.FbxCurveKey.KeyTangentWeightMode KFCurveKey_GetTangentWeightMode(KFCurveKey* p0) { return (Skill.FbxSDK.FbxCurveKey.KeyTangentWeightMode)KeyOf(p0).WMode; }
    internal unsafe static void KFCurveKey_SetTangentMode(KFCurveKey* p0, uint p1) { KeyOf(p0).Tan = p1; }
    internal unsafe static Skill.FbxSDK.FbxCurveKey.KeyTangentMode KFCurveKey_GetTangentMode(KFCurveKey* p0, bool p1) { return (Skill.FbxSDK.FbxCurveKey.KeyTangentMode)(p1 ? KeyOf(p0).Tan : KeyOf(p0).Tan & ~0x1000u); }
    internal unsafe static void KFCurveKey_SetConstantMode(KFCurveKey* p0, uint p1) { KeyOf(p0).Const = p1; }
    internal unsafe static Skill.FbxSDK.FbxCurveKey.KeyConstantMode KFCurveKey_GetConstantMode(KFCurveKey* p0) { return (Skill.FbxSDK.FbxCurveKey.KeyConstantMode)KeyOf(p0).Const; }
    internal unsafe static void KFCurveKey_SetInterpolation(KFCurveKey* p0, uint p1) { KeyOf(p0).Interp = p1; }
    internal unsafe static Skill.FbxSDK.FbxCurveKey.KeyInterpolation KFCurveKey_GetInterpolation(KFCurveKey* p0) { return (Skill.FbxSDK.FbxCurveKey.KeyInterpolation)KeyOf(p0).Interp; }
    internal unsafe static void KFCurveKey_Set(KFCurveKey* p0, KFCurveKey* p1) { KeyOf(p0).From(KeyOf(p1)); }
    internal unsafe static void KFCurveKey_Set(KFCurveKey* p0, KTime p1, float p2, uint p3, uint p4, float p5, float p6, uint p7, float p8, float p9, float p10, float p11) { KeyOf(p0).Set(Ticks(p1), p2, p3, p4, p5, p6, p7, p8, p9, p10, p11); }
    internal unsafe static void KFCurveKey_SetTCB(KFCurveKey* p0, KTime p1, float p2, float p3, float p4, float p5) { KeyOf(p0).Set(Ticks(p1), p2, 8u, 0x200u, p3, p4, 0u, p5, 1f / 3f, 0f, 0f); }
    internal unsafe static void KFCurveKey_Initialize(KFCurveKey* p0) { Set(p0, "key", new CurveKey()); }
}

/// <summary>
/// Curve nodes: a name, a type name, a time warp name, an optional curve and child nodes (the
/// channels, such as X, Y and Z under a translation node).
/// </summary>
internal partial class Module1
{
    internal sealed class NodeData
    {
        internal string Name = "", Type = "", Warp = "";
        internal nint Curve, Owner;
        internal int Layer;
        internal readonly List<nint> Children = new List<nint>();
    }

    internal unsafe static NodeData NodeOf(void* node) { return Get<NodeData>(node, "node"); }

    internal unsafe static KFCurveNode* NewCurveNode(string name, string type)
    {
        KFCurveNode* p = (KFCurveNode*)NewBlock("KFCurveNode", 64);
        Set(p, "node", new NodeData { Name = name ?? "", Type = type ?? "" });
        return p;
    }

    internal unsafe static KFCurveNode* ChildNamed(KFCurveNode* node, string name)
    {
        foreach (nint c in NodeOf(node).Children) if (NodeOf((void*)c).Name == name) return (KFCurveNode*)c;
        return null;
    }

    internal unsafe static List<nint> Tree(KFCurveNode* node)
    {
        List<nint> all = new List<nint> { (nint)node };
        foreach (nint c in NodeOf(node).Children) all.AddRange(Tree((KFCurveNode*)c));
        return all;
    }

    /// <summary>A copy of a node tree: its curves copied within a span, new and empty, or none.</summary>
    internal unsafe static KFCurveNode* CopyNode(KFCurveNode* src, bool copyCurves, bool createCurves, long start, long stop)
    {
        NodeData s = NodeOf(src);
        KFCurveNode* p = NewCurveNode(s.Name, s.Type);
        NodeData d = NodeOf(p);
        d.Warp = s.Warp; d.Layer = s.Layer;
        if (s.Curve != 0 && copyCurves) d.Curve = (nint)CopyCurve((KFCurve*)s.Curve, start, stop);
        else if (s.Curve != 0 && createCurves) d.Curve = (nint)NewCurve();
        foreach (nint c in s.Children) d.Children.Add((nint)CopyNode((KFCurveNode*)c, copyCurves, createCurves, start, stop));
        return p;
    }

    /// <summary>The first and last key times of a node and its channels; false when none has keys.</summary>
    internal unsafe static bool Interval(KFCurveNode* node, KTime* start, KTime* stop)
    {
        List<CurveKey> keys = Tree(node).Select(n => NodeOf((void*)n).Curve).Where(c => c != 0).SelectMany(c => CurveOf((void*)c).Keys).ToList();
        if (start != null) *(long*)start = keys.Count == 0 ? 0 : keys.Min(k => k.T);
        if (stop != null) *(long*)stop = keys.Count == 0 ? 0 : keys.Max(k => k.T);
        return keys.Count > 0;
    }

    /// <summary>Frees a node's channels and curve, leaving the node itself.</summary>
    internal unsafe static void ClearNode(KFCurveNode* node)
    {
        NodeData d = NodeOf(node);
        foreach (nint c in d.Children) DeleteCurveNode((KFCurveNode*)c, 1u);
        d.Children.Clear();
        if (d.Curve != 0) delete((void*)d.Curve);
        d.Curve = 0;
    }

    internal unsafe static void DeleteCurveNode(KFCurveNode* p, uint flags)
    {
        if (p == null || (flags & 1u) == 0u) return;
        if (NodeOf(p) != null) ClearNode(p);
        delete(p);
    }

    internal unsafe static void KFCurveNode_Replace(KFCurveNode* p0, KFCurveNode* p1, KTime p2, KTime p3, bool p4, bool p5, KTime p6)
    {
        NodeData d = NodeOf(p0), s = NodeOf(p1);
        if (s.Curve != 0) { if (d.Curve == 0) d.Curve = (nint)NewCurve(); CurveOf((void*)d.Curve).Replace(CurveOf((void*)s.Curve), Ticks(p2), Ticks(p3), p4, p5, Ticks(p6), k => k); }
        foreach (nint c in s.Children)
        {
            KFCurveNode* mine = ChildNamed(p0, NodeOf((void*)c).Name);
            if (mine == null) d.Children.Add((nint)(mine = NewCurveNode(NodeOf((void*)c).Name, NodeOf((void*)c).Type)));
            KFCurveNode_Replace(mine, (KFCurveNode*)c, p2, p3, p4, p5, p6);
        }
    }
    internal unsafe static void KFCurveNode_Delete(KFCurveNode* p0, KTime p1, KTime p2)
    {
        foreach (nint n in Tree(p0)) { nint c = NodeOf((void*)n).Curve; if (c != 0) CurveOf((void*)c).Keys.RemoveAll(k => k.T >= Ticks(p1) && k.T <= Ticks(p2)); }
    }
    internal unsafe static void KFCurveNode_GetTimeSpan(KFCurveNode* p0, KTime* p1, KTime* p2) { Interval(p0, p1, p2); }
    internal unsafe static bool KFCurveNode_GetAnimationInterval(KFCurveNode* p0, KTime* p1, KTime* p2) { return Interval(p0, p1, p2); }
    internal unsafe static int KFCurveNode_KeyGetCount(KFCurveNode* p0, bool p1) { return Tree(p0).Select(n => NodeOf((void*)n).Curve).Where(c => c != 0).Sum(c => CurveOf((void*)c).Keys.Count); }
    /// <summary>The channel of that name, made when missing; with the flag on, it gets a curve if it has none.</summary>
    internal unsafe static KFCurveNode* KFCurveNode_FindOrCreate(KFCurveNode* p0, sbyte* p1, bool p2)
    {
        string name = Str(p1);
        if (name == null) return null;
        KFCurveNode* c = ChildNamed(p0, name);
        if (c == null) NodeOf(p0).Children.Add((nint)(c = NewCurveNode(name, name)));
        if (p2) KFCurveNode_CreateFCurve(c);
        return c;
    }
    internal unsafe static KFCurveNode* KFCurveNode_FindRecursive(KFCurveNode* p0, sbyte* p1)
    {
        string name = Str(p1);
        foreach (nint n in Tree(p0)) if (NodeOf((void*)n).Name == name) return (KFCurveNode*)n;
        return null;
    }
    internal unsafe static void KFCurveNode_FCurveReplace(KFCurveNode* p0, KFCurve* p1) { NodeOf(p0).Curve = (nint)p1; }
    internal unsafe static void KFCurveNode_FCurveSet(KFCurveNode* p0, KFCurve* p1, bool p2)
    {
        NodeData d = NodeOf(p0);
        if (p2 && d.Curve != 0 && d.Curve != (nint)p1) delete((void*)d.Curve);
        d.Curve = (nint)p1;
    }
    internal unsafe static KFCurve* KFCurveNode_FCurveGet(KFCurveNode* p0) { return (KFCurve*)NodeOf(p0).Curve; }
    internal unsafe static sbyte* KFCurveNode_GetTypeName(KFCurveNode* p0) { return Ansi(NodeOf(p0).Type); }
    internal unsafe static sbyte* KFCurveNode_GetTimeWarpName(KFCurveNode* p0) { return Ansi(NodeOf(p0).Warp); }
    internal unsafe static sbyte* KFCurveNode_GetName(KFCurveNode* p0) { return Ansi(NodeOf(p0).Name); }
    internal unsafe static KFCurveNode* KFCurveNode_Copy(KFCurveNode* p0, KTime p1, KTime p2) { return CopyNode(p0, true, false, Ticks(p1), Ticks(p2)); }
    /// <summary>Takes the source's names, channels and curve: moved over when transferring, else copied.</summary>
    internal unsafe static void KFCurveNode_CopyFrom(KFCurveNode* p0, KFCurveNode* p1, bool p2)
    {
        if (p0 == p1) return;
        ClearNode(p0);
        NodeData d = NodeOf(p0), s = NodeOf(p1);
        d.Name = s.Name; d.Type = s.Type; d.Warp = s.Warp; d.Layer = s.Layer;
        if (p2) { d.Curve = s.Curve; s.Curve = 0; }
        else if (s.Curve != 0) d.Curve = (nint)CopyCurve((KFCurve*)s.Curve, long.MinValue, long.MaxValue);
        foreach (nint c in s.Children) d.Children.Add((nint)CopyNode((KFCurveNode*)c, true, false, long.MinValue, long.MaxValue));
    }
    /// <summary>A clone of the structure: curves copied, made empty, or left out; kept on the same owner when attached.</summary>
    internal unsafe static KFCurveNode* KFCurveNode_CloneTemplate(KFCurveNode* p0, bool p1, bool p2, bool p3, int p4)
    {
        KFCurveNode* p = CopyNode(p0, p2, p3, long.MinValue, long.MaxValue);
        foreach (nint n in Tree(p)) NodeOf((void*)n).Layer = p4;
        if (p1) NodeOf(p).Owner = NodeOf(p0).Owner;
        return p;
    }
    internal unsafe static KFCurveNode* KFCurveNode_Clone(KFCurveNode* p0, bool p1)
    {
        KFCurveNode* p = CopyNode(p0, true, false, long.MinValue, long.MaxValue);
        if (p1) NodeOf(p).Owner = NodeOf(p0).Owner;
        return p;
    }
    internal unsafe static bool KFCurveNode_GetFCurveCreated(KFCurveNode* p0) { return NodeOf(p0).Curve != 0; }
    internal unsafe static void KFCurveNode_CreateFCurve(KFCurveNode* p0) { if (NodeOf(p0).Curve == 0) NodeOf(p0).Curve = (nint)NewCurve(); }
    internal unsafe static void KFCurveNode_Destroy(KFCurveNode* p0, int p1) { ClearNode(p0); }
    /// <summary>Dump writes the candidate state's values, indented by level, to the console.</summary>
    internal unsafe static void KFCurveNodeCandidateState_Dump(KFCurveNodeCandidateState* p0, int p1)
    {
        Console.WriteLine(new string(' ', Math.Max(p1, 0) * 2) + "CandidateState " + string.Join(" ", Get<List<double>>(p0, "values", new List<double>())));
    }

    // Curve node events: the kinds of change (bits at +4), how many (+8), their data (+12).
    internal unsafe static void KFCurveNodeEvent_Add(KFCurveNodeEvent* p0, int p1) { *(int*)((byte*)p0 + 4) |= p1; *(int*)((byte*)p0 + 8) += 1; }
    internal unsafe static void KFCurveNodeEvent_Clear(KFCurveNodeEvent* p0) { *(int*)((byte*)p0 + 4) = 0; *(int*)((byte*)p0 + 8) = 0; *(nint*)((byte*)p0 + 12) = 0; }
}

/// <summary>
/// Takes: a take node container keeps its take nodes in order, "Default" first; each take node
/// holds a curve node named after the container, whose children are the animated properties.
/// </summary>
internal partial class Module1
{
    unsafe static partial void InitAnimation(void* obj, string className)
    {
        if (IsA(className, "KFbxTakeNodeContainer")) KFbxTakeNodeContainer_Init((KFbxTakeNodeContainer*)obj);
        if (!IsA(className, "KFbxKFCurveFilters")) return;
        foreach (string name in new[] { "GenerateLastKeyExactlyAtEndTime", "ResamplingOnFrameRateMultiple", "ApplyUnroll", "ApplyConstantKeyReducer", "ResampleTranslation", "ForceApply", "IntelligentMode", "TestForPath" })
            DeclareProperty(obj, -1, name, EFbxType.eBOOL1);
        foreach (string name in new[] { "SrcRotateOrder", "DestRotateOrder" }) DeclareProperty(obj, -1, name, EFbxType.eINTEGER1);
        foreach (string name in new[] { "ResamplingPeriod", "PeriodTime", "QualityTolerance" }) DeclareProperty(obj, -1, name, (EFbxType)4);
        byte[] identity = new byte[TypeSize((EFbxType)8)];
        fixed (byte* m = identity) Identity((double*)m);
        foreach (string name in new[] { "SourceMatrix", "DestMatrix" })
            for (int i = 0; i <= 12; i++) Set(DeclareProperty(obj, -1, name + i, (EFbxType)8), "value", identity.Clone());
    }

    internal unsafe static List<nint> Takes(void* container) { return ListOf<nint>(container, "takes"); }

    internal unsafe static KFbxTakeNode* TakeNamed(void* container, string name)
    {
        foreach (nint t in Takes(container)) if (NameOf((void*)t) == name) return (KFbxTakeNode*)t;
        return null;
    }

    internal unsafe static KFbxTakeNode* CurrentTake(void* container)
    {
        int i = Get<int>(container, "currentTake");
        return i >= 0 && i < Takes(container).Count ? (KFbxTakeNode*)Takes(container)[i] : null;
    }

    internal unsafe static KFbxTakeNode* NewTakeNode(void* container, string name)
    {
        KFbxTakeNode* t = (KFbxTakeNode*)NewBlock("KFbxTakeNode", 64);
        Set(t, "name", name);
        Set(t, "root", (nint)NewCurveNode(NameOf(container), ""));
        Takes(container).Add((nint)t);
        return t;
    }

    internal unsafe static bool RemoveTake(void* container, int index)
    {
        if (index <= 0 || index >= Takes(container).Count) return false;
        fbxsdkmanaged_FbxTakeNode_Destroy((KFbxTakeNode*)Takes(container)[index]);
        Takes(container).RemoveAt(index);
        int current = Get<int>(container, "currentTake");
        Set(container, "currentTake", current == index ? 0 : current > index ? current - 1 : current);
        return true;
    }

    /// <summary>The channels of a property in a take: a node named after it, X/Y/Z(/W) curves for vectors, else one curve.</summary>
    internal unsafe static KFCurveNode* PropertyChannels(KFbxProperty* prop, KFbxTakeNode* take)
    {
        if (!IsProperty(prop) || take == null) return null;
        KFCurveNode* root = (KFCurveNode*)Get<nint>(take, "root");
        KFCurveNode* node = KFCurveNode_FindOrCreate(root, Ansi(Get<string>(prop, "name")), false);
        int type = (int)Get<EFbxType>(prop, "type");
        if (type >= 5 && type <= 7) foreach (string c in new[] { "X", "Y", "Z", "W" }.Take(type - 3)) KFCurveNode_FindOrCreate(node, Ansi(c), true);
        else KFCurveNode_CreateFCurve(node);
        NodeOf(node).Owner = (nint)prop;
        return node;
    }

    /// <summary>
    /// For FbxProperty.CreateKFCurveNode / GetKFCurveNode (their natives sit in the objects area):
    /// the curve node of a property in the named take of its owner (the current take when none is
    /// named), made when asked and missing.
    /// </summary>
    internal unsafe static KFCurveNode* PropertyCurveNode(KFbxProperty* prop, bool create, sbyte* takeName)
    {
        void* owner = IsProperty(prop) ? (void*)Get<nint>(prop, "owner") : null;
        if (owner == null || !IsA(ClassOf(owner), "KFbxTakeNodeContainer")) return null;
        KFbxTakeNode* take = takeName == null ? CurrentTake(owner) : TakeNamed(owner, Str(takeName));
        if (take == null) return null;
        KFCurveNode* node = ChildNamed((KFCurveNode*)Get<nint>(take, "root"), Get<string>(prop, "name"));
        return node != null || !create ? node : PropertyChannels(prop, take);
    }

    /// <summary>For FbxProperty.GetKFCurve: the curve of a property's channel (its own curve when no channel is named).</summary>
    internal unsafe static KFCurve* PropertyCurve(KFbxProperty* prop, sbyte* channel, sbyte* takeName)
    {
        KFCurveNode* node = PropertyCurveNode(prop, false, takeName);
        if (node != null && channel != null) node = ChildNamed(node, Str(channel));
        return node == null ? null : (KFCurve*)NodeOf(node).Curve;
    }

    /// <summary>Default take callbacks are not kept by the stand-in, so there are none to unregister.</summary>
    internal unsafe static void KFbxTakeNodeContainer_UnregisterAllDefaultTakeCallback(KFbxTakeNodeContainer* p0) { }
    internal unsafe static void KFbxTakeNodeContainer_CreateChannelsForProperty(KFbxTakeNodeContainer* p0, KFbxProperty* p1, KFbxTakeNode* p2) { PropertyChannels(p1, p2 != null ? p2 : CurrentTake(p0)); }
    /// <summary>Each channel curve of the property takes its component of the property's value as its default value.</summary>
    internal unsafe static void KFbxTakeNodeContainer_UpdateFCurveFromProperty(KFbxTakeNodeContainer* p0, KFbxProperty* p1, KFbxTakeNode* p2)
    {
        KFbxTakeNode* take = p2 != null ? p2 : CurrentTake(p0);
        if (!IsProperty(p1) || take == null) return;
        KFCurveNode* node = ChildNamed((KFCurveNode*)Get<nint>(take, "root"), Get<string>(p1, "name"));
        if (node == null) return;
        int type = (int)Get<EFbxType>(p1, "type");
        double* v = stackalloc double[16];
        if (type >= 5 && type <= 7)
        {
            KFbxProperty_Get(p1, v, (EFbxType)type);
            string[] names = { "X", "Y", "Z", "W" };
            for (int i = 0; i < type - 3; i++) { KFCurveNode* c = ChildNamed(node, names[i]); if (c != null && NodeOf(c).Curve != 0) CurveOf((void*)NodeOf(c).Curve).Default = (float)v[i]; }
        }
        else if (NodeOf(node).Curve != 0 && KFbxProperty_Get(p1, v, (EFbxType)4)) CurveOf((void*)NodeOf(node).Curve).Default = (float)v[0];
    }
    /// <summary>Reset keeps only the default take, which becomes current.</summary>
    internal unsafe static void KFbxTakeNodeContainer_Reset(KFbxTakeNodeContainer* p0) { while (Takes(p0).Count > 1) RemoveTake(p0, Takes(p0).Count - 1); Set(p0, "currentTake", 0); }
    /// <summary>Init makes the default take when missing and makes it current.</summary>
    internal unsafe static void KFbxTakeNodeContainer_Init(KFbxTakeNodeContainer* p0)
    {
        if (TakeNamed(p0, "Default") == null) { NewTakeNode(p0, "Default"); Takes(p0).Insert(0, Takes(p0)[Takes(p0).Count - 1]); Takes(p0).RemoveAt(Takes(p0).Count - 1); }
        Set(p0, "currentTake", Takes(p0).IndexOf((nint)TakeNamed(p0, "Default")));
    }
    internal unsafe static int KFbxTakeNodeContainer_GetCurrentTakeNodeIndex(KFbxTakeNodeContainer* p0) { return CurrentTake(p0) == null ? -1 : Get<int>(p0, "currentTake"); }
    internal unsafe static sbyte* KFbxTakeNodeContainer_GetCurrentTakeNodeName(KFbxTakeNodeContainer* p0) { return Ansi(CurrentTake(p0) == null ? "" : NameOf(CurrentTake(p0))); }
    internal unsafe static sbyte* KFbxTakeNodeContainer_GetTakeNodeName(KFbxTakeNodeContainer* p0, int p1) { return p1 >= 0 && p1 < Takes(p0).Count ? Ansi(NameOf((void*)Takes(p0)[p1])) : null; }
    internal unsafe static int KFbxTakeNodeContainer_GetTakeNodeCount(KFbxTakeNodeContainer* p0) { return Takes(p0).Count; }
    /// <summary>Removes a take node; the default take (index 0) stays.</summary>
    internal unsafe static bool KFbxTakeNodeContainer_RemoveTakeNode(KFbxTakeNodeContainer* p0, int p1) { return RemoveTake(p0, p1); }
    internal unsafe static bool KFbxTakeNodeContainer_RemoveTakeNode(KFbxTakeNodeContainer* p0, sbyte* p1) { return RemoveTake(p0, Takes(p0).IndexOf((nint)TakeNamed(p0, Str(p1)))); }
    /// <summary>A new take node, or null when the name is empty or already taken.</summary>
    internal unsafe static KFbxTakeNode* KFbxTakeNodeContainer_CreateTakeNode(KFbxTakeNodeContainer* p0, sbyte* p1) { return string.IsNullOrEmpty(Str(p1)) || TakeNamed(p0, Str(p1)) != null ? null : NewTakeNode(p0, Str(p1)); }

    internal unsafe static KFCurve* fbxsdkmanaged_FbxTakeNode_CameraOpticalCenterX_Get(KFbxTakeNode* p0)
    {
        KFCurveNode* n = KFCurveNode_FindRecursive((KFCurveNode*)Get<nint>(p0, "root"), Ansi(Skill.FbxSDK.FbxCurve.FBXCURVE_CAMERA_OPTICALCENTERX));
        return n == null ? null : (KFCurve*)NodeOf(n).Curve;
    }
    internal unsafe static void fbxsdkmanaged_FbxTakeNode_Destroy(KFbxTakeNode* p0) { DeleteCurveNode((KFCurveNode*)Get<nint>(p0, "root"), 1u); delete(p0); }
    internal unsafe static bool fbxsdkmanaged_FbxTakeNode_GetAnimationInterval_FbxTimeR_FbxTimeR(KFbxTakeNode* p0, KTime* p1, KTime* p2) { return Interval((KFCurveNode*)Get<nint>(p0, "root"), p1, p2); }
    /// <summary>True when the channel group/subgroup/name (empty parts skipped) has keys; a missing channel sets NoCurveFound.</summary>
    internal unsafe static bool fbxsdkmanaged_FbxTakeNode_IsChannelAnimated_cstR_cstR_cstR(KFbxTakeNode* p0, sbyte* p1, sbyte* p2, sbyte* p3)
    {
        KFCurveNode* n = (KFCurveNode*)Get<nint>(p0, "root");
        foreach (string part in new[] { Str(p1), Str(p2), Str(p3) }.Where(s => !string.IsNullOrEmpty(s))) if (n != null) n = ChildNamed(n, part);
        if (n == null) { SetError(p0, 0, "No curve found"); return false; }
        return KFCurveNode_KeyGetCount(n, false) > 0;
    }
    internal unsafe static KError* fbxsdkmanaged_FbxTakeNode_KError_Get(KFbxTakeNode* p0) { return ErrorOf(p0); }
    internal unsafe static Skill.FbxSDK.FbxTakeNode.Error fbxsdkmanaged_FbxTakeNode_KError_LastErrorID_Get(KFbxTakeNode* p0) { return (Skill.FbxSDK.FbxTakeNode.Error)ErrorId(p0); }
    internal unsafe static sbyte* fbxsdkmanaged_FbxTakeNode_KError_LastErrorString_Get(KFbxTakeNode* p0) { return ErrorText(p0); }
    internal unsafe static KFCurveNode* fbxsdkmanaged_FbxTakeNode_KFCurveNode_Get(KFbxTakeNode* p0) { return (KFCurveNode*)Get<nint>(p0, "root"); }
    internal unsafe static sbyte* fbxsdkmanaged_FbxTakeNode_Name_Get(KFbxTakeNode* p0) { return Ansi(NameOf(p0)); }
    internal unsafe static void fbxsdkmanaged_FbxTakeNode_Name_Set(KFbxTakeNode* p0, sbyte* p1) { Set(p0, "name", Str(p1) ?? ""); }
}

/// <summary>
/// Take infos: strings at +8/+20/+32, select at +44, local and reference spans at +48/+64, import
/// offset at +80 and its type at +88, the layer list at +92 (its entry holds the layer infos),
/// current layer at +100; the thumbnail in the entry. Layer infos: name (KString) at +0, id at +12.
/// </summary>
internal partial class Module1
{
    internal unsafe static List<nint> LayersOf(KFbxTakeInfo* info) { return ListOf<nint>((byte*)info + 92, "layers"); }

    internal unsafe static void KTime_Assign(KTime* p0, KTime* p1) { *(long*)p0 = *(long*)p1; }
    internal unsafe static void KFbxTakeInfo_Assign(KFbxTakeInfo* p0, KFbxTakeInfo* p1)
    {
        if (p0 == p1) return;
        foreach (int at in new[] { 8, 20, 32 }) KString_Assign((KString*)((byte*)p0 + at), (KString*)((byte*)p1 + at));
        Buffer.MemoryCopy((byte*)p1 + 44, (byte*)p0 + 44, 48, 48);
        KFbxTakeInfo_SetTakeThumbnail(p0, KFbxTakeInfo_GetTakeThumbnail(p1));
        KFbxTakeInfo_CopyLayers(p0, p1);
    }
    /// <summary>Copies the layer infos (new ones, same names and ids) and the current layer.</summary>
    internal unsafe static void KFbxTakeInfo_CopyLayers(KFbxTakeInfo* p0, KFbxTakeInfo* p1)
    {
        if (p0 == p1) return;
        foreach (nint l in LayersOf(p0)) { FreeKStringChars((KString*)l); delete((void*)l); }
        LayersOf(p0).Clear();
        foreach (nint l in LayersOf(p1))
        {
            KLayerInfo* copy = (KLayerInfo*)NewBlock("KLayerInfo", 20);
            SetKStr((KString*)copy, KStr((KString*)l));
            *(int*)((byte*)copy + 12) = *(int*)((byte*)l + 12);
            LayersOf(p0).Add((nint)copy);
        }
        *(int*)((byte*)p0 + 100) = *(int*)((byte*)p1 + 100);
    }
    internal unsafe static KFbxThumbnail* KFbxTakeInfo_GetTakeThumbnail(KFbxTakeInfo* p0) { return (KFbxThumbnail*)Get<nint>(p0, "thumbnail"); }
    internal unsafe static void KFbxTakeInfo_SetTakeThumbnail(KFbxTakeInfo* p0, KFbxThumbnail* p1) { Set(p0, "thumbnail", (nint)p1); }

    private unsafe static void FreeKStringChars(KString* k)
    {
        if (*(sbyte**)k != null) System.Runtime.InteropServices.Marshal.FreeHGlobal((nint)(*(sbyte**)k));
        *(sbyte**)k = null;
    }

    internal unsafe static void fbxsdkmanaged_FbxLayerInfoRefArray_Destroy(KLayerInfoRefArray* p0)
    {
        foreach (nint l in ListOf<nint>(p0, "layers")) { FreeKStringChars((KString*)l); delete((void*)l); }
        delete(p0);
    }
}

/// <summary>Curve filters: each parameter is a property of the filter (see InitAnimation).</summary>
internal partial class Module1
{
    internal unsafe static void FilterValue(void* filter, string name, void* value, int type, bool set)
    {
        if (set) KFbxProperty_Set(PropertyNamed(filter, name), value, (EFbxType)type, false); else KFbxProperty_Get(PropertyNamed(filter, name), value, (EFbxType)type);
    }

    /// <summary>A new filter of a class; made for a clone, it takes the source's parameters.</summary>
    internal unsafe static void* NewFilter(void* owner, string className, sbyte* name, void* from)
    {
        void* p = NewObject(owner, className, name);
        if (p == null || from == null) return p;
        foreach (nint q in ListOf<nint>(p, "properties"))
        {
            object value = Get<object>(PropertyNamed(from, Get<string>((void*)q, "name")), "value");
            if (value != null) Set((void*)q, "value", value is byte[] bytes ? bytes.Clone() : value);
        }
        return p;
    }

    internal unsafe static bool FbxCurveFilterMatrixConverter_ApplyConstantKeyReducer(KFbxKFCurveFilterMatrixConverter* p0) { return FlagOf(p0, "ApplyConstantKeyReducer"); }
    internal unsafe static bool FbxCurveFilterMatrixConverter_ApplyUnroll(KFbxKFCurveFilterMatrixConverter* p0) { return FlagOf(p0, "ApplyUnroll"); }
    internal unsafe static KFbxKFCurveFilterMatrixConverter* FbxCurveFilterMatrixConverter_Create(KFbxObject* p0, sbyte* p1) { return (KFbxKFCurveFilterMatrixConverter*)NewFilter(p0, "KFbxKFCurveFilterMatrixConverter", p1, null); }
    internal unsafe static KFbxKFCurveFilterMatrixConverter* FbxCurveFilterMatrixConverter_Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxKFCurveFilterMatrixConverter*)NewFilter(p0, "KFbxKFCurveFilterMatrixConverter", p1, null); }
    internal unsafe static KFbxKFCurveFilterMatrixConverter* FbxCurveFilterMatrixConverter_Create(KFbxSdkManager* p0, sbyte* p1, KFbxKFCurveFilterMatrixConverter* p2) { return (KFbxKFCurveFilterMatrixConverter*)NewFilter(p0, "KFbxKFCurveFilterMatrixConverter", p1, p2); }
    internal unsafe static bool FbxCurveFilterMatrixConverter_ForceApply(KFbxKFCurveFilterMatrixConverter* p0) { return FlagOf(p0, "ForceApply"); }
    internal unsafe static bool FbxCurveFilterMatrixConverter_GenerateLastKeyExactlyAtEndTime(KFbxKFCurveFilterMatrixConverter* p0) { return FlagOf(p0, "GenerateLastKeyExactlyAtEndTime"); }
    internal unsafe static void FbxCurveFilterMatrixConverter_GetDestMatrix(KFbxKFCurveFilterMatrixConverter* p0, KFbxKFCurveFilterMatrixConverter.EMatrixID p1, KFbxXMatrix* p2) { FilterValue(p0, "DestMatrix" + (int)p1, p2, 8, false); }
    internal unsafe static void FbxCurveFilterMatrixConverter_GetSourceMatrix(KFbxKFCurveFilterMatrixConverter* p0, KFbxKFCurveFilterMatrixConverter.EMatrixID p1, KFbxXMatrix* p2) { FilterValue(p0, "SourceMatrix" + (int)p1, p2, 8, false); }
    internal unsafe static bool FbxCurveFilterMatrixConverter_ResampleTranslation(KFbxKFCurveFilterMatrixConverter* p0) { return FlagOf(p0, "ResampleTranslation"); }
    internal unsafe static bool FbxCurveFilterMatrixConverter_ResamplingOnFrameRateMultiple(KFbxKFCurveFilterMatrixConverter* p0) { return FlagOf(p0, "ResamplingOnFrameRateMultiple"); }
    internal unsafe static void FbxCurveFilterMatrixConverter_SetApplyConstantKeyReducer(KFbxKFCurveFilterMatrixConverter* p0, bool p1) { SetFlag(p0, "ApplyConstantKeyReducer", p1); }
    internal unsafe static void FbxCurveFilterMatrixConverter_SetApplyUnroll(KFbxKFCurveFilterMatrixConverter* p0, bool p1) { SetFlag(p0, "ApplyUnroll", p1); }
    internal unsafe static void FbxCurveFilterMatrixConverter_SetDestMatrix(KFbxKFCurveFilterMatrixConverter* p0, KFbxKFCurveFilterMatrixConverter.EMatrixID p1, KFbxXMatrix* p2) { FilterValue(p0, "DestMatrix" + (int)p1, p2, 8, true); }
    internal unsafe static void FbxCurveFilterMatrixConverter_SetDestRotateOrder(KFbxKFCurveFilterMatrixConverter* p0, int p1) { FilterValue(p0, "DestRotateOrder", &p1, 2, true); }
    internal unsafe static void FbxCurveFilterMatrixConverter_SetForceApply(KFbxKFCurveFilterMatrixConverter* p0, bool p1) { SetFlag(p0, "ForceApply", p1); }
    internal unsafe static void FbxCurveFilterMatrixConverter_SetGenerateLastKeyExactlyAtEndTime(KFbxKFCurveFilterMatrixConverter* p0, bool p1) { SetFlag(p0, "GenerateLastKeyExactlyAtEndTime", p1); }
    internal unsafe static void FbxCurveFilterMatrixConverter_SetResampleTranslation(KFbxKFCurveFilterMatrixConverter* p0, bool p1) { SetFlag(p0, "ResampleTranslation", p1); }
    internal unsafe static void FbxCurveFilterMatrixConverter_SetResamplingOnFrameRateMultiple(KFbxKFCurveFilterMatrixConverter* p0, bool p1) { SetFlag(p0, "ResamplingOnFrameRateMultiple", p1); }
    internal unsafe static void FbxCurveFilterMatrixConverter_SetResamplingPeriod(KFbxKFCurveFilterMatrixConverter* p0, KTime* p1) { FilterValue(p0, "ResamplingPeriod", p1, 4, true); }
    internal unsafe static void FbxCurveFilterMatrixConverter_SetSourceMatrix(KFbxKFCurveFilterMatrixConverter* p0, KFbxKFCurveFilterMatrixConverter.EMatrixID p1, KFbxXMatrix* p2) { FilterValue(p0, "SourceMatrix" + (int)p1, p2, 8, true); }
    internal unsafe static void FbxCurveFilterMatrixConverter_SetSrcRotateOrder(KFbxKFCurveFilterMatrixConverter* p0, int p1) { FilterValue(p0, "SrcRotateOrder", &p1, 2, true); }
    internal unsafe static KFbxKFCurveFilterMatrixConverter* FbxCurveFilterMatrixConverter_TypedClone(KFbxKFCurveFilterMatrixConverter* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxKFCurveFilterMatrixConverter*)CloneTyped(p0, p1, (int)p2); }
    internal unsafe static KFbxKFCurveFilterResample* FbxCurveFilterResample_Create(KFbxObject* p0, sbyte* p1) { return (KFbxKFCurveFilterResample*)NewFilter(p0, "KFbxKFCurveFilterResample", p1, null); }
    internal unsafe static KFbxKFCurveFilterResample* FbxCurveFilterResample_Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxKFCurveFilterResample*)NewFilter(p0, "KFbxKFCurveFilterResample", p1, null); }
    internal unsafe static KFbxKFCurveFilterResample* FbxCurveFilterResample_Create(KFbxSdkManager* p0, sbyte* p1, KFbxKFCurveFilterResample* p2) { return (KFbxKFCurveFilterResample*)NewFilter(p0, "KFbxKFCurveFilterResample", p1, p2); }
    internal unsafe static bool FbxCurveFilterResample_IntelligentMode(KFbxKFCurveFilterResample* p0) { return FlagOf(p0, "IntelligentMode"); }
    internal unsafe static void FbxCurveFilterResample_SetIntelligentMode(KFbxKFCurveFilterResample* p0, bool p1) { SetFlag(p0, "IntelligentMode", p1); }
    internal unsafe static void FbxCurveFilterResample_SetPeriodTime(KFbxKFCurveFilterResample* p0, KTime* p1) { FilterValue(p0, "PeriodTime", p1, 4, true); }
    internal unsafe static KFbxKFCurveFilterResample* FbxCurveFilterResample_TypedClone(KFbxKFCurveFilterResample* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxKFCurveFilterResample*)CloneTyped(p0, p1, (int)p2); }
    internal unsafe static KFbxKFCurveFilterUnroll* FbxCurveFilterUnroll_Create(KFbxObject* p0, sbyte* p1) { return (KFbxKFCurveFilterUnroll*)NewFilter(p0, "KFbxKFCurveFilterUnroll", p1, null); }
    internal unsafe static KFbxKFCurveFilterUnroll* FbxCurveFilterUnroll_Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxKFCurveFilterUnroll*)NewFilter(p0, "KFbxKFCurveFilterUnroll", p1, null); }
    internal unsafe static KFbxKFCurveFilterUnroll* FbxCurveFilterUnroll_Create(KFbxSdkManager* p0, sbyte* p1, KFbxKFCurveFilterUnroll* p2) { return (KFbxKFCurveFilterUnroll*)NewFilter(p0, "KFbxKFCurveFilterUnroll", p1, p2); }
    internal unsafe static double FbxCurveFilterUnroll_QualityTolerance(KFbxKFCurveFilterUnroll* p0) { double d = 0; FilterValue(p0, "QualityTolerance", &d, 4, false); return d; }
    internal unsafe static void FbxCurveFilterUnroll_SetQualityTolerance(KFbxKFCurveFilterUnroll* p0, double p1) { FilterValue(p0, "QualityTolerance", &p1, 4, true); }
    internal unsafe static void FbxCurveFilterUnroll_SetTestForPath(KFbxKFCurveFilterUnroll* p0, bool p1) { SetFlag(p0, "TestForPath", p1); }
    internal unsafe static bool FbxCurveFilterUnroll_TestForPath(KFbxKFCurveFilterUnroll* p0) { return FlagOf(p0, "TestForPath"); }
    internal unsafe static KFbxKFCurveFilterUnroll* FbxCurveFilterUnroll_TypedClone(KFbxKFCurveFilterUnroll* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxKFCurveFilterUnroll*)CloneTyped(p0, p1, (int)p2); }
}

namespace fbxsdk_200901
{
    /// <summary>The curve's members work on its keys in the registry (Module1.CurveData).</summary>
    internal unsafe partial struct KFCurve
    {
        private Module1.CurveData C { get { return Module1.CurveOf(Unsafe.AsPointer(ref this)); } }
        private List<Module1.CurveKey> K { get { return C.Keys; } }
        private static long L(KTime t) { return Module1.Ticks(t); }
        private Module1.CurveKey At(int i) { return C.Has(i) ? K[i] : null; }
        private static Module1.CurveKey Rec(KFCurveKey* k) { return Module1.KeyOf(k); }
        private static Module1.CurveData Of(KFCurve* c) { return Module1.CurveOf(c); }
        /// <summary>Applies a change to the selected keys (or all); false when no key was changed.</summary>
        private bool Each(bool selectedOnly, Action<Module1.CurveKey> change)
        {
            int n = 0;
            foreach (Module1.CurveKey k in K) if (!selectedOnly || k.Sel) { change(k); n++; }
            return n > 0;
        }
        private void Flag(int i, bool on, uint bit, bool left, bool velocity)
        {
            if (!C.Has(i)) return;
            Module1.CurveKey k = left ? C.Left(i) : K[i];
            if (velocity) k.VMode = on ? k.VMode | bit : k.VMode & ~bit; else k.WMode = on ? k.WMode | bit : k.WMode & ~bit;
        }
        private float Bezier(int i, bool left)
        {
            if (!C.Has(i)) return 0f;
            int j = left ? i - 1 : i + 1;
            double dt = C.Has(j) ? Math.Abs(K[j].T - K[i].T) / (double)Module1.TicksPerSecond : 0;
            return left ? (float)(K[i].V - C.LeftSlope(i) * C.LeftWeight(i) * dt) : (float)(K[i].V + C.RightSlope(i) * C.RightWeight(i) * dt);
        }
        private void SetBezier(int i, bool left, float value)
        {
            int j = left ? i - 1 : i + 1;
            if (!C.Has(i) || !C.Has(j)) return;
            double dt = Math.Abs(K[j].T - K[i].T) / (double)Module1.TicksPerSecond;
            C.SetSlope(i, left, (float)((left ? K[i].V - value : value - K[i].V) / ((left ? C.LeftWeight(i) : C.RightWeight(i)) * dt)));
        }
        private void Info(int i, KFCurveTangeantInfo info, bool left)
        {
            if (!C.Has(i)) return;
            byte* b = (byte*)&info;
            C.SetSlope(i, left, *(float*)b);
            Module1.CurveKey k = left ? C.Left(i) : K[i];
            k.D[left ? 3 : 2] = *(float*)(b + 4);
            k.D[left ? 5 : 4] = *(float*)(b + 12);
            Flag(i, b[8] != 0, left ? 0x2000000u : 0x1000000u, left, false);
            Flag(i, b[16] != 0, left ? 0x20000000u : 0x10000000u, left, true);
        }

        internal unsafe KFCurve* Copy(KTime p0, KTime p1) { return Module1.CopyCurve((KFCurve*)Unsafe.AsPointer(ref this), L(p0), L(p1)); }
        /// <summary>Takes the source's default value and colour, and its keys when asked.</summary>
        internal unsafe void CopyFrom(KFCurve* p0, bool p1)
        {
            if (p0 == null || p0 == Unsafe.AsPointer(ref this)) return;
            C.Default = Of(p0).Default;
            Buffer.MemoryCopy((byte*)p0 + 16, (byte*)Unsafe.AsPointer(ref this) + 16, 12, 12);
            if (!p1) return;
            K.Clear();
            K.AddRange(Of(p0).Keys.Select(k => k.Clone()));
            C.Pre = Of(p0).Pre.Clone();
        }
        internal unsafe bool Delete(KTime p0, KTime p1) { long a = L(p0), b = L(p1); return K.RemoveAll(k => k.T >= a && k.T <= b) > 0; }
        internal unsafe bool Delete(int p0, int p1)
        {
            if (!C.Has(p0) || !C.Has(p1) || p1 < p0) return false;
            K.RemoveRange(p0, p1 - p0 + 1);
            return true;
        }
        /// <summary>Destroy releases the curve's keys; the block stays for its holders.</summary>
        internal unsafe void Destroy(int p0) { K.Clear(); C.Pre = new Module1.CurveKey(); }
        /// <summary>
        /// This stub ignores the second argument and never writes to it. In the SDK that argument
        /// is a last-key index hint: Evaluate reads it to speed up the key search, and each call
        /// updates it.
        /// </summary>
        internal unsafe float Evaluate(KTime p0, void* p1) { return C.Evaluate(L(p0)); }
        internal unsafe float EvaluateIndex(double p0)
        {
            if (K.Count == 0) return C.Default;
            double x = Math.Clamp(p0, 0, K.Count - 1);
            int i = (int)Math.Floor(x);
            return i >= K.Count - 1 ? K[i].V : C.Evaluate(K[i].T + (long)Math.Round((x - i) * (K[i + 1].T - K[i].T)));
        }
        /// <summary>
        /// As in Evaluate, this stub ignores the last-key index hint here and in the right
        /// derivative, while the SDK reads the hint and updates it.
        /// </summary>
        internal unsafe float EvaluateLeftDerivative(KTime p0, void* p1) { return C.Derivative(L(p0), true); }
        internal unsafe float EvaluateRightDerivative(KTime p0, void* p1) { return C.Derivative(L(p0), false); }
        internal unsafe int FindPeaks(int p0, KTime* p1, KTime* p2)
        {
            List<long> peaks = C.Peaks(p0);
            if (peaks.Count > 0 && p1 != null) *(long*)p1 = peaks[0];
            if (peaks.Count > 1 && p2 != null) *(long*)p2 = peaks[1];
            return peaks.Count;
        }
        internal unsafe float* GetColor() { return (float*)((byte*)Unsafe.AsPointer(ref this) + 16); }
        internal unsafe float GetValue() { return C.Default; }
        internal unsafe void Insert(KFCurve* p0, KTime p1, float p2, bool p3, float p4) { if (p0 != null) C.Insert(Of(p0), L(p1), p2, p3, p4); }
        internal unsafe void Insert(KFCurve* p0, KTime p1, KFCurveTangeantInfo p2) { byte* b = (byte*)&p2; if (p0 != null) C.Insert(Of(p0), L(p1), *(float*)b, b[8] != 0, *(float*)(b + 4)); }
        internal unsafe bool IsKeyInterpolationPureCubicAuto(int p0) { return C.Has(p0) && K[p0].Interp == 8 && (K[p0].Tan & 0xF00) == 0x100; }
        /// <summary>
        /// This stub ignores the trailing pointer of each KeyAdd overload, which in the SDK is the
        /// last-key index hint used to speed up the search.
        /// </summary>
        internal unsafe int KeyAdd(KTime p0, KFCurve* p1, int p2, void* p3) { return p1 == null || !Of(p1).Has(p2) ? -1 : C.Add(L(p0), Of(p1).Keys[p2]); }
        internal unsafe int KeyAdd(KTime p0, KFCurveKey* p1, void* p2) { return p1 == null ? -1 : C.Add(L(p0), Rec(p1)); }
        internal unsafe int KeyAdd(KTime p0, void* p1) { return C.Add(L(p0), null); }
        /// <summary>Appends a copy of a source key; -1 when the time is not after the last key.</summary>
        internal unsafe int KeyAppend(KTime p0, KFCurve* p1, int p2) { return p1 == null || !Of(p1).Has(p2) || (K.Count > 0 && L(p0) <= K[K.Count - 1].T) ? -1 : C.Add(L(p0), Of(p1).Keys[p2]); }
        internal unsafe int KeyAppendFast(KTime p0, float p1)
        {
            if (K.Count > 0 && L(p0) <= K[K.Count - 1].T) return -1;
            K.Add(new Module1.CurveKey { T = L(p0), V = p1 });
            return K.Count - 1;
        }
        internal unsafe void KeyClear() { K.Clear(); }
        /// <summary>
        /// This stub ignores the last-key index hint that the SDK reads and updates during the
        /// search.
        /// </summary>
        internal unsafe double KeyFind(KTime p0, void* p1) { return C.Find(L(p0)); }
        internal unsafe double KeyFindAll(KTime p0, void* p1) { return C.Find(L(p0)); }
        internal unsafe bool KeyGetBreak(int p0) { return C.Has(p0) && (K[p0].Tan & 0x800) != 0; }
        internal unsafe Skill.FbxSDK.FbxCurveKey.KeyConstantMode KeyGetConstantMode(int p0) { return (Skill.FbxSDK.FbxCurveKey.KeyConstantMode)(At(p0)?.Const ?? 0); }
        internal unsafe int KeyGetCount() { return K.Count; }
        internal unsafe int KeyGetCountAll() { return K.Count; }
        internal unsafe float KeyGetDataDouble(int p0, EKFCurveDataIndex p1) { return At(p0)?.D[(int)p1] ?? 0f; }
        internal unsafe float KeyGetDataFloat(int p0, EKFCurveDataIndex p1) { return At(p0)?.D[(int)p1] ?? 0f; }
        internal unsafe Skill.FbxSDK.FbxCurveKey.KeyInterpolation KeyGetInterpolation(int p0) { return (Skill.FbxSDK.FbxCurveKey.KeyInterpolation)(At(p0)?.Interp ?? 0); }
        internal unsafe float KeyGetLeftAuto(int p0, bool p1) { return C.AutoSlope(p0, p1); }
        internal unsafe float KeyGetLeftBezierTangent(int p0) { return Bezier(p0, true); }
        internal unsafe float KeyGetLeftDerivative(int p0) { return C.LeftSlope(p0); }
        internal unsafe float KeyGetLeftTangentVelocity(int p0) { return C.Has(p0) ? C.Left(p0).D[5] : 0f; }
        internal unsafe float KeyGetLeftTangentWeight(int p0) { return C.Has(p0) ? C.Left(p0).D[3] : 0f; }
        internal unsafe bool KeyGetMarkedForManipulation(int p0) { return At(p0)?.Mark ?? false; }
        /// <summary>The average, shortest and longest time between neighbouring keys (zero below two keys).</summary>
        internal unsafe void KeyGetPeriods(KTime* p0, KTime* p1, KTime* p2)
        {
            List<Module1.CurveKey> keys = K;
            long[] d = keys.Skip(1).Select((k, i) => k.T - keys[i].T).ToArray();
            if (p0 != null) *(long*)p0 = d.Length == 0 ? 0 : (long)Math.Round(d.Average());
            if (p1 != null) *(long*)p1 = d.Length == 0 ? 0 : d.Min();
            if (p2 != null) *(long*)p2 = d.Length == 0 ? 0 : d.Max();
        }
        internal unsafe float KeyGetRightAuto(int p0, bool p1) { return C.AutoSlope(p0, p1); }
        internal unsafe float KeyGetRightBezierTangent(int p0) { return Bezier(p0, false); }
        internal unsafe float KeyGetRightDerivative(int p0) { return C.RightSlope(p0); }
        internal unsafe float KeyGetRightTangentVelocity(int p0) { return At(p0)?.D[4] ?? 0f; }
        internal unsafe float KeyGetRightTangentWeight(int p0) { return At(p0)?.D[2] ?? 0f; }
        internal unsafe bool KeyGetSelected(int p0) { return At(p0)?.Sel ?? false; }
        internal unsafe int KeyGetSelectionCount() { return K.Count(k => k.Sel); }
        internal unsafe Skill.FbxSDK.FbxCurveKey.KeyTangentMode KeyGetTangentMode(int p0, bool p1) { uint t = At(p0)?.Tan ?? 0; return (Skill.FbxSDK.FbxCurveKey.KeyTangentMode)(p1 ? t : t & ~0x1000u); }
        internal unsafe Skill.FbxSDK.FbxCurveKey.KeyTangentVelocityMode KeyGetTangentVelocityMode(int p0) { return (Skill.FbxSDK.FbxCurveKey.KeyTangentVelocityMode)(At(p0)?.VMode ?? 0); }
        internal unsafe Skill.FbxSDK.FbxCurveKey.KeyTangentVisibility KeyGetTangentVisibility(int p0) { return (Skill.FbxSDK.FbxCurveKey.KeyTangentVisibility)(At(p0)?.Vis ?? 0); }
        internal unsafe Skill.FbxSDK.FbxCurveKey.KeyTangentWeightMode KeyGetTangentWeightMode(int p0) { return (Skill.FbxSDK.FbxCurveKey.KeyTangentWeightMode)(At(p0)?.WMode ?? 0); }
        internal unsafe float KeyGetValue(int p0) { return At(p0)?.V ?? 0f; }
        internal unsafe void KeyIncLeftDerivative(int p0, float p1) { C.SetSlope(p0, true, C.LeftSlope(p0) + p1); }
        internal unsafe void KeyIncRightDerivative(int p0, float p1) { C.SetSlope(p0, false, C.RightSlope(p0) + p1); }
        internal unsafe void KeyIncTime(int p0, KTime p1) { if (C.Has(p0)) { K[p0].T += L(p1); C.Place(K[p0]); } }
        internal unsafe void KeyIncValue(int p0, float p1) { if (C.Has(p0)) K[p0].V += p1; }
        /// <summary>A key on the curve as it is: the value there and the surrounding key's interpolation.</summary>
        internal unsafe int KeyInsert(KTime p0, void* p1)
        {
            // The second argument is ignored in this stub, unlike the SDK, where it is the
            // last-key index hint for the search.
            long t = L(p0);
            if (C.IndexAt(t) >= 0) return C.IndexAt(t);
            Module1.CurveKey k = new Module1.CurveKey { T = t, V = C.Evaluate(t) };
            int left = K.FindLastIndex(x => x.T < t);
            if (left >= 0) { k.Interp = K[left].Interp; k.Const = K[left].Const; }
            return C.Place(k);
        }
        internal unsafe bool KeyIsLeftTangentVelocity(int p0) { return C.Has(p0) && (C.Left(p0).VMode & 0x20000000) != 0; }
        internal unsafe bool KeyIsLeftTangentWeighted(int p0) { return C.Has(p0) && (C.Left(p0).WMode & 0x2000000) != 0; }
        internal unsafe bool KeyIsRightTangentVelocity(int p0) { return C.Has(p0) && (K[p0].VMode & 0x10000000) != 0; }
        internal unsafe bool KeyIsRightTangentWeighted(int p0) { return C.Has(p0) && (K[p0].WMode & 0x1000000) != 0; }
        internal unsafe void KeyModifyBegin() { C.Modify++; }
        internal unsafe void KeyModifyEnd() { if (C.Modify > 0) C.Modify--; }
        /// <summary>Moves a key to a time and returns its new index; -1 for a bad index or a time another key holds.</summary>
        internal unsafe int KeyMove(int p0, KTime p1)
        {
            int other = C.IndexAt(L(p1));
            if (!C.Has(p0) || (other >= 0 && other != p0)) return -1;
            K[p0].T = L(p1);
            return C.Place(K[p0]);
        }
        internal unsafe bool KeyMoveOf(bool p0, KTime p1, float p2)
        {
            long dt = L(p1);
            List<Module1.CurveKey> moved = K.Where(k => !p0 || k.Sel).ToList();
            if (moved.Count == 0 || K.Except(moved).Any(k => moved.Any(m => m.T + dt == k.T))) return false;
            foreach (Module1.CurveKey k in moved) { k.T += dt; k.V += p2; }
            K.Sort((a, b) => a.T.CompareTo(b.T));
            return true;
        }
        internal unsafe bool KeyMoveValueTo(bool p0, float p1) { return Each(p0, k => k.V = p1); }
        internal unsafe void KeyMultDerivative(int p0, float p1) { if (C.Has(p0)) { float l = C.LeftSlope(p0) * p1, r = C.RightSlope(p0) * p1; C.SetSlope(p0, true, l); C.SetSlope(p0, false, r); } }
        internal unsafe void KeyMultTangent(int p0, float p1) { KeyMultDerivative(p0, p1); }
        internal unsafe void KeyMultValue(int p0, float p1) { if (C.Has(p0)) K[p0].V *= p1; }
        internal unsafe bool KeyRemove(int p0) { if (!C.Has(p0)) return false; K.RemoveAt(p0); return true; }
        internal unsafe bool KeyScaleTangent(bool p0, float p1) { List<int> hit = new List<int>(); for (int i = 0; i < K.Count; i++) if (!p0 || K[i].Sel) hit.Add(i); foreach (int i in hit) KeyMultDerivative(i, p1); return hit.Count > 0; }
        internal unsafe bool KeyScaleValue(bool p0, float p1) { return Each(p0, k => k.V *= p1); }
        internal unsafe bool KeyScaleValueAndTangent(bool p0, float p1) { KeyScaleTangent(p0, p1); return KeyScaleValue(p0, p1); }
        internal unsafe void KeySelectAll() { foreach (Module1.CurveKey k in K) k.Sel = true; }
        /// <summary>Copies a key (its time too) into a slot; the keys stay in time order.</summary>
        internal unsafe bool KeySet(int p0, KFCurve* p1, int p2)
        {
            if (!C.Has(p0) || p1 == null || !Of(p1).Has(p2)) return false;
            K[p0].From(Of(p1).Keys[p2]);
            C.Place(K[p0]);
            return true;
        }
        internal unsafe bool KeySet(int p0, KFCurveKey* p1)
        {
            if (!C.Has(p0) || p1 == null) return false;
            K[p0].From(Rec(p1));
            C.Place(K[p0]);
            return true;
        }
        internal unsafe void KeySet(int p0, KTime p1, float p2, uint p3, uint p4, float p5, float p6, uint p7, float p8, float p9, float p10, float p11) { if (C.Has(p0)) { K[p0].Set(L(p1), p2, p3, p4, p5, p6, p7, p8, p9, p10, p11); C.Place(K[p0]); } }
        internal unsafe void KeySetBreak(int p0, bool p1) { if (C.Has(p0)) K[p0].Tan = p1 ? K[p0].Tan | 0x800u : K[p0].Tan & ~0x800u; }
        internal unsafe void KeySetConstantMode(int p0, uint p1) { if (C.Has(p0)) K[p0].Const = p1; }
        internal unsafe void KeySetDataDouble(int p0, EKFCurveDataIndex p1, float p2) { if (C.Has(p0)) K[p0].D[(int)p1] = p2; }
        internal unsafe void KeySetDataFloat(int p0, EKFCurveDataIndex p1, float p2) { if (C.Has(p0)) K[p0].D[(int)p1] = p2; }
        internal unsafe void KeySetInterpolation(int p0, uint p1) { if (C.Has(p0)) K[p0].Interp = p1; }
        internal unsafe void KeySetLeftAuto(int p0, float p1) { C.SetSlope(p0, true, p1); }
        internal unsafe void KeySetLeftBezierTangent(int p0, float p1) { SetBezier(p0, true, p1); }
        internal unsafe void KeySetLeftDerivative(int p0, float p1) { C.SetSlope(p0, true, p1); }
        internal unsafe void KeySetLeftDerivativeInfo(int p0, KFCurveTangeantInfo p1, bool p2) { Info(p0, p1, true); }
        internal unsafe void KeySetLeftTangentVelocity(int p0, float p1) { if (C.Has(p0)) C.Left(p0).D[5] = p1; }
        internal unsafe void KeySetLeftTangentVelocityMode(int p0, bool p1) { Flag(p0, p1, 0x20000000u, true, true); }
        internal unsafe void KeySetLeftTangentWeight(int p0, float p1) { if (C.Has(p0)) C.Left(p0).D[3] = p1; }
        internal unsafe void KeySetLeftTangentWeightedMode(int p0, bool p1) { Flag(p0, p1, 0x2000000u, true, false); }
        internal unsafe void KeySetMarkedForManipulation(int p0, bool p1) { if (C.Has(p0)) K[p0].Mark = p1; }
        internal unsafe void KeySetRightAuto(int p0, float p1) { C.SetSlope(p0, false, p1); }
        internal unsafe void KeySetRightBezierTangent(int p0, float p1) { SetBezier(p0, false, p1); }
        internal unsafe void KeySetRightDerivative(int p0, float p1) { C.SetSlope(p0, false, p1); }
        internal unsafe void KeySetRightDerivativeInfo(int p0, KFCurveTangeantInfo p1, bool p2) { Info(p0, p1, false); }
        internal unsafe void KeySetRightTangentVelocity(int p0, float p1) { if (C.Has(p0)) K[p0].D[4] = p1; }
        internal unsafe void KeySetRightTangentVelocityMode(int p0, bool p1) { Flag(p0, p1, 0x10000000u, false, true); }
        internal unsafe void KeySetRightTangentWeight(int p0, float p1) { if (C.Has(p0)) K[p0].D[2] = p1; }
        internal unsafe void KeySetRightTangentWeightedMode(int p0, bool p1) { Flag(p0, p1, 0x1000000u, false, false); }
        internal unsafe void KeySetSelected(int p0, bool p1) { if (C.Has(p0)) K[p0].Sel = p1; }
        internal unsafe void KeySetTangentMode(int p0, uint p1) { if (C.Has(p0)) K[p0].Tan = p1; }
        internal unsafe void KeySetTangentVelocityMode(int p0, uint p1, uint p2) { if (C.Has(p0)) K[p0].VMode = (K[p0].VMode & ~p2) | (p1 & p2); }
        internal unsafe void KeySetTangentVisibility(int p0, uint p1) { if (C.Has(p0)) K[p0].Vis = p1; }
        internal unsafe void KeySetTangentWeightMode(int p0, uint p1, uint p2) { if (C.Has(p0)) K[p0].WMode = (K[p0].WMode & ~p2) | (p1 & p2); }
        internal unsafe void KeySetTCB(int p0, KTime p1, float p2, float p3, float p4, float p5) { if (C.Has(p0)) { K[p0].Set(L(p1), p2, 8u, 0x200u, p3, p4, 0u, p5, 1f / 3f, 0f, 0f); C.Place(K[p0]); } }
        internal unsafe void KeySetTime(int p0, KTime p1) { if (C.Has(p0)) { K[p0].T = L(p1); C.Place(K[p0]); } }
        internal unsafe void KeySetValue(int p0, float p1) { if (C.Has(p0)) K[p0].V = p1; }
        internal unsafe void KeyShrink() { K.TrimExcess(); }
        internal unsafe void KeyTangentSetInterpolation(bool p0, uint p1) { Each(p0, k => k.Interp = p1); }
        internal unsafe void KeyTangentSetMode(bool p0, uint p1) { Each(p0, k => k.Tan = p1); }
        internal unsafe void KeyUnselectAll() { foreach (Module1.CurveKey k in K) k.Sel = false; }
        internal unsafe void Replace(KFCurve* p0, KTime p1, KTime p2, bool p3, bool p4, KTime p5) { if (p0 != null) C.Replace(Of(p0), L(p1), L(p2), p3, p4, L(p5), k => k); }
        /// <summary>Replace, each copied key's value offset by addFromStart; with the last flag, keys after the span by addAfterStop too.</summary>
        internal unsafe void ReplaceForEulerXYZ(KFCurve* p0, KTime p1, KTime p2, float p3, float p4, bool p5, bool p6, bool p7, bool p8, KTime p9)
        {
            if (p0 == null) return;
            long stop = L(p2) + L(p9);
            C.Replace(Of(p0), L(p1), L(p2), p7, p8, L(p9), k => { if (p5) k.V += p3; return k; });
            if (p6) foreach (Module1.CurveKey k in K.Where(k => k.T > stop)) k.V += p4;
        }
        /// <summary>Replace, each copied key's value scaled from scaleStart to scaleStop across the span.</summary>
        internal unsafe void ReplaceForQuaternion(KFCurve* p0, KTime p1, KTime p2, float p3, float p4, bool p5, bool p6, KTime p7)
        {
            if (p0 == null) return;
            long a = L(p1), b = L(p2), off = L(p7);
            C.Replace(Of(p0), a, b, p5, p6, off, k => { k.V *= b == a ? p3 : (float)(p3 + (p4 - p3) * (k.T - off - a) / (double)(b - a)); return k; });
        }
        internal unsafe void ResizeKeyBuffer(int p0) { K.Capacity = Math.Max(p0, K.Count); }
        internal unsafe void SetValue(float p0) { C.Default = p0; }
    }
}
