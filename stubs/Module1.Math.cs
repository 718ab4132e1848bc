// Stand-in for the native FBX SDK 2009.1, math, time, axis systems and units.
// Values keep their numbers in their own bytes: vectors and quaternions are four doubles (X, Y, Z,
// W), matrices sixteen doubles row by row, a row-vector matrix (v' = v M) whose upper 3x3 rows are
// the scaled rotated axes and whose row 3 is the translation; Euler angles are in degrees, applied
// X first for XYZ. Vector length, distance, dot product and normalising use X, Y and Z (W is the
// homogeneous part). Doubles compare equal within 1e-9. A KTime is one long counting ticks of
// 1/600,000,000 s: the callers only need a unit in which every frame and field of each fixed time
// mode (29.97 and 23.976 fps included) is a whole number of ticks and milliseconds are exact.
// Axis systems (28 bytes) hold ints: up axis (1-3), up sign, front parity (1-2), front sign,
// coordinate system (0 right-, 1 left-handed); a scene's system is kept on the scene (default
// Y up, right-handed) and converting a scene turns its nodes' "Lcl Translation", "Lcl Rotation"
// and "Lcl Scaling" properties (where declared) into the new system. A system unit is its scale
// factor in centimetres (a double); its multiplier (default 1) sits in the unit's entry. Limits
// (8 bytes) hold six flags, min X/Y/Z then max X/Y/Z active, with the min and max vectors in their
// entry; node limits (40 bytes) hold translation limits at +0, rotation at +16, scaling at +32, the
// translation/rotation/scaling active flags at +8/+9/+10 and the limited node at +24.
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using fbxsdk_200901;

