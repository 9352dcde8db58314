/*
 * Drives the device data classes directly and checks which models the left panel would list after
 * each tick or untick. The helpers repeat how each panel keeps a group's count_ before calling
 * Create_Query or Excute_Uncheck_Query. Every test builds its own instance, so slots and counts
 * carry over between the steps of one test but never across tests.
 */
using System;
using System.IO;
using System.Linq;
using DragDropListBox;
using Xunit;

namespace ProductsSelector.Tests
{
    /// <summary>
    /// The option searches on the shipped databases, driven as Album's Display_*DBImage methods
    /// drive the data classes. Each step returns what the left panel would list: the image list's
    /// models that the search returned, or null when the panel is cleared.
    /// </summary>
    public class SearchTests
    {
        public SearchTests()
        {
            // Sqlite_DB_Open gets only a bare name such as "Camera", so the working directory is
            // set to the test output folder; xUnit runs this constructor before every test.
            Directory.SetCurrentDirectory(AppContext.BaseDirectory);
        }

        // Display_CameraDBImage and Display_Analog_CameraDBImage.
        static string Camera(DeviceDBClass cam, int g, int c, string idx, bool check, double option = 0)
        {
            cam.Sqlite_DB_Open(cam.strTable);
            if (check)
            {
                // count_ rises only when the slot was empty, so ticking an already ticked option
                // does not count it twice.
                if (cam.strConIdx[g].index_[c] == "") cam.strSELECT[g].count_++;
                // g 4 gives the group name Group4; option carries a number only for groups such as
                // 24 and 25 below, and is 0 elsewhere.
                cam.Create_Query("Group" + g, idx, cam.strSELECT[g].count_, g, c, option);
            }
            else
            {
                // count_ falls only while the slot still holds a condition, so an untick of an
                // empty slot leaves the count alone.
                if (cam.strConIdx[g].index_[c] != "") cam.strSELECT[g].count_--;
                cam.Excute_Uncheck_Query("Group" + g, idx, cam.strSELECT[g].count_, g, c);
            }
            return Shown(cam, cam.strTable, "Model");
        }

        // Display_DVR_RecorderDBImage and Display_NVR_RecorderDBImage.
        static string Recorder(DeviceDBClass rec, string table, string field, int g, int c, string idx, bool check)
        {
            rec.Sqlite_DB_Open(rec.strTable);
            if (check)
            {
                if (rec.strConIdx[g].index_[c] == "") rec.strSELECT[g].count_++;
                // One RecorderDBClass serves the DVR and NVR tables, so the table and its model
                // column travel with every call.
                rec.Create_Query("Group" + g, idx, rec.strSELECT[g].count_, g, c, table, field);
            }
            else
            {
                if (rec.strConIdx[g].index_[c] != "") rec.strSELECT[g].count_--;
                rec.Excute_Uncheck_Query("Group" + g, idx, rec.strSELECT[g].count_, g, c, field);
            }
            return Shown(rec, table, field);
        }

        // Display_EncoderDBImage, which raises and lowers the count without a guard.
        static string Encoder(DeviceDBClass enc, int g, int c, string idx, bool check)
        {
            enc.Sqlite_DB_Open(enc.strTable);
            if (check)
            {
                enc.strSELECT[g].count_++;
                enc.Create_Query("Group" + g, idx, enc.strSELECT[g].count_, g, c);
            }
            else
            {
                enc.strSELECT[g].count_--;
                enc.Excute_Uncheck_Query("Group" + g, idx, enc.strSELECT[g].count_, g, c);
            }
            return Shown(enc, enc.strTable, "Model");
        }

        static string Shown(DeviceDBClass dev, string table, string field)
        {
            dev.Sqlite_DB_GetImagePath(table, field);
            dev.list = dev.getDistinctValues(dev.list);
            // Filtering dev.list by dev.tmp keeps dev.list's order, so expected strings follow the
            // image list; a search matching nothing gives an empty string, and only a null tmp
            // gives null.
            return dev.tmp == null ? null : string.Join(" ", dev.list.Select(i => i.Get_Model()).Where(dev.tmp.Contains));
        }

        [Fact]
        public void NetworkCamera_TwoGroupsIntersect_AndUntickWidens()
        {
            DeviceDBClass cam = new CameraDBClass("Camera");
            Assert.Equal("QND-2030 QND-3040", Camera(cam, 0, 2, "3", true));          // Dome
            Assert.Equal("QND-2030", Camera(cam, 4, 0, "18", true));                  // and WDR
            // Unticking Dome drops group 0's count to zero, so only the WDR group still filters
            // and the list widens.
            Assert.Equal("QNB-2010 QND-2030 QNO-2020", Camera(cam, 0, 2, "3", false)); // WDR only
        }

        [Fact]
        public void NetworkCamera_FocalLengthAndIllumination_FilterTheCameraTable()
        {
            DeviceDBClass cam = new CameraDBClass("Camera");
            Assert.Equal("QND-2030 QND-3040 QNO-2020 QNP-5050", Camera(cam, 24, 0, "59", true, 3));
            // Group 24 now holds two slots, with 3 and then 10 as option; the second narrows four
            // models to three.
            Assert.Equal("QND-2030 QND-3040 QNO-2020", Camera(cam, 24, 1, "59", true, 10));
            Assert.Equal("QNO-2020", Camera(cam, 25, 0, "64", true, 0));
            Assert.Equal("QND-2030 QND-3040 QNO-2020", Camera(cam, 25, 0, "64", true, 2));  // 2 clears it
        }

