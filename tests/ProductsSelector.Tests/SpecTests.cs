/*
 * Spec-sheet tests that read the shipped SQLite databases through Album and check the values that
 * come back. Each test first opens the device's connection, either through Get_DeviceObject or on
 * a directly built EncoderDBClass. Show then makes the per-model calls in a fixed sequence and
 * collects the lists into a Sheet. The asserts compare fields, spec values, dynamic specs,
 * accessories and row order. The encoder tests skip Show, call Album's query builders directly,
 * and read the results back from the encoder object's own lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DragDropListBox;
using Xunit;

namespace ProductsSelector.Tests
{
    /// <summary>
    /// The spec sheet data on the shipped databases, read through Album in the order
    /// MainWindow.Show_DeviceSingleSpec asks for it, after the device's connection was opened as
    /// its Display_* search opens it.
    /// </summary>
    public class SpecTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one and makes
        /// relative paths resolve against the test output folder.
        /// </summary>
        public SpecTests()
        {
            Directory.SetCurrentDirectory(AppContext.BaseDirectory);
        }

        class Sheet
        {
            /// <summary>
            /// Acc and AccConfig stay null unless Show was given a camera table.
            /// </summary>
            public List<string> Acc, AccConfig, Field, Spec, DynSpec, DynField, Class, Config;
            /// <summary>
            /// Field and Spec are parallel lists: if "Weight" sits at index 2 of Field, its value
            /// is Spec[2]. A name missing from Field gives IndexOf -1, and the indexer then throws
            /// ArgumentOutOfRangeException.
            /// </summary>
            public string Column(string name) { return Spec[Field.IndexOf(name)]; }
            /// <summary>
            /// Same parallel lookup, pairing DynField names with DynSpec values.
            /// </summary>
            public string Dynamic(string type) { return DynSpec[DynField.IndexOf(type)]; }
        }

        /// <summary>
        /// The calls follow the sequence the window uses, so the Album state each call sees matches
        /// the application's.
        /// </summary>
        static Sheet Show(Album album, string table, string model)
        {
            Sheet s = new Sheet();
            if (table == "Camera" || table == "Analog_Camera")
            {
                s.Acc = album.Get_AccessorieSpec(table, model);
                // Wrapping the result in a new List throws ArgumentNullException if the accessory
                // call returns null, so camera tables must yield a value.
                s.AccConfig = new List<string>(album.Get_Singspec_Accessories(table, model));
            }
            s.Field = album.Get_FieldName(table, "English");
            // The table name is concatenated straight into the query text.
            s.Spec = album.Get_DeviceSpec("Select * From " + table, model, "English");
            s.DynSpec = album.Get_DynamicSpec(table, model, "English");
            s.DynField = album.Get_DynamicField(table, "English");
            s.Class = album.Get_MiddleClassification(table, "English", model, false);
            s.Config = album.Get_MiddleClassi_Config(table, "English");
            return s;
        }

        [Fact]
        public void Camera_SecondModelGetsItsOwnValues_OrderIsReadOnce()
        {
            Album album = new Album();
            // The connection must be open before Show, which only reads through it.
            album.Get_DeviceObject("Camera").Sqlite_DB_Open("Camera");

            Sheet a = Show(album, "Camera", "QND-2030");
            Assert.Equal(new[] { "Model", "Frame Rate", "Weight", "FocalLength_Min", "FocalLength_Max", "Min_Illumination", "ImagePath" }, a.Field);
            Assert.Equal(new[] { "QND-2030", "Images/QND-2030.png" }, new[] { a.Spec[0], a.Spec[a.Spec.Count - 1] });
            Assert.Equal("600 g", a.Column("Weight"));
            Assert.Equal("Dome", a.Dynamic("Camera Type"));
            // The compression values come back as one comma-joined string whose order isn't fixed,
            // so both sides are sorted before comparing.
            Assert.Equal(new[] { "H.264", "MJPEG" }, a.Dynamic("Video Compression").Split(", ").OrderBy(x => x));
            Assert.DoesNotContain("Optical Zoom Ratio", a.DynField);
            Assert.Equal(new[] { "MNT-W10", "MNT-B30" }, a.Acc);
            Assert.Equal(new[] { "D01Mount", "P1Bracket" }, a.AccConfig.OrderBy(x => x));
            Assert.Equal("GENERAL", a.Class[0]);
            // Checks the second-to-last classification entry, not the last.
            Assert.Equal("ACCESSORIES", a.Class[a.Class.Count - 2]);
            Assert.Equal("Camera Type,Weight,Max. Resolution,Frame Rate,Video Compression,Day/Night,Lens Type,Focus Type,Power Supply,ONVIF Support,Accessories,Remarks", string.Join(",", a.Config));

            // A second model on the same Album shows that values from the first model don't carry
            // over.
            Sheet b = Show(album, "Camera", "QNB-2010");
            Assert.Equal(new[] { "QNB-2010", "Images/QNB-2010.png" }, new[] { b.Spec[0], b.Spec[b.Spec.Count - 1] });
            Assert.Equal("450 g", b.Column("Weight"));
            Assert.Equal("Box", b.Dynamic("Camera Type"));
            Assert.Equal(new[] { "MNT-W10" }, b.Acc);
            Assert.Equal(new[] { "D01Mount" }, b.AccConfig);
            // The row order depends only on the table, so both models get the same list.
            Assert.Equal(a.Config, b.Config);
        }

        /// <summary>
        /// Each analog model expects its own row list, though all three share one table.
        /// </summary>
        [Theory]
        [InlineData("QCB-1100", "Camera Type,Weight,Resolution,Day/Night,Lens Type,Communication Control,Accessories,Remarks")]
        [InlineData("QCS-6100", "Camera Type,Weight,Resolution,Day/Night,Video Output,Lens Type,Accessories,Remarks")]
        [InlineData("QCT-9100", "Camera Type,Weight,Resolution,Lens Type,Communication Control,Accessories,Remarks")]
        public void AnalogCamera_RowsFollowTheFifthCharacter(string model, string rows)
        {
            Album album = new Album();
            album.Get_DeviceObject("Analog_Camera").Sqlite_DB_Open("Analog_Camera");

            Sheet s = Show(album, "Analog_Camera", model);
            Assert.Equal(new[] { model, "Images/" + model + ".png" }, new[] { s.Spec[0], s.Spec[s.Spec.Count - 1] });
            Assert.NotEmpty(s.Acc);
            Assert.NotEmpty(s.AccConfig);
            Assert.Equal(rows, string.Join(",", s.Config));
        }

        [Theory]
        [InlineData("Recorder_DVR", "QRD-0820", "DVR", "Recorder Type,Weight,Number of Video Input,Video Output,Recording Performance,Max. Recording Rate @ 4CIF,Max. Storage,External Storage Support,PTZ Control,Mouse Control")]
        [InlineData("Recorder_HW_NVR", "QRN-3200", "HW NVR", "Recorder Type,Weight,Video Compression,Number of Video Input,Video Output,Recording Performance,Max. Storage,Internal RAID Support,External Storage Support,Mouse Control")]
        [InlineData("Recorder_SW_NVR", "NET-i ware", "SW NVR", "Recorder Type,Supported OS,Video Compression,Number of Video Input,Max. Channels,License")]
        public void Recorder_SpecOfEachKind(string table, string model, string kind, string rows)
        {
            Album album = new Album();
            // The three recorder tables all open the single "Recorder" database, while the device
            // object is chosen by table.
            album.Get_DeviceObject(table).Sqlite_DB_Open("Recorder");

            Sheet s = Show(album, table, model);
            Assert.Equal(new[] { model, "Images/" + model + ".png" }, new[] { s.Spec[0], s.Spec[s.Spec.Count - 1] });
            Assert.Equal(kind, s.Dynamic("Recorder Type"));
            Assert.Equal("GENERAL", s.Class[0]);
            Assert.Equal(rows, string.Join(",", s.Config));
        }

        // Album keeps its encoder private and Get_DeviceObject has no "Encoder" entry, so only
        // Display_EncoderDBImage (WPF) opens it. Album's public query builders are used here on an
        // encoder object, with nCheck as Get_FieldName and Get_DynamicSpec leave it.
        [Fact]
        public void Encoder_SpecQueriesReadTheEncoderTables()
        {
            Album album = new Album();
            DeviceDBClass enc = new EncoderDBClass();
            // The encoder opens the database named by its own strTable.
            enc.Sqlite_DB_Open(enc.strTable);

            enc.nCheck = 1;
            // The results land in enc's fields, not in a return value, so the asserts below read
            // enc directly.
            album.Set_DeviceSpecQuery("Encoder", "Model", enc, "QPE-2010", "English");
            enc.nCheck = 2;
            album.Set_MiddleClassification_Query("Encoder", enc, "English", "QPE-2010", false);

            Assert.Equal("Standalone", enc.dynamicSpec[enc.dynamicField.IndexOf("Encoder Type")]);
            Assert.Equal("1", enc.dynamicSpec[enc.dynamicField.IndexOf("Number of Channels")]);
            Assert.Equal("GENERAL", enc.orderClass[0]);
            Assert.Equal("Encoder Type,Weight,Number of Channels,Max. Frame Rate,Audio Support,Alarm Input,Power over Ethernet", string.Join(",", enc.orderConfig));

            // Encoders carry no accessories, like any name Get_DeviceObject does not map.
            Assert.Null(album.Get_AccessorieSpec("Encoder", "QPE-2010"));
            // Both accessory calls give null here, unlike the camera tables.
            Assert.Null(album.Get_Singspec_Accessories("Encoder", "QPE-2010"));
        }

        [Fact]
        public void DynamicLoader_ReturnsTheSpecItFills()
        {
            DeviceDBClass enc = new EncoderDBClass();
            enc.Sqlite_DB_Open(enc.strTable);
            enc.nCheck = 1;
            // The two configuration values come back as a single comma-joined entry, in the same
            // list the loader fills.
            List<string> spec = enc.Sqlite_DB_DynamicGetDeviceSpec("Select ConfigurationType, Configuration From Encoder_Configuration Natural Join Encoder_ConfigurationType Where EContypeIdx = 1 Order by EConIdx");
            Assert.Equal(new[] { "Blade, Standalone" }, spec);
        }
    }
}