internal partial class Module1
{
    internal unsafe static void KFbxVector4_Delete(KFbxVector4* p0, uint p1) { Release(p0, p1); }
    internal unsafe static void KFbxXMatrix_Delete(void* p0, int p1) { Release(p0, (uint)p1); }
    internal unsafe static void KFbxMatrix_Delete(void* p0, int p1) { Release(p0, (uint)p1); }
    internal unsafe static bool KFbxVector4_Equals(KFbxVector4* p0, KFbxVector4* p1) { return Same((double*)p0, (double*)p1, 4); }
    internal unsafe static void KFbxVector4_CopyFrom(KFbxVector4* p0, KFbxVector4* p1) { Copy(p0, p1, 32); }
    internal unsafe static void KTime_op_AdditionAssignment(KTime* p0, KTime* p1) { *(long*)p0 += *(long*)p1; }
    internal unsafe static bool KTime_op_LessThan(KTime* p0, KTime* p1) { return *(long*)p0 < *(long*)p1; }
    internal unsafe static bool KTime_op_GreaterThan(KTime* p0, KTime* p1) { return *(long*)p0 > *(long*)p1; }
    internal unsafe static bool KTime_op_LessThanOrEqual(KTime* p0, KTime* p1) { return *(long*)p0 <= *(long*)p1; }
    internal unsafe static bool KTime_op_GreaterThanOrEqual(KTime* p0, KTime* p1) { return *(long*)p0 >= *(long*)p1; }
    internal unsafe static bool KTime_Equals(KTime* p0, KTime* p1) { return *(long*)p0 == *(long*)p1; }
    internal unsafe static void KFbxMatrix_CopyFrom(KFbxMatrix* p0, KFbxMatrix* p1) { Copy(p0, p1, 128); }
    /// <summary>A colour is valid when each of its components lies within 0 to 1.</summary>
    internal unsafe static bool KFbxColor_IsValid(KFbxColor* p0) { for (int i = 0; i < 4; i++) if (!(((double*)p0)[i] >= 0 && ((double*)p0)[i] <= 1)) return false; return true; }
    internal unsafe static void KFbxColor_Set(KFbxColor* p0, double p1, double p2, double p3, double p4) { Set4((double*)p0, p1, p2, p3, p4); }
    internal unsafe static bool KFbxColor_Equals(KFbxColor* p0, KFbxColor* p1) { return Same((double*)p0, (double*)p1, 4); }
    internal unsafe static void KFbxColor_Set(KFbxColor* p0, KFbxColor* p1) { Copy(p0, p1, 32); }
    /// <summary>Converts the nodes below the root (the root itself stays) from the source system to this one.</summary>
    internal unsafe static void ConvertChildren(KFbxAxisSystem* p0, KFbxNode* p1, KFbxAxisSystem* p2)
    {
        foreach (nint n in NodesUnder(p1)) if (n != (nint)p1) ConvertNode((void*)n, (int*)p2, (int*)p0);
    }
    /// <summary>Converts every node of the scene from the scene's system to this one, which becomes the scene's.</summary>
    internal unsafe static void ConvertScene(KFbxAxisSystem* p0, KFbxScene* p1)
    {
        int* from = SceneAxes(p1);
        foreach (nint n in Members(p1, "KFbxNode")) ConvertNode((void*)n, from, (int*)p0);
        Copy(from, p0, 28);
    }
    /// <summary>Converts the root's node tree from the scene's system to this one, which becomes the scene's.</summary>
    internal unsafe static void ConvertScene(KFbxAxisSystem* p0, KFbxScene* p1, KFbxNode* p2)
    {
        int* from = SceneAxes(p1);
        foreach (nint n in NodesUnder(p2)) ConvertNode((void*)n, from, (int*)p0);
        Copy(from, p0, 28);
    }
    internal unsafe static void CopyFrom(KFbxAxisSystem* p0, KFbxAxisSystem* p1) { Copy(p0, p1, 28); }
    internal unsafe static bool KFbxMatrix_Equals(KFbxMatrix* p0, KFbxMatrix* p1) { return Same((double*)p0, (double*)p1, 16); }
    internal unsafe static bool KFbxMatrix_Equals(KFbxMatrix* p0, KFbxXMatrix* p1) { return Same((double*)p0, (double*)p1, 16); }
    internal unsafe static void KFbxMatrix_SetColumn(KFbxMatrix* p0, int p1, KFbxVector4* p2) { if (p1 >= 0 && p1 < 4) for (int i = 0; i < 4; i++) ((double*)p0)[i * 4 + p1] = ((double*)p2)[i]; }
    internal unsafe static void KFbxMatrix_SetRow(KFbxMatrix* p0, int p1, KFbxVector4* p2) { if (p1 >= 0 && p1 < 4) Copy((double*)p0 + p1 * 4, p2, 32); }
    internal unsafe static void KFbxMatrix_SetTQS(KFbxMatrix* p0, KFbxVector4* p1, KFbxQuaternion* p2, KFbxVector4* p3) { Compose((double*)p0, (double*)p1, QuatToRot((double*)p2), (double*)p3); }
    internal unsafe static void KFbxMatrix_SetTRS(KFbxMatrix* p0, KFbxVector4* p1, KFbxVector4* p2, KFbxVector4* p3) { Compose((double*)p0, (double*)p1, EulerToRot((double*)p2, 0), (double*)p3); }
    internal unsafe static void KFbxMatrix_SetIdentity(KFbxMatrix* p0) { Identity((double*)p0); }
    internal unsafe static void KFbxMatrix_Set(KFbxMatrix* p0, int p1, int p2, double p3) { if (InMatrix(p1, p2)) ((double*)p0)[p1 * 4 + p2] = p3; }
    internal unsafe static double KFbxMatrix_Get(KFbxMatrix* p0, int p1, int p2) { return InMatrix(p1, p2) ? ((double*)p0)[p1 * 4 + p2] : 0; }
    internal unsafe static bool KFbxQuaternion_Equals(KFbxQuaternion* p0, KFbxQuaternion* p1) { return Same((double*)p0, (double*)p1, 4); }
    internal unsafe static void KFbxQuaternion_op_DivisionAssignment(KFbxQuaternion* p0, double p1) { if (p1 != 0) KFbxQuaternion_op_MultiplicationAssignment(p0, 1 / p1); }
    /// <summary>Divides by the other quaternion: multiplies by its inverse; a zero divisor changes nothing.</summary>
    internal unsafe static void KFbxQuaternion_op_DivisionAssignment(KFbxQuaternion* p0, KFbxQuaternion* p1)
    {
        double* q = (double*)p1;
        double n = q[0] * q[0] + q[1] * q[1] + q[2] * q[2] + q[3] * q[3];
        if (n == 0) return;
        double* inv = stackalloc double[4] { -q[0] / n, -q[1] / n, -q[2] / n, q[3] / n };
        KFbxQuaternion_op_MultiplicationAssignment(p0, (KFbxQuaternion*)inv);
    }
    internal unsafe static void KFbxQuaternion_op_MultiplicationAssignment(KFbxQuaternion* p0, double p1) { for (int i = 0; i < 4; i++) ((double*)p0)[i] *= p1; }
    /// <summary>The Hamilton product, this quaternion on the left.</summary>
    internal unsafe static void KFbxQuaternion_op_MultiplicationAssignment(KFbxQuaternion* p0, KFbxQuaternion* p1)
    {
        double* a = (double*)p0, b = (double*)p1;
        double x = a[3] * b[0] + a[0] * b[3] + a[1] * b[2] - a[2] * b[1];
        double y = a[3] * b[1] - a[0] * b[2] + a[1] * b[3] + a[2] * b[0];
        double z = a[3] * b[2] + a[0] * b[1] - a[1] * b[0] + a[2] * b[3];
        Set4(a, x, y, z, a[3] * b[3] - a[0] * b[0] - a[1] * b[1] - a[2] * b[2]);
    }
    internal unsafe static void KFbxQuaternion_op_SubtractionAssignment(KFbxQuaternion* p0, double p1) { for (int i = 0; i < 4; i++) ((double*)p0)[i] -= p1; }
    internal unsafe static void KFbxQuaternion_op_SubtractionAssignment(KFbxQuaternion* p0, KFbxQuaternion* p1) { for (int i = 0; i < 4; i++) ((double*)p0)[i] -= ((double*)p1)[i]; }
    internal unsafe static void KFbxQuaternion_op_AdditionAssignment(KFbxQuaternion* p0, double p1) { for (int i = 0; i < 4; i++) ((double*)p0)[i] += p1; }
    internal unsafe static void KFbxQuaternion_op_AdditionAssignment(KFbxQuaternion* p0, KFbxQuaternion* p1) { for (int i = 0; i < 4; i++) ((double*)p0)[i] += ((double*)p1)[i]; }
    internal unsafe static void KFbxQuaternion_CopyFrom(KFbxQuaternion* p0, KFbxQuaternion* p1) { Copy(p0, p1, 32); }
    /// <summary>The rotation turning the direction of the first position into that of the second.</summary>
    internal unsafe static void KFbxQuaternion_GetKFbxQuaternionFromPositionToPosition(KFbxQuaternion* p0, KFbxVector4* p1, KFbxVector4* p2) { FromTo((double*)p0, (double*)p1, (double*)p2); }
    internal unsafe static void KFbxQuaternion_Conjugate(KFbxQuaternion* p0) { for (int i = 0; i < 3; i++) ((double*)p0)[i] = -((double*)p0)[i]; }
    /// <summary>Scales the quaternion to length 1; a zero quaternion stays as it is.</summary>
    internal unsafe static void KFbxQuaternion_Normalize(KFbxQuaternion* p0)
    {
        double* q = (double*)p0;
        double n = Math.Sqrt(q[0] * q[0] + q[1] * q[1] + q[2] * q[2] + q[3] * q[3]);
        if (n > 0) KFbxQuaternion_op_MultiplicationAssignment(p0, 1 / n);
    }
    internal unsafe static void KFbxQuaternion_Set(KFbxQuaternion* p0, double p1, double p2, double p3, double p4) { Set4((double*)p0, p1, p2, p3, p4); }
    internal unsafe static void KFbxQuaternion_SetAt(KFbxQuaternion* p0, int p1, double p2) { if (p1 >= 0 && p1 < 4) ((double*)p0)[p1] = p2; }
    internal unsafe static double KFbxQuaternion_GetAt(KFbxQuaternion* p0, int p1) { return p1 >= 0 && p1 < 4 ? ((double*)p0)[p1] : 0; }
    /// <summary>1 when the span runs forward, -1 backward, 0 when start and stop meet.</summary>
    internal unsafe static int KTimeSpan_GetDirection(KTimeSpan* p0) { return Math.Sign(((long*)p0)[1] - ((long*)p0)[0]); }
    internal unsafe static void KTimeSpan_SetStop(KTimeSpan* p0, KTime p1) { ((long*)p0)[1] = *(long*)&p1; }
    internal unsafe static KTime* KTimeSpan_GetStop(KTimeSpan* p0) { return (KTime*)((long*)p0 + 1); }
    internal unsafe static void KTimeSpan_SetStart(KTimeSpan* p0, KTime p1) { ((long*)p0)[0] = *(long*)&p1; }
    internal unsafe static KTime* KTimeSpan_GetStart(KTimeSpan* p0) { return (KTime*)p0; }
    internal unsafe static void KTimeSpan_Set(KTimeSpan* p0, KTime p1, KTime p2) { KTimeSpan_SetStart(p0, p1); KTimeSpan_SetStop(p0, p2); }
    /// <summary>Reads a time string: HH:MM:SS:FF[:field] in SMPTE, a frame count in the frame protocol.</summary>
    internal unsafe static void KTime_SetTimeString(KTime* p0, sbyte* p1, int p2, int p3, double p4)
    {
        string s = (Str(p1) ?? "").Trim();
        bool negative = s.StartsWith("-");
        long[] parts = new long[5];
        string[] given = s.TrimStart('-').Split(':');
        if (Protocol(p3) == 1) given = new[] { "0", "0", "0", s.TrimStart('-') };
        for (int i = 0; i < Math.Min(5, given.Length); i++)
        {
            if (!long.TryParse(given[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out parts[i])) return;
        }
        int mode = ModeOf(p2);
        if (Protocol(p3) == 0 && (mode == 8 || mode == 9)) parts = new[] { 0, 0, 0, NtscFrame(((parts[0] * 60 + parts[1]) * 60 + parts[2]) * 30 + parts[3], mode == 8), parts[4] };
        KTime_SetTime(p0, (int)parts[0], (int)parts[1], (int)parts[2], (int)parts[3], (int)parts[4], 0, p2, p4);
        if (negative) *(long*)p0 = -*(long*)p0;
    }
    /// <summary>Writes a time string; info is how many of hours, minutes, seconds, frames and fields to show (5 when out of range).</summary>
    internal unsafe static sbyte* KTime_GetTimeString(KTime* p0, sbyte* p1, int p2, int p3, int p4, double p5)
    {
        long t = *(long*)p0;
        KTime abs = default;
        *(long*)&abs = Math.Abs(t);
        string s;
        if (Protocol(p4) == 1) s = KTime_GetFrame(&abs, true, p3, p5).ToString(CultureInfo.InvariantCulture);
        else
        {
            long[] parts = { KTime_GetHour(&abs, true, p3, p5), KTime_GetMinute(&abs, false, p3, p5), KTime_GetSecond(&abs, false, p3, p5), KTime_GetFrame(&abs, false, p3, p5), KTime_GetField(&abs, false, p3, p5) };
            int mode = ModeOf(p3);
            if (mode == 8 || mode == 9)
            {
                long label = NtscLabel(KTime_GetFrame(&abs, true, p3, p5), mode == 8);
                parts = new[] { label / 108000, label / 1800 % 60, label / 30 % 60, label % 30, parts[4] };
            }
            int count = p2 >= 1 && p2 <= 5 ? p2 : 5;
            s = string.Join(":", Array.ConvertAll(parts[..count], v => v.ToString("00", CultureInfo.InvariantCulture)));
        }
        return Ansi(t < 0 ? "-" + s : s);
    }
    /// <summary>The ticks left over within the current field.</summary>
    internal unsafe static long KTime_GetResidual(KTime* p0, int p1, double p2) { long t = *(long*)p0; return t - (long)Math.Round(KTime_GetField(p0, true, p1, p2) * TicksPerSecond / (2 * RateOf(p1, p2))); }
    internal unsafe static long KTime_GetField(KTime* p0, bool p1, int p2, double p3) { long f = Count(*(long*)p0, TicksPerSecond / (2 * RateOf(p2, p3))); return p1 ? f : f - 2 * KTime_GetFrame(p0, true, p2, p3); }
    internal unsafe static long KTime_GetFrame(KTime* p0, bool p1, int p2, double p3) { long t = *(long*)p0; return Count(p1 ? t : t - Count(t, TicksPerSecond) * TicksPerSecond, TicksPerSecond / RateOf(p2, p3)); }
    internal unsafe static long KTime_GetSecond(KTime* p0, bool p1, int p2, double p3) { long s = Count(*(long*)p0, TicksPerSecond); return p1 ? s : s % 60; }
    internal unsafe static long KTime_GetMinute(KTime* p0, bool p1, int p2, double p3) { long m = Count(*(long*)p0, 60.0 * TicksPerSecond); return p1 ? m : m % 60; }
    internal unsafe static long KTime_GetHour(KTime* p0, bool p1, int p2, double p3) { return Count(*(long*)p0, 3600.0 * TicksPerSecond); }
    internal unsafe static void KTime_SetTime(KTime* p0, int p1, int p2, int p3, int p4, int p5, int p6, double p7) { KTime_SetTime(p0, p1, p2, p3, p4, p5, 0, p6, p7); }
    /// <summary>Sets the time from hours, minutes, seconds, then frames and fields in a time mode, plus residual ticks.</summary>
    internal unsafe static void KTime_SetTime(KTime* p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, double p8)
    {
        double rate = RateOf(p7, p8);
        *(long*)p0 = (p1 * 3600L + p2 * 60L + p3) * TicksPerSecond + (long)Math.Round((p4 + p5 / 2.0) * TicksPerSecond / rate) + p6;
    }
    internal unsafe static void KTime_SetSecondDouble(KTime* p0, double p1) { *(long*)p0 = (long)Math.Round(p1 * TicksPerSecond); }
    internal unsafe static double KTime_GetSecondDouble(KTime* p0) { return *(long*)p0 / (double)TicksPerSecond; }
    internal unsafe static long KTime_GetMilliSeconds(KTime* p0) { return *(long*)p0 / (TicksPerSecond / 1000); }
    internal unsafe static long* KTime_Get(KTime* p0) { return (long*)p0; }
    internal unsafe static void KTime_Set(KTime* p0, long p1) { *(long*)p0 = p1; }
    /// <summary>The first fixed mode whose rate is within the precision of the frame rate; Custom when none is.</summary>
    internal unsafe static Skill.FbxSDK.FbxTime.TimeMode KTime_ConvertFrameRateToTimeMode(double p0, double p1)
    {
        for (int mode = 1; mode < 14; mode++) if (Math.Abs(ModeRates[mode] - p0) <= p1) return (Skill.FbxSDK.FbxTime.TimeMode)mode;
        return Skill.FbxSDK.FbxTime.TimeMode.Custom;
    }
    internal unsafe static double KTime_GetFrameRate(KTime.ETimeMode p0) { return RateOf((int)p0, 0); }
    internal unsafe static void KTime_SetGlobalTimeProtocol(KTime.ETimeProtocol p0) { globalProtocol = (int)p0; }
    internal unsafe static Skill.FbxSDK.FbxTime.TimeProtocol KTime_GetGlobalTimeProtocol() { return (Skill.FbxSDK.FbxTime.TimeProtocol)globalProtocol; }
    internal unsafe static Skill.FbxSDK.FbxTime.TimeMode KTime_GetGlobalTimeMode() { return (Skill.FbxSDK.FbxTime.TimeMode)globalMode; }
    /// <summary>Sets the global mode; with Custom, a frame rate above 0 becomes the custom rate.</summary>
    internal unsafe static void KTime_SetGlobalTimeMode(KTime.ETimeMode p0, double p1)
    {
        if ((int)p0 < 0 || (int)p0 > 14) return;
        globalMode = (int)p0;
        if ((int)p0 == 14 && p1 > 0) globalCustomRate = p1;
    }
    /// <summary>Scales X, Y, Z to length 1 (W stays); a zero vector stays as it is.</summary>
    internal unsafe static void KFbxVector4_Normalize(KFbxVector4* p0) { double n = KFbxVector4_Length(p0); if (n > 0) for (int i = 0; i < 3; i++) ((double*)p0)[i] /= n; }
    internal unsafe static double KFbxVector4_Distance(KFbxVector4* p0, KFbxVector4* p1)
    {
        double* a = (double*)p0, b = (double*)p1;
        double* d = stackalloc double[4] { a[0] - b[0], a[1] - b[1], a[2] - b[2], 0 };
        return KFbxVector4_Length((KFbxVector4*)d);
    }
    internal unsafe static double KFbxVector4_SquareLength(KFbxVector4* p0) { return KFbxVector4_DotProduct(p0, p0); }
    internal unsafe static double KFbxVector4_Length(KFbxVector4* p0) { return Math.Sqrt(KFbxVector4_SquareLength(p0)); }
    /// <summary>The XYZ Euler angles turning the axis AB onto the direction from A to B; false when either is zero.</summary>
    internal unsafe static bool KFbxVector4_AxisAlignmentInEulerAngle(KFbxVector4* p0, KFbxVector4* p1, KFbxVector4* p2, KFbxVector4* p3)
    {
        double* a = (double*)p1, b = (double*)p2;
        double* ab = stackalloc double[4] { b[0] - a[0], b[1] - a[1], b[2] - a[2], 0 };
        double* q = stackalloc double[4];
        if (KFbxVector4_Length(p0) == 0 || KFbxVector4_Length((KFbxVector4*)ab) == 0) return false;
        FromTo(q, (double*)p0, ab);
        RotToEuler(QuatToRot(q), 0, (double*)p3);
        return true;
    }
    internal unsafe static double KFbxVector4_DotProduct(KFbxVector4* p0, KFbxVector4* p1) { double* a = (double*)p0, b = (double*)p1; return a[0] * b[0] + a[1] * b[1] + a[2] * b[2]; }
    internal unsafe static void KFbxVector4_Set(KFbxVector4* p0, double p1, double p2, double p3, double p4) { Set4((double*)p0, p1, p2, p3, p4); }
    internal unsafe static void KFbxVector4_SetAt(KFbxVector4* p0, int p1, double p2) { if (p1 >= 0 && p1 < 4) ((double*)p0)[p1] = p2; }
    internal unsafe static double KFbxVector4_GetAt(KFbxVector4* p0, int p1) { return p1 >= 0 && p1 < 4 ? ((double*)p0)[p1] : 0; }
    /// <summary>M2V: the Euler angles of the matrix's rotation in the given order.</summary>
    internal unsafe static void KFbxXMatrix_M2V(KFbxXMatrix* p0, KFbxVector4* p1, KFbxXMatrix* p2, ERotationOrder p3)
    {
        double[] t = new double[3], s = new double[3];
        RotToEuler(Decompose((double*)p2, t, s), (int)p3, (double*)p1);
    }
    /// <summary>V2M: the rotation matrix of Euler angles in the given order.</summary>
    internal unsafe static void KFbxXMatrix_V2M(KFbxXMatrix* p0, KFbxXMatrix* p1, KFbxVector4* p2, ERotationOrder p3) { Compose((double*)p1, null, EulerToRot((double*)p2, (int)p3), null); }
    internal unsafe static void KFbxXMatrix_CreateKFbxXMatrixRotation(KFbxXMatrix* p0, double p1, double p2, double p3)
    {
        double* r = stackalloc double[4] { p1, p2, p3, 0 };
        Compose((double*)p0, null, EulerToRot(r, 0), null);
    }
    internal unsafe static bool KFbxXMatrix_Equals(KFbxXMatrix* p0, KFbxXMatrix* p1) { return Same((double*)p0, (double*)p1, 16); }
    internal unsafe static void KFbxXMatrix_SetTQS(KFbxXMatrix* p0, KFbxVector4* p1, KFbxQuaternion* p2, KFbxVector4* p3) { Compose((double*)p0, (double*)p1, QuatToRot((double*)p2), (double*)p3); }
    internal unsafe static void KFbxXMatrix_SetTRS(KFbxXMatrix* p0, KFbxVector4* p1, KFbxVector4* p2, KFbxVector4* p3) { Compose((double*)p0, (double*)p1, EulerToRot((double*)p2, 0), (double*)p3); }
    internal unsafe static void KFbxXMatrix_SetIdentity(KFbxXMatrix* p0) { Identity((double*)p0); }
    /// <summary>S, Q, R and T each replace one part of the matrix and keep the other two.</summary>
    internal unsafe static void KFbxXMatrix_SetS(KFbxXMatrix* p0, KFbxVector4* p1) { Recompose((double*)p0, null, null, (double*)p1); }
    internal unsafe static void KFbxXMatrix_SetQ(KFbxXMatrix* p0, KFbxQuaternion* p1) { Recompose((double*)p0, null, QuatToRot((double*)p1), null); }
    internal unsafe static void KFbxXMatrix_SetR(KFbxXMatrix* p0, KFbxVector4* p1) { Recompose((double*)p0, null, EulerToRot((double*)p1, 0), null); }
    internal unsafe static void KFbxXMatrix_SetT(KFbxXMatrix* p0, KFbxVector4* p1) { Recompose((double*)p0, (double*)p1, null, null); }
    internal unsafe static double KFbxXMatrix_Get(KFbxXMatrix* p0, int p1, int p2) { return InMatrix(p1, p2) ? ((double*)p0)[p1 * 4 + p2] : 0; }
    internal unsafe static bool EqualsBoolean(KFbxAxisSystem* p0, KFbxAxisSystem* p1) { for (int i = 0; i < 5; i++) if (((int*)p0)[i] != ((int*)p1)[i]) return false; return true; }
    internal unsafe static Skill.FbxSDK.FbxAxisSystem.CoordinateSystem GetCoordinate_System(KFbxAxisSystem* p0) { return (Skill.FbxSDK.FbxAxisSystem.CoordinateSystem)((int*)p0)[4]; }
    internal unsafe static void KFbxLimits_Assign(KFbxLimits* p0, KFbxLimits* p1)
    {
        Copy(p0, p1, 6);
        Set(p0, "limitMin", (double[])LimitVector(p1, "limitMin").Clone());
        Set(p0, "limitMax", (double[])LimitVector(p1, "limitMax").Clone());
    }
    internal unsafe static bool KFbxLimits_GetLimitSomethingActive(KFbxLimits* p0) { for (int i = 0; i < 6; i++) if (((bool*)p0)[i]) return true; return false; }
    internal unsafe static void KFbxLimits_SetLimitMax(KFbxLimits* p0, KFbxVector4* p1) { Set(p0, "limitMax", new[] { ((double*)p1)[0], ((double*)p1)[1], ((double*)p1)[2], ((double*)p1)[3] }); }
    internal unsafe static void KFbxLimits_SetLimitMaxActive(KFbxLimits* p0, bool p1, bool p2, bool p3) { bool* f = (bool*)p0 + 3; f[0] = p1; f[1] = p2; f[2] = p3; }
    internal unsafe static void KFbxLimits_SetLimitMin(KFbxLimits* p0, KFbxVector4* p1) { Set(p0, "limitMin", new[] { ((double*)p1)[0], ((double*)p1)[1], ((double*)p1)[2], ((double*)p1)[3] }); }
    internal unsafe static void KFbxLimits_SetLimitMinActive(KFbxLimits* p0, bool p1, bool p2, bool p3) { bool* f = (bool*)p0; f[0] = p1; f[1] = p2; f[2] = p3; }
    internal unsafe static KFbxNode* KFbxNodeLimits_GetLimitedNode(KFbxNodeLimits* p0) { return *(KFbxNode**)((byte*)p0 + 24); }
    internal unsafe static bool KFbxNodeLimits_GetRotationLimitActive(KFbxNodeLimits* p0) { return *((bool*)p0 + 9); }
    internal unsafe static bool KFbxNodeLimits_GetScalingLimitActive(KFbxNodeLimits* p0) { return *((bool*)p0 + 10); }
    internal unsafe static bool KFbxNodeLimits_GetTranslationLimitActive(KFbxNodeLimits* p0) { return *((bool*)p0 + 8); }
    internal unsafe static void KFbxNodeLimits_SetRotationLimitActive(KFbxNodeLimits* p0, bool p1) { *((bool*)p0 + 9) = p1; }
    internal unsafe static void KFbxNodeLimits_SetScalingLimitActive(KFbxNodeLimits* p0, bool p1) { *((bool*)p0 + 10) = p1; }
    internal unsafe static void KFbxNodeLimits_SetTranslationLimitActive(KFbxNodeLimits* p0, bool p1) { *((bool*)p0 + 8) = p1; }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxSystemUnit
    {
        /// <summary>The factor that turns lengths in this unit into lengths in the other.</summary>
        internal unsafe static double GetConversionFactorFrom(KFbxSystemUnit* p0, KFbxSystemUnit* p1) { return Centimetres(p1) / Centimetres(p0); }
        internal unsafe static double GetConversionFactorTo(KFbxSystemUnit* p0, KFbxSystemUnit* p1) { return Centimetres(p0) / Centimetres(p1); }
        internal unsafe static double GetMultiplier(KFbxSystemUnit* p0) { return Module1.Get(p0, "multiplier", 1.0); }
        internal unsafe static double GetScaleFactor(KFbxSystemUnit* p0) { return *(double*)p0; }
        internal unsafe static bool op_Equality(KFbxSystemUnit* p0, KFbxSystemUnit* p1) { return GetScaleFactor(p0) == GetScaleFactor(p1) && GetMultiplier(p0) == GetMultiplier(p1); }
        private unsafe static double Centimetres(KFbxSystemUnit* p) { return GetScaleFactor(p) * GetMultiplier(p); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxVector4
    {
        internal unsafe static KFbxVector4* op_Assign(KFbxVector4* p0, KFbxVector4* p1) { Module1.KFbxVector4_CopyFrom(p0, p1); return p0; }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxXMatrix
    {
        internal unsafe void CopyFrom(KFbxXMatrix* p0) { Buffer.MemoryCopy(p0, Unsafe.AsPointer(ref this), 128, 128); }
    }
}

internal partial class Module1
{
    internal unsafe static KFbxVector2* KFbxVector2Create() { return (KFbxVector2*)@new(16); }
    internal unsafe static KFbxVector4* KFbxVector4Create() { return (KFbxVector4*)@new(32); }
    internal unsafe static KFbxXMatrix* KFbxXMatrixCreate() { void* m = @new(128); Identity((double*)m); return (KFbxXMatrix*)m; }
    internal unsafe static KFbxMatrix* KFbxMatrixCreate() { void* m = @new(128); Identity((double*)m); return (KFbxMatrix*)m; }
    internal unsafe static KFbxQuaternion* KFbxQuaternionCreate() { double* q = (double*)@new(32); q[3] = 1; return (KFbxQuaternion*)q; }
    internal unsafe static KFbxColor* KFbxColorCreate() { double* c = (double*)@new(32); c[3] = 1; return (KFbxColor*)c; }
    internal unsafe static KTime* KTimeCreate() { return (KTime*)@new(8); }
    internal unsafe static KTimeSpan* KTimeSpanCreate() { return (KTimeSpan*)@new(16); }
    /// <summary>A predefined system: up axis, up sign, front parity, front sign, handedness.</summary>
    internal unsafe static KFbxAxisSystem* KFbxAxisSystemCreate(int predefined)
    {
        int[][] systems = { new[] { 3, 1, 2, -1, 0 }, new[] { 2, 1, 2, 1, 0 }, new[] { 3, 1, 2, -1, 0 }, new[] { 2, 1, 2, 1, 0 }, new[] { 2, 1, 2, 1, 0 }, new[] { 2, 1, 2, 1, 1 }, new[] { 2, 1, 2, 1, 1 } };
        if (predefined < 0 || predefined >= systems.Length) return null;
        int* a = (int*)@new(28);
        for (int i = 0; i < 5; i++) a[i] = systems[predefined][i];
        return (KFbxAxisSystem*)a;
    }
    /// <summary>A predefined unit, its scale factor in centimetres.</summary>
    internal unsafe static KFbxSystemUnit* KFbxSystemUnitCreate(int predefined)
    {
        if (predefined < 0 || predefined >= UnitFactors.Length) return null;
        double* u = (double*)@new(8);
        *u = UnitFactors[predefined];
        return (KFbxSystemUnit*)u;
    }
    internal unsafe static KFbxNodeLimits* KFbxNodeLimitsCreate(KFbxNode* limitedNode)
    {
        void* p = @new(40);
        *(KFbxNode**)((byte*)p + 24) = limitedNode;
        return (KFbxNodeLimits*)p;
    }
    internal unsafe static sbyte* KFbxSystemUnit_GetScaleFactorAsString(KFbxSystemUnit* unit, bool abbreviated)
    {
        int i = Array.IndexOf(UnitFactors, KFbxSystemUnit.GetScaleFactor(unit));
        if (i < 0) return Ansi(KFbxSystemUnit.GetScaleFactor(unit).ToString(CultureInfo.InvariantCulture) + (abbreviated ? " cm" : " centimeters"));
        return Ansi(abbreviated ? UnitShortNames[i] : UnitNames[i]);
    }
}

/// <summary>Shared helpers of the math, time, axis system and unit natives.</summary>
internal partial class Module1
{
    private static readonly double[] UnitFactors = { 0.1, 10, 1, 100, 100000, 2.54, 30.48, 160934.4, 91.44 };
    private static readonly string[] UnitShortNames = { "mm", "dm", "cm", "m", "km", "in", "ft", "mi", "yd" };
    private static readonly string[] UnitNames = { "millimeter", "decimeter", "centimeter", "meter", "kilometer", "inch", "foot", "mile", "yard" };

    internal const long TicksPerSecond = 600000000;
    /// <summary>Frames a second of each time mode; 0 (default) and 14 (custom) are resolved by RateOf.</summary>
    private static readonly double[] ModeRates = { 0, 120, 100, 60, 50, 48, 30, 30, 30000 / 1001.0, 30000 / 1001.0, 25, 24, 1000, 24000 / 1001.0, 0 };
    private static int globalMode, globalProtocol = 2;
    private static double globalCustomRate = 30;

    /// <summary>The frame rate of a mode: the default mode is the global one (30 fps when that is default too),
    /// custom takes the given rate when above 0, else the global custom rate.</summary>
    private static double RateOf(int mode, double customRate)
    {
        mode = ModeOf(mode);
        if (mode == 14) return customRate > 0 ? customRate : globalCustomRate;
        return mode > 0 && mode < 14 ? ModeRates[mode] : 30;
    }

    /// <summary>The default mode (0) is the global one.</summary>
    private static int ModeOf(int mode) { return mode == 0 ? globalMode : mode; }

    /// <summary>At 29.97 fps (modes 8 and 9) SMPTE labels count 30 a second; the drop-frame mode (8) skips
    /// labels 00 and 01 at each minute not divisible by ten. A frame's label, and a label's frame.</summary>
    private static long NtscLabel(long frame, bool drop) { long m = frame % 17982; return drop ? frame + 18 * (frame / 17982) + (m < 2 ? 0 : 2 * ((m - 2) / 1798)) : frame; }
    private static long NtscFrame(long label, bool drop) { long minutes = label / 1800; return drop ? label - 2 * (minutes - minutes / 10) : label; }

    /// <summary>SMPTE (0) or frame (1) protocol; the default protocol is the global one, SMPTE when that is default.</summary>
    private static int Protocol(int protocol) { if (protocol == 2) protocol = globalProtocol; return protocol == 1 ? 1 : 0; }

    /// <summary>Whole units of a length in ticks held in a time, rounded down (tiny round-off forgiven).</summary>
    private static long Count(long ticks, double unit) { return (long)Math.Floor(ticks / unit + 1e-9); }

    private static bool InMatrix(int y, int x) { return y >= 0 && y < 4 && x >= 0 && x < 4; }

    private unsafe static void Copy(void* dst, void* src, int bytes) { Buffer.MemoryCopy(src, dst, bytes, bytes); }

    private unsafe static void Set4(double* v, double x, double y, double z, double w) { v[0] = x; v[1] = y; v[2] = z; v[3] = w; }

    private unsafe static bool Same(double* a, double* b, int n) { for (int i = 0; i < n; i++) if (Math.Abs(a[i] - b[i]) > 1e-9) return false; return true; }

    private unsafe static void Identity(double* m) { for (int i = 0; i < 16; i++) m[i] = i % 5 == 0 ? 1 : 0; }

    /// <summary>The rotation about one axis by an angle in degrees, column convention (v' = R v).</summary>
    private static double[,] AxisRot(int axis, double degrees)
    {
        double c = Math.Cos(degrees * Math.PI / 180), s = Math.Sin(degrees * Math.PI / 180);
        double[,] r = new double[3, 3];
        int i = (axis + 1) % 3, j = (axis + 2) % 3;
        r[axis, axis] = 1; r[i, i] = c; r[j, j] = c; r[i, j] = -s; r[j, i] = s;
        return r;
    }

    private static double[,] Mul(double[,] a, double[,] b)
    {
        double[,] r = new double[3, 3];
        for (int i = 0; i < 3; i++) for (int j = 0; j < 3; j++) for (int k = 0; k < 3; k++) r[i, j] += a[i, k] * b[k, j];
        return r;
    }

    private static double[,] Transpose(double[,] a)
    {
        double[,] r = new double[3, 3];
        for (int i = 0; i < 3; i++) for (int j = 0; j < 3; j++) r[i, j] = a[j, i];
        return r;
    }

    /// <summary>The axes of each rotation order, first applied first (XYZ, XZY, YZX, YXZ, ZXY, ZYX, spheric as XYZ).</summary>
    private static readonly int[][] Orders = { new[] { 0, 1, 2 }, new[] { 0, 2, 1 }, new[] { 1, 2, 0 }, new[] { 1, 0, 2 }, new[] { 2, 0, 1 }, new[] { 2, 1, 0 }, new[] { 0, 1, 2 } };

    private unsafe static double[,] EulerToRot(double* angles, int order)
    {
        int[] o = Orders[order >= 0 && order < Orders.Length ? order : 0];
        return Mul(AxisRot(o[2], angles[o[2]]), Mul(AxisRot(o[1], angles[o[1]]), AxisRot(o[0], angles[o[0]])));
    }

    /// <summary>The Euler angles in degrees of a rotation, in the given order; in gimbal lock the last angle is 0.</summary>
    private unsafe static void RotToEuler(double[,] c, int order, double* angles)
    {
        int[] o = Orders[order >= 0 && order < Orders.Length ? order : 0];
        int i = o[0], j = o[1], k = o[2];
        double sign = j == (i + 1) % 3 ? 1 : -1, d = 180 / Math.PI;
        double sb = Math.Clamp(-sign * c[k, i], -1, 1);
        angles[j] = Math.Asin(sb) * d;
        if (Math.Abs(sb) < 1 - 1e-12)
        {
            angles[i] = Math.Atan2(sign * c[k, j], c[k, k]) * d;
            angles[k] = Math.Atan2(sign * c[j, i], c[i, i]) * d;
        }
        else
        {
            angles[i] = Math.Atan2(-sign * c[j, k], c[j, j]) * d;
            angles[k] = 0;
        }
        angles[3] = 0;
    }

    private unsafe static double[,] QuatToRot(double* q)
    {
        double n = Math.Sqrt(q[0] * q[0] + q[1] * q[1] + q[2] * q[2] + q[3] * q[3]);
        if (n == 0) n = 1;
        double x = q[0] / n, y = q[1] / n, z = q[2] / n, w = q[3] / n;
        return new double[,]
        {
            { 1 - 2 * (y * y + z * z), 2 * (x * y - z * w), 2 * (x * z + y * w) },
            { 2 * (x * y + z * w), 1 - 2 * (x * x + z * z), 2 * (y * z - x * w) },
            { 2 * (x * z - y * w), 2 * (y * z + x * w), 1 - 2 * (x * x + y * y) },
        };
    }

    /// <summary>The shortest rotation turning direction a into direction b (half a turn when they are opposite).</summary>
    private unsafe static void FromTo(double* q, double* a, double* b)
    {
        double la = Math.Sqrt(a[0] * a[0] + a[1] * a[1] + a[2] * a[2]), lb = Math.Sqrt(b[0] * b[0] + b[1] * b[1] + b[2] * b[2]);
        Set4(q, 0, 0, 0, 1);
        if (la == 0 || lb == 0) return;
        double x = a[1] * b[2] - a[2] * b[1], y = a[2] * b[0] - a[0] * b[2], z = a[0] * b[1] - a[1] * b[0];
        double cos = Math.Clamp((a[0] * b[0] + a[1] * b[1] + a[2] * b[2]) / (la * lb), -1, 1);
        double n = Math.Sqrt(x * x + y * y + z * z);
        if (n < 1e-12)
        {
            if (cos > 0) return;
            if (Math.Abs(a[0]) < Math.Abs(a[2])) { x = 0; y = -a[2]; z = a[1]; } else { x = -a[1]; y = a[0]; z = 0; }
            n = Math.Sqrt(x * x + y * y + z * z);
        }
        double half = Math.Acos(cos) / 2, s = Math.Sin(half) / n;
        Set4(q, x * s, y * s, z * s, Math.Cos(half));
    }

    /// <summary>Writes translation, rotation (column convention) and scaling as a row-vector matrix; null parts are 0 / 1.</summary>
    private unsafe static void Compose(double* m, double* t, double[,] c, double* s)
    {
        for (int r = 0; r < 3; r++)
        {
            for (int k = 0; k < 3; k++) m[r * 4 + k] = (s == null ? 1 : s[r]) * c[k, r];
            m[r * 4 + 3] = 0;
            m[12 + r] = t == null ? 0 : t[r];
        }
        m[15] = 1;
    }

    /// <summary>Splits a row-vector matrix into translation, scaling (row lengths) and its rotation.</summary>
    private unsafe static double[,] Decompose(double* m, double[] t, double[] s)
    {
        double[,] c = new double[3, 3];
        for (int r = 0; r < 3; r++)
        {
            t[r] = m[12 + r];
            s[r] = Math.Sqrt(m[r * 4] * m[r * 4] + m[r * 4 + 1] * m[r * 4 + 1] + m[r * 4 + 2] * m[r * 4 + 2]);
            for (int k = 0; k < 3; k++) c[k, r] = s[r] == 0 ? (k == r ? 1 : 0) : m[r * 4 + k] / s[r];
        }
        return c;
    }

    /// <summary>Replaces the given parts of a matrix and keeps the others.</summary>
    private unsafe static void Recompose(double* m, double* t, double[,] c, double* s)
    {
        double[] t0 = new double[3], s0 = new double[3];
        double[,] c0 = Decompose(m, t0, s0);
        fixed (double* tk = t0, sk = s0) Compose(m, t != null ? t : tk, c ?? c0, s != null ? s : sk);
    }

    /// <summary>The right, up and front axes of an axis system as columns of a matrix in a common frame.</summary>
    private unsafe static double[,] Basis(int* a)
    {
        int up = Math.Clamp(a[0], 1, 3) - 1;
        int[] rest = { up == 0 ? 1 : 0, up == 2 ? 1 : 2 };
        int front = rest[a[2] == 1 ? 0 : 1];
        double[] u = new double[3], f = new double[3];
        u[up] = a[1] < 0 ? -1 : 1;
        f[front] = a[3] < 0 ? -1 : 1;
        double hand = a[4] == 1 ? -1 : 1;
        double[] r = { hand * (u[1] * f[2] - u[2] * f[1]), hand * (u[2] * f[0] - u[0] * f[2]), hand * (u[0] * f[1] - u[1] * f[0]) };
        double[,] b = new double[3, 3];
        for (int i = 0; i < 3; i++) { b[i, 0] = r[i]; b[i, 1] = u[i]; b[i, 2] = f[i]; }
        return b;
    }

    /// <summary>The scene's axis system, made Y up, right-handed on first use.</summary>
    internal unsafe static int* SceneAxes(void* scene)
    {
        nint a = Get<nint>(scene, "axisSystem");
        if (a == 0) Set(scene, "axisSystem", a = (nint)KFbxAxisSystemCreate(1));
        return (int*)a;
    }

    /// <summary>A node and the nodes connected below it, depth first.</summary>
    private unsafe static System.Collections.Generic.List<nint> NodesUnder(void* node)
    {
        var nodes = new System.Collections.Generic.List<nint>();
        if (node == null) return nodes;
        nodes.Add((nint)node);
        for (int i = 0; i < nodes.Count; i++)
        {
            foreach (nint s in Sources((void*)nodes[i])) if (IsA(ClassOf((void*)s), "KFbxNode") && !nodes.Contains(s)) nodes.Add(s);
        }
        return nodes;
    }

    /// <summary>Turns a node's local translation, rotation and scaling from one axis system into another.</summary>
    private unsafe static void ConvertNode(void* node, int* from, int* to)
    {
        double[,] k = Mul(Basis(to), Transpose(Basis(from)));
        double* v = stackalloc double[4];
        double* w = stackalloc double[4];
        KFbxProperty* p = PropertyNamed(node, "Lcl Translation");
        if (p != null && KFbxProperty_Get(p, v, (EFbxType)6))
        {
            for (int i = 0; i < 3; i++) w[i] = k[i, 0] * v[0] + k[i, 1] * v[1] + k[i, 2] * v[2];
            KFbxProperty_Set(p, w, (EFbxType)6, false);
        }
        p = PropertyNamed(node, "Lcl Rotation");
        if (p != null && KFbxProperty_Get(p, v, (EFbxType)6))
        {
            RotToEuler(Mul(k, Mul(EulerToRot(v, 0), Transpose(k))), 0, w);
            KFbxProperty_Set(p, w, (EFbxType)6, false);
        }
        p = PropertyNamed(node, "Lcl Scaling");
        if (p != null && KFbxProperty_Get(p, v, (EFbxType)6))
        {
            for (int i = 0; i < 3; i++) w[i] = Math.Abs(k[i, 0]) * v[0] + Math.Abs(k[i, 1]) * v[1] + Math.Abs(k[i, 2]) * v[2];
            KFbxProperty_Set(p, w, (EFbxType)6, false);
        }
    }

    private unsafe static double[] LimitVector(void* limits, string key) { return Get(limits, key, new double[4]); }
}
