/*
 * Records sampled values for several graphs into per-graph slot arrays that grow on demand, and
 * draws them as a scrollable, zoomable line diagram with a primary and an optional secondary y
 * axis. Add and Insert turn an x time into a slot index with XResolution, grow storage through
 * AllocMem and fill gaps by linear interpolation. SetRange fixes the visible slot window and
 * recomputes y bounds from the samples according to the scale mode. DiagramResize then derives
 * pixel scales and grid steps, and DiagramRange syncs the scrollbars. pictureBox_Paint draws axes,
 * grid, labels and names, SmartLine plots each graph from DataRef, and SaveData and LoadData write
 * and read a tab-separated text file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using System.Resources;

namespace Diagram
{
    public partial class DiagramControl : UserControl
    {
        /// <summary>
        /// One stored slot: the sample value and its DataState. Add and Insert set Valid for
        /// measured values and Interpolated for filled gaps. AllocMem marks new slots Invalid, and
        /// SetRange skips only Invalid slots when it scans for y bounds.
        /// </summary>
        public struct DataPoint
        {
            public float value;
            public DataState state;
        };

        /// <summary>
        /// Holds one graph's slot array. Insert uses LastIndex to mark the slots after a new point
        /// as Invalid, up to the previous LastIndex, when a point goes back in x.
        /// </summary>
        public class DataTrack
        {
            public int LastIndex;
            public DataPoint[] data;

            public DataTrack(){
                this.LastIndex = 0;
            }
        }

        /// <summary>
        /// Bundle of all tracks plus xOffs, a slot offset that Add and Insert subtract from each
        /// computed index and that axis labels and SaveData add back. It is stored boxed in
        /// ValueType fields, so each (Data) cast yields a copy of the struct. The tracks array
        /// reference inside it is shared, so element writes made through a cast still reach the
        /// stored data.
        /// </summary>
        public struct Data
        {
            public int xOffs;
            public DataTrack[] tracks;
        }

        /// <summary>
        /// Per-graph drawing and ranging settings. ShowGraph decides whether the graph is drawn,
        /// ShowName whether its name is listed, Range whether SetRange lets its samples move the y
        /// bounds, and PrimaryYAxis which axis scales it. PenWidth and PenColor set the line pen,
        /// and PenColor also colors the name.
        /// </summary>
        public class GraphProperties
        {
            public bool ShowDigital;
            public bool ShowGraph;
            public bool ShowName;
            public bool Range;
            public int PenWidth;
            public Color PenColor;
            public string Name;
            public int Index;
            public int GroupIndex;
            public bool PrimaryYAxis;

            /// <summary>
            /// Copies every field; Color is a struct and strings are immutable, so changing the
            /// copy later leaves the source untouched.
            /// </summary>
            public GraphProperties( GraphProperties source )
            {
                this.ShowDigital = source.ShowDigital;
                this.ShowGraph = source.ShowGraph;
                this.ShowName = source.ShowName;
                this.Range = source.Range;
                this.PenWidth = source.PenWidth;
                this.PenColor = source.PenColor;
                this.Name = source.Name;
                this.Index = source.Index;
                this.GroupIndex = source.GroupIndex;
                this.PrimaryYAxis = source.PrimaryYAxis;
            }

            /// <summary>
            /// Defaults show the graph and its name, include it in ranging, put it on the primary
            /// axis and draw it with a 2-pixel blue pen.
            /// </summary>
            public GraphProperties()
            {
                this.ShowDigital = true;
                this.ShowGraph = true;
                this.ShowName = true;
                this.Range = true;
                this.PrimaryYAxis = true;
                this.Index = 0;
                this.GroupIndex = 0;
                this.PenWidth = 2;
                this.PenColor = Color.Blue;
                this.Name = "";
            }
        }

        /// <summary>
        /// Value and scale-mode notifications pass a flag that is true for the primary y axis and
        /// for x, and false for the secondary axis. The paint processor maps a stored value to the
        /// value that is drawn, and it is applied to the axis bounds in the same way.
        /// </summary>
        public delegate void ValueChangedEventHandler( double d, bool primAxis );
        public delegate void ScaleModeChangedEventHandler( ScaleMode m, bool primAxis );
        public delegate double ProcessDiagramPaintEventHandler( double x );

        /// <summary>Property provides access to resources in code</summary>
        public System.Resources.ResourceManager rm;

        #region Designer Members
        /// <summary>
        /// Holds designer components; Dispose releases them when disposing is true.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.ToolStripButton toolStripButtonHoldContinue;
        private System.Windows.Forms.ToolStrip toolStripY1Range;
        private System.Windows.Forms.ToolStripButton toolStripButtonGlobal;
        private System.Windows.Forms.ToolStripButton toolStripButtonLocal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.VScrollBar vScrollBarY2;
        private System.Windows.Forms.ToolStrip toolStripY2Range;
        private System.Windows.Forms.ToolStripButton toolStripButton_Y2global;
        private System.Windows.Forms.ToolStripButton toolStripButton_Y2local;
        private System.Windows.Forms.ToolStrip toolStripY2Zoom;
        private System.Windows.Forms.ToolStripButton toolStripButton_Y2ZoomIn;
        private System.Windows.Forms.ToolStripButton toolStripButton_Y2ZoomOut;
        private System.Windows.Forms.ToolStripButton toolStripButton_Y2ZoomFull;
        private System.Windows.Forms.Panel panelX;
        private System.Windows.Forms.HScrollBar scrollBarX;
        private System.Windows.Forms.ToolStrip toolStripX;
        private System.Windows.Forms.ToolStripButton toolStripButtonXZoomIn;
        private System.Windows.Forms.ToolStripButton toolStripButtonXZoomOut;
        private System.Windows.Forms.ToolStripButton toolStripButtonXZoomFull;
        private System.Windows.Forms.Panel panelY;
        private System.Windows.Forms.ToolStrip toolStripY1Zoom;
        private System.Windows.Forms.ToolStripButton toolStripButtonYZoomIn;
        private System.Windows.Forms.ToolStripButton toolStripButtonYZoomOut;
        private System.Windows.Forms.ToolStripButton toolStripButtonYZoomFull;
        private System.Windows.Forms.VScrollBar vScrollBarY1;
        private System.Windows.Forms.PictureBox pictureBox;
        #endregion

        #region Properties & Members
        // Properties
        protected System.ValueType data;
        /// <summary>
        /// Second Data buffer. Add, Insert, AllocMem and GetData work through data, while SetRange,
        /// DiagramResize and SmartLine read DataRef. SetToDataBuffer is called with Data1 or Data2
        /// when the x scale mode or the buffer limit changes.
        /// </summary>
        protected System.ValueType data2;
        /// <summary>
        /// Starts as the same boxed object as data, because the constructor copies the box
        /// reference and not the struct, so drawing reads exactly what Add and Insert write.
        /// </summary>
        protected System.ValueType DataRef;

        /// <summary>
        /// Times in seconds that are set from outside. In Local x mode UpdateDiagram compares them
        /// to decide when the window starts to follow CurrentTime.
        /// </summary>
        protected double currentTime;
        protected double initialTime;
        protected double Last_gx;
        /// <summary>
        /// Per-graph running sum and sample count for the slot that Add is currently filling. The
        /// average goes into the track only when a sample for another slot arrives.
        /// </summary>
        protected float[] Add_Sum;
        protected int[] Add_n;

        protected int LCY;
        protected int SCY;
        protected int VALUE;
        protected double GAIN;
        protected double YDIFF;

        /// <summary>
        /// Composite format strings built by the resolution setters; for example, a resolution of
        /// 0.1 gives {0:0.0}.
        /// </summary>
        protected string YFormat;
        protected string Y2Format;
        protected string XFormat;

        /// <summary>
        /// X bounds are slot indices. xRangeMin..xRangeMax is the scrollable extent and xMin..xMax
        /// the visible window, and the setters and SetRange keep xRangeDiff and xDiff equal to
        /// their differences.
        /// </summary>
        protected int xRangeMin;
        protected int xRangeMax;
        protected int xRangeDiff;
        protected int xMin;
        protected int xMax;
        protected int xDiff;
        /// <summary>
        /// Y bounds are in stored value units. yRangeMin..yRangeMax limits every y bound and
        /// yMin..yMax is the visible span; the y2 fields mirror them for the secondary axis.
        /// </summary>
        protected double yRangeMin;
        protected double yRangeMax;
        protected double yRangeDiff;
        protected double y2RangeMin;
        protected double y2RangeMax;
        protected double y2RangeDiff;
        protected double yMin;
        protected double yMax;
        protected double yDiff;
        /// <summary>
        /// Smallest span that a y zoom-in may leave; the resolution setters set it to five
        /// resolution steps.
        /// </summary>
        protected double yMinDiff;
        protected double y2Min;
        protected double y2Max;
        protected double y2Diff;
        protected double y2MinDiff;
        /// <summary>
        /// Slot index below which SetRange ignores samples when it scans for y bounds.
        /// </summary>
        protected int xExcludeRanging;
        protected int xDecimal;
        protected int yDecimal;
        protected int y2Decimal;
        /// <summary>
        /// xResolution is the time per slot in seconds and turns x values into slot indices in Add,
        /// Insert and GetData. The y resolutions set label decimals, the minimum zoom span and the
        /// grid step rounding.
        /// </summary>
        protected double xResolution;
        protected double yResolution;
        protected double y2Resolution;
        protected MemoryMode memoryMode;
        protected ScaleMode xScaleMode;
        protected ScaleMode yScaleMode;
        protected ScaleMode y2ScaleMode;

        /// <summary>
        /// xLast is the slot of the most recent sample. xLastStored is the highest slot already
        /// written and filled, which limits ranging scans, drawing and, through UsedData, SaveData.
        /// </summary>
        protected int xLast;
        protected int xLastStored;
        protected int graphCount;

        /// <summary>
        /// Graph indices in the order the paint handler draws them, so later entries are drawn over
        /// earlier ones.
        /// </summary>
        protected int[] paintOrder;
        /// <summary>
        /// The paint handler draws only while both flags are false, and it holds paintLock for the
        /// whole time it draws.
        /// </summary>
        protected bool paintLock;
        protected bool paintLock2;
        /// <summary>
        /// Set in the constructor and cleared by SetRange. While it is true, DiagramResize leaves
        /// the transformed YY bounds unchanged.
        /// </summary>
        protected bool empty;
        protected bool NewValidData;
        /// <summary>
        /// maxData is the slot index past which Add and Insert apply the MemoryMode. curData is the
        /// number of slots currently allocated per track, which AllocMem grows in dataStep
        /// increments.
        /// </summary>
        protected int maxData;
        protected int curData;
        protected int initData;
        /// <summary>
        /// Set once a sample lands past maxData. It stops Overwrite mode in Add and Insert from
        /// calling SetToDataBuffer a second time, and it lets XScaleMode call
        /// SetToDataBuffer(Data2) when Manual is entered.
        /// </summary>
        protected bool maxBufferSizeReached;
        protected bool xConstDiff;
        protected bool yScaleModeExt;
        protected bool y2ScaleModeExt;
        protected GraphProperties[] graphProperties;
        protected Color gridColor;
        protected DataBuffer CurrentDataBuffer;
        protected Font NamesFont;
        protected int dataStep;
        /// <summary>
        /// While set, Add, Insert, AllocMem, SetRange and GetData return early, and painting shows
        /// a message instead of graphs. CheckOutOfMemory clears it.
        /// </summary>
        protected bool OutOfMemory;
        protected long LastCurMemory;
        protected string primaryAxisUnit;
        protected string secondaryAxisUnit;

        /// <summary>
        /// Pixel scales from DiagramResize: gx is pixels per x slot, and gy and gy2 are pixels per
        /// transformed y unit on each axis.
        /// </summary>
        protected double gx;
        protected double gy;
        protected double gy2;
        /// <summary>
        /// Grid steps: xDist is in seconds, and yDist and y2Dist are in transformed y units.
        /// </summary>
        protected double xDist;
        protected double yDist;
        protected double y2Dist;
        /// <summary>
        /// Origin is the lower-left corner of the plot area and EndP its upper-right corner, both
        /// in picture box pixels; the variants ending in 2 are the same for the secondary axis.
        /// </summary>
        protected Point Origin;
        protected Point Origin2;
        protected Point EndP;
        protected Point EndP2;
        /// <summary>
        /// Axis end labels, formatted with the x, y and y2 format strings and measured to size the
        /// margins.
        /// </summary>
        protected string sx_min;
        protected string sx_max;
        protected string sy_min;
        protected string sy_max;
        protected string sy2_min;
        protected string sy2_max;
        /// <summary>
        /// Axis bounds after OnProcessDiagramPaint, or equal to the raw bounds when no processor is
        /// set. Labels, grid lines and the y scales use these values.
        /// </summary>
        protected double YYMin;
        protected double YY2Min;
        protected double YYMax;
        protected double YY2Max;
        protected double YYDiff;
        protected double YY2Diff;
        /// <summary>
        /// Plot area size: EndP.X - Origin.X wide and Origin.Y - EndP.Y high.
        /// </summary>
        protected Size DSize;
        /// <summary>
        /// Number of grid lines per axis, first estimated from the label sizes and then recomputed
        /// from the rounded step.
        /// </summary>
        protected int xMaxLineCount;
        protected int yMaxLineCount;
        protected int y2MaxLineCount;
        /// <summary>
        /// Shared pen. Painting and SmartLine set its width, color and dash style before each use.
        /// </summary>
        protected Pen pen;
        protected bool useOneYAxis;




        #endregion

        #region Events
        /// <summary>
        /// This event gives the user the possibility to 'modify' the data points
        /// displayed in the viewing window. The virtual 'y-axis' values are used.
        /// User then has to 'convert' calculation to virtual 'y-axis' values.
        /// </summary>
        public ProcessDiagramPaintEventHandler OnProcessDiagramPaint;

        /// <summary>
        /// This event is tirggered every time X axis mode changes
        /// </summary>
        public ScaleModeChangedEventHandler OnXScaleModeChanged;

        /// <summary>
        /// This event is tirggered every time Y axis mode changes
        /// </summary>
        public ScaleModeChangedEventHandler OnYScaleModeChanged;

        /// <summary>
        /// This event is tirggered every time X axis start changes
        /// </summary>
        public ValueChangedEventHandler OnXMin;

        /// <summary>
        /// This event is tirggered every time X axis end changes
        /// </summary>
        public ValueChangedEventHandler OnXMax;

        /// <summary>
        /// This event is tirggered every time Y axis start changes
        /// </summary>
        public ValueChangedEventHandler OnYMin;

        /// <summary>
        /// This event is tirggered every time Y axis end changes
        /// </summary>
        public ValueChangedEventHandler OnYMax;

        /// <summary>
        /// This event is tirggered every time X axis start changes
        /// </summary>
        public ValueChangedEventHandler OnXRangeMin;

        /// <summary>
        /// This event is tirggered every time X axis end changes
        /// </summary>
        public ValueChangedEventHandler OnXRangeMax;

        /// <summary>
        /// This event is tirggered every time Y axis start changes
        /// </summary>
        public ValueChangedEventHandler OnYRangeMin;

        /// <summary>
        /// This event is tirggered every time Y axis end changes
        /// </summary>
        public ValueChangedEventHandler OnYRangeMax;

        /// <summary>
        /// This event is tirggered when a data buffer is full
        /// </summary>
        public EventHandler OnBufferFull;

        /// <summary>
        /// This event is tirggered when the memory runs out of memory
        /// </summary>
        public EventHandler OnOutOfMemory;
        #endregion

        #region Constructors
        /// <summary>
        /// Builds the child controls, sets defaults (one graph, 0.1 resolution, a 0..10 slot
        /// window, Stop memory mode) and boxes two empty Data buffers. paintLock and paintLock2
        /// stay true while InitializeComponent runs, so no paint draws half-set state. If any step
        /// throws, the finally block disposes the base control before the exception leaves the
        /// constructor.
        /// </summary>
        public DiagramControl()
        {
            graphProperties = new GraphProperties[0];
            bool constructed = false;
            try
            {
                paintLock = true;
                paintLock2 = true;
                this.InitializeComponent();
                this.rm = new ResourceManager( typeof( DiagramControl ) );
                this.DoubleBuffered = true;

                //Initalisiert die Variablen
                this.graphCount = 1;
                this.paintOrder = new int[] { 0 };
                this.curData = 0;
                this.initData = 0;
                this.maxBufferSizeReached = false;
                this.paintLock = false;
                this.paintLock2 = false;
                this.empty = false;

                this.xResolution = 0.1;
                this.yResolution = 0.1;
                this.y2Resolution = 0.1;
                this.yMinDiff = 0.5;
                this.y2MinDiff = 0.5;
                this.YFormat = Y2Format = XFormat = "{0:0.0}";

                this.yDecimal = 1;
                this.xDecimal = 1;

                this.gridColor = Color.DarkGray;
                this.dataStep = 100;
                this.OutOfMemory = false;
                this.LastCurMemory = 0;

                this.xMin = 0;
                this.xMax = 10;
                this.xDiff = 10;

                // Each new Data has xOffs 0 and a null tracks array, so tracks must be set before
                // Add, Insert or drawing touch them.
                Data d = new Data();
                this.data = d;
                Data d2 = new Data();
                this.data2 = d2;
                this.DataRef = this.data;
                this.empty = true;
                // In Stop mode, a sample past maxData raises OnBufferFull.
                this.memoryMode = MemoryMode.Stop;
                this.NewValidData = false;
                this.yScaleModeExt = false;
                this.y2ScaleModeExt = false;

                this.useOneYAxis = true;

                pen = new Pen(Color.Black);

                // Font for graph names, units and the out-of-memory text, 1.5 times the control
                // font size.
                this.NamesFont = new Font(this.Font.Name, this.Font.Size * 1.5f, FontStyle.Regular);

                primaryAxisUnit = "°C";
                secondaryAxisUnit = "%";

                // Lays out the axes once. Because empty is true here, the transformed YY bounds
                // keep their initial values.
                this.DiagramResize();
                constructed = true;
            }
            finally
            {
                if( !constructed ) {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Returns false while the out-of-memory flag is set and the storage size has not shrunk
        /// since the last check. Otherwise it forces a garbage collection if storage shrank,
        /// records the current size, clears the flag and returns true. Example: with the flag set
        /// and 4000 bytes recorded, a drop to 2000 returns true, while staying at 4000 returns
        /// false.
        /// </summary>
        public bool CheckOutOfMemory()
        {
            long curMem = this.CurMemory;
            if( this.OutOfMemory && curMem >= this.LastCurMemory ) {
                return false;
            }

            if( curMem < this.LastCurMemory ) {
                GC.Collect();
            }
            this.LastCurMemory = curMem;
            this.OutOfMemory = false;

            return true;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// This function adds new virtual y-axis values to all added graphs.
        /// If the new x-axis value is incremented more than 1, the previously added
        /// values will beinterpolated
        /// </summary>
        /// <param name="x">x-value to add</param>
        /// <param name="y">y-values to add</param>
        public void Add( double x, double[] y )
        {
            if( this.OutOfMemory ) {
                return;
            }

            // Any exception in the body ends the call silently, leaving the state as far as it
            // got.
            try {
                int i, j, IFrom, locXLast;
                double iDiff;
                Data currentData;
                // Slot index by rounding. With xResolution 0.1 and xOffs 0, x = 1.26 s gives 12.6
                // + 0.5 = 13.1, which is slot 13. y must hold at least graphCount values.
                int xNew = (int)((x / xResolution) + 0.5) - ((Data)this.data).xOffs;

                locXLast = xLast;
                // A sample in the same slot as the previous one is only added to the running sum,
                // so several samples per slot are averaged and nothing is written yet.
                if( xNew == locXLast ) {
                    for( i = 0; i < graphCount; i++ ) {
                        Add_Sum[i] += (float)y[i];
                        Add_n[i]++;
                    }
                } else {
                    // The slot being closed is xLast, the previous sample's slot, so storage must
                    // reach that index rather than xNew.
                    this.AllocMem( locXLast );
                    for( i = 0; i < graphCount; i++ ) {
                        int n = this.Add_n[i];
                        float avg;
                        try {
                            // With nothing accumulated, the new sample itself is stored. Example:
                            // samples 2.0 and 4.0 in slot 13, followed by one in slot 14, store
                            // 3.0 in slot 13.
                            if( n > 0 ) {
                                avg = Add_Sum[i] / n;
                            } else {
                                avg = (float)y[i];
                            }

                            ((Data)this.data).tracks[i].data[this.xLast].value = avg;
                            ((Data)this.data).tracks[i].data[this.xLast].state = DataState.Valid;
                            this.NewValidData = true;
                        } catch( Exception ) {
                        }

                        // Accumulation restarts with the new sample, which belongs to slot xNew.
                        this.Add_Sum[i] = (float)y[i];
                        this.Add_n[i] = 1;
                    }

                    locXLast = this.xLast;
                    // Gap between the slot just written and the last stored one; the slots
                    // strictly between them get linear values. Example: slot 10 holds 2.0 and slot
                    // 13 holds 5.0, so iDiff = 1 and iStart = 5 - 13 = -8. That gives 3.0 at slot
                    // 11 and 4.0 at slot 12, both marked Interpolated.
                    int xDiff = locXLast - xLastStored;
                    if( xDiff > 1 ) { //die nicht aufgenommenen den gesoffenen Werten zuordnen
                        for( i = 0; i < this.graphCount; i++ ) {
                            currentData = (Data)this.data;
                            IFrom = xLastStored;
                            iDiff = (currentData.tracks[i].data[locXLast].value - currentData.tracks[i].data[IFrom].value) / xDiff;
                            double iStart = currentData.tracks[i].data[locXLast].value - locXLast * iDiff;
                            for( j = IFrom + 1; j < this.xLast; j++ ) {
                                ((Data)this.data).tracks[i].data[j].value = (float)(j * iDiff + iStart);
                                ((Data)this.data).tracks[i].data[j].state = DataState.Interpolated;
                            }
                        }
                    }

                    // From here on xLastStored is the highest written slot.
                    xLastStored = xLast;
                }

                locXLast = this.xLast;
                // In Local x mode the scrollable range grows to include the slot just written.
                if( this.xScaleMode == ScaleMode.Local ) {
                    if( locXLast > this.xRangeMax ) {
                        this.xRangeMax = locXLast;
                        this.xRangeDiff = locXLast - this.xRangeMin;
                    }
                }

                // xLast now points at the open slot of this sample. Past maxData the MemoryMode
                // decides what happens. Stop raises OnBufferFull on every such call, Overwrite
                // calls SetToDataBuffer(Data2) only the first time and only in Manual x mode, and
                // Continue does nothing. All three modes set maxBufferSizeReached.
                this.xLast = xNew;
                if( xNew > this.maxData ) {
                    switch( this.memoryMode ) {
                        case MemoryMode.Stop:
                            if( this.OnBufferFull != null ) {
                                this.OnBufferFull( this, new EventArgs() );
                            }
                            break;
                        case MemoryMode.Overwrite:
                            if( !this.maxBufferSizeReached && this.xScaleMode == ScaleMode.Manual ) {
                                this.SetToDataBuffer( DataBuffer.Data2 );
                            }
                            break;
                        case MemoryMode.Continue:
                            break;
                    }
                    this.maxBufferSizeReached = true;
                }
            } catch( Exception ) {
            }
        }

        /// <summary>
        /// This function sets the new virtual y-axis value for the graph identified
        /// by the index number. The missing x-values will not be interpolated.
        /// </summary>
        /// <param name="index">zero-base index of the graph</param>
        /// <param name="x">x-value to add</param>
        /// <param name="y">y-value to add</param>
        public void Insert( int index, double x, double y )
        {
            if( OutOfMemory ) {
                return;
            }

            // index must name an existing track. This lookup is outside the try, so a bad index
            // throws to the caller, while later errors are swallowed.
            DataTrack track = ((Data)this.data).tracks[index];
            try {
                // Same rounding as Add, but the value goes straight into its slot with no
                // averaging.
                int xNew = (int)(x / xResolution + 0.5) - ((Data)this.data).xOffs;
                this.AllocMem( xNew );
                try {
                    track.data[xNew].value = (float)y;
                    track.data[xNew].state = DataState.Valid;
                    NewValidData = true;
                } catch( Exception ) {
                }

                // Going back in x invalidates this track's slots after the new point, up to the
                // previous LastIndex. Example: with LastIndex 20, a point at slot 12 marks slots
                // 13..19 Invalid, and LastIndex becomes 12.
                int i = xNew + 1;
                if( i < track.LastIndex ) {
                    for( int j = i; j < track.LastIndex; j++ ) {
                        track.data[j].state = DataState.Invalid;
                    }
                }
                track.LastIndex = xNew;

                // Searches back for the nearest Valid slot. The loop stops at 0 even when slot 0
                // is not Valid. For xNew 0 the search starts at -1, so no filling happens.
                i = xNew - 1;
                while( i > 0 && track.data[i].state != DataState.Valid ) {
                    i--;
                }

                if( i >= 0 ) {
                    DataPoint[] data;
                    int iDiff = xNew - i;
                    // When no earlier valid point exists, every slot before the new one takes the
                    // new value and is marked Interpolated. This gives a flat start instead of
                    // zeros. A valid slot 0 is the previous point of the linear fill below.
                    if( i == 0 && track.data[0].state != DataState.Valid ) {
                        if( track.data[0].state == DataState.Invalid && iDiff >= 1 ) {
                            for( int j = 0; j < xNew; j++ ) {
                                data = track.data;
                                data[j].value = data[xNew].value;
                                track.data[j].state = DataState.Interpolated;
                            }
                        }
                    } else if( iDiff > 1 ) {
                        data = track.data;
                        float dn = data[xNew].value;
                        double diff = (dn - data[i].value) / iDiff;
                        double iStart = dn - xNew * diff;
                        for( int j = i + 1; j < xNew; j++ ) {
                            track.data[j].value = (float)(j * diff + iStart);
                            track.data[j].state = DataState.Interpolated;
                        }
                    }
                }

                // xLastStored and xLast are shared by all tracks, so an Insert into one graph
                // moves them for every graph, backwards as well.
                this.xLastStored = xNew;
                this.xLast = xNew;

                // Range growth and the buffer-limit handling below work as in Add.
                if( xScaleMode == ScaleMode.Local ) {
                    if( xNew > this.xRangeMax ) {
                        this.xRangeMax = xNew;
                        this.xRangeDiff = xNew - this.xRangeMin;
                    }
                }

                if( xNew > this.maxData ) {
                    switch( this.memoryMode ) {
                        //end of buffer has been reached
                        case MemoryMode.Stop:
                            if( this.OnBufferFull != null ) {
                                this.OnBufferFull( this, new EventArgs() );
                            }
                            break;
                        case MemoryMode.Overwrite:
                            if( !this.maxBufferSizeReached && this.xScaleMode == ScaleMode.Manual ) {
                                this.SetToDataBuffer( DataBuffer.Data2 );
                            }
                            break;
                        case MemoryMode.Continue:
                            break;
                    }
                    this.maxBufferSizeReached = true;
                }
            } catch( Exception ) {
            }
        }

        /// <summary>
        /// Allocates the Memory to store further diagram data
        /// </summary>
        public void AllocMem( int newVal )
        {
            if( OutOfMemory ) {
                return;
            }

            int index, i;
            int max = this.curData;
            // Storage grows only when newVal reaches curData. The new size is the next dataStep
            // step above curData that exceeds newVal. Example with curData 100 and dataStep 100:
            // newVal 250 gives (150 / 100 + 1) * 100 + 100 = 300, and newVal 100 gives 200.
            if( newVal >= max ) {
                //Add new data slots to current data buffer
                int ds = this.dataStep;
                int newMax = ( ( ( newVal - max ) / ds ) + 1 ) * ds + max;
                try {
                    for( index = 0; index < this.graphCount; index++ ) {
                        Array.Resize<DataPoint>( ref ((Data)this.data).tracks[index].data, newMax );
                        // Only the new slots are marked Invalid; existing slots keep their data.
                        for( i = this.curData; i < newMax; i++ ) {
                            ((Data)this.data).tracks[index].data[i].state = DataState.Invalid;
                        }
                    }
                    //set current data size to the new value
                    this.curData = newMax;
                }
                catch( OutOfMemoryException ) {
                    // curData is assigned only after the loop, so an OutOfMemoryException leaves
                    // it at the old size before SetOutOfMemory runs.
                    this.SetOutOfMemory();
                }
            }
        }

        /// <summary>
        /// This function gives back the virtual screen data for the
        /// window or simulation 'Diagram'
        /// </summary>
        /// <param name="index">index of the graph</param>
        /// <param name="x">Index of the y-value to request</param>
        /// <returns>y-value identifies by graph-id and x-value</returns>
        public double GetData( int index, double x )
        {
            float retVal;
            // Returns 0 while out of memory. Otherwise x must map to an allocated slot, because
            // the index is used as computed.
            if( this.OutOfMemory ) {
                retVal = 0;
            } else {
                // Rounded like Add and Insert, but xOffs is not subtracted. Here x is a time from
                // the start of the stored data, as SaveData passes it.
                retVal = ((Data)this.data).tracks[index].data[(int) (x / this.xResolution + 0.5)].value;
            }
            return retVal;
        }

        /// <summary>
        /// These wrappers run the same handlers as the toolbar buttons, so each one also switches
        /// its axis to Manual scale mode.
        /// </summary>
        public void XZoomFull()
        {
            this.toolStripButtonXZoomFull_Click( this, new EventArgs() );
        }

        public void XZoomIn()
        {
            this.toolStripButtonXZoomIn_Click( this, new EventArgs() );
        }

        public void XZoomOut()
        {
            this.toolStripButtonXZoomOut_Click( this, new EventArgs() );
        }

        public void YZoomFull()
        {
            this.toolStripButtonYZoomFull_Click( this, new EventArgs() );
        }

        public void YZoomIn()
        {
            this.toolStripButtonYZoomIn_Click( this, new EventArgs() );
        }

        public void YZoomOut()
        {
            this.toolStripButtonYZoomOut_Click( this, new EventArgs() );
        }

        /// <summary>
        /// Copies the properties of a graph and gives it a new name
        /// </summary>	
        /// <param name="i">graph index to change</param>
        /// <param name="GraphProps">GraphProperties to change</param>
        /// <param name="Name">New name of the graph</param>
        public void CopyGraphProps( int i, GraphProperties GraphProps, string Name )
        {
            // Only an existing entry is updated in place, and Index and GroupIndex keep their
            // values. An index past the array or a null entry is ignored, and nothing is redrawn
            // here.
            if( this.GraphProps != null
                && i < this.GraphProps.Length
                && this.GraphProps[i] != null ) {
                GraphProperties[] hGraph = this.GraphProps;
                hGraph[i].Name = Name;
                hGraph[i].ShowGraph = GraphProps.ShowGraph;
                hGraph[i].ShowName = GraphProps.ShowName;
                hGraph[i].ShowDigital = GraphProps.ShowDigital;
                hGraph[i].ShowGraph = GraphProps.ShowGraph;
                hGraph[i].Range = GraphProps.Range;
                hGraph[i].PenWidth = GraphProps.PenWidth;
                hGraph[i].PenColor = GraphProps.PenColor;
                hGraph[i].PrimaryYAxis = GraphProps.PrimaryYAxis;
            }
        }

        public void UpdateDiagram()
        {
            // Moves the x window for the current scale mode and then calls CutAway. In Global mode
            // the window start goes to 0. In Local mode the window stays at 0 until CurrentTime
            // reaches InitialTime; then XConstDiff is switched on, so later windows keep their
            // width while their end follows CurrentTime.
            switch( this.XScaleMode ) {
                case ScaleMode.Global:
                    this.XMin = 0;
                    break;
                case ScaleMode.Local:
                    if( !this.XConstDiff ) {
                        //No change if input data is 'not valid'
                        if( this.CurrentTime < this.InitialTime ) {
                            this.XMin = 0;
                        } else {
                            // From now on the XMin and XMax setters shift the window and keep
                            // xDiff.
                            this.XConstDiff = true;
                            this.XMax = this.CurrentTime;
                        }
                    } else {
                        if( this.CurrentTime > this.XMax ) {
                            this.XMax = this.CurrentTime;
                        } else {
                            // Assigning XMax to itself still runs its setter and SetRange, which
                            // rescans the y bounds and redraws.
                            this.XMax = this.XMax;  //damit sollte die Diagrammgröße nachgezogen werden.
                        }
                    }
                    break;
                default:
                    break;
            }

            this.CutAway();
        }

        /// <summary>
        /// savedata
        /// </summary>
        /// <param name="Filename"></param>
        /// <param name="TemprangeDecimal"></param>
        /// <param name="StartDateTime"></param>
        /// <param name="unit"></param>
        public bool SaveData( string Filename, short TemprangeDecimal, DateTime StartDateTime, string unit )
        {
            // Writes a header, a name row and one tab-separated row for each slot from 0 to
            // UsedData - 1, then a dashed end marker that LoadData stops on. Exceptions from
            // writing reach the caller, and the finally block still closes the file; otherwise the
            // method returns true.
            StreamWriter sw = null;

            try {
                int i,j;
                sw = new StreamWriter( Filename, false, Encoding.Default );
                // LoadData rejects files whose bracketed version is below 1.1.
                sw.WriteLine( "[Connect DataFile][1.1]" );
                sw.WriteLine( String.Format( "Date:\t{0}", StartDateTime.ToShortDateString() ) );
                sw.WriteLine( String.Format( "Time:\t{0}", StartDateTime.ToString( "HH:mm:ss"
                                                                                   + Application.CurrentCulture.NumberFormat.NumberDecimalSeparator
                                                                                   +"fff")));
                sw.WriteLine( String.Format( "Unit:\t{0}", unit ) );
                // Written with the current culture, so LoadData must parse it under the same
                // culture.
                sw.WriteLine( String.Format( "Resolution:\t{0}", XResolution.ToString() ) );
                sw.WriteLine( String.Format( "Values:\t{0}", this.GraphCount ) );
                // Each name is followed by a tab, so the row splits into Time, the names and an
                // empty last field. LoadData relies on this when it counts the graphs as fields
                // minus 2.
                sw.Write( "Time\t" ); //tab am Anfang damit die einzelnen Namen auch in den Spalten stehen
                
                GraphProperties[] gph = this.GraphProps;
                for( i = 0; i < this.GraphCount; i++ ) {
                    sw.Write( gph[i].Name + "\t" );
                }
                sw.WriteLine();
                // Hours are total hours and may go past 23, and the fraction has four digits.
                // Example with ':' and '.' as separators: 3725.5 s is written as 01:02:05.5000.
                string timeFormat = "{0:00}" + Application.CurrentCulture.DateTimeFormat.TimeSeparator
                             + "{1:00}" + Application.CurrentCulture.DateTimeFormat.TimeSeparator
                             + "{2:00}" + Application.CurrentCulture.NumberFormat.NumberDecimalSeparator
                             + "{3:0000}" + "\t";
                // sPos shifts the written times by the buffer's xOffs, while GetData below is
                // given the unshifted x.
                double sPos = this.XOffs * this.XResolution;
                for( j = 0; j < this.UsedData ; j++ ) {
                    double x = this.XResolution * j;
                    TimeSpan ts = new TimeSpan( (long)( ( x + sPos ) * TimeSpan.TicksPerSecond ) );
                    object[] timeParts = new object[4];
                    timeParts[0] = (int)ts.TotalHours;
                    timeParts[1] = ts.Minutes;
                    timeParts[2] = ts.Seconds;
                    // Fraction of the second taken from the ticks, in ten-thousandths: 0.5 s
                    // becomes 5000.
                    double fraction = ((double)(ts.Ticks % TimeSpan.TicksPerSecond)) / TimeSpan.TicksPerSecond;
                    timeParts[3] = (int)(fraction * 10000);
                    sw.Write( string.Format( timeFormat, timeParts ) );

                    for( i = 0; i < this.GraphCount; i++ ) {
                        double v = this.GetData( i, x );
                        // The #.0 format writes one decimal and drops a leading zero, so 0.5
                        // becomes .5 and 0 becomes .0.
                        sw.Write( v.ToString( "#.0" ) + "\t" );
                    }
                    sw.WriteLine();
                }
                sw.WriteLine( "---------------------------------" );
                sw.WriteLine( "End of File" );
            }
            finally {
                if( sw != null ) {
                    sw.Close();
                }
            }

            return true;
        }

        public bool LoadData( Stream stream, string unit )
        {
            // Clears the diagram to a Local x window starting at 0 before reading. The header
            // lines must come in the order SaveData writes them. Each line is read once and used
            // only if it contains its key, and a parse failure throws to the caller.
            this.Clear( 0, 10, ScaleMode.Local );
            StreamReader sr = new StreamReader( stream );

            Console.WriteLine( "Start" );
            string line = sr.ReadLine();
            string[] strArr;

            //get version info
            string[] strLine = line.Split( new char[] {'[', ']'}, StringSplitOptions.RemoveEmptyEntries );
            // Splitting on brackets gives the name and the version; for example, [Connect
            // DataFile][1.1] gives Connect DataFile and 1.1. Only a line with exactly these two
            // parts is checked, so a first line without brackets passes.
            if( strLine.Length == 2 ) {
                if( strLine[0].Contains( "Connect DataFile" ) == false ) {
                    return false;
                }
                Version thisVer = new Version( 1, 1 );
                Version fileVer = Version.Parse( strLine[1] );
                Console.Write( "This Version: " + thisVer.ToString() + " File Version: " + fileVer.ToString() + " Compare: " + (fileVer < thisVer).ToString() );

                if( fileVer < thisVer ) {
                    return false;
                }
            }

            string line2 = sr.ReadLine();
            DateTime dt;
            string datetime = "";

            //get date 
            if( line2.Contains( "Date:" ) ) {
                strArr = line2.Split( new char[] {'\t'} );
                datetime += strArr[1];
            }

            //get time
            line2 = sr.ReadLine();
            // The Time value is appended to the Date value after a space, and the joined text must
            // parse as one DateTime in the current culture, or the call throws.
            if( line2.Contains( "Time:" ) ) {
                strArr = line2.Split( new char[] {'\t'} );
                datetime += " " + strArr[1];
            }

            //generate valid DateTime
            dt = DateTime.Parse( datetime );

            //Get Unit Info
            line2 = sr.ReadLine();
            if( line2.Contains( "Unit:" ) ) {
                strArr = line2.Split( new char[] {'\t'} );
                // The unit is only logged.
                Console.Write( strArr[1] + ":" + unit );
            }

            //Get Resolution Info
            line2 = sr.ReadLine();
            if( line2.Contains( "Resolution" ) ) {
                strArr = line2.Split( new char[] {'\t'} );
                // Going through the XResolution setter also rebuilds XFormat and XDecimal.
                this.XResolution = Double.Parse( strArr[1] );
            }

            //Get Values Info
            line2 = sr.ReadLine();
            if( line2.Contains( "Values:" ) ) {
                strArr = line2.Split( new char[] {'\t'} );
                int gcnt = Int32.Parse( strArr[1] );
            }

            line2 = sr.ReadLine();
            if( line2.Contains( "Time" ) ) {
                strArr = line2.Split( new char[] {'\t'} );
                // Example: Time\tA\tB\tC\t splits into five fields, so graphCount becomes 3. The
                // field is set directly, not through GraphCount, so graphProperties and the tracks
                // keep their length and must already have that many entries.
                this.graphCount = strArr.Length - 2;

                for( int j = 0 ; j < strArr.Length - 2 ; j++ ) {
                    this.graphProperties[j].Name = strArr[j+1];
                }
            }
            line = sr.ReadLine();

            if( line != null ) {
                do {
                    // The dashed end line triggers UpdateDiagram and ends the load. A file that
                    // ends without it returns true without calling UpdateDiagram.
                    if( line.Contains( "----------" ) ) {
                        this.UpdateDiagram();
                        return true;
                    } else {
                        string[] xy = line.Split( new char[] {'\t'} );
                        // The time column starts with the total hours, which SaveData writes past
                        // 23; the rest is parsed as a TimeSpan. It has to fit the format SaveData
                        // wrote with the current culture.
                        int hoursEnd = xy[0].IndexOf( Application.CurrentCulture.DateTimeFormat.TimeSeparator );
                        // Example: 01:02:05.5000 gives hoursEnd 2, so 1 hour is added to
                        // TimeSpan.Parse of 0:02:05.5000, 3725.5 s in total.
                        TimeSpan ts = TimeSpan.FromHours( Int32.Parse( xy[0].Substring( 0, hoursEnd ) ) ) + TimeSpan.Parse( "0" + xy[0].Substring( hoursEnd ) );
                        double xValue;

                        int i;
                        // Rows also end with a tab, so the number of values is fields minus 2.
                        // Each value goes through Insert, which fills gaps separately for each
                        // track.
                        for( i = 0 ; i < xy.Length - 2 ; i++ ) {
                            xValue = Double.Parse( xy[i+1] );
                            this.Insert( i, ts.TotalSeconds, xValue );
                        }
                    }
                    line = sr.ReadLine();
                } while( line != null );
            }

            return true;
        }
        #endregion

        #region Public Properties
        public double CurrentTime
        {
            get { return this.currentTime; }
            set { this.currentTime = value; }
        }

        public double InitialTime
        {
            get { return this.initialTime; }
            set { this.initialTime = value; }
        }

        public bool XConstDiff
        {
            get { return this.xConstDiff; }
            set { this.xConstDiff = value; }
        }

        /// <summary>
        /// Besides storing the value, builds XFormat with one zero after the decimal point for each
        /// factor of ten below 1, at most five. Example: 0.1 gives {0:0.0} and XDecimal 1, 0.01
        /// gives {0:0.00}, and a value of 1 or more gives {0:0} with XDecimal 0. Slots already
        /// stored are not rescaled.
        /// </summary>
        public double XResolution
        {
            get { return this.xResolution; }
            set {
                this.xResolution = value;
                this.XFormat = (value < 1) ? "." : "";
                int i = 5;

                this.XDecimal = 0;
                while( value < 1 ) {
                    // The counter caps the loop at five decimals, which also ends it for values
                    // that never reach 1, such as 0.
                    if( (i--) == 0 )
                        break;

                    this.XFormat += "0";
                    this.XDecimal++;
                    value *= 10;
                }
                this.XFormat = "{0:0" + this.XFormat + "}";
            }
        }

        public double YResolution
        {
            get { return this.yResolution; }
            set {
                this.yResolution = value;
                this.YFormat = (value < 1) ? "." : "";
                int i = 5;

                this.YDecimal = 0;

                while( value < 1 ) {
                    if( (i--) == 0 )
                        break;

                    this.YFormat += "0";
                    this.YDecimal++;
                    value *= 10;
                }

                this.YFormat = "{0:0" + this.YFormat + "}";
                // yMinDiff follows the resolution: 0.1 gives 0.5, the smallest span that zoom-in
                // keeps.
                this.yMinDiff = this.yResolution * 5;
            }
        }

        /// <summary>
        /// Builds the format in the same way as YResolution, for the secondary axis.
        /// </summary>
        public double Y2Resolution
        {
            get { return this.y2Resolution; }
            set {
                this.y2Resolution = value;
                this.Y2Format = (value < 1) ? "." : "";
                int i = 5;

                this.Y2Decimal = 0;
                while( value < 1 ) {
                    if( (i--) == 0 )
                        break;

                    this.Y2Format += "0";
                    this.Y2Decimal++;
                    value *= 10;
                }
                this.Y2Format = "{0:0" + this.Y2Format + "}";
                this.y2MinDiff = this.y2Resolution * 5;
            }
        }

        /// <summary>
        /// Each range setter keeps the matching difference equal to max minus min, so the bounds
        /// can be set in either order.
        /// </summary>
        public int XRangeMin
        {
            get { return this.xRangeMin; }
            set {
                this.xRangeMin = value;
                this.xRangeDiff = this.xRangeMax - value;
            }
        }
        
        public int XRangeMax
        {
            get { return this.xRangeMax; }
            set {
                this.xRangeMax = value;
                this.xRangeDiff = value - this.xRangeMin;
            }
        }
        
        public double YRangeMin
        {
            get { return this.yRangeMin; }
            set {
                this.yRangeMin = value;
                this.yRangeDiff = this.yRangeMax - value;
            }
        }
        
        public double YRangeMax
        {
            get { return this.yRangeMax; }
            set {
                this.yRangeMax = value;
                this.yRangeDiff = value - this.yRangeMin;
            }
        }
        
        public double Y2RangeMin
        {
            get { return this.y2RangeMin; }
            set {
                this.y2RangeMin = value;
                this.y2RangeDiff = this.y2RangeMax - value;
            }
        }
        
        public double Y2RangeMax
        {
            get { return this.y2RangeMax; }
            set {
                this.y2RangeMax = value;
                this.y2RangeDiff = value - this.y2RangeMin;
            }
        }
        
        /// <summary>
        /// Takes seconds and returns seconds as slot times resolution, without xOffs. The value is
        /// truncated to a slot and raised to at least xRangeMin. With XConstDiff the end moves
        /// along to keep xDiff, otherwise it stays, and then it is capped at xRangeMax. Example:
        /// resolution 0.1, xDiff 100 and range 0..500 make XMin = 12.34 call SetRange(123, 223). A
        /// resolution of 0 or less uses slot 0.
        /// </summary>
        public double XMin
        {
            get { return this.xMin * this.xResolution; }
            set {
                double locRes = this.xResolution;
                int valueMinCalc = (locRes > 0) ? ( (int)(value / locRes) ) : 0;
                int newXMin = Math.Max( valueMinCalc, this.xRangeMin );
                int newXMax = ( this.xConstDiff ) ? (this.xDiff + newXMin) : this.xMax;
                newXMax = Math.Min( newXMax, this.xRangeMax );
                this.SetRange( newXMin, newXMax );
            }
        }
        
        /// <summary>
        /// Mirror of XMin: the end is truncated and capped at xRangeMax. With XConstDiff the start
        /// moves to keep xDiff and is then raised to at least xRangeMin. A resolution of 0 or less
        /// uses slot 1000.
        /// </summary>
        public double XMax
        {
            get { return this.xMax * this.xResolution; }
            set {
                double locRes = this.xResolution;
                int valueMaxCalc = (locRes > 0 ) ? ( (int)(value / locRes) ) : 1000;
                int newXMax = Math.Min( valueMaxCalc, this.xRangeMax );
                int newXMin = ( this.xConstDiff ) ? ( newXMax - this.xDiff ) : this.xMin;
                newXMin = Math.Max( newXMin, this.xRangeMin );
                this.SetRange( newXMin, newXMax );
            }
        }
        
        /// <summary>
        /// Clamps the value into the y range, raises yMax to it if needed so the span is not
        /// negative, and redraws. Example: with range 0..100 and yMax 20, YMin = 150 gives yMin
        /// 100, yMax 100 and yDiff 0.
        /// </summary>
        public double YMin
        {
            get { return this.yMin; }
            set {
                double tempYMin = Math.Min( Math.Max( value, this.yRangeMin ), this.yRangeMax );
                this.yMin = tempYMin;

                double tempYMax = Math.Max( tempYMin, this.yMax );
                this.yMax = tempYMax;

                this.yDiff = tempYMax - tempYMin;
                this.DiagramResize();
            }
        }

        /// <summary>
        /// Same as YMin, for the secondary axis.
        /// </summary>
        public double Y2Min
        {
            get { return this.y2Min; }
            set {
                double tempY2Min = Math.Min( Math.Max( value, this.y2RangeMin ), this.y2RangeMax );
                this.y2Min = tempY2Min;

                double tempY2Max = Math.Max( tempY2Min, this.y2Max );
                this.y2Max = tempY2Max;

                this.y2Diff = tempY2Max - tempY2Min;
                this.DiagramResize();
            }
        }
        
        /// <summary>
        /// Mirror of YMin: the new maximum is clamped into the range, and yMin is lowered to it if
        /// yMin lies above.
        /// </summary>
        public double YMax
        {
            get { return this.yMax; }
            set {
                double tempYMax = Math.Min( Math.Max( value, this.yRangeMin ), this.yRangeMax );
                this.yMax = tempYMax;

                double tempYMin = Math.Min( this.yMin, tempYMax );
                this.yMin = tempYMin;

                this.yDiff = tempYMax - tempYMin;
                this.DiagramResize();
            }
        }
        
        /// <summary>
        /// Same as YMax, for the secondary axis.
        /// </summary>
        public double Y2Max
        {
            get { return this.y2Max; }
            set {
                double tempY2Max = Math.Min( Math.Max( value, this.y2RangeMin ), this.y2RangeMax );
                this.y2Max = tempY2Max;

                double tempY2Min = Math.Min( this.y2Min, tempY2Max );
                this.y2Min = tempY2Min;

                this.y2Diff = tempY2Max - tempY2Min;
                this.DiagramResize();
            }
        }
        
        public double XOffs
        {
            get { return ((Data)this.data).xOffs; }
        }
        
        public int MaxData
        {
            get { return this.maxData; }
            set { this.maxData = value; }
        }
        
        public int InitData
        {
            get { return this.initData; }
            set { this.initData = value; }
        }

        public int GraphCount
        {
            get { return this.graphCount; }
            // A new count gives every graph default properties, an empty track and the default
            // paint order. Stored data is dropped.
            set {
                this.graphCount = value;
                this.graphProperties = new GraphProperties[value];
                this.paintOrder = new int[value];
                for( int i = 0; i < value; i++ ) {
                    this.graphProperties[i] = new GraphProperties();
                    this.paintOrder[i] = i;
                }
                this.ClearData();
                this.DiagramResize();
            }
        }

        /// <summary>
        /// Acts only on a real change. Local shows H and calls SetToDataBuffer(Data1). Manual shows
        /// C and calls SetToDataBuffer(Data2) once the buffer limit has been passed in Overwrite
        /// mode. OnXScaleModeChanged is then raised with true.
        /// </summary>
        public ScaleMode XScaleMode
        {
            get {return this.xScaleMode;}
            set {
                if( this.xScaleMode != value ) {
                    this.xScaleMode = value;
                    switch( value ) {
                        case ScaleMode.Local:
                            this.toolStripButtonHoldContinue.Text = "H"; 
                            this.toolStripButtonHoldContinue.ToolTipText="Hold";
                            this.SetToDataBuffer( DataBuffer.Data1 );
                            break;
                        case ScaleMode.Manual:
                            this.toolStripButtonHoldContinue.Text = "C";
                            this.toolStripButtonHoldContinue.ToolTipText="Continue";
                            if( this.maxBufferSizeReached ) {
                                if( this.memoryMode == MemoryMode.Overwrite ) {
                                    this.SetToDataBuffer( DataBuffer.Data2 );
                                }
                            }
                            break;
                        case ScaleMode.Global:
                            break;
                        default:
                            break;
                    }
                    if( this.OnXScaleModeChanged != null ) {
                        this.OnXScaleModeChanged(this.xScaleMode, true );
                    }
                }
            }
        }
        
        /// <summary>
        /// Unlike XScaleMode, this setter runs on every assignment. It syncs the G and L toggles
        /// (Manual clears both), raises OnYScaleModeChanged with true and redraws.
        /// </summary>
        public ScaleMode YScaleMode
        {
            get {return this.yScaleMode;}
            set
            {
                this.yScaleMode = value; 
                switch( value ) {
                    case ScaleMode.Local:
                        this.toolStripButtonLocal.Checked = true;
                        this.toolStripButtonGlobal.Checked = false;
                        break;
                    case ScaleMode.Manual:
                        this.toolStripButtonLocal.Checked = false;
                        this.toolStripButtonGlobal.Checked = false;
                        break;
                    case ScaleMode.Global:
                        this.toolStripButtonLocal.Checked = false;
                        this.toolStripButtonGlobal.Checked = true;
                        break;
                    default:
                        break;
                }
                if( OnYScaleModeChanged!=null )
                    OnYScaleModeChanged(yScaleMode, true );
                this.DiagramResize();
            }
        }

        /// <summary>
        /// Also raises OnYScaleModeChanged, but with false to mark the secondary axis.
        /// </summary>
        public ScaleMode Y2ScaleMode
        {
            get {return this.y2ScaleMode;}
            set
            {
                this.y2ScaleMode = value; 
                switch( value ) {
                    case ScaleMode.Local:
                        this.toolStripButton_Y2local.Checked = true;
                        this.toolStripButton_Y2global.Checked = false;
                        break;
                    case ScaleMode.Manual:
                        this.toolStripButton_Y2local.Checked = false;
                        this.toolStripButton_Y2global.Checked = false;
                        break;
                    case ScaleMode.Global:
                        this.toolStripButton_Y2local.Checked = false;
                        this.toolStripButton_Y2global.Checked = true;
                        break;
                    default:
                        break;
                }
                if( OnYScaleModeChanged!=null )
                    OnYScaleModeChanged( this.y2ScaleMode, false );
                this.DiagramResize();
            }
        }

        /// <summary>
        /// Stores the flag, raises OnYScaleModeChanged with the current primary mode and redraws.
        /// </summary>
        public bool YScaleModeExt
        {
            get { return this.yScaleModeExt; }
            set {
                this.yScaleModeExt = value;
                if( this.OnYScaleModeChanged != null ) {
                    this.OnYScaleModeChanged( this.yScaleMode, true );
                }
                this.DiagramResize();
            }
        }

        public bool Y2ScaleModeExt
        {
            get { return this.y2ScaleModeExt; }
            set {
                this.y2ScaleModeExt = value;
                if( this.OnYScaleModeChanged != null ) {
                    this.OnYScaleModeChanged( this.y2ScaleMode, false );
                }
                this.DiagramResize();
            }
        }

        
        /// <summary>
        /// Write-only. An array whose length differs from graphCount is ignored, and an accepted
        /// array is kept by reference, not copied.
        /// </summary>
        public int[] PaintOrder
        {
            set { 
                if( value.Length == this.graphCount )
                {
                    this.paintOrder = value;
                    this.DiagramResize();
                }
            }
        }
        
        /// <summary>
        /// Seconds in, slots stored by truncation; for example, 2.05 s at resolution 0.1 gives slot
        /// 20.
        /// </summary>
        public double XExcludeRanging
        {
            get { return this.xExcludeRanging * this.xResolution;}
            set { this.xExcludeRanging = (int)(value / this.xResolution); }
        }
        
        public int XDecimal
        {
            get { return this.xDecimal; }
            set { this.xDecimal = value; }
        }
        
        public int YDecimal
        {
            get { return this.yDecimal; }
            set { this.yDecimal = value; }
        }
        
        public int Y2Decimal
        {
            get { return this.y2Decimal; }
            set { this.y2Decimal = value; }
        }
        
        public Color GridColor
        {
            get { return this.gridColor; }
            set { this.gridColor = value; }
        }
        
        /// <summary>
        /// Bytes of slot storage: graphCount × curData × sizeof(DataPoint), computed in int and
        /// cast to uint before widening to long. sizeof on a struct needs an unsafe context.
        /// </summary>
        public unsafe long CurMemory
        {
            get { return (uint)(graphCount* curData * sizeof(DataPoint)); }
        }
        
        /// <summary>
        /// Same product, with maxData and initData in place of curData.
        /// </summary>
        public unsafe long MaxMemory
        {
            get { return (uint)(graphCount* maxData * sizeof(DataPoint)); }
        }
        
        public unsafe long InitMemory
        {
            get { return (uint)(graphCount* initData * sizeof(DataPoint)); }
        }
        
        /// <summary>
        /// Number of written slots, backed by xLastStored; SaveData writes this many rows.
        /// </summary>
        public int UsedData
        {
            set { this.xLastStored = value; }
            get { return xLastStored; }
        }
        
        public bool EnabledHoldContinue
        {
            get { return toolStripButtonHoldContinue.Enabled;}
            set { toolStripButtonHoldContinue.Enabled = value;}
        }
        
        public bool EnabledXScaling
        {
            get { return this.panelX.Enabled;}
            set { this.panelX.Enabled = value; }
        }
        public bool EnabledYScaling
        {
            get { return this.panelY.Enabled;}
            set { this.panelY.Enabled = value; }
        }

        public bool VisibleXScaling
        {
            get { return panelX.Visible;}
            set { panelX.Visible = value;}
        }

        public bool VisibleYScaling
        {
            get { return panelY.Visible;}
            set { panelY.Visible = value;}
        }

        public MemoryMode MemMode
        {
            get{return this.memoryMode;}
            set
            {
                this.memoryMode = value;
            }
        }

        /// <summary>
        /// The setter accepts only an array that matches graphCount and keeps it by reference. The
        /// getter returns the live array, so edits to its elements take effect at the next paint.
        /// </summary>
        public GraphProperties[] GraphProps
        {
            get{return this.graphProperties;}
            set{
                if( value.Length == this.graphCount ) {
                    this.graphProperties = value;
                    this.DiagramResize();
                }
            }
        }

        /// <summary>
        /// use one y axis and make scaling info's invisible
        /// </summary>
        public bool UseOneYAxis
        {
            get { return this.useOneYAxis; }
            // Hides the secondary axis panel. The flag also skips secondary ranging in SetRange
            // and secondary labels in painting, and it changes the right margin in DiagramResize
            // from 15 to 5 pixels. Setting it does not redraw.
            set {
                this.panel1.Visible = !value;
                this.useOneYAxis = value;
            }
        }

        public string PrimaryAxisUnit
        {
            get { return this.primaryAxisUnit; }
            set { this.primaryAxisUnit = value; }
        }
        public string SecondaryAxisUnit
        {
            get { return this.secondaryAxisUnit; }
            set { this.secondaryAxisUnit = value; }
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Releases the designer components before the base control.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Draws one track from DataRef as a polyline against the primary or secondary axis. Each
        /// value maps to the pixel row Origin.Y + (ymin - value) × scale, so values above the axis
        /// minimum go up. With OnProcessDiagramPaint, the processed value is compared with the
        /// transformed YYMin instead. Few visible slots are drawn one point per slot, many with a
        /// per-pixel min/max reduction.
        /// </summary>
        protected void SmartLine( Graphics g, int Index, bool primAxis )
        {
            ProcessDiagramPaintEventHandler procDiagPaint;
            double ymin, iX, iY;
            if ( primAxis ) { ymin= this.yMin; } else { ymin= this.y2Min; }
            double yymin;
            if ( primAxis ) { yymin= this.YYMin; } else { yymin= this.YY2Min; }

            int i, j, k;
            Point[] p = null;

            Point Origin ;
            if ( primAxis ) { Origin = this.Origin; } else { Origin = this.Origin2; }

            iX = this.gx;
            if ( primAxis ) { iY = this.gy; } else { iY = this.gy2; }
            // Last slot that may be drawn; for windows wider than 20 slots the final written slot
            // is left out.
            int maxXMax = xLastStored;
            if ( xDiff > 20 ) {
                maxXMax--;
            }
            int maxCalc = xDiff;
            // Example: a 300-pixel plot draws up to 599 visible slots point by point and switches
            // to the per-pixel reduction at 600 or more.
            if ( maxCalc < (DSize.Width << 1) ) { //if Single Pixels are drawn use simple algorithm
                p = new Point[maxCalc+1];
                j = 0;
                for( i = 0; i <= maxCalc; i++ ) {
                    // The x pixel is the slot offset times gx. Example: Origin.Y 300, yMin 0, gy 3
                    // and value 50 give d = -150 and row 150.
                    int x1 = (int)(i * iX);
                    int index = i + xMin;
                    if( index > maxXMax ) {
                        break;
                    }
                    procDiagPaint = this.OnProcessDiagramPaint;
                    if( procDiagPaint != null ) {
                        double d = (yymin - (procDiagPaint( ((Data)this.DataRef).tracks[Index].data[index].value ))) * iY;
                        int y = (int) d;
                        p[j] = new Point( Origin.X + x1, Origin.Y + y );

                        // Rows are clamped to -1 .. Height + 1, just outside the control.
                        p[j].Y = (p[j].Y < Height + 1) ? p[j].Y : Height + 1;
                        p[j].Y = (p[j].Y > -1) ? p[j].Y : -1;

                        j++;
                    } else {
                        double d = ( ymin - ((Data)this.DataRef).tracks[Index].data[index].value ) * iY;
                        int y = (int) d;
                        p[j] = new Point( Origin.X + x1, Origin.Y + y );

                        p[j].Y = (p[j].Y < Height + 1) ? p[j].Y : Height + 1;
                        p[j].Y = (p[j].Y > -1) ? p[j].Y : -1;

                        j++;
                    }
                }
            } else {	//if Multipixel then find min and max for iX
                // At most three points per pixel column, plus the start point.
                p = new Point[(DSize.Width * 3) + 1];
                procDiagPaint = this.OnProcessDiagramPaint;
                if( procDiagPaint != null ) {
                    double d = ( yymin - ( procDiagPaint( ((Data)this.DataRef).tracks[Index].data[this.xMin].value ) ) ) * iY;
                    int y0 = (int) d;

                    p[0] = new Point( Origin.X, Origin.Y + y0 );
                } else {
                    double d = ( ymin - ((Data)this.DataRef).tracks[Index].data[this.xMin].value ) * iY;
                    int y0 = (int) d;
                    p[0] = new Point( Origin.X, Origin.Y + y0 );
                }                

                j = 1;
                for( i = 0; i < this.DSize.Width; i ++ ) {
                    int xmin2 = this.xMin;
                    // The slots for pixel column i run from x2 up to but not including x22; for
                    // example, gx 0.25 and xMin 0 give slots 8..11 for column 2. Drawing stops at
                    // the column that would reach past maxXMax.
                    int x2 = (int)(i / iX) + xmin2;
                    int x22 = (int)((i+1) / iX) + xmin2;
                    if( x22 > maxXMax ) {
                        break;
                    }

                    procDiagPaint = this.OnProcessDiagramPaint;
                    double d;
                    if( procDiagPaint != null ) {
                        d = ( yymin - ( procDiagPaint( ((Data)this.DataRef).tracks[Index].data[x2].value ) ) ) * iY;
                    } else {
                        d = ( ymin - ((Data)this.DataRef).tracks[Index].data[x2].value ) * iY;
                    }
                    double y = d;
                    int min = (int) y;
                    int tmpY1 = (int) y;
                    int x2min = x2;
                    int x2max = x2;
                    int tmpY2;
                    // Scans the column. min and x2max track the largest pixel row (the lowest
                    // value) and its slot, and tmpY1 and x2min track the smallest row (the highest
                    // value) and its slot. After the loop, k equals x22, the first slot of the
                    // next column.
                    k = x2;
                    try {
                        for( k = x2; k < x22; k++ ) {
                            procDiagPaint = this.OnProcessDiagramPaint;
                            if( procDiagPaint != null ) {
                                y = ( yymin - ( procDiagPaint( ((Data)this.DataRef).tracks[Index].data[k].value ) ) ) * iY;
                            } else {
                                y = ( ymin - ((Data)this.DataRef).tracks[Index].data[k].value ) * iY;
                            }

                            tmpY2 = (int) y;

                            if( tmpY2 > min ) {
                                min = tmpY2;
                                x2max = k;
                            }
                            if( tmpY2 < tmpY1 ) {
                                tmpY1 = tmpY2;
                                x2min = k;
                            }
                        }

                        // When the extremes sit at the ends of the column or coincide, one point
                        // for slot k at i + 1 is enough.
                        if( (x2min == x2 && x2max == k)
                            || (x2min == x2 && x2max == k)
                            || (x2max == x2 && x2min == k)
                            || x2max == x2min ) {
                            procDiagPaint = this.OnProcessDiagramPaint;
                            if( procDiagPaint != null ) {
                                y = ( yymin - ( procDiagPaint( ((Data)this.DataRef).tracks[Index].data[k].value ) ) ) * iY;
                            } else {
                                y = ( ymin - ((Data)this.DataRef).tracks[Index].data[k].value ) * iY;
                            }
                            p[j] = new Point( i + Origin.X + 1, Origin.Y + (int) y );
                            j++;	
                        } else if( x2max != x2 && x2max != k ) {
                            if( x2min != x2 && x2min != k ) {
                                if( x2max < x2min ) {
                                    int tmp = x2max;
                                    x2max = x2min;
                                    x2min = tmp;
                                }

                                procDiagPaint = this.OnProcessDiagramPaint;
                                if( procDiagPaint != null ) {
                                    y = ( yymin - ( procDiagPaint( ((Data)this.DataRef).tracks[Index].data[x2max].value ) ) ) * iY;
                                } else {
                                    y = ( ymin - ((Data)this.DataRef).tracks[Index].data[x2max].value ) * iY;
                                }
                                p[j] = new Point( Origin.X + i, Origin.Y + (int) y );

                                procDiagPaint = this.OnProcessDiagramPaint;
                                if( procDiagPaint != null ) {
                                    y = ( yymin - ( procDiagPaint( ((Data)this.DataRef).tracks[Index].data[x2min].value ) ) ) * iY;
                                } else {
                                    y = ( ymin - ((Data)this.DataRef).tracks[Index].data[x2min].value ) * iY;
                                }
                                p[j+1] = new Point( i + Origin.X + 1, Origin.Y + (int) y );

                                procDiagPaint = this.OnProcessDiagramPaint;
                                if( procDiagPaint != null ) {
                                    y = ( yymin - ( procDiagPaint( ((Data)this.DataRef).tracks[Index].data[k].value ) ) ) * iY;
                                } else {
                                    y = ( ymin - ((Data)this.DataRef).tracks[Index].data[k].value ) * iY;
                                }
                                p[j+2] = new Point( i + Origin.X + 1, Origin.Y + (int) y );
                                j += 3;
                            } else {
                                // Only the lowest value lies inside the column: two points, that
                                // extreme at i and slot k at i + 1.
                                procDiagPaint = this.OnProcessDiagramPaint;
                                if( procDiagPaint != null ) {
                                    y = ( yymin - ( procDiagPaint( ((Data)this.DataRef).tracks[Index].data[x2max].value ) ) ) * iY;
                                } else {
                                    y = ( ymin - ((Data)this.DataRef).tracks[Index].data[x2max].value ) * iY;
                                }
                                p[j] = new Point( Origin.X + i, Origin.Y + (int) y );

                                procDiagPaint = this.OnProcessDiagramPaint;
                                if( procDiagPaint != null ) {
                                    y = ( yymin - ( procDiagPaint( ((Data)this.DataRef).tracks[Index].data[k].value ) ) ) * iY;
                                } else {
                                    y = ( ymin - ((Data)this.DataRef).tracks[Index].data[k].value ) * iY;
                                }
                                p[j+1] = new Point( i + Origin.X + 1, Origin.Y + (int) y );

                                j += 2;	
                            }
                        } else {
                            // Here x2max is at an end of the column: two points, slot x2min at i
                            // and slot k at i + 1.
                            procDiagPaint = this.OnProcessDiagramPaint;
                            if( procDiagPaint != null ) {
                                y = ( yymin - ( procDiagPaint( ((Data)this.DataRef).tracks[Index].data[x2min].value ) ) ) * iY;
                            } else {
                                y = ( ymin - ((Data)this.DataRef).tracks[Index].data[x2min].value ) * iY;
                            }
                            p[j] = new Point( Origin.X + i, Origin.Y + (int) y );

                            procDiagPaint = this.OnProcessDiagramPaint;
                            if( procDiagPaint != null ) {
                                y = ( yymin - ( procDiagPaint( ((Data)this.DataRef).tracks[Index].data[k].value  ) ) ) * iY;
                            } else {
                                y = ( ymin - ((Data)this.DataRef).tracks[Index].data[k].value  )  * iY;
                            }
                            p[j+1] = new Point( i + Origin.X + 1, Origin.Y + (int) y );
                            j += 2;	

                        }
                    } catch( Exception ) {
                    }
                } 
            }

            // Fewer than three points draw nothing. The array is trimmed to the filled length
            // because DrawLines uses every entry.
            if( j > 2 ) {
                Array.Resize<Point>( ref p, j );

                pen.Width = this.graphProperties[Index].PenWidth;
                pen.Color = this.graphProperties[Index].PenColor;
                g.DrawLines( pen, p );
            }
        }

        /// <summary>
        /// Recomputes everything drawing needs from the current bounds and the picture box size:
        /// ordered y bounds, transformed YY bounds, label strings, plot corners, pixel scales and
        /// rounded grid steps. It then invalidates the picture box. DataRef is null until the
        /// constructor assigns it, so earlier calls do nothing.
        /// </summary>
        protected void DiagramResize()
        {			
            if( this.DataRef != null ) {
                //Vertausche damit die Size rechts rum ist
                double yMin = this.yMin;
                double yMax = this.yMax;
                // Swapped bounds are put back in order; yDiff is not touched here.
                if( yMin > yMax ) {
                    double dT = yMin;
                    this.yMin = yMax;
                    this.yMax = dT;
                }

                double yY2Min = this.y2Min;
                double yY2Max = this.y2Max;
                if( yY2Min > yY2Max ) {
                    double dT = yY2Min;
                    this.y2Min = yY2Max;
                    this.y2Max = dT;
                }

                // Transformed bounds are refreshed only when the picture box is larger than 20
                // pixels each way and SetRange has run; otherwise the previous YY values stay.
                if( pictureBox.Width > 20 && pictureBox.Height > 20 && (!empty) ) {
                    ProcessDiagramPaintEventHandler procDiagPaint = OnProcessDiagramPaint;
                    if( procDiagPaint != null ) {
                        this.YYMin = procDiagPaint( this.yMin );
                        this.YY2Min = procDiagPaint( this.y2Min );
                        this.YYMax = OnProcessDiagramPaint( this.yMax );
                        this.YY2Max = procDiagPaint( this.y2Max );
                    } else {
                        this.YYMin = this.yMin;
                        this.YY2Min = this.y2Min;
                        this.YYMax = this.yMax;
                        this.YY2Max = this.y2Max;
                    }
                    this.YYDiff = this.YYMax - this.YYMin;
                    this.YY2Diff = this.YY2Max - this.YY2Min;
                }

                this.sx_min = String.Format( XFormat, ( ( ((Data)this.DataRef).xOffs + this.xMin ) * this.xResolution ) );
                // The end label is for slot xMax + 1, so with resolution 0.1, xOffs 0 and xMax 100
                // it reads 10.1.
                this.sx_max = String.Format(XFormat, ( ( this.xMax + ((Data)this.DataRef).xOffs + 1 ) * this.xResolution ) );

                this.sy_min = String.Format( YFormat, this.YYMin );
                this.sy2_min = String.Format( Y2Format, this.YY2Min );

                this.sy_max = String.Format(YFormat, this.YYMax );
                this.sy2_max = String.Format(Y2Format, this.YY2Max );

                // MeasureText sizes are turned into points. Their X parts serve as label widths,
                // and the corners are then adjusted step by step.
                this.Origin = new Point( TextRenderer.MeasureText( this.sy_max, this.Font ) );
                this.Origin2 = new Point( TextRenderer.MeasureText( this.sy2_max, this.Font ) );
                this.EndP = new Point( TextRenderer.MeasureText( this.sy_min, this.Font ) );
                this.EndP2 = new Point( TextRenderer.MeasureText( this.sy2_min, this.Font ) );

                if( this.EndP.X > this.Origin.X ) {
                    this.Origin.X = this.EndP.X;
                }
                // The left margin is the wider y label plus 4 pixels. The bottom margin is the x
                // labels' height plus 4, using the smaller of the two heights.
                this.Origin.X += 4;

                this.Origin.Y = this.pictureBox.Height - ( TextRenderer.MeasureText( this.sx_max, this.Font ) ).Height;
                this.EndP.Y = this.pictureBox.Height - ( TextRenderer.MeasureText( this.sx_min, this.Font ) ).Height;
                if( this.EndP.Y > this.Origin.Y ) {
                    this.Origin.Y = this.EndP.Y;
                }
                this.Origin.Y -= 4;

                // The right edge leaves room for half of the x end label plus 5 pixels, or 15 when
                // the secondary axis is shown.
                this.EndP.X = pictureBox.Width - ( TextRenderer.MeasureText( this.sx_max, this.Font ).Width >> 1 ) - (this.useOneYAxis ? 5 : 15 );
                this.EndP.Y = 5;

                if( this.EndP2.X > this.Origin2.X ) {
                    this.Origin2.X = this.EndP2.X;
                }
                this.Origin2.X += 4;

                this.Origin2.Y = this.pictureBox.Height - ( TextRenderer.MeasureText( this.sx_max, this.Font ) ).Height;
                this.EndP2.Y = this.pictureBox.Height - ( TextRenderer.MeasureText( this.sx_min, this.Font ) ).Height;
                if( this.EndP2.Y > this.Origin2.Y ) {
                    this.Origin2.Y = this.EndP2.Y;
                }
                this.Origin2.Y -= 4;

                this.EndP2.X = pictureBox.Width - ( TextRenderer.MeasureText( this.sx_max, this.Font ).Width >> 1 ) - (this.useOneYAxis ? 5 : 15);
                this.EndP2.Y = 5;

                // Example: a 375 × 320 picture box with Origin (40, 299) and EndP (350, 5) gives a
                // 310 × 294 plot area.
                this.DSize = new Size( EndP.X - Origin.X, Origin.Y - EndP.Y );

                // Pixels per slot; for example, 310 pixels for xDiff 100 gives 3.1. Zero spans
                // fall back to 1 so no division by zero happens.
                if( (this.xDiff)>0 )
                    this.gx = (double)this.DSize.Width / (this.xDiff);
                else 
                    this.gx = 1;		

                if( this.YYDiff > 0 )
                    this.gy = this.DSize.Height / this.YYDiff;
                else
                    this.gy = 1;

                if( this.YY2Diff > 0 )
                    this.gy2 = this.DSize.Height / this.YY2Diff;
                else
                    this.gy2 = 1;

                // Allows about one y line per 1.5 label heights, after an integer division.
                // Example: height 200 and label height 13 give 200 / 13 = 15, which becomes 10
                // lines.
                this.yMaxLineCount = (int)( ( this.DSize.Height / (TextRenderer.MeasureText( this.sy_min, this.Font ).Height) ) / 1.5 );
                this.y2MaxLineCount = (int)( ( this.DSize.Height / (TextRenderer.MeasureText( this.sy2_min, this.Font ).Height) ) / 1.5 );

                double ydist = (this.yMaxLineCount != 0) ? this.YYDiff / this.yMaxLineCount : 100;
                this.yDist = ydist;
                double y2dist = ( this.y2MaxLineCount != 0 ) ? this.YY2Diff / this.y2MaxLineCount : 100;
                this.y2Dist = y2dist;

                double nextDist;
                double dist = 0.001;

                // do round on y-axis points bounding to range values
                while( dist < 1000 ) {
                    // Picks the smallest step of 1, 2 or 5 times a power of ten, starting at
                    // 0.001, that is at least the raw step, and skips decades whose tenfold is not
                    // above the resolution. Example: YYDiff 37 over 10 lines gives 3.7 at
                    // resolution 0.1; 0.1, 0.2 and 0.5 are too small, and in the decade of 1 the
                    // pick is 5. If no step fits below 1000, the raw step stays.
                    nextDist = dist * 10;
                    if( nextDist > yResolution ) {
                        if( ydist <= dist ) {
                            this.yDist = dist;
                            break;
                        } else if( ydist <= dist * 2 ) {
                            this.yDist = dist * 2;
                            break;
                        } else if( ydist <= dist * 5 ) {
                            this.yDist = dist * 5;
                            break;
                        }
                    }
                    dist = nextDist;
                }

                dist = 0.001;
                while( dist < 1000 ) {
                    nextDist = dist * 10;
                    if( nextDist > y2Resolution ) {
                        if( y2dist <= dist ) {
                            this.y2Dist = dist;
                            break;
                        } else if( y2dist <= dist * 2 ) {
                            this.y2Dist = dist * 2;
                            break;
                        } else if( y2dist <= dist * 5 ) {
                            this.y2Dist = dist * 5;
                            break;
                        }
                    }
                    dist = nextDist;
                }

                // The line count is recomputed with the rounded step: 37 / 5 gives 7.
                this.yMaxLineCount = (int)(this.YYDiff / this.yDist );
                this.y2MaxLineCount = (int)(this.YY2Diff / this.y2Dist );

                // Each x line needs room for the end label plus 4 pixels, and the count is again
                // divided by 1.5. The raw step is in seconds.
                this.xMaxLineCount = (int)( ( this.DSize.Width / ( (TextRenderer.MeasureText( this.sx_max, this.Font ).Width) + 4 ) ) / 1.5 );
                double xdist = (this.xMaxLineCount != 0) ? this.xDiff * this.xResolution / this.xMaxLineCount : 100;
                this.xDist = xdist;

                dist = 0.001;

                // do round on x-axis points bounding to range values
                while( dist < 100000 ) {
                    // Same 1, 2, 5 rounding as for y, in seconds and up to 100000.
                    nextDist = dist * 10;
                    if( nextDist > this.xResolution ) {
                        if( xdist <= dist ) {
                            this.xDist = dist;
                            break;
                        } else if( xdist <= dist * 2 ) {
                            this.xDist = dist * 2;
                            break;
                        } else if( xdist <= dist * 5 ) {
                            this.xDist = dist * 5;
                            break;
                        }
                    }
                    dist = nextDist;
                }

                this.xMaxLineCount = (int)(this.xDiff * this.xResolution / this.xDist);

                this.pictureBox.Invalidate();

            }
        }

        /// <summary>
        /// Syncs the three scrollbars with the ranges and visible windows. The y bars count in
        /// resolution steps and the x bar in slots; LargeChange is the visible span and Value its
        /// position. An axis whose range difference is 0 is left alone, and any exception is
        /// swallowed.
        /// </summary>
        protected void DiagramRange()
        {
            try {
                int newBigvalue, newSmallvalue;
                int maxY, minY, maxY2, minY2;				
                double scrollFactor;


                if( this.yRangeDiff != 0 ) {
                    try {
                        // A failure to set the bounds is ignored, and the steps below use whatever
                        // bounds the bar then holds.
                        this.vScrollBarY1.Minimum = (int)(this.yRangeMin / this.yResolution);
                        this.vScrollBarY1.Maximum = (int)(this.yRangeMax / this.yResolution);
                    }
                    catch( Exception ) {
                    }

                    // scrollFactor is ticks per value unit. Example: range 0..100 at resolution
                    // 0.1 gives bounds 0..1000 and factor 10. Then yMin 20 with yDiff 30 gives
                    // LargeChange 300, minY 200, maxY 800 and Value 500.
                    scrollFactor = (vScrollBarY1.Maximum - vScrollBarY1.Minimum) / this.yRangeDiff;
                    vScrollBarY1.LargeChange = (int)(this.yDiff * scrollFactor);
                    minY = (int)((this.yMin - this.yRangeMin) * scrollFactor);
                    maxY = this.vScrollBarY1.Maximum - minY;
                    // Placing the thumb at Maximum - minY - LargeChange puts higher y values at
                    // the top of the bar.
                    vScrollBarY1.Value = maxY - vScrollBarY1.LargeChange;

                    // SmallChange is a tenth of a grid step in ticks, at least 3 (2 on the
                    // secondary bar).
                    newBigvalue = (int)((this.yDist * scrollFactor) / 10);
                    newSmallvalue = (3 > newBigvalue) ? 3 : newBigvalue;
                    vScrollBarY1.SmallChange = newSmallvalue;
                }

                if( this.y2RangeDiff != 0 ) {
                    try {
                        this.vScrollBarY2.Minimum = (int)(this.y2RangeMin / this.y2Resolution);
                        this.vScrollBarY2.Maximum = (int)(this.y2RangeMax / this.y2Resolution);
                    }
                    catch( Exception ) {
                    }
                    scrollFactor = (vScrollBarY2.Maximum - vScrollBarY2.Minimum) / this.y2RangeDiff;
                    vScrollBarY2.LargeChange = (int)(this.y2Diff * scrollFactor);
                    minY2 = (int)((this.y2Min - this.y2RangeMin) * scrollFactor);
                    maxY2 = this.vScrollBarY2.Maximum - minY2;
                    vScrollBarY2.Value = maxY2 - vScrollBarY2.LargeChange;

                    newBigvalue = (int)((this.y2Dist * scrollFactor) / 10);
                    newSmallvalue = (2 > newBigvalue) ? 2 : newBigvalue;
                    vScrollBarY2.SmallChange = newSmallvalue;
                }

                if( this.xRangeDiff != 0 ) {
                    try {
                        this.scrollBarX.Minimum = this.xRangeMin;
                        this.scrollBarX.Maximum = this.xRangeMax;
                    }
                    catch( Exception ) {
                    }

                    // Integer division. When the bar bounds equal the slot range the factor is 1,
                    // so Value and LargeChange are slot counts.
                    scrollFactor = ( this.scrollBarX.Maximum - this.scrollBarX.Minimum ) / this.xRangeDiff;
                    this.scrollBarX.LargeChange = (int)(this.xDiff * scrollFactor);
                    this.scrollBarX.Value = (int)(this.xMin * scrollFactor);

                    // SmallChange is the visible written slots per control width times 10, at
                    // least 1; for example, 500 slots in a 443-pixel control give 11.
                    int visibleEnd = Math.Min( xLastStored, xMax );
                    int visibleSlots = visibleEnd - this.xMin;
                    double visibleUnits = visibleSlots * scrollFactor;
                    this.scrollBarX.SmallChange = (1 > ((int)(visibleUnits / this.Width * 10))) ? 1 :
                        ((int)(visibleUnits / this.Width * 10));
                }
            } catch( Exception ) {
            }
        }

        /// <summary>
        /// Sets the visible slot window and raises OnXMin and OnXMax with slot indices. It then
        /// rescans the samples in view to adjust the y bounds in Global or Local mode on each axis,
        /// redraws and syncs the scrollbars. It does nothing while out of memory.
        /// </summary>
        protected void SetRange( int StartX, int EndX )
        {
            if( this.OutOfMemory ) {
                return;
            }

            this.xMin = StartX;
            this.xMax = EndX;
            this.xDiff = EndX - StartX;

            if( OnXMin != null ) {
                OnXMin(StartX, true);
            }
            if( OnXMax != null ) {
                OnXMax(this.xMax, true);
            }

            // The scan runs from the later of xExcludeRanging and xMin up to, but not including,
            // the earlier of xLastStored and xMax. xFrom is capped at xTo, so an empty window
            // scans nothing. Example: exclude slot 20, window 0..100 and 60 slots stored give
            // slots 20..59.
            int rangeStart = Math.Max( this.xExcludeRanging, this.xMin );
            int xTo = Math.Min( xLastStored, this.xMax );
            int xFrom = Math.Min( rangeStart, xTo );

            bool needRepaint = false;

            if( this.graphProperties != null && DataRef != null ) {
                int i,j;
                double y;
                // Global mode only widens. A bound moves when a Valid or Interpolated sample of a
                // shown, ranged, primary graph lies beyond it and strictly inside the y range.
                if( yScaleMode == ScaleMode.Global ) {
                    for( i = 0; i < this.graphCount; i++ ) {
                        if( this.graphProperties[i].ShowGraph &&
                            this.graphProperties[i].Range &&
                            this.graphProperties[i].PrimaryYAxis ) {
                            for( j = xFrom; j < xTo; j++ ) {
                                switch( ((Data)this.DataRef).tracks[i].data[j].state ) {
                                case DataState.Invalid:
                                    break;
                                default:
                                    y = ((Data)this.DataRef).tracks[i].data[j].value;
                                    if( ( y < this.yMin ) && ( y < yRangeMax ) && ( y > yRangeMin ) ) {
                                        this.yMin = y;
                                        needRepaint = true;
                                    }
                                    if( ( y > this.yMax ) && ( y < yRangeMax ) && ( y > yRangeMin ) ) {
                                        this.yMax = y;
                                        needRepaint = true;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                    if( needRepaint ) {
                        if( this.yMin < yRangeMin ) {
                            this.yMin = yRangeMin;
                        }
                        if( this.yMax > yRangeMax ) {
                            this.yMax = yRangeMax;
                        }
                        // Widened bounds get a margin. With at most one decimal they go to whole
                        // numbers: a maximum of 23.6 becomes 24 and a minimum of 7.2 becomes
                        // floor(6.7) = 6. With more decimals each side moves by 0.2.
                        if( this.yDecimal <= 1 ) {
                            this.yMin = Math.Floor( this.yMin - 0.5 );
                            this.yMax = (int)( this.yMax + 0.5 );
                        } else {
                            this.yMin -= 0.2;
                            this.yMax += 0.2;
                        }
                        this.yDiff = this.yMax - this.yMin;

                        if( OnYMin != null ) {
                            OnYMin( this.yMin, true );
                        }
                        if( OnYMax != null ) {
                            OnYMax( yMax, true );
                        }
                    }
                } else if( yScaleMode == ScaleMode.Local ) {
                    // Local mode starts from crossed bounds, so the scan yields the real minimum
                    // and maximum of the window. It then clamps them and pads both sides by two
                    // resolution steps, 0.2 for resolution 0.1. With no usable sample the bounds
                    // stay crossed, and DiagramResize swaps them.
                    yMin = yRangeMax;
                    yMax = yRangeMin;

                    for( i = 0; i < this.graphCount; i++ ) {
                        if( this.graphProperties[i].ShowGraph &&
                            this.graphProperties[i].Range &&
                            this.graphProperties[i].PrimaryYAxis ) {
                            for( j = xFrom; j < xTo; j++ ) {
                                switch( ((Data)this.DataRef).tracks[i].data[j].state ) {
                                case DataState.Invalid:
                                    break;
                                default:
                                    y = ((Data)this.DataRef).tracks[i].data[j].value;
                                    if( ( y < this.yMin ) && ( y < yRangeMax ) && ( y > yRangeMin ) ) {
                                        this.yMin = y;
                                    }
                                    if( ( y > this.yMax ) && ( y < yRangeMax ) && ( y > yRangeMin ) ) {
                                        this.yMax = y;
                                    }
                                    break;
                                }
                            }
                        }
                    }

                    this.yMin = Math.Min( Math.Max( this.yMin, this.yRangeMin ), this.yRangeMax );
                    this.yMax = Math.Min( Math.Max( this.yMax, this.yRangeMin ), this.yRangeMax );
                    double minB = this.yResolution * 2;
                    this.yMin -= minB;
                    this.yMax += minB;

                    this.yDiff = this.yMax - this.yMin;

                    if( OnYMin != null ) {
                        OnYMin(this.yMin, true);
                    }
                    if( OnYMax != null ) {
                        OnYMax(yMax, true);
                    }
                }

                // The secondary axis is ranged the same way from graphs with PrimaryYAxis false,
                // only when two axes are used, and its events carry false.
                if( !this.useOneYAxis ) {
                    if( y2ScaleMode == ScaleMode.Global ) {
                        for( i = 0; i < this.graphCount; i++ ) {
                            if( this.graphProperties[i].ShowGraph &&
                                this.graphProperties[i].Range &&
                                (!this.graphProperties[i].PrimaryYAxis) ) {
                                for( j = xFrom; j < xTo; j++ ) {
                                    switch( ((Data)this.DataRef).tracks[i].data[j].state ) {
                                    case DataState.Invalid:
                                        break;
                                    default:
                                        y = ((Data)this.DataRef).tracks[i].data[j].value;
                                        if( (y < this.y2Min) && (y < y2RangeMax) && (y > y2RangeMin) ) {
                                            this.y2Min = y;
                                            needRepaint = true;
                                        }
                                        if( (y > this.y2Max) && (y < y2RangeMax) && (y > y2RangeMin) ) {
                                            this.y2Max = y;
                                            needRepaint = true;
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                        if( needRepaint ) {
                            if( this.y2Min < y2RangeMin ) {
                                this.y2Min = y2RangeMin;
                            }
                            if( this.y2Max > y2RangeMax ) {
                                this.y2Max = y2RangeMax;
                            }
                            if( this.y2Decimal <= 1 ) {
                                this.y2Min = Math.Floor( this.y2Min - 0.5 );
                                this.y2Max = (int)( this.y2Max + 0.5 );
                            } else {
                                this.y2Min -= 0.2;
                                this.y2Max += 0.2;
                            }
                            this.y2Diff = this.y2Max - this.y2Min;

                            if( OnYMin != null ) {
                                OnYMin( this.y2Min, false );
                            }
                            if( OnYMax != null ) {
                                OnYMax( y2Max, false );
                            }
                        }
                    } else if( y2ScaleMode == ScaleMode.Local ) {
                        y2Min = y2RangeMax;
                        y2Max = y2RangeMin;

                        for( i = 0; i < this.graphCount; i++ ) {
                            if( this.graphProperties[i].ShowGraph &&
                                this.graphProperties[i].Range &&
                                (!this.graphProperties[i].PrimaryYAxis) ) {
                                for( j = xFrom; j < xTo; j++ ) {
                                    switch( ((Data)this.DataRef).tracks[i].data[j].state ) {
                                    case DataState.Invalid:
                                        break;
                                    default:
                                        y = ((Data)this.DataRef).tracks[i].data[j].value;
                                        if( (y < this.y2Min) && (y < y2RangeMax) && (y > y2RangeMin) ) {
                                            this.y2Min = y;
                                        }
                                        if( (y > this.y2Max) && (y < y2RangeMax) && (y > y2RangeMin) ) {
                                            this.y2Max = y;
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                        this.y2Min = Math.Min( Math.Max( this.y2Min,this.y2RangeMin), this.y2RangeMax );
                        this.y2Max = Math.Min( Math.Max( this.y2Max,this.y2RangeMin), this.y2RangeMax );
                        double minB = this.y2Resolution * 2;
                        this.y2Min = this.y2Min - minB;
                        this.y2Max = this.y2Max + minB;

                        this.y2Diff = this.y2Max - this.y2Min;

                        if( OnYMin != null ) {
                            OnYMin( this.y2Min, false );
                        }
                        if( OnYMax != null ) {
                            OnYMax( y2Max, false );
                        }
                    }
                }
            }
            // Clearing empty lets DiagramResize compute the transformed bounds from now on.
            this.empty = false;
            this.DiagramResize();
            this.DiagramRange();
        }
        #endregion

        #region Designer
        /// <summary>
        /// Designer layout. An outer table holds the plot row and a 25-pixel x row; an inner table
        /// holds a 28-pixel primary y panel, the picture box and a 28-pixel secondary y panel. The
        /// primary y and x buttons are wired through Click, and the secondary y buttons through
        /// their strips' ItemClicked handlers, which match item names.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagramControl));
            this.panelX = new System.Windows.Forms.Panel();
            this.scrollBarX = new System.Windows.Forms.HScrollBar();
            this.toolStripX = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonXZoomIn = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonXZoomOut = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonXZoomFull = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonHoldContinue = new System.Windows.Forms.ToolStripButton();
            this.panelY = new System.Windows.Forms.Panel();
            this.vScrollBarY1 = new System.Windows.Forms.VScrollBar();
            this.toolStripY1Range = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonGlobal = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonLocal = new System.Windows.Forms.ToolStripButton();
            this.toolStripY1Zoom = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonYZoomIn = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonYZoomOut = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonYZoomFull = new System.Windows.Forms.ToolStripButton();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vScrollBarY2 = new System.Windows.Forms.VScrollBar();
            this.toolStripY2Range = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_Y2global = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Y2local = new System.Windows.Forms.ToolStripButton();
            this.toolStripY2Zoom = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_Y2ZoomIn = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Y2ZoomOut = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Y2ZoomFull = new System.Windows.Forms.ToolStripButton();
            this.panelX.SuspendLayout();
            this.toolStripX.SuspendLayout();
            this.panelY.SuspendLayout();
            this.toolStripY1Range.SuspendLayout();
            this.toolStripY1Zoom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStripY2Range.SuspendLayout();
            this.toolStripY2Zoom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelX
            // 
            this.panelX.Controls.Add(this.scrollBarX);
            this.panelX.Controls.Add(this.toolStripX);
            this.panelX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelX.Location = new System.Drawing.Point(3, 335);
            this.panelX.Name = "panelX";
            this.panelX.Size = new System.Drawing.Size(437, 19);
            this.panelX.TabIndex = 0;
            // 
            // scrollBarX
            // 
            this.scrollBarX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollBarX.Location = new System.Drawing.Point(0, 0);
            this.scrollBarX.Name = "scrollBarX";
            this.scrollBarX.Size = new System.Drawing.Size(340, 19);
            this.scrollBarX.TabIndex = 0;
            this.scrollBarX.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrollBarX_Scroll);
            // 
            // toolStripX
            // 
            this.toolStripX.AllowMerge = false;
            this.toolStripX.AutoSize = false;
            this.toolStripX.Dock = System.Windows.Forms.DockStyle.Right;
            this.toolStripX.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.toolStripX.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonXZoomIn,
            this.toolStripButtonXZoomOut,
            this.toolStripButtonXZoomFull,
            this.toolStripButtonHoldContinue});
            this.toolStripX.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStripX.Location = new System.Drawing.Point(340, 0);
            this.toolStripX.Name = "toolStripX";
            this.toolStripX.Size = new System.Drawing.Size(97, 19);
            this.toolStripX.TabIndex = 2;
            this.toolStripX.Text = "X";
            this.toolStripX.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripX_ItemClicked);
            // 
            // toolStripButtonXZoomIn
            // 
            this.toolStripButtonXZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonXZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonXZoomIn.Image")));
            this.toolStripButtonXZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonXZoomIn.Name = "toolStripButtonXZoomIn";
            this.toolStripButtonXZoomIn.Size = new System.Drawing.Size(23, 17);
            this.toolStripButtonXZoomIn.Text = "+";
            this.toolStripButtonXZoomIn.ToolTipText = "X zoom in";
            this.toolStripButtonXZoomIn.Click += new System.EventHandler(this.toolStripButtonXZoomIn_Click);
            // 
            // toolStripButtonXZoomOut
            // 
            this.toolStripButtonXZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonXZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonXZoomOut.Image")));
            this.toolStripButtonXZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonXZoomOut.Name = "toolStripButtonXZoomOut";
            this.toolStripButtonXZoomOut.Size = new System.Drawing.Size(23, 17);
            this.toolStripButtonXZoomOut.Text = "-";
            this.toolStripButtonXZoomOut.ToolTipText = "X zoom out";
            this.toolStripButtonXZoomOut.Click += new System.EventHandler(this.toolStripButtonXZoomOut_Click);
            // 
            // toolStripButtonXZoomFull
            // 
            this.toolStripButtonXZoomFull.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonXZoomFull.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonXZoomFull.Image")));
            this.toolStripButtonXZoomFull.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonXZoomFull.Name = "toolStripButtonXZoomFull";
            this.toolStripButtonXZoomFull.Size = new System.Drawing.Size(27, 17);
            this.toolStripButtonXZoomFull.Text = "<>";
            this.toolStripButtonXZoomFull.ToolTipText = "X full scale";
            this.toolStripButtonXZoomFull.Click += new System.EventHandler(this.toolStripButtonXZoomFull_Click);
            // 
            // toolStripButtonHoldContinue
            // 
            this.toolStripButtonHoldContinue.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonHoldContinue.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonHoldContinue.Image")));
            this.toolStripButtonHoldContinue.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonHoldContinue.Name = "toolStripButtonHoldContinue";
            this.toolStripButtonHoldContinue.Size = new System.Drawing.Size(23, 17);
            this.toolStripButtonHoldContinue.Text = "H";
            this.toolStripButtonHoldContinue.ToolTipText = "Hold";
            this.toolStripButtonHoldContinue.Click += new System.EventHandler(this.toolStripButtonHoldContinue_Click);
            // 
            // panelY
            // 
            this.panelY.Controls.Add(this.vScrollBarY1);
            this.panelY.Controls.Add(this.toolStripY1Range);
            this.panelY.Controls.Add(this.toolStripY1Zoom);
            this.panelY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelY.Location = new System.Drawing.Point(3, 3);
            this.panelY.Name = "panelY";
            this.panelY.Size = new System.Drawing.Size(22, 320);
            this.panelY.TabIndex = 1;
            // 
            // vScrollBarY1
            // 
            this.vScrollBarY1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vScrollBarY1.Location = new System.Drawing.Point(0, 44);
            this.vScrollBarY1.Name = "vScrollBarY1";
            this.vScrollBarY1.Size = new System.Drawing.Size(22, 210);
            this.vScrollBarY1.TabIndex = 0;
            this.vScrollBarY1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarY1_Scroll);
            // 
            // toolStripY1Range
            // 
            this.toolStripY1Range.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonGlobal,
            this.toolStripButtonLocal});
            this.toolStripY1Range.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.toolStripY1Range.Location = new System.Drawing.Point(0, 0);
            this.toolStripY1Range.Name = "toolStripY1Range";
            this.toolStripY1Range.Size = new System.Drawing.Size(22, 44);
            this.toolStripY1Range.TabIndex = 2;
            this.toolStripY1Range.Text = "toolStrip1";
            // 
            // toolStripButtonGlobal
            // 
            this.toolStripButtonGlobal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonGlobal.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonGlobal.Image")));
            this.toolStripButtonGlobal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonGlobal.Name = "toolStripButtonGlobal";
            this.toolStripButtonGlobal.Size = new System.Drawing.Size(23, 19);
            this.toolStripButtonGlobal.Text = "G";
            this.toolStripButtonGlobal.ToolTipText = "Global";
            this.toolStripButtonGlobal.Click += new System.EventHandler(this.toolStripButtonGlobal_Click);
            // 
            // toolStripButtonLocal
            // 
            this.toolStripButtonLocal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonLocal.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonLocal.Image")));
            this.toolStripButtonLocal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLocal.Name = "toolStripButtonLocal";
            this.toolStripButtonLocal.Size = new System.Drawing.Size(23, 19);
            this.toolStripButtonLocal.Text = "L";
            this.toolStripButtonLocal.ToolTipText = "Local";
            this.toolStripButtonLocal.Click += new System.EventHandler(this.toolStripButtonLocal_Click);
            // 
            // toolStripY1Zoom
            // 
            this.toolStripY1Zoom.AllowMerge = false;
            this.toolStripY1Zoom.AutoSize = false;
            this.toolStripY1Zoom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripY1Zoom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.toolStripY1Zoom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonYZoomIn,
            this.toolStripButtonYZoomOut,
            this.toolStripButtonYZoomFull});
            this.toolStripY1Zoom.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.toolStripY1Zoom.Location = new System.Drawing.Point(0, 254);
            this.toolStripY1Zoom.Name = "toolStripY1Zoom";
            this.toolStripY1Zoom.Size = new System.Drawing.Size(22, 66);
            this.toolStripY1Zoom.TabIndex = 1;
            this.toolStripY1Zoom.Text = "Y";
            this.toolStripY1Zoom.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripY1Zoom_ItemClicked);
            // 
            // toolStripButtonYZoomIn
            // 
            this.toolStripButtonYZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonYZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonYZoomIn.Image")));
            this.toolStripButtonYZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonYZoomIn.Name = "toolStripButtonYZoomIn";
            this.toolStripButtonYZoomIn.Size = new System.Drawing.Size(23, 17);
            this.toolStripButtonYZoomIn.Text = "+";
            this.toolStripButtonYZoomIn.ToolTipText = "Y zoom in";
            this.toolStripButtonYZoomIn.Click += new System.EventHandler(this.toolStripButtonYZoomIn_Click);
            // 
            // toolStripButtonYZoomOut
            // 
            this.toolStripButtonYZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonYZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonYZoomOut.Image")));
            this.toolStripButtonYZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonYZoomOut.Name = "toolStripButtonYZoomOut";
            this.toolStripButtonYZoomOut.Size = new System.Drawing.Size(23, 17);
            this.toolStripButtonYZoomOut.Text = "-";
            this.toolStripButtonYZoomOut.ToolTipText = "Y zoom out";
            this.toolStripButtonYZoomOut.Click += new System.EventHandler(this.toolStripButtonYZoomOut_Click);
            // 
            // toolStripButtonYZoomFull
            // 
            this.toolStripButtonYZoomFull.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonYZoomFull.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonYZoomFull.Image")));
            this.toolStripButtonYZoomFull.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonYZoomFull.Name = "toolStripButtonYZoomFull";
            this.toolStripButtonYZoomFull.Size = new System.Drawing.Size(27, 17);
            this.toolStripButtonYZoomFull.Text = "<>";
            this.toolStripButtonYZoomFull.ToolTipText = "Y full scale";
            this.toolStripButtonYZoomFull.Click += new System.EventHandler(this.toolStripButtonYZoomFull_Click);
            // 
            // pictureBox
            // 
            this.pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox.Location = new System.Drawing.Point(31, 3);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(375, 320);
            this.pictureBox.TabIndex = 2;
            this.pictureBox.TabStop = false;
            this.pictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_Paint);
            this.pictureBox.Resize += new System.EventHandler(this.pictureBox_Resize);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelX, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(443, 357);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.Controls.Add(this.panel1, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.panelY, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(437, 326);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.vScrollBarY2);
            this.panel1.Controls.Add(this.toolStripY2Range);
            this.panel1.Controls.Add(this.toolStripY2Zoom);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(412, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(22, 320);
            this.panel1.TabIndex = 3;
            // 
            // vScrollBarY2
            // 
            this.vScrollBarY2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vScrollBarY2.Location = new System.Drawing.Point(0, 44);
            this.vScrollBarY2.Name = "vScrollBarY2";
            this.vScrollBarY2.Size = new System.Drawing.Size(22, 210);
            this.vScrollBarY2.TabIndex = 0;
            this.vScrollBarY2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarY2_Scroll);
            // 
            // toolStripY2Range
            // 
            this.toolStripY2Range.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Y2global,
            this.toolStripButton_Y2local});
            this.toolStripY2Range.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.toolStripY2Range.Location = new System.Drawing.Point(0, 0);
            this.toolStripY2Range.Name = "toolStripY2Range";
            this.toolStripY2Range.Size = new System.Drawing.Size(22, 44);
            this.toolStripY2Range.TabIndex = 2;
            this.toolStripY2Range.Text = "toolStrip1";
            this.toolStripY2Range.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripY2Range_ItemClicked);
            // 
            // toolStripButton_Y2global
            // 
            this.toolStripButton_Y2global.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Y2global.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Y2global.Image")));
            this.toolStripButton_Y2global.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Y2global.Name = "toolStripButton_Y2global";
            this.toolStripButton_Y2global.Size = new System.Drawing.Size(23, 19);
            this.toolStripButton_Y2global.Text = "G";
            this.toolStripButton_Y2global.ToolTipText = "Global";
            // 
            // toolStripButton_Y2local
            // 
            this.toolStripButton_Y2local.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Y2local.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Y2local.Image")));
            this.toolStripButton_Y2local.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Y2local.Name = "toolStripButton_Y2local";
            this.toolStripButton_Y2local.Size = new System.Drawing.Size(23, 19);
            this.toolStripButton_Y2local.Text = "L";
            this.toolStripButton_Y2local.ToolTipText = "Local";
            // 
            // toolStripY2Zoom
            // 
            this.toolStripY2Zoom.AllowMerge = false;
            this.toolStripY2Zoom.AutoSize = false;
            this.toolStripY2Zoom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripY2Zoom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.toolStripY2Zoom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Y2ZoomIn,
            this.toolStripButton_Y2ZoomOut,
            this.toolStripButton_Y2ZoomFull});
            this.toolStripY2Zoom.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.toolStripY2Zoom.Location = new System.Drawing.Point(0, 254);
            this.toolStripY2Zoom.Name = "toolStripY2Zoom";
            this.toolStripY2Zoom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripY2Zoom.Size = new System.Drawing.Size(22, 66);
            this.toolStripY2Zoom.TabIndex = 1;
            this.toolStripY2Zoom.Text = "Y";
            this.toolStripY2Zoom.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripY2Zoom_ItemClicked);
            // 
            // toolStripButton_Y2ZoomIn
            // 
            this.toolStripButton_Y2ZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Y2ZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Y2ZoomIn.Image")));
            this.toolStripButton_Y2ZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Y2ZoomIn.Name = "toolStripButton_Y2ZoomIn";
            this.toolStripButton_Y2ZoomIn.Size = new System.Drawing.Size(23, 17);
            this.toolStripButton_Y2ZoomIn.Text = "+";
            this.toolStripButton_Y2ZoomIn.ToolTipText = "Y zoom in";
            // 
            // toolStripButton_Y2ZoomOut
            // 
            this.toolStripButton_Y2ZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Y2ZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Y2ZoomOut.Image")));
            this.toolStripButton_Y2ZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Y2ZoomOut.Name = "toolStripButton_Y2ZoomOut";
            this.toolStripButton_Y2ZoomOut.Size = new System.Drawing.Size(23, 17);
            this.toolStripButton_Y2ZoomOut.Text = "-";
            this.toolStripButton_Y2ZoomOut.ToolTipText = "Y zoom out";
            // 
            // toolStripButton_Y2ZoomFull
            // 
            this.toolStripButton_Y2ZoomFull.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Y2ZoomFull.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Y2ZoomFull.Image")));
            this.toolStripButton_Y2ZoomFull.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Y2ZoomFull.Name = "toolStripButton_Y2ZoomFull";
            this.toolStripButton_Y2ZoomFull.Size = new System.Drawing.Size(27, 17);
            this.toolStripButton_Y2ZoomFull.Text = "<>";
            this.toolStripButton_Y2ZoomFull.ToolTipText = "Y full scale";
            // 
            // DiagramControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "DiagramControl";
            this.Size = new System.Drawing.Size(443, 357);
            this.panelX.ResumeLayout(false);
            this.toolStripX.ResumeLayout(false);
            this.toolStripX.PerformLayout();
            this.panelY.ResumeLayout(false);
            this.panelY.PerformLayout();
            this.toolStripY1Range.ResumeLayout(false);
            this.toolStripY1Range.PerformLayout();
            this.toolStripY1Zoom.ResumeLayout(false);
            this.toolStripY1Zoom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStripY2Range.ResumeLayout(false);
            this.toolStripY2Range.PerformLayout();
            this.toolStripY2Zoom.ResumeLayout(false);
            this.toolStripY2Zoom.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region GUI Event Handling Magic
        /// <summary>
        /// Draws the whole diagram on each paint: white background, axes, end labels, a dotted grid
        /// with value labels, zero lines, then the graphs in paintOrder and their names. While out
        /// of memory a message is drawn instead of graphs. paintLock blocks re-entry while drawing,
        /// and any exception ends drawing for that paint.
        /// </summary>
        private void pictureBox_Paint(object sender, PaintEventArgs e)
        {
            if( (!this.paintLock) && (!this.paintLock2) ) {
                this.paintLock = true;
                SolidBrush b = new SolidBrush( Color.White );
                try {
                    Graphics g = e.Graphics;
                    Rectangle r = this.ClientRectangle;
                    g.FillRectangle( b, r );

                    b.Color = Color.Black;
                    pen.Width = 1;
                    pen.Color = Color.Black;

                    // Lines for the x axis, the primary y axis and the right border, which serves
                    // as the secondary axis.
                    g.DrawLine( pen, this.Origin, new Point( this.EndP.X, this.Origin.Y ) );
                    g.DrawLine( pen, this.Origin, new Point( this.Origin.X, this.EndP.Y ) );
                    g.DrawLine( pen, new Point( this.EndP.X, this.EndP.Y ), new Point( this.EndP.X, this.Origin.Y ) );
                    g.DrawString( this.sy_max, this.Font, b, 2, 2 );
                    g.DrawString( this.sy_min, this.Font, b, 2, this.Origin.Y - ( TextRenderer.MeasureText( this.sy_min, this.Font ) ).Height );
                    g.DrawString( this.sx_min, this.Font, b, this.Origin.X - ( TextRenderer.MeasureText( this.sx_min, this.Font ).Width >> 1 ), this.Origin.Y + 2 );
                    if( !useOneYAxis ) {
                        g.DrawString( this.sy2_max, this.Font, b, this.EndP.X + 5, this.EndP.Y );
                    }
                    if( !useOneYAxis ) {
                        g.DrawString( this.sy2_min, this.Font, b, this.EndP.X + 5, this.Origin.Y - ( TextRenderer.MeasureText( this.sy2_min, this.Font ) ).Height );
                    }
                    for( int i = 1; i <= this.yMaxLineCount; ) {
                        double imax = i;
                        int y = Origin.Y - (int)( ( this.yDist * imax + YYMin - YYMin ) * this.gy );
                        if( y - (TextRenderer.MeasureText( this.sy_max, this.Font ).Height >> 1) <
                            TextRenderer.MeasureText( this.sy_min, this.Font ).Height + 2 ) {
                            break;
                        }
                        g.DrawLine( pen, Origin.X - 3, y, Origin.X, y );
                        pen.Color = this.gridColor;
                        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                        g.DrawLine( pen, this.Origin.X, y, this.EndP.X, y );

                        pen.Color = Color.Black;
                        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

                        string s = String.Format( YFormat, ( this.yDist * imax ) + this.YYMin );
                        g.DrawString( s, this.Font, b, 2, y - ( TextRenderer.MeasureText( s, this.Font ).Height >> 1 ) );
                        i++;
                    }
                    for( int i = 1; !useOneYAxis && i <= this.y2MaxLineCount; ) {
                        double imax = i;
                        int y = Origin.Y - (int)( ( this.y2Dist * imax + this.YY2Min - this.YY2Min ) * this.gy2 );
                        if( y - (TextRenderer.MeasureText( this.sy2_max, this.Font ).Height >> 1) <
                            TextRenderer.MeasureText( this.sy2_min, this.Font ).Height + 2 ) {
                            break;
                        }
                        g.DrawLine( pen, this.EndP.X, y, this.EndP.X + 3, y );

                        pen.Color = Color.Black;
                        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

                        string s = String.Format( Y2Format, ( this.y2Dist * imax ) + this.YY2Min );
                        g.DrawString( s, this.Font, b, this.EndP.X + 5, y - ( TextRenderer.MeasureText( s, this.Font ).Height >> 1 ) );
                        i++;
                    }
                    int xLast = 0;
                    for( int i = 1; i <= this.xMaxLineCount; ) {
                        double imax = i;
                        // xDist is in seconds, so dividing by the resolution gives slots, and gx
                        // turns slots into pixels. Example: xDist 2, resolution 0.1 and gx 3 put
                        // tick 1 at 60 pixels.
                        int x = this.Origin.X + (int)( ( this.xDist * imax ) * this.gx / this.xResolution );
                        g.DrawLine( pen, x, this.Origin.Y - 3, x, Origin.Y );

                        //zuerst werden die xMaxLineCount Striche in der x-Achse gezeichnet.
                        //Die gestrichelte folgt nachfolgend
                        pen.Color = this.gridColor;
                        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                        g.DrawLine( pen, x, this.Origin.Y, x, this.EndP.Y );
                        pen.Color = Color.Black;
                        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

                        string s = String.Format( XFormat, ( (((Data)this.DataRef).xOffs + this.xMin) * this.xResolution ) + ( this.xDist * imax ) );
                        int width = TextRenderer.MeasureText( s, this.Font ).Width;
                        // Labels are centered on their tick, except the last one, which ends at
                        // its tick unless that would overlap the previous label.
                        if( (i < this.xMaxLineCount) || ((x - width - 5) < xLast) ) {
                            width >>= 1;
                        }

                        g.DrawString( s, this.Font, b, x - width, Origin.Y + 2 );
                        xLast = x + width;
                        i++;
                    }

                    //zeichne Nulllinie oder als minimum die x-Achse
                    if( YYMin < 0 && YYMax > 0 ) {
                        // The zero line is drawn only when the span crosses 0. YYMin is negative
                        // there, so adding gy × YYMin moves up; for example, YYMin -10 and gy 2
                        // give 20 pixels above the origin.
                        int y0 = this.Origin.Y + (int)(this.gy * (YYMin));
                        g.DrawLine( pen, EndP.X, y0, Origin.X, y0 );
                    }

                    if( !useOneYAxis && (YY2Min < 0 && YY2Max > 0) ) {
                        int y0 = this.Origin.Y + (int)(this.gy2 * (YY2Min));
                        g.DrawLine( pen, EndP.X, y0, Origin.X, y0 );
                    }

                    if( this.OutOfMemory ) {
                        string outOfMemory = this.rm.GetString("Str_OutOfMemory");
                        g.DrawString( outOfMemory, this.NamesFont, b, this.Origin.X * 1.5f, this.EndP.Y );
                    } else {
                        // A graph is drawn only when it has a positive span on its axis and xDiff
                        // is above 0.
                        for( int i = 0; i < this.graphCount; i++ ) {
                            int j = this.paintOrder[i];
                            GraphProperties gProp = this.graphProperties[j];
                            if( gProp.ShowGraph && xDiff > 0 ) {
                                bool prim = gProp.PrimaryYAxis;
                                if( prim && this.YYDiff > 0 ) {
                                    this.SmartLine( g, j, true );
                                }
                                else if( (!prim) && this.YY2Diff > 0 ) {
                                    this.SmartLine( g, j, false ); 
                                }
                            }
                        }
                        Size sz = TextRenderer.MeasureText( "[" + this.secondaryAxisUnit + "]", this.NamesFont );
                        // [s] marks the x axis near its right end. The primary unit sits at the
                        // top left, and the secondary unit at the top right when it is shown.
                        g.DrawString( "[s]", this.NamesFont, b, EndP.X - 35, Origin.Y - 30 );
                        g.DrawString( "[" + this.primaryAxisUnit + "]", this.NamesFont, b, Origin.X + 5, EndP.Y + 5 );
                        if( !useOneYAxis ) {
                            g.DrawString( "[" + this.secondaryAxisUnit + "]", this.NamesFont, b, EndP.X - sz.Width, EndP.Y + 5 );
                        }

                        GraphProperties[] gPropArr = this.graphProperties;

                        // Names are stacked from the top: primary names start at 1.5 times the
                        // left margin, and secondary names are right-aligned at EndP.X. When a
                        // stack passes the origin row it restarts at the top, and the primary
                        // column moves right by the widest name so far plus 5 pixels.
                        int txtPosX = (int)(Origin.X * 1.5);
                        int txtPos = EndP.Y;
                        int txtPos2 = EndP.Y;
                        int lastWidth = 0;
                        sz = TextRenderer.MeasureText(gPropArr[0].Name, this.NamesFont);
                        for( int i = 0; i < this.graphCount; i++ ) {
                            GraphProperties gProp = gPropArr[i];
                            if( gProp.ShowGraph && gProp.ShowName ) {
                                b.Color = gProp.PenColor;
                                sz = TextRenderer.MeasureText( gPropArr[i].Name, this.NamesFont );
                                int w = ( sz.Width > lastWidth ) ? sz.Width : lastWidth;
                                lastWidth = w;
                                if( gProp.PrimaryYAxis ) {
                                    g.DrawString( gPropArr[i].Name, this.NamesFont, b, txtPosX, txtPos );
                                    txtPos = sz.Height + txtPos + 2;
                                    if( txtPos > this.Origin.Y ) {
                                        txtPos = this.EndP.Y;
                                        txtPosX = w + txtPosX + 5;
                                        lastWidth = 0;
                                    }
                                } else {
                                    g.DrawString( gPropArr[i].Name, this.NamesFont, b, EndP.X - sz.Width, txtPos2 );
                                    txtPos2 = sz.Height + txtPos2 + 2;
                                    if( txtPos2 > this.Origin2.Y ) {
                                        txtPos2 = this.EndP2.Y;
                                        txtPosX = w + txtPosX + 5;
                                        lastWidth = 0;
                                    }
                                }
                            }
                        }
                    }
                } catch( Exception ) {
                }
                b.Dispose();
                paintLock = false;
            }
        }

        private void pictureBox_Resize(object sender, EventArgs e)
        {
            this.DiagramResize();
        }

        private void toolStripButtonGlobal_Click( object sender, EventArgs e )
        {
            YScaleMode = ScaleMode.Global;
        }

        private void toolStripButtonLocal_Click( object sender, EventArgs e )
        {
            YScaleMode = ScaleMode.Local;
        }

        /// <summary>
        /// Toggles x scaling between Local and Manual; Global is left as it is.
        /// </summary>
        private void toolStripButtonHoldContinue_Click( object sender, EventArgs e )
        {
            switch( this.XScaleMode ) {
                case ScaleMode.Local:
                    this.XScaleMode = ScaleMode.Manual;
                    break;
                case ScaleMode.Manual:
                    this.XScaleMode = ScaleMode.Local;
                    break;
                case ScaleMode.Global:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Dragging the bar switches x to Manual and maps the thumb back to slots. Example with
        /// factor 1, LargeChange 100 and Maximum 500: NewValue 250 gives the window 250..350. A
        /// thumb whose end would pass Maximum is pulled back and the window stays unchanged;
        /// otherwise SetRange runs only if both ends differ from the current window.
        /// </summary>
        private void scrollBarX_Scroll( object sender, ScrollEventArgs e )
        {
            this.XScaleMode = ScaleMode.Manual;

            int newXMin, newXMax;
            double scrollFactor;

            scrollFactor = ( scrollBarX.Maximum - scrollBarX.Minimum ) / this.xRangeDiff;
            newXMin = (int) (e.NewValue / scrollFactor);

            newXMax = ( (int) (this.scrollBarX.LargeChange / scrollFactor) ) + newXMin;

            if( ( e.NewValue + this.scrollBarX.LargeChange ) > scrollBarX.Maximum ) {
                e.NewValue = scrollBarX.Maximum - scrollBarX.LargeChange;
            } else if( ( newXMin != this.xMin ) && ( newXMax != this.xMax ) ) {
                SetRange( newXMin, newXMax );
            }
        }

        /// <summary>
        /// Narrows the window by a quarter of its width on each side; for example, 0..100 becomes
        /// 25..75. For a width under 4 the quarter is 0 and nothing changes. OnXRangeMin and
        /// OnXRangeMax then report the window in seconds.
        /// </summary>
        private void toolStripButtonXZoomIn_Click( object sender, EventArgs e )
        {
            this.XScaleMode = ScaleMode.Manual;
            Rectangle r = this.pictureBox.ClientRectangle;

            int xDiff = this.xDiff;
            // Compares the span times 1000 with a tenth of the picture box width, so any positive
            // span passes for widths under 10000 pixels.
            if( (xDiff * 1000L) > (r.Width / 10) ) {
                int valChange = xDiff / 4;

                SetRange( ( this.xMin + valChange ), ( this.xMax - valChange ) );
            }

            //throw OnXRangeMin & OnXRangeMax Event
            if( OnXRangeMin != null ) {
                OnXRangeMin( xMin * xResolution, true );
            }
            if( OnXRangeMax != null ) {
                OnXRangeMax( xMax * xResolution, true );
            }
        }

        /// <summary>
        /// Widens by half the width on each side, clamped to the range; for example, 25..75 becomes
        /// 0..100. The half comes from an integer division, so 25..30 becomes 23..32.
        /// </summary>
        private void toolStripButtonXZoomOut_Click( object sender, EventArgs e )
        {
            this.XScaleMode = ScaleMode.Manual;

            int newRangeMin, newRangeMax;

            double locRangeDiff = xDiff / 2;

            newRangeMin = (int) ( this.xMin - locRangeDiff );
            newRangeMax = (int) ( this.xMax + locRangeDiff );

            newRangeMin = Math.Max( newRangeMin, this.xRangeMin );
            newRangeMax = Math.Min( newRangeMax, this.xRangeMax );

            this.SetRange( newRangeMin, newRangeMax );
        }

        /// <summary>
        /// Shows the whole scrollable x range.
        /// </summary>
        private void toolStripButtonXZoomFull_Click( object sender, EventArgs e )
        {
            this.XScaleMode = ScaleMode.Manual;
            this.SetRange( this.xRangeMin, this.xRangeMax );
        }

        /// <summary>
        /// Handles the scroll-Event of the vertical y1 scrollbar
        /// </summary>
        private void vScrollBarY1_Scroll( object sender, ScrollEventArgs e )
        {
            // The thumb is capped so its visible span stays inside the bar, and the mapping from
            // DiagramRange is inverted. Example: Maximum 1000, LargeChange 300, factor 10 and
            // thumb 500 give yMin 20 and yMax 50.
            int thumbValue = e.NewValue;
            if( thumbValue > vScrollBarY1.Maximum - vScrollBarY1.LargeChange ) {
                thumbValue = vScrollBarY1.Maximum - vScrollBarY1.LargeChange;
            }

            try {
                double scrollFactor = ( this.vScrollBarY1.Maximum - this.vScrollBarY1.Minimum ) / this.yRangeDiff;
                double newMin = ( this.vScrollBarY1.Maximum - thumbValue - this.vScrollBarY1.LargeChange ) / scrollFactor + yRangeMin;
                if( this.vScrollBarY1.LargeChange == 0 ) {
                    this.vScrollBarY1.LargeChange = 1;
                }

                double newMax = (this.vScrollBarY1.LargeChange / scrollFactor ) + newMin;

                if( ( newMin != this.yMin ) || ( newMax != this.yMax ) ) {
                    this.yMax = newMax;
                    this.yMin = newMin;
                    this.yDiff = newMax - newMin;

                    // In Local mode the YScaleMode setter below does the redraw.
                    if( yScaleMode != ScaleMode.Local ) {
                        this.DiagramResize();
                    }

                    if( yScaleMode != ScaleMode.Manual ) {
                        this.YScaleMode = ScaleMode.Manual;
                        if( this.OnYScaleModeChanged != null ) {
                            this.OnYScaleModeChanged( this.yScaleMode, true );
                        }
                    }

                    if( this.OnYMin != null ) {
                        this.OnYMin( this.yMin, true );
                    }
                    if( this.OnYMax != null ) {
                        this.OnYMax( this.yMax, true );
                    }
                }
            } catch( Exception ) {
                
            }
        }
        
        /// <summary>
        /// Narrows the primary y span by a quarter on each side while it is larger than one
        /// resolution step plus yMinDiff, keeping at least yMinDiff; for example, 0..100 becomes
        /// 25..75. The scrollbar is then resynced as in DiagramRange, the mode becomes Manual, and
        /// OnYMin and OnYMax report the span.
        /// </summary>
        private void toolStripButtonYZoomIn_Click( object sender, EventArgs e)
        {
            double yMinDiff = this.yMinDiff;
            if( this.yDiff > this.yResolution + yMinDiff ) {

                double newMax = this.yMax - (this.yDiff * 0.25);
                this.yMax = newMax;
                double newMin = (this.yDiff * 0.25) + this.yMin;
                this.yMin = newMin;

                // Example with yMinDiff 0.5: 10.0..10.8 would shrink to 10.2..10.6, so the top is
                // set to 10.7.
                if( ( newMax - newMin ) < yMinDiff ) {
                    this.yMax = newMin + yMinDiff;
                }

                double diff = this.yMax - newMin;
                this.yDiff = diff;
                if( diff == 0 ) {
                    this.yDiff = yMinDiff;
                }

                this.DiagramResize();
            }

            try {
                double scrollFactor = ( this.vScrollBarY1.Maximum - this.vScrollBarY1.Minimum ) / this.yRangeDiff;
                vScrollBarY1.LargeChange = (int)(this.yDiff * scrollFactor);

                int minY = (int)( ( this.yMin - this.yRangeMin ) * scrollFactor );
                int maxY = vScrollBarY1.Maximum - minY;

                vScrollBarY1.Value = maxY - vScrollBarY1.LargeChange;
            } catch( Exception ) {
                
            }

            if( yScaleMode != ScaleMode.Manual ) {
                this.YScaleMode = ScaleMode.Manual;
                if( this.OnYScaleModeChanged != null ) {
                    this.OnYScaleModeChanged( this.yScaleMode, true );
                }
            }

            //throw OnYRangeMin & OnYRangeMax Event
            if( this.OnYMin != null ) {
                this.OnYMin( this.yMin, true );
            }
            if( this.OnYMax != null ) {
                this.OnYMax( this.yMax, true );
            }
        }
        
        /// <summary>
        /// Widens by half the span on each side, clamped to the y range, then redraws and resyncs
        /// the bar like zoom-in; for example, 25..75 becomes 0..100 in a 0..100 range. A zero span
        /// falls back to yMinDiff.
        /// </summary>
        private void toolStripButtonYZoomOut_Click( object sender, EventArgs e )
        {
            double newMax = ( this.yDiff * 0.5 ) + this.yMax;
            this.yMax = newMax;
            double newMin = this.yMin - ( this.yDiff * 0.5 );
            this.yMin = newMin;

            double maxRange = this.yRangeMax;
            if( newMax > maxRange ) {
                this.yMax = maxRange;
            }
            double minRange = this.yRangeMin;
            if( newMin < minRange ) {
                this.yMin = minRange;
            }

            double diff = this.yMax - this.yMin;
            this.yDiff = diff;
            if( diff == 0 ) {
                this.yDiff = this.yMinDiff;
            }

            this.DiagramResize();

            //holen vertikalen scrollbar und setzen an das aktuelle yMin
            try {
                double scrollFactor = ( this.vScrollBarY1.Maximum - this.vScrollBarY1.Minimum ) / this.yRangeDiff;

                vScrollBarY1.LargeChange = (int)(this.yDiff * scrollFactor);
                int minY = (int)( ( this.yMin - this.yRangeMin ) * scrollFactor );
                int maxY = vScrollBarY1.Maximum - minY;

                vScrollBarY1.Value = maxY - vScrollBarY1.LargeChange;
            } catch( Exception ) {
            }

            if( yScaleMode != ScaleMode.Manual ) {
                this.YScaleMode = ScaleMode.Manual;
                if( this.OnYScaleModeChanged != null ) {
                    this.OnYScaleModeChanged( this.yScaleMode, true );
                }
            }

            //throw OnYRangeMin & OnYRangeMax Event
            if( this.OnYMin != null ) {
                this.OnYMin( this.yMin, true );
            }
            if( this.OnYMax != null ) {
                this.OnYMax( this.yMax, true );
            }
        }
        
        /// <summary>
        /// Shows the full y range and sets the thumb to cover the whole bar.
        /// </summary>
        private void toolStripButtonYZoomFull_Click( object sender, EventArgs e )
        {
            double newMax = this.yRangeMax;
            this.yMax = newMax;
            double newMin = this.yRangeMin;
            this.yMin = newMin;
            this.yDiff = newMax - newMin;

            this.DiagramResize();

            //holen vertikalen scrollbar und setzen an das aktuelle yMin			
            this.vScrollBarY1.LargeChange = vScrollBarY1.Maximum - vScrollBarY1.Minimum;
            this.vScrollBarY1.Value = this.vScrollBarY1.Maximum;

            if( this.yScaleMode != ScaleMode.Manual ) {
                this.YScaleMode = ScaleMode.Manual;
                if( this.OnYScaleModeChanged != null ) {
                    this.OnYScaleModeChanged( this.yScaleMode, true );
                }
            }

            //throw OnYRangeMin & OnYRangeMax Event
            if( this.OnYMin != null ) {
                this.OnYMin( this.yMin, true );
            }
            if( this.OnYMax != null ) {
                this.OnYMax( this.yMax, true );
            }
        }

        private void toolStripX_ItemClicked( object sender, ToolStripItemClickedEventArgs e )
        {
        }
        /// <summary>
        /// The secondary G and L buttons are recognized by item name.
        /// </summary>
        private void toolStripY2Range_ItemClicked( object sender, ToolStripItemClickedEventArgs e )
        {
            if( e.ClickedItem.Name == "toolStripButton_Y2global" )
            {
                Y2ScaleMode = ScaleMode.Global;
            }
            if( e.ClickedItem.Name == "toolStripButton_Y2local" )
            {
                Y2ScaleMode = ScaleMode.Local;
            }
        }

        /// <summary>
        /// Secondary counterpart of vScrollBarY1_Scroll; it reports with false.
        /// </summary>
        private void vScrollBarY2_Scroll( object sender, ScrollEventArgs e )
        {
            int thumbValue = e.NewValue;
            if( thumbValue > vScrollBarY2.Maximum - vScrollBarY2.LargeChange ) {
                thumbValue = vScrollBarY2.Maximum - vScrollBarY2.LargeChange;
            }

            try {
                double scrollFactor = ( this.vScrollBarY2.Maximum - this.vScrollBarY2.Minimum ) / this.y2RangeDiff;
                double newMin = ( this.vScrollBarY2.Maximum - thumbValue - this.vScrollBarY2.LargeChange ) / scrollFactor + y2RangeMin;
                if( this.vScrollBarY2.LargeChange == 0 ) {
                    this.vScrollBarY2.LargeChange = 1;
                }

                double newMax = (this.vScrollBarY2.LargeChange / scrollFactor ) + newMin;

                if( ( newMin != this.y2Min ) || ( newMax != this.y2Max ) ) {
                    this.y2Max = newMax;
                    this.y2Min = newMin;
                    this.y2Diff = newMax - newMin;

                    if( y2ScaleMode != ScaleMode.Local ) {
                        this.DiagramResize();
                    }

                    if( y2ScaleMode != ScaleMode.Manual ) {
                        this.Y2ScaleMode = ScaleMode.Manual;
                        if( this.OnYScaleModeChanged != null ) {
                            this.OnYScaleModeChanged( this.y2ScaleMode, false );
                        }
                    }

                    if( this.OnYMin != null ) {
                        this.OnYMin( this.y2Min, false );
                    }
                    if( this.OnYMax != null ) {
                        this.OnYMax( this.y2Max, false );
                    }
                }
            } catch( Exception ) {
                
            }
        }


        /// <summary>
        /// Handles all secondary zoom buttons by item name. Full shows the whole secondary range.
        /// In and out compute the bounds as on the primary axis, a quarter in or half out, clamped
        /// to the range; zoom-in applies only above the minimum span, and the result keeps at least
        /// y2MinDiff.
        /// </summary>
        private void toolStripY2Zoom_ItemClicked( object sender, ToolStripItemClickedEventArgs e )
        {
            double newMin = 0;
            double newMax = 0;
            if( e.ClickedItem.Name == "toolStripButton_Y2ZoomFull" ) {
                newMax = this.y2RangeMax;
                this.y2Max = newMax;
                newMin = this.y2RangeMin;
                this.y2Min = newMin;
                this.y2Diff = newMax - newMin;

                this.DiagramResize();

                //holen vertikalen scrollbar und setzen an das aktuelle yMin			
                this.vScrollBarY2.LargeChange = vScrollBarY2.Maximum - vScrollBarY2.Minimum;
                this.vScrollBarY2.Value = this.vScrollBarY2.Maximum;

                if( this.y2ScaleMode != ScaleMode.Manual ) {
                    this.Y2ScaleMode = ScaleMode.Manual;
                    if( this.OnYScaleModeChanged != null ) {
                        this.OnYScaleModeChanged( this.y2ScaleMode, false );
                    }
                }
            }
            else {
                if( e.ClickedItem.Name == "toolStripButton_Y2ZoomOut" ) {
                    newMax = (  this.y2Diff * 0.5 ) + this.y2Max;
                    newMin = this.y2Min - ( this.y2Diff * 0.5 );
                }
                if( e.ClickedItem.Name == "toolStripButton_Y2ZoomIn" ) {
                    newMax =  this.y2Max - (this.y2Diff * 0.25);
                    newMin = (this.y2Diff * 0.25) + this.y2Min;
                }

                double maxRange = this.y2RangeMax;
                if( newMax > maxRange ) {
                    newMax = maxRange;
                }
                double minRange = this.y2RangeMin;
                if( newMin < minRange ) {
                    newMin = minRange;
                }

                double y2MinDiff = this.y2MinDiff;
                // Zoom-in is applied only while the span exceeds one resolution step plus the
                // minimum span, as on the primary axis; zoom-out always.
                if( e.ClickedItem.Name != "toolStripButton_Y2ZoomIn" || this.y2Diff > this.y2Resolution + y2MinDiff ) {
                    this.y2Max = newMax;
                    this.y2Min = newMin;

                    if( ( newMax - newMin ) < y2MinDiff ) {
                        this.y2Max = y2MinDiff + newMin;
                    }

                    double diff = this.y2Max - newMin;
                    this.y2Diff = diff;
                    if( diff == 0 ) {
                        this.y2Diff = y2MinDiff;
                    }

                    this.DiagramResize();
                }
                try {
                    double scrollFactor = ( this.vScrollBarY2.Maximum - this.vScrollBarY2.Minimum ) / this.y2RangeDiff;
                    vScrollBarY2.LargeChange = (int)(this.y2Diff * scrollFactor);

                    int minY = (int)( ( this.y2Min - this.y2RangeMin ) * scrollFactor );
                    int maxY = vScrollBarY2.Maximum - minY;

                    vScrollBarY2.Value = maxY - vScrollBarY2.LargeChange;
                } catch( Exception ) {
                
                }

                if( y2ScaleMode != ScaleMode.Manual ) {
                    this.Y2ScaleMode = ScaleMode.Manual;
                    if( this.OnYScaleModeChanged != null ) {
                        this.OnYScaleModeChanged( this.y2ScaleMode, false );
                    }
                }
            }
            // OnYMin and OnYMax are raised with false for every click on this strip, including
            // clicks that changed nothing.
            if( this.OnYMin != null ) {
                this.OnYMin( this.y2Min, false );
            }
            if( this.OnYMax != null ) {
                this.OnYMax( this.y2Max, false );
            }
        }

        private void toolStripY1Zoom_ItemClicked( object sender, ToolStripItemClickedEventArgs e )
        {
        }
        #endregion

    }
}
