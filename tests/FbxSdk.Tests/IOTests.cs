/*
 * Drives import, export and the plug-in registry against a small ASCII sample written to a fresh
 * temp directory for each file. Initialising an importer on a path picks a reader by extension or
 * by an explicit FileFormat, parses header data such as takes and scene info, and records errors
 * on both the importer and its reader; Import then builds the scene. Failing variants are made by
 * editing the sample text, and each fact disposes its own manager.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Skill.FbxSDK;
using Skill.FbxSDK.IO;
using Xunit;

namespace FbxSdk.Tests
{
    public class IOTests
    {
        /// <summary>
        /// Three models chained Body, Arm, Hand through the Connections block, a scene-info block
        /// whose title holds a comma, global axis and unit settings, and two takes with Run as
        /// current; tests derive broken or altered copies with Replace and TrimEnd.
        /// </summary>
        internal const string Sample = @"; FBX 6.1.0 project file
FBXHeaderExtension:  {
	FBXHeaderVersion: 1003
	FBXVersion: 6100
	Creator: ""test""
}
Objects:  {
	Model: ""Model::Body"", ""Mesh"" {
		Version: 232
		Properties60:  {
			Property: ""Lcl Translation"", ""Lcl Translation"", ""A+"",0,0,0
		}
	}
	Model: ""Model::Arm"", ""Mesh"" {
	}
	Model: ""Model::Hand"", ""Null"" {
	}
	SceneInfo: ""SceneInfo::GlobalInfo"", ""UserData"" {
		MetaData:  {
			Title: ""A title, with comma""
			Author: ""Me""
		}
	}
	GlobalSettings:  {
		Properties60:  {
			Property: ""UpAxis"", ""int"", """",2
			Property: ""UpAxisSign"", ""int"", """",1
			Property: ""FrontAxis"", ""int"", """",1
			Property: ""FrontAxisSign"", ""int"", """",-1
			Property: ""CoordAxisSign"", ""int"", """",-1
			Property: ""UnitScaleFactor"", ""double"", """",2.54
		}
	}
}
Connections:  {
	Connect: ""OO"", ""Model::Body"", ""Model::Scene""
	Connect: ""OO"", ""Model::Arm"", ""Model::Body""
	Connect: ""OO"", ""Model::Hand"", ""Model::Arm""
}
Takes:  {
	Current: ""Run""
	Take: ""Walk"" {
		LocalTime: 0,46186158000
		ReferenceTime: 0,92372316000
	}
	Take: ""Run"" {
		Comments: ""fast""
		LocalTime: 1539538600,3079077200
	}
}
";

        internal static string Write(string name, string text)
        {
            // A new GUID-named directory per call keeps files of the same name, such as a.fbx,
            // from clashing between calls.
            string dir = Path.Combine(Path.GetTempPath(), "fbxio-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Wraps a string in an FbxString for name lookups.
        /// </summary>
        static FbxString Text(string value)
        {
            FbxString s = FbxString.Create();
            s.Append(value);
            return s;
        }

        /// <summary>
        /// Copies the importer's current message into a fresh FbxString and returns it as text.
        /// </summary>
        static string Message(FbxIO io)
        {
            FbxString s = FbxString.Create();
            io.GetMessage(s);
            return s.ToString();
        }

        /// <summary>
        /// True when parent is one of child's destination connections, which is how import records
        /// the file's parent links.
        /// </summary>
        static bool IsChildOf(FbxObject child, FbxObject parent) { return child.IsConnectedDstObject(parent); }

        /// <summary>
        /// Starting values that GetAxisInfo overwrites; the meter unit differs from the file's 2.54
        /// factor, so the later check shows the file value was written in.
        /// </summary>
        static FbxAxisSystem NewAxis() { return new FbxAxisSystem(FbxAxisSystem.PreDefinedAxisSystem.MayaYUp); }
        static FbxSystemUnit NewUnit() { return new FbxSystemUnit(FbxSystemUnit.PredefinedSystemUnit.M); }

        [Fact]
        public void ImportFillsTheSceneWithTheFilesModelsTakesAndInfo()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxScene scene = FbxScene.Create(manager, "s");
            FbxImporter importer = FbxImporter.Create(manager, "imp");
            // Before Initialize no format is chosen and the file is not known to be FBX.
            Assert.Equal(-1, importer.FileFormat);
            Assert.False(importer.IsFBX);
            Assert.True(importer.Initialize(Write("a.fbx", Sample)));
            // An error ID of -1 means no error is recorded.
            Assert.Equal(-1, (int)importer.LastErrorID);
            Assert.True(importer.IsFBX);
            // Without an explicit format, the reader is chosen from the .fbx extension.
            Assert.Equal(manager.IOPluginRegistry.FindReaderIDByExtension("fbx"), importer.FileFormat);
            importer.FileFormat = (int)FileFormat.FbxAscii;
            // An explicit format also works; the sample is rewritten to a fresh directory.
            Assert.True(importer.Initialize(Write("a.fbx", Sample)));

            Assert.Equal(2, importer.TakeCount);
            Assert.Equal("Run", importer.CurrentTakeName);
            FbxTakeInfo walk = importer.GetTakeInfo(0), run = importer.GetTakeInfo(1);
            Assert.Equal("Walk", walk.Name.ToString());
            Assert.Equal("fast", run.Description.ToString());
            // Walk's stop times come from LocalTime and ReferenceTime, where 92372316000 is twice
            // 46186158000 and maps to twice 600000000; the same scaling maps Run's local start
            // 1539538600 to 20000000, so a take without ReferenceTime reuses its local span.
            Assert.Equal(600000000L, walk.LocalTimeSpan.Stop.Get());
            Assert.Equal(1200000000L, walk.ReferenceTimeSpan.Stop.Get());
            Assert.Equal(20000000L, run.ReferenceTimeSpan.Start.Get());
            // Only two takes exist, so index 2 gives null.
            Assert.Null(importer.GetTakeInfo(2));
            Assert.Equal("A title, with comma", importer.SceneInfo.Title);
            Assert.Equal("Me", importer.SceneInfo.Author);
            // A field absent from the metadata reads as an empty string.
            Assert.Equal("", importer.SceneInfo.Subject);

            FbxAxisSystem axis = NewAxis();
            FbxSystemUnit unit = NewUnit();
            // Without ParseForGlobalSettings the axis and unit are not known until Import.
            Assert.False(importer.GetAxisInfo(axis, unit));
            Assert.True(importer.Import(scene));
            // The root node plus the three models.
            Assert.Equal(4, scene.NodeCount);
            FbxNode body = scene.FindNodeByName(Text("Body")), arm = scene.FindNodeByName(Text("Arm")), hand = scene.FindNodeByName(Text("Hand"));
            Assert.True(IsChildOf(body, scene.RootNode));
            Assert.True(IsChildOf(arm, body));
            Assert.True(IsChildOf(hand, arm));
            // Hand hangs under Arm only; the check follows direct links, not ancestry.
            Assert.False(IsChildOf(hand, body));
            Assert.Equal("A title, with comma", scene.SceneInfo.Title);

            Assert.True(importer.GetAxisInfo(axis, unit));
            // GetAxisInfo fills both arguments from GlobalSettings, replacing the MayaYUp and
            // meter starting values.
            Assert.Equal(FbxAxisSystem.CoordinateSystem.LeftHanded, axis.Coordinate_System);
            Assert.False(axis.Equals(new FbxAxisSystem(FbxAxisSystem.PreDefinedAxisSystem.MayaZUp)));
            Assert.Equal(2.54, unit.ScaleFactor, 9);

            // The typed clone keeps the parsed takes and can import into another scene.
            FbxImporter clone = importer.TypedClone(null);
            Assert.Equal(2, clone.TakeCount);
            Assert.True(clone.Import(FbxScene.Create(manager, "t")));
            manager.Dispose();
        }

        [Fact]
        public void ExporterInitializesAWritableFileThroughItsWriter()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxIOPluginRegistry registry = manager.IOPluginRegistry;
            FbxExporter exporter = FbxExporter.Create(FbxScene.Create(manager, "s"), "exp");
            // The writer is created for the exporter, and the exporter's Initialize reports
            // through it, as the error checks below show.
            FbxWriter writer = registry.CreateWriter(manager, exporter, registry.FindWriterIDByExtension("fbx"));
            Assert.True(writer.IsValid);
            // WriterFormatCount is one past the last valid ID, so it yields an invalid writer.
            Assert.False(registry.CreateWriter(manager, exporter, registry.WriterFormatCount).IsValid);

            // Write is used only to obtain a fresh, existing directory.
            string dir = Path.GetDirectoryName(Write("x.txt", ""));
            Assert.True(exporter.Initialize(Path.Combine(dir, "out.fbx")));
            Assert.Equal(-1, (int)writer.LastErrorID);
            // A missing subdirectory is not created; the failure lands on both exporter and
            // writer, and the writer's message names the path.
            Assert.False(exporter.Initialize(Path.Combine(dir, "missing", "out.fbx")));
            Assert.Equal(FbxIO.Error.FileNotCreated, exporter.LastErrorID);
            Assert.Equal(FbxWriter.Error.FileNotCreated, writer.LastErrorID);
            Assert.Contains("missing", writer.LastErrorString);
            // No writer handles the .obj extension, so this also fails as FileNotCreated.
            Assert.False(exporter.Initialize(Path.Combine(dir, "out.obj")));
            Assert.Equal(FbxIO.Error.FileNotCreated, exporter.LastErrorID);

            writer.SetRenamingMode(FbxSceneRenamer.RenamingMode.MayaToFbx5);
            writer.SetResamplingRate(30);
            FbxString message = FbxString.Create();
            writer.GetMessage(message);
            // A valid resampling rate leaves no message.
            Assert.Equal("", message.ToString());
            writer.SetResamplingRate(0);
            writer.GetMessage(message);
            // A rate of 0 is not applied and leaves a message saying so.
            Assert.Contains("ignored", message.ToString());
            writer.ClearMessage();
            writer.GetMessage(message);
            // GetMessage replaces the buffer's text rather than appending, so after ClearMessage
            // the same buffer reads empty again.
            Assert.Equal("", message.ToString());
            manager.Dispose();
        }

        [Fact]
        public unsafe void RegistryListsItsFormatsAndSettingsFollowIt()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxIOPluginRegistry registry = manager.IOPluginRegistry;
            int readers = registry.ReaderFormatCount, writers = registry.WriterFormatCount;
            Assert.True(readers > 0 && writers > 0);
            // Registering the internal plug-ins again adds no duplicate readers.
            registry.RegisterInternalIOPlugins();
            Assert.Equal(readers, registry.ReaderFormatCount);
            int id = registry.NativeReaderFormat;
            // Extension lookup ignores case.
            Assert.Equal(id, registry.FindReaderIDByExtension("FBX"));
            Assert.Equal(id, registry.FindReaderIDByDescription(registry.GetReaderFormatDescription(id)));
            Assert.Equal("fbx", registry.GetReaderFormatExtension(id));
            Assert.True(registry.ReaderIsFBX(id));
            Assert.True(registry.WriterIsFBX(registry.NativeWriterFormat));
            Assert.Equal(registry.NativeWriterFormat, registry.FindWriterIDByDescription(registry.GetWriterFormatDescription(registry.NativeWriterFormat)));
            // No .obj reader or writer is registered, and failed lookups return -1.
            Assert.Equal(-1, registry.FindReaderIDByExtension("obj"));
            Assert.Equal(-1, registry.FindWriterIDByExtension("obj"));
            Assert.Equal(-1, registry.FindReaderIDByDescription("nothing"));
            // An ID equal to the count is out of range, and such queries return false or an empty
            // extension instead of throwing.
            Assert.False(registry.ReaderIsFBX(readers));
            Assert.Equal("", registry.GetWriterFormatExtension(-1));

            FbxIOSettings ios = FbxIOSettings.Create(manager, "ios");
            // With true, the common settings go under the Import branch only; Export|Common stays
            // absent.
            manager.FillCommonIOSettings(ios, true);
            manager.FillIOSettingsForReadersRegistered(ios);
            manager.Fill_Motion_Base_WriterIOSettings(ios);
            Assert.True(ios.FindProperty("Import|Common|Model").GetValueAsBool());
            // The default import format is the native reader's ID.
            Assert.Equal(id, ios.FindProperty("Import|Common|FileFormat").GetValueAsInt());
            // Each reader gets an entry named by its format description under Import|Readers.
            Assert.True(ios.FindProperty("Import|Readers|" + registry.GetReaderFormatDescription(0)).IsValid);
            Assert.True(ios.FindProperty("Export|MotionBase").IsValid);
            Assert.False(ios.FindProperty("Export|Common").IsValid);
            manager.Dispose();
        }

        [Fact]
        public void ImportRefusesMissingBinaryMalformedAndUnknownFiles()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxImporter importer = FbxImporter.Create(manager, "imp");
            // The reader created for the importer at ID 0 tracks each Initialize below through its
            // own LastErrorID; ID -1 gives an invalid reader.
            FbxReader reader = manager.IOPluginRegistry.CreateReader(manager, importer, 0);
            Assert.False(manager.IOPluginRegistry.CreateReader(manager, importer, -1).IsValid);
            string dir = Path.GetDirectoryName(Write("x.txt", ""));

            Assert.False(importer.Initialize(Path.Combine(dir, "none.fbx")));
            Assert.Equal(FbxIO.Error.FileNotOpened, importer.LastErrorID);
            Assert.Contains("none.fbx", importer.LastErrorString);
            // Reads the first 32-bit value behind the native error pointer, which this failure
            // sets to 3.
            Assert.Equal(3, Marshal.ReadInt32(importer.KError.NativePointer));
            Assert.Equal(FbxReader.Error.FileNotOpened, reader.LastErrorID);
            // After a failed Initialize, Import fails and no import options are available.
            Assert.False(importer.Import(FbxScene.Create(manager, "s")));
            Assert.Null(importer.GetImportOptions());

            // A binary header is recognised as FBX, which is why IsFBX is true, but the binary
            // form is refused as unsupported.
            Assert.False(importer.Initialize(Write("b.fbx", "Kaydara FBX Binary  \0\x1a\0")));
            Assert.Equal(FbxIO.Error.FileVersionNotSupportedYet, importer.LastErrorID);
            Assert.True(importer.IsFBX);
            // Dropping the final closing brace makes the sample corrupt, reported on importer and
            // reader alike.
            Assert.False(importer.Initialize(Write("c.fbx", Sample.TrimEnd().TrimEnd('}'))));
            Assert.Equal(FbxIO.Error.FileCorrupted, importer.LastErrorID);
            Assert.Equal(FbxReader.Error.FileCorrupted, reader.LastErrorID);
            // An extra opening brace is also refused.
            Assert.False(importer.Initialize(Write("c.fbx", Sample.Replace("Connections:  {", "Connections:  {  {"))));
            // Changing FBXVersion from 6100 to 7300 is refused as a version not yet supported.
            Assert.False(importer.Initialize(Write("d.fbx", Sample.Replace("6100", "7300"))));
            Assert.Equal(FbxIO.Error.FileVersionNotSupportedYet, importer.LastErrorID);
            // The .obj extension matches no reader, so the file is not opened and not taken as FBX
            // despite its FBX content.
            Assert.False(importer.Initialize(Write("e.obj", Sample)));
            Assert.Equal(FbxIO.Error.FileNotOpened, importer.LastErrorID);
            Assert.False(importer.IsFBX);
            Assert.False(importer.Initialize(""));
            Assert.Equal(FbxIO.Error.UninitializedFilename, importer.LastErrorID);

            // Setting the native format by hand overrides extension lookup, so a .txt path imports
            // and both error IDs return to -1.
            importer.FileFormat = manager.IOPluginRegistry.NativeReaderFormat;
            Assert.True(importer.Initialize(Write("f.txt", Sample)));
            Assert.Equal(-1, (int)importer.LastErrorID);
            Assert.Equal(-1, (int)reader.LastErrorID);
            manager.Dispose();
        }

        [Fact]
        public void OptionsStatisticsAndNotesShapeTheImport()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxImporter importer = FbxImporter.Create(manager, "imp");
            // Fast options can be produced before any file is initialised.
            FbxStreamOptions fast = importer.GetImportOptions(FbxImporter.StreamOptionsGeneration.StreamoptionsFast);
            Assert.True(fast.IsValid);
            // Set before Initialize so that statistics and global settings are gathered during it,
            // unlike the first fact where GetAxisInfo fails before Import.
            importer.ParseForStatistics(true);
            importer.ParseForGlobalSettings(true);
            // Hand's parent is renamed to a model that does not exist.
            Assert.True(importer.Initialize(Write("a.fbx", Sample.Replace("\"Model::Hand\", \"Model::Arm\"", "\"Model::Hand\", \"Model::Leg\""))));
            // The statistics still count the dangling connection: 3 models, 3 connections, 2
            // takes.
            Assert.Contains("3 models, 3 connections, 2 takes", Message(importer));
            Assert.True(importer.GetAxisInfo(NewAxis(), NewUnit()));

            FbxStreamOptions options = importer.GetImportOptions();
            Assert.True(importer.UpdateImportOptions(options));
            FbxScene scene = FbxScene.Create(manager, "s");
            // The root plus three models gives 4 nodes, and the message names the unresolved
            // Model::Leg.
            Assert.True(importer.Import(scene, options));
            Assert.Equal(4, scene.NodeCount);
            Assert.Contains("Model::Leg", Message(importer));
            FbxReader reader = manager.IOPluginRegistry.CreateReader(manager, importer, 0);
            // A reader created afterwards reads with the same options object the importer handed
            // out.
            Assert.True(reader.GetReadOptions(true).IsSameAs(options));

            importer.ReleaseImportOptions(options);
            // After release, Import falls back to its own options; importing into the same scene
            // again adds three more models, 4 + 3 = 7.
            Assert.True(importer.Import(scene));
            Assert.Equal(7, scene.NodeCount);
            // A new options object is produced after the old one was released.
            Assert.True(importer.GetImportOptions().IsValid);
            manager.Dispose();
        }
    }
}