        [Fact]
        public void AnalogCamera_TypesOrTogether_AndIlluminationReadsTheAnalogTable()
        {
            DeviceDBClass cam = new CameraDBClass("Analog_Camera");
            Assert.Equal("QCD-1200", Camera(cam, 0, 1, "2", true));                  // Dome
            Assert.Equal("QCD-1200 QCS-6100", Camera(cam, 0, 3, "4", true));         // or HD-SDI
            Assert.Equal("QCD-1200", Camera(cam, 25, 0, "44", true, 0));
        }

        [Fact]
        public void Dvr_FirstListHasEveryDvr_UntickingLeavesTheFourChannel_AndSixGroupsTakeTheBatchPath()
        {
            DeviceDBClass dvr = new RecorderDBClass();
            Func<int, int, string, bool, string> tick = (g, c, idx, on) => Recorder(dvr, "Recorder_DVR", "DVR_Model", g, c, idx, on);
            // The panel's first search: 16, 8 and 4 ch ticked, then "1" at the recorder type.
            tick(1, 0, "9", true);
            tick(1, 1, "10", true);
            tick(1, 2, "11", true);
            // Only this fourth step is checked: with three channel ticks held in group 1, the
            // recorder type tick lists all three DVRs.
            Assert.Equal("QRD-0410 QRD-0820 QRD-1640", tick(0, 0, "1", true));
            tick(1, 0, "9", false);
            Assert.Equal("QRD-0410", tick(1, 1, "10", false));
            tick(1, 0, "9", true);
            tick(1, 1, "10", true);
            tick(4, 0, "24", true);
            tick(7, 0, "31", true);
            tick(11, 0, "43", true);
            // Groups 0, 1, 4, 7, 11 and 12 now hold ticks, one more group than a single batch of
            // five.
            Assert.Equal("QRD-0820 QRD-1640", tick(12, 1, "48", true));  // six groups: two batches
            Assert.Equal("QRD-1640", tick(5, 0, "27", true));            // seven
            Assert.Equal("QRD-0820 QRD-1640", tick(5, 0, "27", false));
        }

        [Fact]
        public void HwNvr_SearchesItsOwnModelColumn()
        {
            DeviceDBClass nvr = new RecorderDBClass();
            Func<int, int, string, bool, string> tick = (g, c, idx, on) => Recorder(nvr, "Recorder_HW_NVR", "HW_NVR_Model", g, c, idx, on);
            Assert.Equal("QRN-1600 QRN-3200 QRN-6400", tick(1, 0, "4", true));  // H.264
            Assert.Equal("QRN-3200 QRN-6400", tick(5, 1, "25", true));          // NAS
            Assert.Equal("QRN-6400", tick(9, 1, "45", true));                   // HDMI
            Assert.Equal("QRN-3200 QRN-6400", tick(9, 1, "45", false));
        }

        [Fact]
        public void SwNvr_ListsEveryModelWithItsPicture()
        {
            DeviceDBClass sw = new RecorderDBClass();
            sw.Sqlite_DB_Open(sw.strTable);
            sw.Sqlite_DB_GetImagePath("Recorder_SW_NVR", "SW_NVR_Model");
            sw.list = sw.getDistinctValues(sw.list);
            // No search is run here, so the whole SW NVR table is listed, each entry read as
            // model, a space and its image path.
            Assert.Equal(new[] { "NET-i ware Images/NET-i ware.png" }, sw.list.Select(i => i.Get_Model() + " " + i.Get_ImagePath()));
        }

        [Fact]
        public void Encoder_TwoGroupsIntersect_AndUntickWidens()
        {
            DeviceDBClass enc = new EncoderDBClass();
            Assert.Equal("QPE-2010 QPE-2040", Encoder(enc, 0, 1, "2", true));   // Standalone
            Assert.Equal("QPE-2040", Encoder(enc, 1, 0, "3", true));            // and 4 channels
            // The untick lowers group 0's count to zero, so Excute_Uncheck_Query empties that
            // group's select_ and only group 1 still filters.
            Assert.Equal("QPE-1040 QPE-2040", Encoder(enc, 0, 1, "2", false));  // 4 channels only
        }

        // The rules the searches rest on.

        [Theory]
        [InlineData(0, 0)]
        [InlineData(5, 0)]
        [InlineData(6, 1)]
        [InlineData(10, 1)]
        [InlineData(11, 2)]
        public void CountCalculate_GivesTheLastBatchOfFive(int groups, int lastBatch)
        {
            // Five groups still fit one batch, so 5 gives 0 and 6 gives 1; 11 needs a third batch
            // and gives 2.
            Assert.Equal(lastBatch, new DeviceDBClass().Get_Count_Calculate(groups));
        }

        [Fact]
        public void Untick_ClearsItsSlot_WhateverIndexItSends()
        {
            DeviceDBClass cam = new CameraDBClass("Camera");
            Assert.Equal("QND-3040", Camera(cam, 1, 2, "7", true));            // 1.3 Megapixel
            Assert.Equal("QND-3040 QNO-2020", Camera(cam, 1, 3, "8", true));   // or HD
            // Slot 2 is cleared although 8, the index ticked into slot 3, is sent, so only the
            // slot 3 model remains.
            Assert.Equal("QNO-2020", Camera(cam, 1, 2, "8", false));           // the panel sends 8 here
        }

        [Fact]
        public void LastUntick_DropsTheGroup_AndClearsTheList()
        {
            DeviceDBClass cam = new CameraDBClass("Camera");
            Camera(cam, 0, 2, "3", true);
            // With group 0's count back to zero and no other group ticked, the test expects Shown
            // to find dev.tmp null and return null.
            Assert.Null(Camera(cam, 0, 2, "3", false));
        }
    }
}
