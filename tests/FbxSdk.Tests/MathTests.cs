/*
 * Checks the math and time types: node limits, FbxTime and FbxTimeSpan, vectors, matrices,
 * quaternions, colours, axis systems and system units, Euler round trips and time strings. V
 * builds a vector from three coordinates, and Near compares X, Y and Z to nine decimals. Read
 * pulls a three-double property value through Module1, and Tolerant lets array asserts compare
 * doubles within Tol. Each test makes and disposes its own manager. The time test changes the
 * global time mode and leaves it at DefaultMode, which reports 30 fps afterwards.
 */
using System;
using Skill.FbxSDK;
using Xunit;

namespace FbxSdk.Tests
{
    public class MathTests
    {
        /// <summary>
        /// Tol is used only by Tolerant; Near uses nine decimal places instead.
        /// </summary>
        const double Tol = 1e-9;

        /// <summary>
        /// Set gives X, Y and Z and leaves W at 1, as the vector test checks.
        /// </summary>
        static FbxVector4 V(double x, double y, double z)
        {
            FbxVector4 v = new FbxVector4();
            v.Set(x, y, z);
            return v;
        }

        /// <summary>
        /// W is not compared.
        /// </summary>
        static void Near(FbxVector4 v, double x, double y, double z)
        {
            Assert.Equal(x, v.X, 9);
            Assert.Equal(y, v.Y, 9);
            Assert.Equal(z, v.Z, 9);
        }

        // Limits of a node's translation, rotation and scaling.
        [Fact]
        public void NodeLimitsKeepFlagsLimitsAndTheirNode()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxScene scene = FbxScene.Create(manager, "s");
            FbxNode node = FbxNode.Create(scene, "arm");
            // LimitedNode returns a different wrapper, so native pointers are compared. All three
            // limit flags start off.
            FbxNodeLimits limits = new FbxNodeLimits(node);
            Assert.Equal(node.NativePointer, limits.LimitedNode.NativePointer);
            Assert.False(limits.TranslationLimitActive || limits.RotationLimitActive || limits.ScalingLimitActive);

            limits.RotationLimitActive = true;
            Assert.True(limits.RotationLimitActive);
            Assert.False(limits.TranslationLimitActive);

            // Setting LimitMin and LimitMax turns nothing on. Making only the Z max active is
            // enough for LimitSomethingActive to be true.
            FbxLimits rotation = limits.RotationLimits;
            Assert.False(rotation.LimitSomethingActive);
            rotation.LimitMin = V(-45, 0, 0);
            rotation.LimitMax = V(45, 0, 0);
            rotation.SetLimitMaxActive(false, false, true);
            Assert.True(rotation.LimitSomethingActive);
            Assert.False(limits.TranslationLimits.LimitSomethingActive);
            Assert.False(limits.ScalingLimits.LimitSomethingActive);

            // Assigning copies the values; the three limits stay apart.
            limits.ScalingLimits = rotation;
            Assert.True(limits.ScalingLimits.LimitSomethingActive);
            // Turning rotation's flags off leaves ScalingLimits unchanged, so the earlier
            // assignment copied the values.
            rotation.SetLimitMaxActive(false, false, false);
            Assert.False(rotation.LimitSomethingActive);
            Assert.True(limits.ScalingLimits.LimitSomethingActive);
            limits.TranslationLimits.CopyFrom(rotation);
            Assert.False(limits.TranslationLimits.LimitSomethingActive);
            // The RotationLimitActive flag is kept apart from the per-axis flags copied into the
            // limits.
            Assert.True(limits.RotationLimitActive);
            manager.Dispose();
        }

