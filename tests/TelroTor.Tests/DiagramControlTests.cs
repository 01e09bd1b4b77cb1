/*
 * Drives DiagramControl as MainForm does: two graphs on 0.1 s slots, with Insert per graph and
 * then UpdateDiagram once per slot. Stored values are checked by time through GetData. The control
 * saves and reloads them as text and binary snapshots. The tests follow the live Y range and its
 * two-step padding, the Stop and Overwrite memory modes, and zoom, scroll and hold. Private
 * toolbar buttons and the scrollbar are reached by walking the control tree and through
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Diagram;
using Xunit;

namespace TelroTor.Tests
{
    public class DiagramControlTests
    {
        /// <summary>
        /// Slot width in seconds, kept equal to XResolution so that slot j sits at time j × Res.
        /// </summary>
        private const double Res = 0.1;

        /// <summary>
        /// Rises by 1 per slot from 20. Slot 28 gives 48.
        /// </summary>
        private static double Value0(int slot) { return 20 + slot; }
        /// <summary>
        /// Falls by 0.5 per slot from 50. Slot 28 gives 36, so the two graphs can never be mistaken
        /// for each other.
        /// </summary>
        private static double Value1(int slot) { return 50 - 0.5 * slot; }

        // Set up the way MainForm.UpdateGraphs/InitDiagram do it: two graphs on 0.1 s slots.
        private static DiagramControl NewDiagram()
        {
            var d = new DiagramControl();
            d.GraphCount = 2;
            d.YRangeMin = -20;
            d.YRangeMax = 200;
            d.Y2RangeMin = -20;
            d.Y2RangeMax = 200;
            d.CopyGraphProps(0, new DiagramControl.GraphProperties(), "TProc");
            d.CopyGraphProps(1, new DiagramControl.GraphProperties(), "THead");
            // Graph 1 is painted before graph 0.
            d.PaintOrder = new[] { 1, 0 };
            d.InitData = 0;
            d.MaxData = 10000;
            d.XConstDiff = false;
            d.YScaleMode = ScaleMode.Local;
            d.Y2ScaleMode = ScaleMode.Local;
            d.XResolution = Res;
            d.YResolution = 0.1;
            d.Y2Resolution = 0.1;
            // In Stop mode, storage ends at MaxData and OnBufferFull is raised, as
            // StopMode_RaisesBufferFullPastMaxData shows.
            d.MemMode = MemoryMode.Stop;
            d.Clear(0.0, 10, ScaleMode.Local);
            d.InitialTime = 10;
            return d;
        }

        // One GraphRefreshTimer tick per slot: Insert per graph, then UpdateDiagram.
        private static void Fill(DiagramControl d, int from, int to)
        {
            for (int j = from; j < to; j++) {
                d.Insert(0, j * Res, Value0(j));
                d.Insert(1, j * Res, Value1(j));
                d.CurrentTime = j * Res;
                d.UpdateDiagram();
            }
        }

        private static void AssertSlots(DiagramControl d, int count)
        {
            for (int j = 0; j < count; j++) {
                // Three decimal places absorb rounding in the stored values.
                Assert.Equal(Value0(j), d.GetData(0, j * Res), 3);
                Assert.Equal(Value1(j), d.GetData(1, j * Res), 3);
            }
        }

        [Fact]
        public void TextSnapshot_SavesEverySlotOnceAndLoadsBack()
        {
            var d = NewDiagram();
            Fill(d, 0, 60);
            string file = Path.GetTempFileName();
            try {
                Assert.True(d.SaveData(file, 1, DateTime.Now, "°C"));
                // 7 header lines, then one row per slot up to UsedData (the last stored slot is not written).
                string[] rows = File.ReadAllLines(file).Skip(7).TakeWhile(l => !l.StartsWith("---")).ToArray();
                // 60 slots filled give 59 rows.
                Assert.Equal(59, rows.Length);
                for (int j = 0; j < rows.Length; j++) {
                    // Tab-separated; column 0 is not checked, and columns 1 and 2 hold graphs 0
                    // and 1.
                    string[] cols = rows[j].Split('\t');
                    Assert.Equal(Value0(j), double.Parse(cols[1]), 3);
                    Assert.Equal(Value1(j), double.Parse(cols[2]), 3);
                }

                var loaded = NewDiagram();
                // The names are blanked, so the check below proves LoadData takes them from the
                // file.
                loaded.GraphProps[0].Name = loaded.GraphProps[1].Name = "";
                using (var fs = File.OpenRead(file)) {
                    Assert.True(loaded.LoadData(fs, "°C"));
                }
                Assert.Equal(new[] { "TProc", "THead" }, loaded.GraphProps.Select(g => g.Name));
                AssertSlots(loaded, rows.Length);
            } finally {
                File.Delete(file);
            }
        }

        [Fact]
        public void TextSnapshot_LoadsBackARecordingLongerThanADay()
        {
            var d = NewDiagram();
            // 1000 s per slot. 100 slots span 99,000 s, more than the 86,400 s of a day.
            d.XResolution = 1000;
            for (int j = 0; j < 100; j++) {
                // Insert alone stores the points; no UpdateDiagram is needed for saving.
                d.Insert(0, j * 1000.0, Value0(j));
                d.Insert(1, j * 1000.0, Value1(j));
            }
            string file = Path.GetTempFileName();
            try {
                Assert.True(d.SaveData(file, 1, DateTime.Now, "°C"));
                var loaded = NewDiagram();
                using (var fs = File.OpenRead(file)) {
                    Assert.True(loaded.LoadData(fs, "°C"));
                }
                // slot 95 is 26 h 23 min 20 s after the start
                Assert.Equal(Value0(95), loaded.GetData(0, 95000), 3);
                Assert.Equal(Value1(95), loaded.GetData(1, 95000), 3);
            } finally {
                File.Delete(file);
            }
        }

        [Fact]
        public void BinarySnapshot_LoadsBackValuesAndGraphNames()
        {
            // The same name-to-code map is passed to save and load.
            var types = new Dictionary<string, int> { { "TProc", 2 }, { "THead", 3 } };
            var d = NewDiagram();
            Fill(d, 0, 60);
            string file = Path.GetTempFileName();
            try {
                d.SaveDataToBinary(file, DateTime.Now, types);

                var loaded = NewDiagram();
                loaded.GraphProps[0].Name = loaded.GraphProps[1].Name = "";
                using (var fs = File.OpenRead(file)) {
                    loaded.LoadDataFromBinary(fs, types);
                }
                Assert.Equal(new[] { "TProc", "THead" }, loaded.GraphProps.Select(g => g.Name));
                // Like the text file, the binary file leaves out the newest slot.
                Assert.Equal(d.UsedData - 1, loaded.UsedData);
                AssertSlots(loaded, loaded.UsedData);
            } finally {
                File.Delete(file);
            }
        }

        [Fact]
        public void LiveRange_FollowsTheDataOnBothAxes()
        {
            var d = NewDiagram();
            d.UseOneYAxis = false;
            // Graph 1 moves to the second Y axis, so each axis ranges one series.
            d.GraphProps[1].PrimaryYAxis = false;
            Fill(d, 0, 30);
            // Slots 0..28 are ranged (the newest stored slot is not), padded by two resolution steps.
            Assert.Equal(19.8, d.YMin, 6);
            // Value0 over slots 0 to 28 is 20 to 48, which padded gives 19.8 and 48.2.
            Assert.Equal(48.2, d.YMax, 6);
            // Value1 over slots 0 to 28 is 50 down to 36, which padded gives 35.8 and 50.2.
            Assert.Equal(35.8, d.Y2Min, 6);
            Assert.Equal(50.2, d.Y2Max, 6);

            // Time 3.0 is slot 30, one past the filled slots.
            d.Insert(0, 3.0, 150);
            d.Insert(1, 3.0, -5);
            // Filling slot 31 makes slot 30 no longer the newest. Its 150 and −5 then widen the
            // ranges to 150.2 and −5.2.
            Fill(d, 31, 32);
            Assert.Equal(150.2, d.YMax, 6);
            Assert.Equal(-5.2, d.Y2Min, 6);

            // A point several slots after one at time 0: the slots between lie on the line.
            d = NewDiagram();
            d.Insert(0, 0.0, 10);
            d.Insert(0, 0.4, 14);
            // Slot 2 lies midway between 10 at slot 0 and 14 at slot 4.
            Assert.Equal(12, d.GetData(0, 0.2), 3);
        }

        [Fact]
        public void LiveRange_FollowsTheSamplesAveragedByAdd()
        {
            var d = NewDiagram();
            for (int j = 0; j < 30; j++) {
                // Both entries carry Value0(j), so the expected limits come from that series
                // alone.
                d.Add(j * Res, new[] { Value0(j), Value0(j) });
                d.CurrentTime = j * Res;
                d.UpdateDiagram();
            }
            Assert.Equal(19.8, d.YMin, 6);
            // 47.2 is Value0(27) plus 0.2, so the range ends one slot earlier than with Insert.
            Assert.Equal(47.2, d.YMax, 6);
        }

        [Fact]
        public void StopMode_RaisesBufferFullPastMaxData()
        {
            var d = NewDiagram();
            d.MaxData = 20;
            int full = 0;
            d.OnBufferFull += (s, e) => full++;
            // 21 slots (0 to 20) with MaxData 20 stay within the buffer.
            Fill(d, 0, 21);
            Assert.Equal(0, full);
            // The 22nd slot goes past it and raises the event.
            Fill(d, 21, 22);
            Assert.True(full > 0);
        }

        [Fact]
        public void OverwriteMode_KeepsTheNewestMaxDataSlotsWithTheirTimes()
        {
            var d = NewDiagram();
            d.MaxData = 20;
            d.MemMode = MemoryMode.Overwrite;
            Fill(d, 0, 50);
            Assert.Equal(20, d.UsedData);
            // 50 slots with 20 kept: XOffs is 29, the first slot kept.
            Assert.Equal(29, d.XOffs);
            // GetData's time counts from slot XOffs: 20 × Res reads slot 29 + 20 = 49.
            Assert.Equal(Value0(49), d.GetData(0, 20 * Res), 3);
            // Time 0 reads slot 29 itself.
            Assert.Equal(Value1(29), d.GetData(1, 0), 3);
        }

        [Fact]
        public void ZoomScrollAndHoldButtons_MoveTheView()
        {
            var d = NewDiagram();
            Fill(d, 0, 150);
            // Live: a 10 s window ending at the newest slot.
            Assert.Equal(4.9, d.XMin, 6);
            Assert.Equal(14.9, d.XMax, 6);

            d.XZoomIn();
            Assert.Equal(ScaleMode.Manual, d.XScaleMode);
            // Zooming in halves the width around the centre 9.9 s: 7.4 to 12.4.
            Assert.Equal(7.4, d.XMin, 6);
            Assert.Equal(12.4, d.XMax, 6);
            d.XZoomOut();
            Assert.Equal(4.9, d.XMin, 6);
            Assert.Equal(14.9, d.XMax, 6);
            d.XZoomFull();
            // Full zoom spans from the first slot to the newest.
            Assert.Equal(0, d.XMin, 6);
            Assert.Equal(14.9, d.XMax, 6);

            // Continue: the view follows the data again with its current width.
            Button(d, "toolStripButtonHoldContinue").PerformClick();
            Assert.Equal(ScaleMode.Local, d.XScaleMode);
            Fill(d, 150, 160);
            // The newest slot is now 159, and the view keeps its 10 s width ending there.
            Assert.Equal(15.9, d.XMax, 6);

            // Hold: new data leaves the view where it is.
            Button(d, "toolStripButtonHoldContinue").PerformClick();
            Assert.Equal(ScaleMode.Manual, d.XScaleMode);
            Fill(d, 160, 170);
            // Slots up to 169 were added, but the view still ends at 15.9.
            Assert.Equal(15.9, d.XMax, 6);

            // Scrolling to the start shows the first slots.
            var bar = All(d).OfType<HScrollBar>().Single();
            // OnScroll is protected, so it is invoked through reflection as a thumb drag to
            // position 0 would call it.
            typeof(ScrollBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(bar, new object[] { new ScrollEventArgs(ScrollEventType.ThumbPosition, 0) });
            Assert.Equal(0, d.XMin, 6);

            double span = d.YMax - d.YMin;
            d.YZoomIn();
            Assert.Equal(ScaleMode.Manual, d.YScaleMode);
            // Y zoom-in halves the span, as on the X axis.
            Assert.Equal(span / 2, d.YMax - d.YMin, 6);
            d.YZoomFull();
            // Full Y zoom returns to YRangeMin and YRangeMax, not to the data.
            Assert.Equal(-20, d.YMin, 6);
            Assert.Equal(200, d.YMax, 6);
            Button(d, "toolStripButtonLocal").PerformClick();
            Assert.Equal(ScaleMode.Local, d.YScaleMode);
        }

        /// <summary>
        /// Exposes the protected label strings of the top of each Y axis.
        /// </summary>
        private class LabelProbe : DiagramControl
        {
            public string YLabel { get { return sy_max; } }
            public string Y2Label { get { return sy2_max; } }
        }

        [Fact]
        public void AxisLabels_UseTheirOwnAxisResolution()
        {
            var d = new LabelProbe();
            d.GraphCount = 1;
            d.UseOneYAxis = false;
            d.YRangeMax = d.Y2RangeMax = 50;
            d.YResolution = 0.01;
            d.Y2Resolution = 1;
            d.Clear(0.0, 10, ScaleMode.Local);
            // No data: the axes span their ranges less the padding of two resolution steps.
            Assert.Equal("49.98", d.YLabel);
            // 50 − 2 × 1 = 48, with no decimals.
            Assert.Equal("48", d.Y2Label);

            // A handler that transforms the painted values applies to both axes.
            d.OnProcessDiagramPaint = y => y * 10;
            d.Clear(0.0, 10, ScaleMode.Local);
            // 49.98 × 10 = 499.8, still shown with the first axis's two decimals.
            Assert.Equal("499.80", d.YLabel);
            Assert.Equal("480", d.Y2Label);
        }

        private static IEnumerable<Control> All(Control c)
        {
            // Every descendant control, depth first, with each parent listed before its children.
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        private static ToolStripItem Button(DiagramControl d, string name)
        {
            // Single fails unless exactly one tool strip item has the name.
            return All(d).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => i.Name == name);
        }
    }
}