        // Time values, modes and spans.
        [Fact]
        public void TimeCountsFramesComparesAndSpans()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            // Named modes have fixed rates: Cinema is 24 and 25 maps to Pal. A custom rate passed
            // with Custom becomes the rate that DefaultMode reports.
            Assert.Equal(24.0, FbxTime.GetFrameRate(FbxTime.TimeMode.Cinema));
            Assert.Equal(FbxTime.TimeMode.Pal, FbxTime.ConvertFrameRateToTimeMode(25));
            FbxTime.SetGlobalTimeMode(FbxTime.TimeMode.Custom, 12.5);
            Assert.Equal(FbxTime.TimeMode.Custom, FbxTime.GlobalTimeMode);
            Assert.Equal(12.5, FbxTime.GetFrameRate(FbxTime.TimeMode.DefaultMode));
            Assert.Equal(FbxTime.TimeMode.Custom, FbxTime.ConvertFrameRateToTimeMode(12.5));
            // 29.97 matches NtscDropFrame only within the 0.01 tolerance given.
            Assert.Equal(FbxTime.TimeMode.NtscDropFrame, FbxTime.ConvertFrameRateToTimeMode(29.97, 0.01));
            // The rate argument is 0 for a named mode. Setting GlobalTimeMode to DefaultMode makes
            // DefaultMode report 30 fps.
            FbxTime.SetGlobalTimeMode(FbxTime.TimeMode.Cinema, 0);
            Assert.Equal(24.0, FbxTime.GetFrameRate(FbxTime.TimeMode.DefaultMode));
            FbxTime.GlobalTimeMode = FbxTime.TimeMode.DefaultMode;
            Assert.Equal(30.0, FbxTime.GetFrameRate(FbxTime.TimeMode.DefaultMode));

            FbxTime a = new FbxTime();
            a.SecondDouble = 1.5;
            Assert.Equal(1500, a.MilliSeconds);
            Assert.Equal(1.5, a.SecondDouble, 12);
            FbxTime b = new FbxTime();
            // Get returns the raw tick count, so a third of 1.5 s is 0.5 s.
            b.Set(a.Get() / 3);
            Assert.Equal(0.5, b.SecondDouble, 12);
            Assert.True(b < a && a > b && b <= a && a >= b && !(a < b));
            // The operator is called by name and adds in place: b goes from 0.5 to 1.0, below a at
            // 1.5.
            FbxTime.op_AdditionAssignment(b, b);
            Assert.Equal(1.0, b.SecondDouble, 12);
            FbxTime c = new FbxTime();
            c.Set(a.Get());
            Assert.True(c.Equals(a) && !c.Equals(b) && c <= a && c >= a);

            FbxTimeSpan span = new FbxTimeSpan();
            // Direction is 1 when stop follows start (1.0 to 1.5), 0 when both are 1.5, and -1
            // when stop is earlier (1.5 to 1.0).
            span.Set(b, a);
            Assert.Equal(1, span.Direction);
            Assert.True(span.Start.Equals(b) && span.Stop.Equals(a));
            span.Start = a;
            Assert.Equal(0, span.Direction);
            span.Stop = b;
            Assert.Equal(-1, span.Direction);
            Assert.Equal(1.0, span.Stop.SecondDouble, 12);
            manager.Dispose();
        }

        // Vectors, matrices, quaternions and colours.
        [Fact]
        public void VectorMatrixQuaternionAndColourMath()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxVector4 v = V(3, 4, 0);
            Assert.Equal(1.0, v.W);
            Assert.Equal(5.0, v.Length(), 12);
            Assert.Equal(25.0, v.SquareLength(), 12);
            // The dot product uses only X, Y and Z: 3·1 + 4·2 + 0·9 = 11. The W values of 1 would
            // make it 12.
            Assert.Equal(11.0, v.DotProduct(V(1, 2, 9)), 12);
            Assert.Equal(5.0, v.Distance(V(0, 0, 0)), 12);
            v.Normalize();
            Near(v, 0.6, 0.8, 0);

            // A new FbxXMatrix is the identity, and the T setter writes row 3, so Get(3,2) is the
            // Z of the translation.
            FbxXMatrix m = new FbxXMatrix();
            Assert.Equal(1.0, m[2, 2]);
            m.T = V(1, 2, 3);
            Assert.Equal(3.0, m.Get(3, 2));
            FbxMatrix full = new FbxMatrix();
            // Row 3 with W 1 makes the full matrix equal the transform matrix; EqualsWith compares
            // across the two types.
            full.SetRow(3, V(1, 2, 3));
            Assert.True(full.EqualsWith(m));
            // SetColumn writes the second index, so [2,0] becomes 7, and [3,0] goes from 1 to 7 as
            // well.
            full.SetColumn(0, V(7, 7, 7));
            Assert.Equal(7.0, full[2, 0]);
            Assert.False(full.EqualsWith(m));

            FbxQuaternion q = new FbxQuaternion();
            q.Set(0, 0, Math.Sin(Math.PI / 4), Math.Cos(Math.PI / 4)); // 90 degrees about Z
            FbxQuaternion q2 = new FbxQuaternion();
            q2.CopyFrom(q);
            // Multiplying in place doubles the angle to 180 degrees: Z 1 and W 0. Dividing by q
            // then returns to 90.
            FbxQuaternion.op_MultiplicationAssignment(q2, q); // 180 degrees about Z
            Assert.Equal(1.0, q2.Z, 9);
            Assert.Equal(0.0, q2.W, 9);
            FbxQuaternion.op_DivisionAssignment(q2, q);
            Assert.True(q2.Equals(q));
            // Conjugate negates only the vector part.
            q2.Conjugate();
            Assert.Equal(-q.Z, q2.Z, 12);

            FbxColor red = new FbxColor();
            // Set leaves alpha at 1. A green of 2 makes the colour invalid.
            red.Set(1, 0, 0);
            Assert.Equal(1.0, red.Red);
            Assert.Equal(1.0, red.Alpha);
            Assert.True(red.IsValid);
            red.Green = 2;
            Assert.False(red.IsValid);
            manager.Dispose();
        }

        // Axis systems convert a scene's nodes; units convert lengths.
        [Fact]
        public void AxisSystemConvertsSceneNodesAndUnitsConvert()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxScene scene = FbxScene.Create(manager, "s");
            FbxNode node = FbxNode.Create(scene, "n");
            FbxProperty t = node.FindProperty(FbxCurve.FBXCURVE_LCL_T), r = node.FindProperty(FbxCurve.FBXCURVE_LCL_R);
            t.Set(V(1, 2, 3));
            r.Set(V(0, 90, 0));

            FbxAxisSystem zUp = new FbxAxisSystem(FbxAxisSystem.PreDefinedAxisSystem.MayaZUp);
            FbxAxisSystem yUp = new FbxAxisSystem(FbxAxisSystem.PreDefinedAxisSystem.MayaYUp);
            Assert.False(zUp.Equals(yUp));
            Assert.True(zUp.Equals(new FbxAxisSystem(FbxAxisSystem.PreDefinedAxisSystem.Max)));
            // ConvertScene rewrites each node's local values from the scene's axes to Z up as (x,
            // y, z) to (x, -z, y). So (1,2,3) becomes (1,-3,2), and 90 degrees about Y becomes 90
            // about Z.
            zUp.ConvertScene(scene);
            Assert.Equal(new[] { 1.0, -3.0, 2.0 }, Read(t), new Tolerant());
            Assert.Equal(new[] { 0.0, 0.0, 90.0 }, Read(r), new Tolerant());
            // Another scene whose settings copy this scene's is Z up too: converting it to Y up turns its node back.
            FbxScene other = FbxScene.Create(manager, "o");
            other.GlobalSettings.CopyFrom(scene.GlobalSettings);
            FbxProperty t2 = FbxNode.Create(other, "m").FindProperty(FbxCurve.FBXCURVE_LCL_T);
            t2.Set(V(1, -3, 2));
            // Going to Y up applies the reverse, (x, y, z) to (x, z, -y), so (1,-3,2) turns back
            // into (1,2,3).
            yUp.ConvertScene(other);
            Assert.Equal(new[] { 1.0, 2.0, 3.0 }, Read(t2), new Tolerant());

            FbxAxisSystem directX = new FbxAxisSystem(FbxAxisSystem.PreDefinedAxisSystem.DirectX);
            // CopyFrom replaces handedness too: DirectX is left-handed until it takes Maya Y up's
            // right-handed system.
            Assert.Equal(FbxAxisSystem.CoordinateSystem.LeftHanded, directX.Coordinate_System);
            directX.CopyFrom(yUp);
            Assert.Equal(FbxAxisSystem.CoordinateSystem.RightHanded, directX.Coordinate_System);

            FbxSystemUnit cm = new FbxSystemUnit(FbxSystemUnit.PredefinedSystemUnit.Cm);
            FbxSystemUnit m = new FbxSystemUnit(FbxSystemUnit.PredefinedSystemUnit.M);
            // ScaleFactor is in centimetres, so a metre is 100. Centimetres to metres is 0.01 and
            // inches to centimetres is 2.54.
            Assert.Equal(100.0, m.ScaleFactor);
            Assert.Equal(0.01, cm.GetConversionFactorTo(m), 12);
            Assert.Equal(0.01, m.GetConversionFactorFrom(cm), 12);
            Assert.Equal(2.54, new FbxSystemUnit(FbxSystemUnit.PredefinedSystemUnit.Inch).GetConversionFactorTo(cm), 12);
            // The default string is the short unit name; passing false gives the full name.
            Assert.Equal("m", m.GetScaleFactorAsString());
            Assert.Equal("centimeter", cm.GetScaleFactorAsString(false));
            Assert.False(cm.Equals(m));
            Assert.True(m.Equals(new FbxSystemUnit(FbxSystemUnit.PredefinedSystemUnit.M)));
            manager.Dispose();
        }

        // No public getter reads a double3 property's value back.
        static unsafe double[] Read(FbxProperty p)
        {
            // Three doubles on the stack receive the property value; the enum value passed tells
            // the call what type to read.
            double* v = stackalloc double[3];
            Module1.KFbxProperty_Get((fbxsdk_200901.KFbxProperty*)p.NativePointer, v, (fbxsdk_200901.EFbxType)6);
            return new[] { v[0], v[1], v[2] };
        }

        /// <summary>
        /// Every double hashes to 0, so hashing stays consistent with an Equals that treats close
        /// values as equal.
        /// </summary>
        class Tolerant : System.Collections.Generic.IEqualityComparer<double>
        {
            public bool Equals(double a, double b) { return Math.Abs(a - b) < Tol; }
            public int GetHashCode(double d) { return 0; }
        }

        // SetTRS then translation, rotation and scaling read back; TQS gives the same matrix;
        // setting T, R or S alone keeps the other parts.
        [Fact]
        public void SetTrsReadsBackAndPartsReplaceAlone()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxXMatrix m = new FbxXMatrix();
            // Rows hold the scaled axes and row 3 the translation. A 30-degree turn about X with
            // scale 2 puts 2cos30 at [1,1] and 2sin30 at [1,2].
            m.SetTRS(V(1, 2, 3), V(30, 0, 0), V(2, 2, 2));
            Assert.Equal(1.0, m.Get(3, 0), 12);
            Assert.Equal(3.0, m.Get(3, 2), 12);
            Assert.Equal(2.0, m.Get(0, 0), 12); // X axis untouched by a turn about X, scaled by 2
            Assert.Equal(2 * Math.Cos(Math.PI / 6), m.Get(1, 1), 12);
            Assert.Equal(2 * Math.Sin(Math.PI / 6), m.Get(1, 2), 12);
            FbxVector4 angles = new FbxVector4();
            // M2V recovers the 30 degrees despite the scale of 2 in the matrix.
            m.M2V(angles, m, FbxRotationOrder.EulerXYZ);
            Near(angles, 30, 0, 0);

            FbxQuaternion q = new FbxQuaternion();
            // Half of 30 degrees is π/12, so this quaternion is the same 30-degree turn about X
            // and SetTQS builds the same matrix.
            q.Set(Math.Sin(Math.PI / 12), 0, 0, Math.Cos(Math.PI / 12));
            FbxXMatrix tqs = new FbxXMatrix();
            tqs.SetTQS(V(1, 2, 3), q, V(2, 2, 2));
            Assert.True(tqs.Equals(m));

            // Setting S alone keeps the rotation (cos30 at [1,1] now unscaled) and the
            // translation.
            m.S = V(1, 1, 1);
            Assert.Equal(Math.Cos(Math.PI / 6), m.Get(1, 1), 12);
            Assert.Equal(2.0, m.Get(3, 1), 12);
            // R replaces the rotation: after 90 degrees about Z the X axis row points along Y, and
            // the translation is untouched.
            m.R = V(0, 0, 90);
            Assert.Equal(1.0, m.Get(0, 1), 12);
            Assert.Equal(3.0, m.Get(3, 2), 12);
            // With Q back at 30 degrees about X, zero translation and unit scale, m is a pure
            // rotation.
            m.Q = q;
            m.T = V(0, 0, 0);
            FbxXMatrix rotation = new FbxXMatrix();
            rotation.CreateKFbxXMatrixRotation(30, 0, 0);
            Assert.True(m.Equals(rotation));
            m.SetIdentity();
            Assert.True(m.Equals(new FbxXMatrix()));
            manager.Dispose();
        }

        // V2M then M2V gives the angles back in every order, also at gimbal lock.
        [Fact]
        public void EulerMatrixRoundTripInEveryOrder()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxXMatrix m = new FbxXMatrix();
            FbxVector4 back = new FbxVector4();
            // V2M writes the matrix for the given angles and order into m, and M2V reads them back
            // into back.
            foreach (FbxRotationOrder order in Enum.GetValues(typeof(FbxRotationOrder)))
            {
                m.V2M(m, V(10, -20, 30), order);
                m.M2V(back, m, order);
                Near(back, 10, -20, 30);
            }
            // At 90 degrees about Y, X and Z turn about one axis: the angles differ, the matrix does not.
            FbxXMatrix locked = new FbxXMatrix();
            // M2V gets Y back as 90 but may split the X and Z turns differently. Rebuilding from
            // its answer still gives the same matrix.
            locked.V2M(locked, V(40, 90, 10), FbxRotationOrder.EulerXYZ);
            locked.M2V(back, locked, FbxRotationOrder.EulerXYZ);
            Assert.Equal(90.0, back.Y, 9);
            m.V2M(m, back, FbxRotationOrder.EulerXYZ);
            Assert.True(m.Equals(locked));
            manager.Dispose();
        }

        // Normalising gives length 1; zero values and bad indices fail without change.
        [Fact]
        public void NormaliseAndFailureCases()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxQuaternion q = new FbxQuaternion();
            q.Set(1, 2, 3, 4);
            // Normalising divides by the length, √30, so the ratios stay: Y is still twice X.
            q.Normalize();
            Assert.Equal(1.0, Math.Sqrt(q.X * q.X + q.Y * q.Y + q.Z * q.Z + q.W * q.W), 12);
            Assert.Equal(2 * q.X, q.Y, 12);

            FbxQuaternion zero = new FbxQuaternion();
            zero.Set(0, 0, 0, 0);
            // A zero quaternion stays zero. Dividing by it, or by 0.0, leaves q at unit length.
            zero.Normalize();
            FbxQuaternion.op_DivisionAssignment(q, zero);
            FbxQuaternion.op_DivisionAssignment(q, 0.0);
            Assert.Equal(0.0, zero.W);
            Assert.Equal(1.0, Math.Sqrt(q.X * q.X + q.Y * q.Y + q.Z * q.Z + q.W * q.W), 12);
            // Out-of-range indices read 0 and writes to them are ignored, so W stays 1 below.
            Assert.Equal(0.0, q[7]);

            FbxVector4 v = V(0, 0, 0);
            v.Normalize();
            Near(v, 0, 0, 0);
            Assert.Equal(0.0, v[4]);
            v[-1] = 5;
            Assert.Equal(1.0, v.W);
            // Zero vectors give no alignment, and the call returns false.
            Assert.False(FbxVector4.AxisAlignmentInEulerAngle(v, V(0, 0, 0), V(1, 0, 0), new FbxVector4()));
            FbxVector4 angles = new FbxVector4();
            // For these three points the call returns true and angles of 90 degrees about Z.
            Assert.True(FbxVector4.AxisAlignmentInEulerAngle(V(1, 0, 0), V(1, 1, 1), V(1, 3, 1), angles));
            Near(angles, 0, 0, 90);

            FbxQuaternion turn = new FbxQuaternion();
            // Opposite directions need a half turn, so W is 0. From +Y to +Z is 90 degrees about
            // X, so X is sin 45. The vector lengths of 2 and 5 play no part.
            turn.GetKFbxQuaternionFromPositionToPosition(V(1, 0, 0), V(-1, 0, 0));
            Assert.Equal(0.0, turn.W, 12);
            turn.GetKFbxQuaternionFromPositionToPosition(V(0, 2, 0), V(0, 0, 5));
            Assert.Equal(Math.Sin(Math.PI / 4), turn.X, 12);
            manager.Dispose();
        }

        // Frames and fields at 24 and 30 fps, and time strings.
        [Fact]
        public void FramesPerModeAndTimeStringRoundTrip()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxTime t = new FbxTime();
            // One minute, 2 s, 12 frames and field 1 at 24 fps is 62 + 12/24 + 1/48 s. The
            // cumulative frame is 62·24 + 12 = 1500, and at 30 fps the frame within the second is
            // 15.
            t.SetTime(0, 1, 2, 12, 1, FbxTime.TimeMode.Cinema, 0);
            Assert.Equal(62.5 + 1 / 48.0, t.SecondDouble, 9);
            Assert.Equal(12, t.GetFrame(false, FbxTime.TimeMode.Cinema, 0));
            Assert.Equal(62 * 24 + 12, t.GetFrame(true, FbxTime.TimeMode.Cinema, 0));
            Assert.Equal(1, t.GetField(false, FbxTime.TimeMode.Cinema, 0));
            Assert.Equal(15, t.GetFrame(false, FbxTime.TimeMode.Frames30, 0));
            Assert.Equal(2, t.GetSecond(false, FbxTime.TimeMode.Cinema, 0));
            Assert.Equal(62, t.GetSecond(true, FbxTime.TimeMode.Cinema, 0));
            Assert.Equal(1, t.GetMinute(false, FbxTime.TimeMode.Cinema, 0));
            Assert.Equal(0, t.GetHour(false, FbxTime.TimeMode.Cinema, 0));
            Assert.Equal(0, t.GetResidual(FbxTime.TimeMode.Cinema, 0));
            // The residual set here reads back as 77. A Custom rate of 30 counts frames like
            // Frames30: 1·30 + 3 = 33.
            t.SetTime(0, 0, 1, 3, 0, 77, FbxTime.TimeMode.Frames30, 0);
            Assert.Equal(77, t.GetResidual(FbxTime.TimeMode.Frames30, 0));
            Assert.Equal(33, t.GetFrame(true, FbxTime.TimeMode.Custom, 30));

            // SMPTE and frame strings round trip, including a negative time at Pal.
            Assert.Equal("01:02:03:04", Roundtrip("01:02:03:04", FbxTime.TimeMode.Frames30, FbxTime.TimeProtocol.Smpte));
            Assert.Equal("00:00:01:23", Roundtrip("00:00:01:23", FbxTime.TimeMode.Cinema, FbxTime.TimeProtocol.Smpte));
            Assert.Equal("-00:00:10:00", Roundtrip("-00:00:10:00", FbxTime.TimeMode.Pal, FbxTime.TimeProtocol.Smpte));
            Assert.Equal("250", Roundtrip("250", FbxTime.TimeMode.Pal, FbxTime.TimeProtocol.Frame));
            t.SecondDouble = 60;
            // 60 s at NTSC full frame is 60·29.97 = 1798.2, so frame 1798. Counted 30 per second
            // that is 59 s 28 frames.
            Assert.Equal(1798, t.GetFrame(true, FbxTime.TimeMode.NtscFullFrame, 0));
            Assert.Equal("00:00:59:28", t.GetTimeString("", 4, FbxTime.TimeMode.NtscFullFrame, FbxTime.TimeProtocol.Smpte, 0));
            // Drop frame skips frames 0 and 1 at the start of minute 1, so 00:01:00:02 is 60·30 +
            // 2 − 2 = 1800 with no residual. Minute 10 drops nothing, so 00:10:00:00 round trips.
            t.SetTimeString("00:01:00:02", FbxTime.TimeMode.NtscDropFrame, FbxTime.TimeProtocol.Smpte, 0);
            Assert.Equal(1800, t.GetFrame(true, FbxTime.TimeMode.NtscDropFrame, 0));
            Assert.Equal(0, t.GetResidual(FbxTime.TimeMode.NtscDropFrame, 0));
            Assert.Equal("00:10:00:00", Roundtrip("00:10:00:00", FbxTime.TimeMode.NtscDropFrame, FbxTime.TimeProtocol.Smpte));
            Assert.Equal("00:01:00:02", t.GetTimeString("", 4, FbxTime.TimeMode.NtscDropFrame, FbxTime.TimeProtocol.Smpte, 0));
            manager.Dispose();
        }

        /// <summary>
        /// The time is parsed and then printed in the same mode and protocol, so the result matches
        /// the input only if both directions agree.
        /// </summary>
        static string Roundtrip(string text, FbxTime.TimeMode mode, FbxTime.TimeProtocol protocol)
        {
            FbxTime t = new FbxTime();
            t.SetTimeString(text, mode, protocol, 0);
            return t.GetTimeString("", 4, mode, protocol, 0);
        }
    }
}
