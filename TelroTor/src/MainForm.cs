/*
 * Main window of a temperature measurement program. It starts and stops reading on the connected
 * devices, copies each device's ring-buffer samples into the diagram control on a 10 ms timer, and
 * writes the latest value of each displayed series into label boxes every 250 ms. The boxes sit on
 * the top panel or the right panel. Start must assign graph IDs, axis ranges and the per-device
 * read positions in graphDataPositions before either timer tick can use them. Most menu and
 * toolbar handlers change a preference on the shared State, then rebuild the value boxes or the
 * axes. A Windows device-arrival message can auto-select a lone new device and start it.
 */
using CsvHelper;
using DFU_Example;
using Diagram;
using Infralution.Localization;
using NLog;
using TelroTor.Properties;
using TelroTor.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using static Diagram.DiagramControl;
using static TelroTor.FormUtil;

namespace TelroTor {

    /// <summary>
    /// All measurement bookkeeping lives in instance fields. The State passed in is the shared
    /// store for preferences and the device manager, and the view handlers write their choices back
    /// into its preferences.
    /// </summary>
    public class MainForm : Form {

        /// <summary>
        /// Cultures offered by the language menu and accepted by the constructor. A stored culture
        /// name that matches none of these exactly falls back to defaultLanguage.
        /// </summary>
        public static readonly CultureInfo[] supportedLanguages = { new CultureInfo("en-US"), new CultureInfo("de-DE") };
        public static readonly CultureInfo defaultLanguage = new CultureInfo("en-US");

        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Static initializers run in textual order, so MinHeight and WidthToHeightRatio must stay
        /// above MinValueBoxSize. Moved below it, the minimum box would be built from zeros.
        /// </summary>
        private static int MinHeight = 50;
        private static double WidthToHeightRatio = 3.0;
        private static Size MinValueBoxSize = new Size((int)(WidthToHeightRatio * MinHeight), MinHeight); //MinHeight=50 px WidthToHeightRatio=3

        /// <summary>
        /// Threshold for the axis padding helpers. Plus10Percent pads values above 100 by ten
        /// percent, and Minus10Percent does the same for values whose magnitude exceeds 100;
        /// smaller values are padded by a fixed 10. SetYAxisBoundaries also uses it as the top of
        /// the attenuation range, which runs from 0 to 100.
        /// </summary>
        private const double min = 100;

        public const string ENGLISH_HELP = "Help_E.pdf";
        public const string GERMAN_HELP = "Help_D.pdf";
        /// <summary>
        /// One mebibyte, 1,048,576 bytes, used to turn the status bar memory figures into Mb.
        /// </summary>
        private const long MB = 0x100000;

        /// <summary>
        /// Windows device-change message and its arrival and removal-complete event codes, matched
        /// in WndProc; only arrival is acted on.
        /// </summary>
        private const int WM_DEVICECHANGE = 0x0219;
        private const int DBT_DEVICEARRIVAL = 0x8000;
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;

        /// <summary>
        /// Per device name, the ring-buffer index the graph timer reads from next. Start and
        /// ApplyNewDevice seed it, and GraphRefreshTimer_Tick throws KeyNotFoundException for a
        /// connected device whose name was never seeded.
        /// </summary>
        private Dictionary<string, int> graphDataPositions = new Dictionary<string, int>();
        /// <summary>
        /// Maps each displayed series' FullName to the label showing its current value. Both fill
        /// methods rebuild it, so FullName must be unique across all connected devices or
        /// Dictionary.Add throws.
        /// </summary>
        private Dictionary<string, Label> NameToLabel = new Dictionary<string, Label>();

        private State state;

        /// <summary>
        /// Set once the value boxes were first built. While it is false, both timer ticks return at
        /// once, and after it is set InitCurrentValuesGroupbox never builds the boxes a second
        /// time.
        /// </summary>
        private bool currentValueGroupBoxHasBeenInitialized;
        private bool graphHadBeenInitialized;

        /// <summary>
        /// Base of the diagram's time axis. Start resets it, and the graph timer turns the time
        /// elapsed since it into seconds.
        /// </summary>
        private DateTime StartTime = DateTime.Now;

        /// <summary>
        /// Debug-only window logging the selected device's USB commands; Start replaces it and
        /// disposes the old one.
        /// </summary>
        private UsbCommandLogger usbLogger;
        private int counter;

        /// <summary>
        /// The culture is set on the thread before InitializeComponent because ApplyResources there
        /// reads CurrentUICulture, so every caption loads in the chosen language. The language menu
        /// is filled only after the designer has created its parent item.
        /// </summary>
        public MainForm(State state) {
            this.state = state;

            var culture = getSupportedCultureInfo(state.Preferences.Culture);
            Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture = culture;
            logger.Info("before init: " + Thread.CurrentThread.CurrentCulture.Name + " UI: " + Thread.CurrentThread.CurrentUICulture.Name);
            InitializeComponent();
            InitLanguages(Thread.CurrentThread.CurrentUICulture);
        }

        /// <summary>
        /// Runs after the constructor and before Shown. It restores the saved window bounds,
        /// applies each UI preference to the bars and panels, registers the devices already
        /// connected and fills the submenus that are built at run time.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e) {
            var windowInfo = Settings.Default.Options.MainWindowInfo;
            // An empty saved size means no window info was stored yet, so the designer's placement
            // is kept.
            if (!windowInfo.WindowSize.IsEmpty) {
                Location = windowInfo.Location;
                Size = windowInfo.WindowSize;
                WindowState = windowInfo.WindowState;
            }

            UI ui = state.Preferences.UI;
            // These helpers also write the value back into the preferences; here that is the value
            // just read, so the preferences stay as they were.
            ShowTitle(ui.ShowTitle);
            AlwaysOnTop(ui.AlwaysOnTop);
            PrimaryMenuStrip.Visible = ui.ShowMenu;
            SecondaryToolStrip.Visible = ui.ShowToolBar;
            ShowToolBarCaptions(ui.ShowToolBarCaptions);
            statusStrip1.Visible = ui.ShowStatusBar;
            ShowDiagram(ui.ShowDiagram);
            // With the display on top, the right-hand panel of the diagram split is collapsed so
            // the diagram takes the full width.
            diagramSplitContainer.Panel2Collapsed = ui.ShowDisplay == ShowDisplay.OnTop;

            // Seeds each device's read position at 0 and pushes its series options into the
            // diagram.
            foreach (Device device in state.DeviceManager.ConnectedDevices) {
                ApplyNewDevice(device);
            }

            // The debug-only menu entries stay hidden unless the Debug preference is set.
            logUsbCommandsToolStripMenuItem.Visible = state.Preferences.Debug;
            firmwareUpdateToolStripMenuItem.Visible = state.Preferences.Debug;

            // The submenus are filled now from the devices connected at load, and again each time
            // they open.
            fillExternalDisplayToolStripContextItem();
            fillExternalDisplayToolStripItem();
            fillDigitalToolStripContextItem();
            fillDigitalToolStripItem();
        }

        /// <summary>
        /// Exact, case-sensitive match on the culture name against supportedLanguages. For example
        /// "de-DE" returns the German entry, while anything else, including null, returns en-US.
        /// </summary>
        private CultureInfo getSupportedCultureInfo(string culture) {
            foreach (var supportedLanguage in supportedLanguages) {
                if (supportedLanguage.Name == culture) {
                    return supportedLanguage;
                }
            }

            return defaultLanguage;
        }

        /// <summary>
        /// Inits the languages menu and sets all the languages events, which handles the change of language on click
        /// </summary>
        /// <param name="currentCulture">The culture on start or reinit</param>
        private void InitLanguages(CultureInfo currentCulture) {
            ToolStripItemCollection tsic = languageToolStripMenuItem.DropDownItems;

            ToolStripMenuItem languageItem;
            // Each foreach iteration has its own culture variable, so every Click handler applies
            // the culture it was created for.
            foreach (var culture in supportedLanguages) {
                languageItem = new ToolStripMenuItem();
                languageItem.Name = culture.Name;
                // Shows the language in its own name, taken from the parent neutral culture: en-US
                // gives English and de-DE gives Deutsch.
                languageItem.Text = culture.Parent.NativeName;
                languageItem.Click += (sender, args) => {
                    // Hands the switch to the culture manager, which the designer bound to this
                    // form. The preference keeps the choice for the next time the constructor
                    // runs.
                    CultureManager.ApplicationUICulture = culture;
                    state.Preferences.Culture = culture.Name;
                    // "checked" items are handled after the language change
                    foreach (ToolStripItem item in tsic) {
                        if (item is ToolStripMenuItem menuItem) {
                            // Only the clicked item ends up checked; the previous choice in the
                            // same menu is unchecked.
                            menuItem.Checked = menuItem.Equals(sender);
                        }
                    }
                };
                // Marks the culture the form was built with.
                languageItem.Checked = culture.Equals(currentCulture);

                tsic.Add(languageItem);
            }
        }

        /// <summary>
        /// Starts a measurement. It loads the device configurations, builds the diagram graphs and
        /// axes, builds the value boxes once, starts each device, then enables both timers. With no
        /// device connected it only opens the selection dialog.
        /// </summary>
        public void Start() {
            if (!state.DeviceManager.HasDevicesConnected) {
                // Select in the dialog starts the measurement itself.
                new DeviceSelectionForm(state).ShowDialog();
                return;
            }
            // Resets the chart's time base so the x axis restarts at zero for this run.
            StartTime = DateTime.Now;
            state.DeviceManager.LoadConfigurationForConnectedDevices();
            // InitDiagram must run before the timers are enabled: it assigns the GraphIDs that the
            // ticks insert under and sets graphHadBeenInitialized, without which both ticks return
            // early.
            InitDiagram();
            // Only the first Start builds the value boxes. Later runs reuse them until a layout
            // change refills them.
            InitCurrentValuesGroupbox();
            foreach (var device in state.DeviceManager.ConnectedDevices) {
                device.StartReading();
                // The chart takes the data read from now on: earlier ones carry the times of the
                // stopwatch StartReading restarted (burst streaming runs once its mode is set).
                graphDataPositions[device.Name] = device.GraphDataPosition;
            }
            // Both timers start last, so their first ticks find GraphIDs, labels and read
            // positions ready.
            GraphRefreshTimer.Enabled = true;
            CurrentValueTimer.Enabled = true;
            if (state.Preferences.Debug) {
                if (usbLogger != null) {
                    usbLogger.Dispose();
                }
                usbLogger = new UsbCommandLogger(state.DeviceManager.SelectedDevice);
            }
        }

        private void StartButton_Click(object sender, EventArgs e) {
            Start();
        }

        /// <summary>
        /// Builds the value boxes on first use. With no device it shows a message and leaves the
        /// flag false, so the next Start tries again.
        /// </summary>
        private void InitCurrentValuesGroupbox() {
            if (currentValueGroupBoxHasBeenInitialized) {
                return;
            }
            var devices = state.DeviceManager.ConnectedDevices;
            if (devices.Count == 0) {
                MessageBox.Show("no Device");
                return;
            }
            FillCurrentValueBox();
            currentValueGroupBoxHasBeenInitialized = true;
        }

        /// <summary>
        /// Counts the boxes to lay out: enabled series marked for the display, summed over all
        /// devices. Two devices with 3 and 2 such series give 5.
        /// </summary>
        private int GetDisplayCount(List<Device> devices) {
            int result = 0;
            foreach (var device in devices) {
                foreach (var seriesDescriptor in device.EnabledSeriesDescriptors) {
                    if (seriesDescriptor.ShowInDisplay) {
                        result++;
                    }
                }
            }

            return result;
        }

        private Size GetValueBoxRightSize(List<Device> devices) //Returns the size of the smallest VBox witch is greater than the MinValueBoxSize
        {
            // Splits the panel height evenly among the boxes and keeps a 3:1 width-to-height
            // ratio. A 600x300 panel with 3 boxes gives a height of 100; 600 exceeds 300, so the
            // result is 300x100. A 200x600 panel with 4 boxes gives 150; 200 is below 450, so the
            // result is 200x66.
            var panelSize = CurrentValueRightPanel.Size;
            int width = panelSize.Width;
            int height = CurrentValueRightPanel.Size.Height;
            int numberOfValueBoxes = GetDisplayCount(devices);
            // With no displayed series the minimum is returned, which also guards the division
            // below.
            if (numberOfValueBoxes == 0) {
                return MinValueBoxSize;
            }
            // This is integer division: 130 px over 3 boxes gives 43, which is below 50 and falls
            // back to the 150x50 minimum.
            int calcheight = height / numberOfValueBoxes;
            if (calcheight < MinValueBoxSize.Height || width < MinValueBoxSize.Width) //when the right panel becomes to small
            {
                return MinValueBoxSize;
            }
            if (width > calcheight * WidthToHeightRatio)
            {
                return new Size((int)(calcheight * WidthToHeightRatio), calcheight); //correct the width
            } else {
                return new Size(width, (int)(width / WidthToHeightRatio)); //correct the height
            }
        }

        /// <summary>
        /// Lays the boxes out left to right in the top panel, each three times as wide as the panel
        /// is high, and returns how many were built. It also reopens floating windows marked active
        /// and moves the tool strip splitter so the boxes fit on the right.
        /// </summary>
        private int FillCurrentValueBoxTop(List<Device> devices) {
            var index = 0;
            NameToLabel.Clear();

            var size = CurrentValueTopPanel.Size;
            // For example, a 40 px high panel gives 120x40 elements.
            var elementSize = new Size((int)(size.Height * WidthToHeightRatio), CurrentValueTopPanel.Size.Height); //Ratio 3:1
            GroupBox g;
            Label l;
            CurrentValueTopPanel.Controls.Clear();
            foreach (Device device in devices) {
                foreach (SeriesDescriptor seriesDescriptor in device.EnabledSeriesDescriptors) {
                    if (!seriesDescriptor.ShowInDisplay) {
                        continue;
                    }
                    g = new GroupBox();
                    l = new Label();
                    g.Controls.Add(l);

                    l.Location = new Point(0, 7);
                    // The label is 10 percent larger than the element, 132x44 for a 120x40
                    // element. Its font takes half the label height in points, 22 here.
                    l.Size = new Size((int)(elementSize.Width * 1.1), (int)(elementSize.Height * 1.1));
                    l.ForeColor = seriesDescriptor.Color;
                    l.BackColor = Color.Transparent;
                    l.BorderStyle = BorderStyle.None;
                    Point locationOnForm = l.PointToScreen(Point.Empty);
                    // Double-clicking a value opens its floating window at the label's screen
                    // position.
                    l.DoubleClick += (sender, e) => {
                        OpenTemperatureWindow(device, seriesDescriptor, sender);
                    };
                    float fontSize = l.Height / 2.0f;
                    l.Font = new Font("Microsoft Sans Serif", fontSize, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

                    g.Name = seriesDescriptor.FullName;
                    String caption = ResourceEnumConverter.ConvertToString(seriesDescriptor.Name);
                    // The process temperature caption names the configured source in parentheses,
                    // so a change of the device's ProcessSource shows only after a refill.
                    if (seriesDescriptor.Name == GraphName.TProc) {
                        caption += " (" + ResourceEnumConverter.ConvertToString(device.DeviceConfiguration.ProcessSource) + ")";
                    }
                    g.Text = caption;

                    // Boxes are placed one element width apart while each group is 5 px wider, so
                    // neighbours overlap by 5 px.
                    g.Location = new Point(index++ * elementSize.Width, 0);
                    g.Size = new Size(elementSize.Width + 5, elementSize.Height);
                    CurrentValueTopPanel.Controls.Add(g);
                    NameToLabel.Add(seriesDescriptor.FullName, l);

                    // Reopens the floating window of any series whose window is marked active.
                    // Indexing by Name throws if the device has no entry for that series.
                    TemperatureWindowInformation window = device.TemperatureWindowInformations[seriesDescriptor.Name];
                    if (window.Active) {
                        state.ShowFloatingTemperatureWindow(device, seriesDescriptor);
                    }
                }
            }
            // Leaves the right-hand part of the split just wide enough for the boxes: an 800 px
            // split with 3 boxes of 125 px gets a splitter distance of 425. Math.Max holds it at 0
            // when the boxes need more than the whole width.
            toolStripSplitContainer.SplitterDistance = Math.Max(0, toolStripSplitContainer.Size.Width - index * (elementSize.Width + 5));
            return index;
        }

        /// <summary>
        /// Stacks the boxes top to bottom in the right panel, sized by GetValueBoxRightSize, and
        /// returns how many were built. Like the top layout, it rebuilds NameToLabel and reopens
        /// active floating windows.
        /// </summary>
        private int FillCurrentValueBoxRight(List<Device> devices) {
            var index = 0;
            NameToLabel.Clear();
            CurrentValueRightPanel.Controls.Clear();

            var elementSize = GetValueBoxRightSize(devices);

            foreach (Device device in devices) {
                foreach (SeriesDescriptor seriesDescriptor in device.EnabledSeriesDescriptors) {
                    if (!seriesDescriptor.ShowInDisplay) {
                        continue;
                    }
                    GroupBox g = new GroupBox();
                    Label l = new Label();
                    g.Controls.Add(l);

                    l.Location = new Point(6, 10);
                    // For a 300x100 element the label is 297x77, and its font is 38.5 points, half
                    // the label height.
                    l.Size = new Size((int)((elementSize.Width - 30) * 1.1), (int)((elementSize.Height - 30) * 1.1));
                    l.ForeColor = seriesDescriptor.Color;
                    l.BackColor = Color.Transparent;
                    l.BorderStyle = BorderStyle.None;
                    l.DoubleClick += (sender, e) => OpenTemperatureWindow(device, seriesDescriptor, sender);
                    float fontSize = l.Height / 2.0f;
                    l.Font = new Font("Microsoft Sans Serif", fontSize, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

                    g.Name = seriesDescriptor.FullName;
                    string caption = seriesDescriptor.GetStringName();
                    // Captions are compared as strings here. TProc gets its process source
                    // appended, and TWB and TNB are shown as T1 and T2.
                    if (caption == "TProc") {
                        caption += " (" + ResourceEnumConverter.ConvertToString(device.DeviceConfiguration.ProcessSource) + ")";
                    }
                    if (caption == "TWB") {
                        caption = "T1";
                    }
                    if (caption == "TNB") {
                        caption = "T2";
                    }
                    g.Text = caption;

                    // Each group starts 5 px in and one element height below the last, 20 px
                    // narrower and 10 px shorter than its element size.
                    g.Location = new Point(5, 5 + index++ * elementSize.Height);
                    g.Size = new Size(elementSize.Width - 20, elementSize.Height - 10);
                    CurrentValueRightPanel.Controls.Add(g);
                    NameToLabel.Add(seriesDescriptor.FullName, l);

                    TemperatureWindowInformation window = device.TemperatureWindowInformations[seriesDescriptor.Name];
                    if (window.Active) {
                        state.ShowFloatingTemperatureWindow(device, seriesDescriptor);
                    }
                }
            }
            return index;
        }

        /// <summary>
        /// Rebuilds the boxes for the current placement and fills their texts at once through the
        /// timer handler, instead of leaving them blank until the next 250 ms tick.
        /// </summary>
        public int FillCurrentValueBox() {
            var result = FillCurrentValueBoxHelper();
            CurrentValueTimer_Tick(null, null);
            return result;
        }

        /// <summary>
        /// Clears both panels, shows only the split panel of the chosen placement and fills it. Any
        /// ShowDisplay value other than OnRight or OnTop throws InvalidEnumArgumentException.
        /// </summary>
        public int FillCurrentValueBoxHelper() {
            var devices = state.DeviceManager.ConnectedDevices;
            
            CurrentValueTopPanel.Controls.Clear();
            CurrentValueRightPanel.Controls.Clear();
            switch (state.Preferences.UI.ShowDisplay) {
                case ShowDisplay.OnRight:
                    diagramSplitContainer.Panel2Collapsed = false;
                    toolStripSplitContainer.Panel2Collapsed = true;
                    return FillCurrentValueBoxRight(devices);
                case ShowDisplay.OnTop:
                    diagramSplitContainer.Panel2Collapsed = true;
                    toolStripSplitContainer.Panel2Collapsed = false;
                    return FillCurrentValueBoxTop(devices);
            }
            throw new InvalidEnumArgumentException();
        }

        /// <summary>
        /// Stores the label's top-left corner in screen coordinates as the window location, then
        /// shows the window. sender must be a Label, and only label double-clicks call this.
        /// </summary>
        private void OpenTemperatureWindow(Device device, SeriesDescriptor seriesDescriptor, object sender) {
            var label = sender as Label;
            var locationOnForm = label.PointToScreen(Point.Empty);
            device.TemperatureWindowInformations[seriesDescriptor.Name].WindowLocation = locationOnForm;
            state.ShowFloatingTemperatureWindow(device, seriesDescriptor);
        }

        /// <summary>
        /// Configures the diagram for a new run. UpdateGraphs first sets GraphCount, GraphIDs and
        /// axes; then resolution, point limit and memory mode come from the preferences, and the
        /// diagram is cleared.
        /// </summary>
        public void InitDiagram() {
            UpdateGraphs(state.DeviceManager.ConnectedDevices);

            diagramControl1.InitData = 0;
            diagramControl1.MaxData = state.Preferences.MaxDataPoints;
            diagramControl1.XConstDiff = false;
            diagramControl1.YScaleMode = Diagram.ScaleMode.Local;
            diagramControl1.Y2ScaleMode = Diagram.ScaleMode.Local;
            diagramControl1.XResolution = state.Preferences.DiagramResolution;
            diagramControl1.YResolution = 0.1;
            diagramControl1.Y2Resolution = 0.1;
            diagramControl1.MemMode = state.Preferences.MemoryMode;
            diagramControl1.Clear(0.0, 10, ScaleMode.Local);
            diagramControl1.InitialTime = 10;
            diagramControl1.VisibleXScaling = true;
            // A full diagram buffer stops the graph timer, so no further points are inserted until
            // Start, Pause or the graph options enable it again.
            diagramControl1.OnBufferFull += Diagram_OnBufferFull;
            graphHadBeenInitialized = true;
        }

        private void Diagram_OnBufferFull(object sender, EventArgs e) {
            GraphRefreshTimer.Enabled = false;
        }

        /// <summary>
        /// Numbers every enabled series across all devices from 0 in order, then copies each
        /// series' look into the diagram under that GraphID. Devices with 3 and 2 enabled series
        /// get IDs 0–2 and 3–4 and a GraphCount of 5.
        /// </summary>
        private void UpdateGraphs(List<Device> devices) {
            if (devices.Count == 0) {
                MessageBox.Show("no Device");
                return;
            }
            int graphID = 0;
            foreach (var device in devices) {
                foreach (SeriesDescriptor seriesDescriptor in device.EnabledSeriesDescriptors) {
                    seriesDescriptor.GraphID = graphID++;
                }
            }
            // Set before the properties below are copied under IDs from 0 to GraphCount-1.
            diagramControl1.GraphCount = graphID;
            SetYAxisBoundariesAndUnits(devices);
            foreach (var device in devices) {
                foreach (SeriesDescriptor seriesDescriptor in device.EnabledSeriesDescriptors) {
                    var gp = new GraphProperties();
                    var key = ResourceEnumConverter.ConvertToString(seriesDescriptor.Name);
                    // With one device the graph is named by the series alone; with several, the
                    // device name and a colon come first.
                    gp.Name = devices.Count == 1 ? key : device.Name + ":" + key;
                    gp.PenWidth = seriesDescriptor.LineWidth;
                    gp.ShowDigital = seriesDescriptor.GraphOptions.ShowInDisplay;
                    gp.ShowGraph = seriesDescriptor.GraphOptions.ShowInGraph;
                    gp.ShowName = false;
                    gp.PenColor = seriesDescriptor.Color;
                    gp.PrimaryYAxis = seriesDescriptor.PrimaryYAxis;
                    diagramControl1.CopyGraphProps(seriesDescriptor.GraphID, gp, key);
                }
            }
            // Paints the graphs in reverse ID order, e.g. [2, 1, 0] for three graphs.
            int[] paintOrder = new int[diagramControl1.GraphCount];
            for (int i = 0; i < diagramControl1.GraphCount; i++) {
                paintOrder[i] = diagramControl1.GraphCount - i - 1;
            }
            diagramControl1.PaintOrder = paintOrder;
        }

        /// <summary>
        /// Collects, per axis, the unit of each series shown in the graph, going over all of a
        /// device's series rather than only the enabled ones. The distinct units are joined with a
        /// slash for the axis caption.
        /// </summary>
        private void SetYAxisUnits(List<Device> devices) {
            var primaryYAxisUnits = new HashSet<String>();
            var secondaryYAxisUnits = new HashSet<String>();
            var fahrenheit = state.Preferences.Fahrenheit;
            foreach (var device in devices) {
                foreach (var seriesDescriptor in device.SeriesDescriptors) {
                    if (seriesDescriptor.ShowInGraph) {
                        if (seriesDescriptor.PrimaryYAxis) {
                            primaryYAxisUnits.Add(seriesDescriptor.Unit(fahrenheit));
                        } else {
                            secondaryYAxisUnits.Add(seriesDescriptor.Unit(fahrenheit));
                        }
                    }
                }
            }
            diagramControl1.PrimaryAxisUnit = Combine(primaryYAxisUnits);
            diagramControl1.SecondaryAxisUnit = Combine(secondaryYAxisUnits);
        }

        /// <summary>
        /// Joins with "/": {"°C", "%"} gives "°C/%" in the set's enumeration order, and an empty
        /// set gives an empty caption.
        /// </summary>
        private String Combine(HashSet<String> strings) {
            bool empty = true;
            var result = "";
            foreach (var str in strings) {
                if (empty) {
                    result = str;
                    empty = false;
                } else {
                    result = result + "/" + str;
                }
            }
            return result;
        }

        /// <summary>
        /// Widens each axis range to the model limits of every graph type shown on it, device by
        /// device, converting to Fahrenheit when that preference is set, then pads both ends.
        /// oneAxis turns false once any shown series uses the secondary axis.
        /// </summary>
        private void SetYAxisBoundaries(List<Device> devices) {
            bool oneAxis = true;
            double minTemp = double.MaxValue;
            double maxTemp = double.MinValue;
            double minTemp2 = double.MaxValue;
            double maxTemp2 = double.MinValue;
            // graphType1 and graphType2 are flag sets. OR-ing the types of the series shown on
            // each axis lets each model range be applied once per type.
            foreach (var device in devices) {
                DeviceInfo deviceInfo = device.DeviceInfo;
                GraphType graphType1 = 0;
                GraphType graphType2 = 0;
                foreach (var seriesDescriptor in device.EnabledSeriesDescriptors) {
                    if (seriesDescriptor.ShowInGraph) {
                        if (seriesDescriptor.PrimaryYAxis) {
                            graphType1 |= seriesDescriptor.ComDescriptor.GraphType;
                        } else {
                            graphType2 |= seriesDescriptor.ComDescriptor.GraphType;
                            oneAxis = false;
                        }
                    }
                }

                if (graphType1.HasFlag(GraphType.AmbientTemperature)) {
                    if (state.Preferences.Fahrenheit) {
                        double min = ConvertUtil.CelsiusToFahrenheit(deviceInfo.ModelInfo.minHeadTemp);
                        double max = ConvertUtil.CelsiusToFahrenheit(deviceInfo.ModelInfo.maxHeadTemp);
                        minTemp = Math.Min(minTemp, min);
                        maxTemp = Math.Max(maxTemp, max);
                    } else {
                        minTemp = Math.Min(minTemp, deviceInfo.ModelInfo.minHeadTemp);
                        maxTemp = Math.Max(maxTemp, deviceInfo.ModelInfo.maxHeadTemp);
                    }
                }

                // Attenuation spans 0 up to the class constant min, which is 100. The local min
                // declared in the other blocks is out of scope here.
                if (graphType1.HasFlag(GraphType.Attenuation)) {
                    minTemp = Math.Min(minTemp, 0);
                    maxTemp = Math.Max(maxTemp, min);
                }

                if (graphType1.HasFlag(GraphType.ObjectTemperature)) {
                    if (state.Preferences.Fahrenheit) {
                        double min = ConvertUtil.CelsiusToFahrenheit(deviceInfo.ModelInfo.minTemp);
                        double max = ConvertUtil.CelsiusToFahrenheit(deviceInfo.ModelInfo.maxTemp);
                        minTemp = Math.Min(minTemp, min);
                        maxTemp = Math.Max(maxTemp, max);
                    } else {
                        minTemp = Math.Min(minTemp, deviceInfo.ModelInfo.minTemp);
                        maxTemp = Math.Max(maxTemp, deviceInfo.ModelInfo.maxTemp);
                    }
                }

                if (graphType1.HasFlag(GraphType.BottomTemperature)) {
                    if (state.Preferences.Fahrenheit) {
                        double min = ConvertUtil.CelsiusToFahrenheit(deviceInfo.ModelInfo.minBottomTemp);
                        double max = ConvertUtil.CelsiusToFahrenheit(deviceInfo.ModelInfo.maxBottomTemp);
                        minTemp = Math.Min(minTemp, min);
                        maxTemp = Math.Max(maxTemp, max);
                    } else {
                        minTemp = Math.Min(minTemp, deviceInfo.ModelInfo.minBottomTemp);
                        maxTemp = Math.Max(maxTemp, deviceInfo.ModelInfo.maxBottomTemp);
                    }
                }

                if (graphType1.HasFlag(GraphType.TopTemperature)) {
                    if (state.Preferences.Fahrenheit) {
                        double min = ConvertUtil.CelsiusToFahrenheit(deviceInfo.ModelInfo.minTopTemp);
                        double max = ConvertUtil.CelsiusToFahrenheit(deviceInfo.ModelInfo.maxTopTemp);
                        minTemp = Math.Min(minTemp, min);
                        maxTemp = Math.Max(maxTemp, max);
                    } else {
                        minTemp = Math.Min(minTemp, deviceInfo.ModelInfo.minTopTemp);
                        maxTemp = Math.Max(maxTemp, deviceInfo.ModelInfo.maxTopTemp);
                    }
                }

                if (graphType2.HasFlag(GraphType.AmbientTemperature)) {
                    if (state.Preferences.Fahrenheit) {
                        double min = ConvertUtil.CelsiusToFahrenheit(deviceInfo.ModelInfo.minHeadTemp);
                        double max = ConvertUtil.CelsiusToFahrenheit(deviceInfo.ModelInfo.maxHeadTemp);
                        minTemp2 = Math.Min(minTemp2, min);
                        maxTemp2 = Math.Max(maxTemp2, max);
                    } else {
                        minTemp2 = Math.Min(minTemp2, deviceInfo.ModelInfo.minHeadTemp);
                        maxTemp2 = Math.Max(maxTemp2, deviceInfo.ModelInfo.maxHeadTemp);
                    }
                }

                if (graphType2.HasFlag(GraphType.Attenuation)) {
                    minTemp2 = Math.Min(minTemp2, 0);
                    maxTemp2 = Math.Max(maxTemp2, min);
                }

                if (graphType2.HasFlag(GraphType.ObjectTemperature)) {
                    if (state.Preferences.Fahrenheit) {
                        double min = ConvertUtil.CelsiusToFahrenheit(deviceInfo.ModelInfo.minTemp);
                        double max = ConvertUtil.CelsiusToFahrenheit(deviceInfo.ModelInfo.maxTemp);
                        minTemp2 = Math.Min(minTemp2, min);
                        maxTemp2 = Math.Max(maxTemp2, max);
                    } else {
                        minTemp2 = Math.Min(minTemp2, deviceInfo.ModelInfo.minTemp);
                        maxTemp2 = Math.Max(maxTemp2, deviceInfo.ModelInfo.maxTemp);
                    }
                }

                if (graphType2.HasFlag(GraphType.TopTemperature)) {
                    if (state.Preferences.Fahrenheit) {
                        double min = ConvertUtil.CelsiusToFahrenheit(deviceInfo.ModelInfo.minTopTemp);
                        double max = ConvertUtil.CelsiusToFahrenheit(deviceInfo.ModelInfo.maxTopTemp);
                        minTemp2 = Math.Min(minTemp2, min);
                        maxTemp2 = Math.Max(maxTemp2, max);
                    } else {
                        minTemp2 = Math.Min(minTemp2, deviceInfo.ModelInfo.minTopTemp);
                        maxTemp2 = Math.Max(maxTemp2, deviceInfo.ModelInfo.maxTopTemp);
                    }
                }

                if (graphType2.HasFlag(GraphType.BottomTemperature)) {
                    if (state.Preferences.Fahrenheit) {
                        double min = ConvertUtil.CelsiusToFahrenheit(deviceInfo.ModelInfo.minBottomTemp);
                        double max = ConvertUtil.CelsiusToFahrenheit(deviceInfo.ModelInfo.maxBottomTemp);
                        minTemp2 = Math.Min(minTemp2, min);
                        maxTemp2 = Math.Max(maxTemp2, max);
                    } else {
                        minTemp2 = Math.Min(minTemp2, deviceInfo.ModelInfo.minBottomTemp);
                        maxTemp2 = Math.Max(maxTemp2, deviceInfo.ModelInfo.maxBottomTemp);
                    }
                }
            }
            // Object temperature limits of -20 and 1000 on the primary axis give YRangeMin -30 and
            // YRangeMax 1100. An axis with no shown series goes into the padding with its start
            // values, double.MaxValue and double.MinValue.
            diagramControl1.YRangeMin = Minus10Percent(minTemp);
            diagramControl1.Y2RangeMin = Minus10Percent(minTemp2);
            diagramControl1.YRangeMax = Plus10Percent(maxTemp);
            diagramControl1.Y2RangeMax = Plus10Percent(maxTemp2);
            diagramControl1.UseOneYAxis = oneAxis;
        }

        /// <summary>
        /// Pads a maximum: above 100 by ten percent (1000 gives 1100), otherwise by a fixed 10 (50
        /// gives 60).
        /// </summary>
        private double Plus10Percent(double d) {
            if (d > min) {
                return d * 1.1;
            } else {
                return d + 10;
            }
        }

        /// <summary>
        /// Pads a minimum by ten percent of its magnitude when that exceeds 100 (-200 gives -220,
        /// 500 gives 450), otherwise subtracts 10 (-20 gives -30).
        /// </summary>
        private double Minus10Percent(double d) {
            if (Math.Abs(d) > min) {
                return d - Math.Abs(d) * 0.1;
            } else {
                return d - 10;
            }
        }

        /// <summary>
        /// Ranges first, units second; both read the current Fahrenheit preference.
        /// </summary>
        private void SetYAxisBoundariesAndUnits(List<Device> devices) {
            SetYAxisBoundaries(devices);
            SetYAxisUnits(devices);
        }

        /// <summary>
        /// Moves the diagram clock to the seconds elapsed since StartTime, even before setup is
        /// done. It then inserts every sample written since the last tick for each enabled series,
        /// and redraws.
        /// </summary>
        private void GraphRefreshTimer_Tick(object sender, EventArgs e) {
            // TimeSpan ticks are 100 ns, so dividing by 10,000,000 gives seconds: 2.5 s elapsed is
            // 25,000,000 ticks.
            diagramControl1.CurrentTime = (DateTime.Now - StartTime).Ticks / 10000000.0;
            if (!state.DeviceManager.HasDevicesConnected || !currentValueGroupBoxHasBeenInitialized || !graphHadBeenInitialized) {
                return;
            }

            try {
                foreach (Device device in state.DeviceManager.ConnectedDevices) {
                    // The device's write index is taken once, so every series of this device is
                    // read up to the same point while the device keeps writing.
                    var devicePosition = device.GraphDataPosition;
                    logger.Info("DevicePosition " + devicePosition.ToString());
                    foreach (SeriesDescriptor seriesDescriptor in device.EnabledSeriesDescriptors) {
                        var needFahrenheitConvert = NeedFahrenheitConvert(seriesDescriptor);
                        var graphData = device.GraphData[seriesDescriptor.Name];
                        // The device's buffer is a ring: past its end the new points continue at 0.
                        for (int i = graphDataPositions[device.Name]; i != devicePosition; i = (i + 1) % graphData.Length) {
                            var p = graphData[i];
                            var time = p.getTimeInSeconds();
                            // Slots holding a negative time are skipped without being plotted.
                            if (time < 0.0) {
                                continue;
                            }

                            double temperature;
                            if (needFahrenheitConvert) {
                                temperature = ConvertUtil.CelsiusToFahrenheit(p.value);
                            } else {
                                temperature = p.value;
                            }

                            diagramControl1.Insert(seriesDescriptor.GraphID, time, temperature);
                        }
                    }
                    // Saved only after all series were read, so the next tick resumes from the
                    // position taken above.
                    graphDataPositions[device.Name] = devicePosition;
                }
            }catch (IOException ex) {
                GraphRefreshTimer.Enabled = false;
                MessageBox.Show(ex.Message);
            }
            
            diagramControl1.UpdateDiagram();
        }

        /// <summary>
        /// Only series whose raw unit is Celsius are converted; series in other units pass through
        /// unchanged.
        /// </summary>
        private bool NeedFahrenheitConvert(SeriesDescriptor seriesDescriptor) {
            return state.Preferences.Fahrenheit && seriesDescriptor.ComDescriptor.Unit == "°C";
        }

        /// <summary>
        /// Stops both timers and all devices. The diagram keeps its points until InitDiagram clears
        /// it on the next Start.
        /// </summary>
        private void Stop() {
            GraphRefreshTimer.Enabled = false;
            CurrentValueTimer.Enabled = false;
            state.DeviceManager.StopAllDevices();
        }

        private void StopButton_Click(object sender, EventArgs e) {
            Stop();
        }

        private void SettingsToolStripMenuItem_Click(object sender, EventArgs e) {
            ShowGraphOptions();
        }

        /// <summary>
        /// Copies one series' options into its diagram graph by GraphID, then rebuilds the value
        /// boxes and redraws. The GraphID comes from UpdateGraphs, so the right graph changes only
        /// after that numbering.
        /// </summary>
        public void ApplyGraphOptionChanges(SeriesDescriptor seriesDescriptor) {
            GraphProperties g = diagramControl1.GraphProps[seriesDescriptor.GraphID];
            g.PenColor = seriesDescriptor.Color;
            g.PenWidth = seriesDescriptor.LineWidth;
            g.ShowGraph = seriesDescriptor.ShowInGraph;
            g.ShowDigital = seriesDescriptor.ShowInDisplay;
            g.PrimaryYAxis = seriesDescriptor.PrimaryYAxis;
            FillCurrentValueBox();
            diagramControl1.UpdateDiagram();
        }

        internal void ApplyNewDevice(Device device) {
            // A device connected again is a new Device object, whose data start at position 0.
            graphDataPositions[device.Name] = 0;
            // Applies each enabled series' options, which rebuilds the value boxes once per
            // series.
            foreach (SeriesDescriptor seriesDescriptor in device.EnabledSeriesDescriptors) {
                ApplyGraphOptionChanges(seriesDescriptor);
            }
        }

        /// <summary>
        /// Opens the options modally. Afterwards the graph timer runs only if some series is shown
        /// in the graph, and only then are the axes recomputed.
        /// </summary>
        private void ShowGraphOptions() {
            new GraphOptionsForm(state, state.DeviceManager.ConnectedDevices, this).ShowDialog();
            GraphRefreshTimer.Enabled = HasAtLeastOneActiveGraph(state.DeviceManager.ConnectedDevices);
            if (GraphRefreshTimer.Enabled) {
                SetYAxisBoundariesAndUnits(state.DeviceManager.ConnectedDevices);
            }
        }

        /// <summary>
        /// Returns true at the first enabled series, on any connected device, that is shown in the
        /// graph.
        /// </summary>
        private bool HasAtLeastOneActiveGraph(List<Device> devices) {
            foreach (var device in state.DeviceManager.ConnectedDevices) {
                foreach (var seriesDescriptor in device.EnabledSeriesDescriptors) {
                    if (seriesDescriptor.ShowInGraph) {
                        return true;
                    }
                }
            }
            return false;
        }

        private void graphOptionsToolStripMenuItem_Click(object sender, EventArgs e) {
            ShowGraphOptions();
        }

        private void settingsToolStripMenuItem1_Click(object sender, EventArgs e) {
            ShowGraphOptions();
        }

        private void parameterOptionsToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Asks for a device first when none is selected; cancelling that dialog leaves the
        /// information form unopened.
        /// </summary>
        private void deviceInformationToolStripMenuItem_Click(object sender, EventArgs e) {
            if (!state.DeviceManager.HasDeviceSelected) {
                var dialogResult = new DeviceSelectionForm(state).ShowDialog();
                if (dialogResult != DialogResult.OK) {
                    return;
                }
            }
            state.DeviceManager.SelectedDevice.OpenInformationForm();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// CheckOnClick flips LaserButton.Checked before Click fires, so the new state is the one
        /// sent to the device.
        /// </summary>
        private void LaserButton_Click(object sender, EventArgs e) {
            if (!state.DeviceManager.HasDeviceSelected) {
                var dialogResult = new DeviceSelectionForm(state).ShowDialog();
                if (dialogResult != DialogResult.OK) {
                    return;
                }
            }
            state.DeviceManager.SelectedDevice.ToggleLaser(LaserButton.Checked);
        }

        /// <summary>
        /// Saves the diagram as text, with a unit label that follows the Fahrenheit preference.
        /// </summary>
        private void saveSnapshotToolStripMenuItem_Click(object sender, EventArgs e) {
            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Data Files (*.dat)|*.dat";
            saveFileDialog.DefaultExt = "dat";
            saveFileDialog.AddExtension = true;
            DialogResult result = saveFileDialog.ShowDialog();
            if (result == DialogResult.OK) {
                diagramControl1.SaveData(saveFileDialog.FileName, 1, DateTime.Now, state.Preferences.Fahrenheit ? "°F" : "°C");
            }
        }

        /// <summary>
        /// Stops the measurement only once a file was chosen, so the timers cannot insert into the
        /// loaded data. The stream is closed when loading returns.
        /// </summary>
        private void loadSnapshotToolStripMenuItem_Click(object sender, EventArgs e) {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Data Files (*.dat)|*.dat";
            openFileDialog.DefaultExt = "dat";
            DialogResult result = openFileDialog.ShowDialog();
            if (result == DialogResult.OK) {
                Stop();
                using (var fs = openFileDialog.OpenFile()) {
                    diagramControl1.LoadData(fs, "°C");
                }
            }
        }

        /// <summary>
        /// Maps localized series names to numeric graph type IDs for the binary format. It is built
        /// on first use with the culture current then and is not rebuilt after a language change.
        /// Two names that localize to the same text would make the initializer throw.
        /// </summary>
        private static Dictionary<string, int> graphNameToGraphTypeID;

        private static Dictionary<string, int> GraphNameToGraphTypeID {
            get {
                if (graphNameToGraphTypeID == null) {
                    graphNameToGraphTypeID = new Dictionary<string, int> {
                            { ResourceEnumConverter.ConvertToString(GraphName.TProc), 2 },
                            { ResourceEnumConverter.ConvertToString(GraphName.THead), 3 },
                            { ResourceEnumConverter.ConvertToString(GraphName.TBox), 4 },
                            { ResourceEnumConverter.ConvertToString(GraphName.TRatio), 7 },
                            { ResourceEnumConverter.ConvertToString(GraphName.TWB), 8 },
                            { ResourceEnumConverter.ConvertToString(GraphName.TNB), 9},
                            { ResourceEnumConverter.ConvertToString(GraphName.Attenuation), 10 },
                            { ResourceEnumConverter.ConvertToString(GraphName.TActRatio), 11 },
                            { ResourceEnumConverter.ConvertToString(GraphName.TActWB), 12 },
                            { ResourceEnumConverter.ConvertToString(GraphName.TActNB), 13 }
                    };
                }
                return graphNameToGraphTypeID;
            }
        }

        /// <summary>
        /// Writes the diagram in binary, keyed by the localized names above.
        /// </summary>
        private void saveDiagramInBinaryFormatToolStripMenuItem_Click(object sender, EventArgs e) {
            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Data Files (*.bin)|*.bin";
            saveFileDialog.DefaultExt = "bin";
            saveFileDialog.AddExtension = true;
            DialogResult result = saveFileDialog.ShowDialog();
            if (result == DialogResult.OK) {
                diagramControl1.SaveDataToBinary(saveFileDialog.FileName, DateTime.Now, GraphNameToGraphTypeID);
            }
        }

        /// <summary>
        /// Stop runs before the dialog, so the measurement ends even when the user cancels.
        /// </summary>
        private void openDiagramInBinaryFormatToolStripMenuItem_Click(object sender, EventArgs e) {
            Stop();
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Data Files (*.bin)|*.bin";
            openFileDialog.DefaultExt = "bin";
            DialogResult result = openFileDialog.ShowDialog();
            if (result == DialogResult.OK) {
                using (var fs = openFileDialog.OpenFile()) {
                    diagramControl1.LoadDataFromBinary(fs, GraphNameToGraphTypeID);
                }
            }
        }

        /// <summary>
        /// Opened modeless, unlike the other selection dialogs, so this handler returns at once.
        /// </summary>
        private void scanDevicesToolStripMenuItem_Click(object sender, EventArgs e) {
            new DeviceSelectionForm(state).Show();
        }

        /// <summary>
        /// Axis ranges and units depend on the Fahrenheit preference, so they are recomputed after
        /// OK.
        /// </summary>
        private void generalToolStripMenuItem_Click(object sender, EventArgs e) {
            var dialogResult = new GeneralOptionsForm(state).ShowDialog();
            if (dialogResult == DialogResult.OK) {
                SetYAxisBoundariesAndUnits(state.DeviceManager.ConnectedDevices);
            }
        }

        /// <summary>
        /// Every 250 ms, writes the latest value of each displayed series into its label,
        /// converting to Fahrenheit when the unit says so. It is also called directly after each
        /// refill.
        /// </summary>
        private void CurrentValueTimer_Tick(object sender, EventArgs e) {
            if (!state.DeviceManager.HasDevicesConnected || !currentValueGroupBoxHasBeenInitialized || !graphHadBeenInitialized) {
                return;
            }

            try {
                foreach (Device device in state.DeviceManager.ConnectedDevices) {
                    var devicePosition = device.GraphDataPosition;
                    foreach (SeriesDescriptor seriesDescriptor in device.EnabledSeriesDescriptors) {
                        // A write position of 0 is taken as no data yet, and the label keeps its
                        // text.
                        if (devicePosition > 0 && seriesDescriptor.ShowInDisplay) {
                            String unit = seriesDescriptor.Unit(state.Preferences.Fahrenheit);
                            var tempToSet = device.CurrentValue(seriesDescriptor);
                            tempToSet = unit == "°F" ? ConvertUtil.CelsiusToFahrenheit(tempToSet) : tempToSet;
                            // The label is looked up by FullName; a displayed series with no label
                            // built in the last refill would throw here.
                            NameToLabel[seriesDescriptor.FullName].Text = FormUtil.FormatDouble(tempToSet) + unit;
                        }
                    }
                }
            } catch (IOException ex) {
                GraphRefreshTimer.Enabled = false;
                MessageBox.Show(ex.Message);
            }
            diagramControl1.UpdateDiagram();
        }

        private void LoopMaintenanceToolStripMenuItem_Click(object sender, EventArgs e) {
            state.DeviceManager.SelectedDevice.OpenLoopMaintenance();
        }

        /// <summary>
        /// Works out the memory per data point for the measurement form, using 80 when MaxData is 0
        /// so nothing is divided by zero. On OK it applies the chosen mode and diagram settings and
        /// restarts through Start.
        /// </summary>
        private void OpenMeasurementForm() {
            decimal memCountPerDataPoint;
            if (diagramControl1.MaxData == 0) {
                memCountPerDataPoint = new decimal(80);
            } else {
                memCountPerDataPoint = diagramControl1.MaxMemory / diagramControl1.MaxData;
            }

            var dialogResult = new MeasurementForm(state, memCountPerDataPoint).ShowDialog();
            if (dialogResult == DialogResult.OK) {
                var mode = GetUsedCommunicationMode();
                state.DeviceManager.SetCommunicationMode(mode);
                diagramControl1.XResolution = state.Preferences.DiagramResolution;
                diagramControl1.MaxData = state.Preferences.MaxDataPoints;
                diagramControl1.MemMode = state.Preferences.MemoryMode;
                diagramControl1.InitialTime = state.Preferences.InitialTime;
                Start();
            }
        }

        /// <summary>
        /// Auto picks Burst for resolutions finer than 0.001 (0.0005 gives Burst) and Standard
        /// otherwise (0.1 gives Standard). An explicit mode is returned as it is.
        /// </summary>
        private CommunicationMode GetUsedCommunicationMode() {
            CommunicationMode mode = state.Preferences.CommunicationMode;
            if (mode == CommunicationMode.Auto) {
                if (state.Preferences.DiagramResolution < 0.001) {
                    return CommunicationMode.Burst;
                } else {
                    return CommunicationMode.Standard;
                }
            } else {
                return mode;
            }
        }

        private void measurementToolStripMenuItem_Click(object sender, EventArgs e) {
            OpenMeasurementForm();
        }

        private void wwwoptrisdeToolStripMenuItem_Click(object sender, EventArgs e) {
            Process.Start("https://www.vendor.example");
        }

        /// <summary>
        /// Chooses the help file by the thread's culture name; any culture other than de-DE gets
        /// the English file.
        /// </summary>
        private void helpToolStripMenuItem_Click(object sender, EventArgs e) {
            var language = Thread.CurrentThread.CurrentCulture.Name;
            switch (language) {
                case "en-US":
                    OpenHelpPdf(ENGLISH_HELP);
                    break;
                case "de-DE":
                    OpenHelpPdf(GERMAN_HELP);
                    break;
                default:
                    OpenHelpPdf(ENGLISH_HELP);
                    break;
            }
        }

        /// <summary>
        /// Relative names resolve against the current directory. A missing file falls back to the
        /// English one, and an error naming the requested file is shown only if that is missing
        /// too.
        /// </summary>
        private void OpenHelpPdf(string path) {
            if (File.Exists(path)) {
                Process.Start(path);
            } else if (File.Exists(ENGLISH_HELP)) {
                Process.Start(ENGLISH_HELP);
            } else {
                MessageBox.Show(string.Format(Strings.ERROR_FileNotFound, path));
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e) {
            new AboutForm().Show();
        }

        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
        }

        /// <summary>
        /// Once a second, shows the selected device's port, open state, type, serial number and
        /// state, plus an estimate of diagram memory. The estimate is the visible x range times the
        /// memory per point, divided by MB: a range of 131,072 at 80 per point gives 10.0Mb.
        /// </summary>
        private void StatusStripTimer_Tick(object sender, EventArgs e) {
            
            if (state.DeviceManager.HasDeviceSelected) {
                Device device = state.DeviceManager.SelectedDevice;
                ComportToolStripStatusLabel.Text = device.PortName + ":" + (device.IsOpen ? Strings.Open : Strings.Closed);
                DeviceToolStripStatusLabel.Text = device.DeviceInfo.DeviceType + " #" + device.DeviceInfo.SerialNumber + ": " + ResourceEnumConverter.ConvertToString(device.DeviceState);
                double memcountPerDataPoint = diagramControl1.MaxData == 0 ? 80 : (double)diagramControl1.MaxMemory / diagramControl1.MaxData;
                double memcount = (diagramControl1.XRangeMax - diagramControl1.XRangeMin) * memcountPerDataPoint / MB;
                MemoryToolStripStatusLabel.Text = memcount.ToString("0.0") + "Mb/" + (diagramControl1.MaxMemory / (double)MB).ToString("0.0") + "Mb";
            }
            
        }

        /// <summary>
        /// AutoStart runs here rather than in Load, so any device dialog Start opens appears over a
        /// form already on screen.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e) {
            if (state.Preferences.AutoStart) {
                Start();
            }
        }

        /// <summary>
        /// Box sizes derive from the panel sizes, so moving the splitter rebuilds them.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e) {
            FillCurrentValueBox();
        }

        private void settingsToolStripMenuItem1_Click_1(object sender, EventArgs e) {
            ShowGraphOptions();
        }

        private void startToolStripMenuItem_Click(object sender, EventArgs e) {
            Start();
        }

        private void stopToolStripMenuItem_Click(object sender, EventArgs e) {
            Stop();
        }

        private void pauseToolStripMenuItem_Click(object sender, EventArgs e) {
            Pause();
        }

        /// <summary>
        /// Toggles only the graph timer: values keep updating and devices keep writing. On resume,
        /// the tick reads what was written meanwhile, starting from the saved position.
        /// </summary>
        private void Pause() {
            GraphRefreshTimer.Enabled = !GraphRefreshTimer.Enabled;
        }

        private void settingsToolStripMenuItem2_Click(object sender, EventArgs e) {
            OpenMeasurementForm();
        }

        private void menuBarToolStripMenuItem_Click(object sender, EventArgs e) {
            ShowMenuBar(menuBarToolStripMenuItem.Checked);
        }

        private void disconnectToolStripMenuItem_Click(object sender, EventArgs e) {
            state.DeviceManager.Disconnect();
        }

        /// <summary>
        /// Box sizes derive from the panel sizes, so a resize rebuilds them.
        /// </summary>
        private void MainForm_SizeChanged(object sender, EventArgs e) {
            FillCurrentValueBox();
        }

        private void deviceInfoToolStripMenuItem_Click(object sender, EventArgs e) {
            if (!state.DeviceManager.HasDeviceSelected) {
                var dialogResult = new DeviceSelectionForm(state).ShowDialog();
                if (dialogResult != DialogResult.OK) {
                    return;
                }
            }
            state.DeviceManager.SelectedDevice.OpenInformationForm();
        }

        private void deviceConfigurationToolStripMenuItem_Click(object sender, EventArgs e) {
            if (!state.DeviceManager.HasDeviceSelected) {
                var dialogResult = new DeviceSelectionForm(state).ShowDialog();
                if (dialogResult != DialogResult.OK) {
                    return;
                }
            }
            // The TProc caption includes the configured process source, so the boxes are rebuilt
            // after the parameter form closes.
            state.DeviceManager.SelectedDevice.OpenParameterForm();
            FillCurrentValueBox();
        }

        private void loopMaintenanceToolStripMenuItem1_Click(object sender, EventArgs e) {
            // Does nothing when no device is selected, unlike the other device handlers, which ask
            // for one.
            state.DeviceManager.SelectedDevice?.OpenLoopMaintenance();
        }

        private void laserToolStripMenuItem_Click(object sender, EventArgs e) {
            if (!state.DeviceManager.HasDeviceSelected) {
                var dialogResult = new DeviceSelectionForm(state).ShowDialog();
                if (dialogResult != DialogResult.OK) {
                    return;
                }
            }
            state.DeviceManager.SelectedDevice.ToggleLaser(laserToolStripMenuItem.Checked);
        }

        /// <summary>
        /// Stores the choice in the preferences and switches the border; None removes the title bar
        /// and the sizing frame.
        /// </summary>
        private void ShowTitle(bool showTitle) {
            state.Preferences.UI.ShowTitle = showTitle;
            if (showTitle) {
                FormBorderStyle = FormBorderStyle.Sizable;
            } else {
                FormBorderStyle = FormBorderStyle.None;
            }
        }

        private void titleBarToolStripMenuItem_Click(object sender, EventArgs e) {
            ShowTitle(titleBarToolStripMenuItem.Checked);
        }

        private void toolBarToolStripMenuItem_Click(object sender, EventArgs e) {
            ShowToolBar(toolBarToolStripMenuItem.Checked);
        }

        private void ShowToolBar(bool showToolBar) {
            state.Preferences.UI.ShowToolBar = showToolBar;
            SecondaryToolStrip.Visible = showToolBar;
        }

        private void toolBarCaptionToolStripMenuItem_Click(object sender, EventArgs e) {
            ShowToolBarCaptions(toolBarCaptionToolStripMenuItem.Checked);
        }

        private void titleBarToolStripContextItem_Click(object sender, EventArgs e) {
            ShowTitle(titleBarToolStripContextItem.Checked);
        }

        private void menuBarToolStripContextItem_Click(object sender, EventArgs e) {
            ShowMenuBar(menuBarToolStripContextItem.Checked);
        }

        private void ShowMenuBar(bool showMenuBar) {
            state.Preferences.UI.ShowMenu = showMenuBar;
            PrimaryMenuStrip.Visible = showMenuBar;
        }

        private void toolBarToolStripContextItem_Click(object sender, EventArgs e) {
            ShowToolBar(toolBarToolStripContextItem.Checked);
        }

        private void toolBarCaptionsToolStripContextItem_Click(object sender, EventArgs e) {
            ShowToolBarCaptions(toolBarCaptionsToolStripContextItem.Checked);
        }

        /// <summary>
        /// Only ToolStripButton items change; other strip items keep their display style.
        /// </summary>
        private void ShowToolBarCaptions(bool showToolBarCaptions) {
            state.Preferences.UI.ShowToolBarCaptions = showToolBarCaptions;
            foreach (object o in SecondaryToolStrip.Items) {
                if (o is ToolStripButton button) {
                    button.DisplayStyle = showToolBarCaptions ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
                }
            }
        }

        /// <summary>
        /// The context menu and the main menu change the same preferences, so the check marks are
        /// read back from those preferences each time a menu opens.
        /// </summary>
        private void viewToolStripContextItem_DropDownOpening(object sender, EventArgs e) {
            var ui = state.Preferences.UI;
            titleBarToolStripContextItem.Checked = ui.ShowTitle;
            menuBarToolStripContextItem.Checked = ui.ShowMenu;
            toolBarToolStripContextItem.Checked = ui.ShowToolBar;
            toolBarCaptionsToolStripContextItem.Checked = ui.ShowToolBarCaptions;
            statusBarToolStripContextItem.Checked = ui.ShowStatusBar;
            diagramToolStripContextItem.Checked = ui.ShowDiagram;
            alwaysOnTopToopStripContextItem.Checked = ui.AlwaysOnTop;
            temperatureDisplayRightToolStripContextItem.Checked = ui.ShowDisplay == ShowDisplay.OnRight;
            temperatureDisplayTopToolStripContextItem.Checked = ui.ShowDisplay == ShowDisplay.OnTop;
            // An empty submenu never opens, so its items are filled with its parent's.
            fillDigitalToolStripContextItem();
            fillExternalDisplayToolStripContextItem();
        }

        private void viewToolStripMenuItem_DropDownOpening(object sender, EventArgs e) {
            var ui = state.Preferences.UI;
            titleBarToolStripMenuItem.Checked = ui.ShowTitle;
            menuBarToolStripMenuItem.Checked = ui.ShowMenu;
            toolBarToolStripMenuItem.Checked = ui.ShowToolBar;
            toolBarCaptionToolStripMenuItem.Checked = ui.ShowToolBarCaptions;
            statusBarToolStripMenuItem.Checked = ui.ShowStatusBar;
            diagramToolStripMenuItem1.Checked = ui.ShowDiagram;
            alwaysOnTopToolStripMenuItem.Checked = ui.AlwaysOnTop;
            temperatureDisplayRightToolStripMenuItem.Checked = ui.ShowDisplay == ShowDisplay.OnRight;
            temperatureDisplayTopToolStripMenuItem.Checked = ui.ShowDisplay == ShowDisplay.OnTop;
            // An empty submenu never opens, so its items are filled with its parent's.
            fillDigitalToolStripItem();
            fillExternalDisplayToolStripItem();
        }

        private void statusBarToolStripMenuItem_Click(object sender, EventArgs e) {
            ShowStatusBar(statusBarToolStripMenuItem.Checked);
        }

        private void ShowStatusBar(bool showStatusBar) {
            state.Preferences.UI.ShowStatusBar = showStatusBar;
            statusStrip1.Visible = showStatusBar;
        }

        private void statusBarToolStripContextItem_Click(object sender, EventArgs e) {
            ShowStatusBar(statusBarToolStripContextItem.Checked);
        }

        private void diagramToolStripMenuItem1_Click(object sender, EventArgs e) {
            ShowDiagram(diagramToolStripMenuItem1.Checked);
        }

        /// <summary>
        /// Hides the diagram and collapses its split panel so the value panel can take the space.
        /// </summary>
        private void ShowDiagram(bool showDiagram) {
            state.Preferences.UI.ShowDiagram = showDiagram;
            diagramControl1.Visible = showDiagram;
            diagramSplitContainer.Panel1Collapsed = !showDiagram;
        }

        private void diagramToolStripContextItem_Click(object sender, EventArgs e) {
            ShowDiagram(diagramToolStripContextItem.Checked);
        }

        private void AlwaysOnTop(bool alwaysOnTop) {
            state.Preferences.UI.AlwaysOnTop = alwaysOnTop;
            TopMost = alwaysOnTop;
        }

        private void alwaysOnTopToolStripMenuItem_Click(object sender, EventArgs e) {
            AlwaysOnTop(alwaysOnTopToolStripMenuItem.Checked);
        }

        private void alwaysOnTopToopStripContextItem_Click(object sender, EventArgs e) {
            AlwaysOnTop(alwaysOnTopToopStripContextItem.Checked);
        }

        private void temperatureDisplayTopToolStripMenuItem_Click(object sender, EventArgs e) {
            ShowDisplayOnTop();
        }

        /// <summary>
        /// FillCurrentValueBox already places the groups in the top panel. The loop re-adds any
        /// group that is missing there, and the Contains test keeps a group from being added twice.
        /// </summary>
        private void ShowDisplayOnTop() {
            state.Preferences.UI.ShowDisplay = ShowDisplay.OnTop;
            FillCurrentValueBox();
            foreach (Label l in NameToLabel.Values) {
                var groupBox = l.Parent;
                CurrentValueRightPanel.Controls.Clear();
                if (!CurrentValueTopPanel.Controls.Contains(groupBox)) {
                    CurrentValueTopPanel.Controls.Add(groupBox);
                }
            }
        }

        private void temperatureDisplayRightToolStripMenuItem_Click(object sender, EventArgs e) {
            ShowDisplayOnRight();
        }

        private void ShowDisplayOnRight() {
            state.Preferences.UI.ShowDisplay = ShowDisplay.OnRight;
            FillCurrentValueBox();
        }

        private void temperatureDisplayTopToolStripContextItem_Click(object sender, EventArgs e) {
            ShowDisplayOnTop();
        }

        private void temperatureDisplayRightToolStripContextItem_Click(object sender, EventArgs e) {
            ShowDisplayOnRight();
        }

        private void digitalToolStripMenuItem_DropDownOpening(object sender, EventArgs e) {
            fillDigitalToolStripItem();
        }

        /// <summary>
        /// Rebuilt from the connected devices, so the list matches them; each item toggles its
        /// series on the display. CheckOnClick flips Checked before Click, so the handler reads the
        /// new state and then rebuilds the boxes.
        /// </summary>
        private void fillDigitalToolStripItem() {
            digitalToolStripMenuItem.DropDownItems.Clear();
            ToolStripMenuItem item;
            foreach (Device device in state.DeviceManager.ConnectedDevices) {
                foreach (SeriesDescriptor seriesDescriptor in device.EnabledSeriesDescriptors) {
                    item = new ToolStripMenuItem();
                    item.Name = seriesDescriptor.GetStringName();
                    item.Text = seriesDescriptor.GetStringName();
                    item.Click += (itemSender, ev) => {
                        seriesDescriptor.ShowInDisplay = (itemSender as ToolStripMenuItem).Checked;
                        FillCurrentValueBox();
                    };
                    item.CheckOnClick = true;
                    item.Checked = seriesDescriptor.ShowInDisplay;
                    digitalToolStripMenuItem.DropDownItems.Add(item);
                }
            }
        }

        /// <summary>
        /// Does the same as fillDigitalToolStripItem for the context menu's submenu.
        /// </summary>
        private void fillDigitalToolStripContextItem() {
            digitalToolStripContextItem.DropDownItems.Clear();
            ToolStripMenuItem item;
            foreach (Device device in state.DeviceManager.ConnectedDevices) {
                foreach (SeriesDescriptor seriesDescriptor in device.EnabledSeriesDescriptors) {
                    item = new ToolStripMenuItem();
                    item.Name = seriesDescriptor.GetStringName();
                    item.Text = seriesDescriptor.GetStringName();
                    item.Click += (itemSender, ev) => {
                        seriesDescriptor.ShowInDisplay = (itemSender as ToolStripMenuItem).Checked;
                        FillCurrentValueBox();
                    };
                    item.CheckOnClick = true;
                    item.Checked = seriesDescriptor.ShowInDisplay;
                    digitalToolStripContextItem.DropDownItems.Add(item);
                }
            }
        }

        private void digitalToolStripContextItem_DropDownOpening(object sender, EventArgs e) {
            fillDigitalToolStripContextItem();
        }

        private void showAllBarsToolStripMenuItem_Click(object sender, EventArgs e) {
            ShowAllBars();
        }

        /// <summary>
        /// Each helper also stores its choice in the preferences.
        /// </summary>
        private void ShowAllBars() {
            ShowMenuBar(true);
            ShowToolBar(true);
            ShowToolBarCaptions(true);
            ShowStatusBar(true);
            ShowTitle(true);
        }

        private void hideAllBarsToolStripMenuItem_Click(object sender, EventArgs e) {
            HideAllBars();
        }

        private void HideAllBars() {
            ShowMenuBar(false);
            ShowToolBar(false);
            ShowToolBarCaptions(false);
            ShowStatusBar(false);
            ShowTitle(false);
        }

        private void ShowAllBarsToolStripContextItem_Click(object sender, EventArgs e) {
            ShowAllBars();
        }

        private void HideAllBarsToolStripContextItem_Click(object sender, EventArgs e) {
            HideAllBars();
        }

        private void ExternalDisplayToolStripContextItem_DropDownOpening(object sender, EventArgs e) {
            fillExternalDisplayToolStripContextItem();
        }

        /// <summary>
        /// Adds one item per enabled series of each connected device; clicking an item opens that
        /// series' floating window.
        /// </summary>
        private void fillExternalDisplayToolStripContextItem() {
            ExternalDisplayToolStripContextItem.DropDownItems.Clear();
            ToolStripMenuItem item;
            foreach (Device device in state.DeviceManager.ConnectedDevices) {
                foreach (SeriesDescriptor seriesDescriptor in device.EnabledSeriesDescriptors) {
                    item = new ToolStripMenuItem();
                    item.Name = seriesDescriptor.GetStringName();
                    item.Text = seriesDescriptor.GetStringName();
                    item.Click += (itemSender, ev) => {
                        state.ShowFloatingTemperatureWindow(device, seriesDescriptor);
                    };
                    ExternalDisplayToolStripContextItem.DropDownItems.Add(item);
                }
            }
        }

        private void externalDisplayToolStripMenuItem_DropDownOpening(object sender, EventArgs e) {
            fillExternalDisplayToolStripItem();
        }

        private void fillExternalDisplayToolStripItem() {
            externalDisplayToolStripMenuItem.DropDownItems.Clear();
            ToolStripMenuItem item;
            foreach (Device device in state.DeviceManager.ConnectedDevices) {
                foreach (SeriesDescriptor seriesDescriptor in device.EnabledSeriesDescriptors) {
                    item = new ToolStripMenuItem();
                    item.Name = seriesDescriptor.GetStringName();
                    item.Text = seriesDescriptor.GetStringName();
                    item.Click += (itemSender, ev) => {
                        state.ShowFloatingTemperatureWindow(device, seriesDescriptor);
                    };
                    externalDisplayToolStripMenuItem.DropDownItems.Add(item);
                }
            }
        }

        private void setDefaultSoftwareSettingsToolStripMenuItem_Click(object sender, EventArgs e) {
            this.state.Restore();
        }

        private void optionsToolStripMenuItem1_Click(object sender, EventArgs e) {
            var dialogResult = new GeneralOptionsForm(state).ShowDialog();
            if (dialogResult == DialogResult.OK) {
                SetYAxisBoundariesAndUnits(state.DeviceManager.ConnectedDevices);
            }
        }

        /// <summary>
        /// Does nothing without a selected device; a confirmed burst setup restarts the
        /// measurement.
        /// </summary>
        private void burstModeToolStripMenuItem_Click(object sender, EventArgs e) {
            if (state.DeviceManager.HasDeviceSelected) {
                var dialogResult = new BurstStringForm(state, state.DeviceManager.SelectedDevice).ShowDialog();
                if (dialogResult == DialogResult.OK) {
                    Start();
                }
            }
        }

        /// <summary>
        /// Stops the measurement so the buffers no longer change, then writes each series of the
        /// selected device to "&lt;folder&gt;/&lt;name&gt;.csv", oldest point first. A selected
        /// device is required.
        /// </summary>
        private void saveCurrentDataToolStripMenuItem_Click(object sender, EventArgs e) {
            Stop();
            Device device = state.DeviceManager.SelectedDevice;
            var dialog = new FolderBrowserDialog();
            DialogResult result = dialog.ShowDialog();
            if (result != DialogResult.OK) {
                return;
            }
            foreach (KeyValuePair<GraphName, TimeValuePoint[]> kvp in device.GraphData) {
                var dataPath = dialog.SelectedPath + "/" + kvp.Key + ".csv";
                using (var dataWriter = new StreamWriter(File.Open(dataPath, FileMode.Create))) {
                    var devicePos = device.GraphDataPosition;
                    var data = kvp.Value;
                    // The older part runs from the write position to the end. A null slot means
                    // the buffer has not wrapped yet, so nothing older remains. A full 5-slot
                    // buffer at position 2 is written in the order 2, 3, 4, 0, 1.
                    for (int i = devicePos; i < data.Length; i++) {
                        var point = data[i];
                        if (point == null) {
                            break;
                        }
                        dataWriter.WriteLine(data[i].ToString());
                    }
                    for (int i = 0; i < devicePos; i++) {
                        dataWriter.WriteLine(data[i].ToString());
                    }
                }
            }
        }

        private void slopeSelectionToolStripMenuItem_Click(object sender, EventArgs e) {
            new IOCurveSelectionForm().Show();
        }

        /// <summary>
        /// Creates the logger for the selected device on first use and shows the same instance
        /// afterwards.
        /// </summary>
        private void logUsbCommandsToolStripMenuItem_Click(object sender, EventArgs e) {
            if (state.DeviceManager.SelectedDevice != null) {
                if (usbLogger == null) {
                    usbLogger = new UsbCommandLogger(state.DeviceManager.SelectedDevice);
                }
                usbLogger.Show();
            }
        }

        private void slopeSelectionToolStripMenuItem_Click_1(object sender, EventArgs e) {
            new IOCurveSelectionForm().Show();
        }

        /// <summary>
        /// The base handler runs first, so the form's normal message processing is untouched. When
        /// a device arrives while none is selected, this lists the available devices and tells the
        /// user when any exist. If exactly one is found, it becomes the only connected and selected
        /// device, and it starts when AutoStart is set.
        /// </summary>
        protected override void WndProc(ref Message m) {
            base.WndProc(ref m);

            switch (m.Msg) {
                case WM_DEVICECHANGE:
                    switch ((int)m.WParam) {
                        case DBT_DEVICEARRIVAL:
                            if (!state.DeviceManager.HasDeviceSelected)  {
                                var possibleDevices = state.DeviceManager.GetDevices(true).Values.ToList();
                                if (possibleDevices.Count > 0) 
                                MessageBox.Show(Strings.Message_DeviceAttached);
                                if (possibleDevices.Count == 1) {
                                    var d = possibleDevices.First();
                                    state.DeviceManager.ClearConnectedDevices();
                                    state.DeviceManager.AddConnectedDevice(d);
                                    state.DeviceManager.SelectedDevice = d;
                                    if (state.Preferences.AutoStart) {
                                        Start();
                                    }
                                }
                            }
                            break;
                    } 
                    break;
            }
        }

        internal void HandleDeviceGotDisconnected() {
            MessageBox.Show(Strings.Error_Device_Got_Disconnected);
        }

        /// <summary>
        /// Lists the firmware files on the server named in the application settings, lets the user
        /// pick one, and downloads it under its file name into the current directory. Only then are
        /// the measurement and the connection ended and the DFU_Example form opened with the former
        /// port and the file. Any failure while listing or downloading is shown through State and
        /// ends the handler.
        /// </summary>
        private void firmwareUpdateToolStripMenuItem_Click(object sender, EventArgs e) {
            string[] fileList;
            string firmwarePath;
            try {
                fileList = FTPUtil.GetFileList(App.Default.FirmwareServer, App.Default.FirmwareUser, App.Default.FirmwarePassword);
                if (fileList.Length > 0) {
                    firmwarePath = MessageComboBox.ShowDialog("Please Select a Firmware", fileList, "Select Firmware");
                } else {
                    firmwarePath = "";
                }
            } catch (Exception ex) {
                state.ShowError(ex);
                return;
            }
            string localFirmwarePath = Path.GetFileName(firmwarePath);
            try {
                FTPUtil.DownloadFileFromFtpServer(App.Default.FirmwareServer + firmwarePath, localFirmwarePath, App.Default.FirmwareUser, App.Default.FirmwarePassword);
                if (!File.Exists(localFirmwarePath)) {
                    MessageBox.Show(string.Format(Strings.ERROR_FileNotFound, localFirmwarePath));
                    return;
                }
            } catch (Exception ex) {
                state.ShowError(ex);
                return;
            }
            // The port name is read before Stop and Disconnect run.
            var selectedDevice = state.DeviceManager.SelectedDevice;
            var comport = "";
            if (selectedDevice != null) {
                comport = selectedDevice.PortName;
            }
            Stop();
            state.DeviceManager.Disconnect();
            DFU_Example.MainForm form = new DFU_Example.MainForm();
            form.Show();
            form.setComPortComboBox(comport);
            form.setFirmware(localFirmwarePath);
        }

        private void setupToolStripButton_Click(object sender, EventArgs e) {
            if (!state.DeviceManager.HasDeviceSelected) {
                var dialogResult = new DeviceSelectionForm(state).ShowDialog();
                if (dialogResult != DialogResult.OK) {
                    return;
                }
            }
            // The TProc caption includes the configured process source, so the boxes are rebuilt
            // after the parameter form closes.
            state.DeviceManager.SelectedDevice.OpenParameterForm();
            FillCurrentValueBox();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            var gp = new DiagramControl.GraphProperties();
            this.diagramSplitContainer = new System.Windows.Forms.SplitContainer();
            this.diagramControl1 = new Diagram.DiagramControl();
            this.GraphContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripContextItem = new System.Windows.Forms.ToolStripMenuItem();
            this.titleBarToolStripContextItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBarToolStripContextItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBarToolStripContextItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBarCaptionsToolStripContextItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusBarToolStripContextItem = new System.Windows.Forms.ToolStripMenuItem();
            this.digitalToolStripContextItem = new System.Windows.Forms.ToolStripMenuItem();
            this.diagramToolStripContextItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alwaysOnTopToopStripContextItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.temperatureDisplayTopToolStripContextItem = new System.Windows.Forms.ToolStripMenuItem();
            this.temperatureDisplayRightToolStripContextItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.ShowAllBarsToolStripContextItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HideAllBarsToolStripContextItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.ExternalDisplayToolStripContextItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.CurrentValueRightPanel = new System.Windows.Forms.Panel();
            this.toolStripSplitContainer = new System.Windows.Forms.SplitContainer();
            this.SecondaryToolStrip = new System.Windows.Forms.ToolStrip();
            this.StartButton = new System.Windows.Forms.ToolStripButton();
            this.StopButton = new System.Windows.Forms.ToolStripButton();
            this.LaserButton = new System.Windows.Forms.ToolStripButton();
            this.setupToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.CurrentValueTopPanel = new System.Windows.Forms.Panel();
            this.PrimaryMenuStrip = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSnapshotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.asTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.asBinaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadSnapshotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fromTextToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.fromBinaryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.measurementToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.startToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pauseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.settingsToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.diagramCompressionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.burstModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.devicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scanDevicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.deviceInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loopMaintenanceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.laserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logUsbCommandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slopeSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.diagramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.titleBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBarCaptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.digitalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.diagramToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.alwaysOnTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.temperatureDisplayTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.temperatureDisplayRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllBarsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hideAllBarsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.externalDisplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setDefaultSoftwareSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmwareUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wwwoptrisdeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GraphRefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.CurrentValueTimer = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ComportToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.DeviceToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.CycleToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.EmptyToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.MemoryToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusStripTimer = new System.Windows.Forms.Timer(this.components);
            this.cultureManager1 = new Infralution.Localization.CultureManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.diagramSplitContainer)).BeginInit();
            this.diagramSplitContainer.Panel1.SuspendLayout();
            this.diagramSplitContainer.Panel2.SuspendLayout();
            this.diagramSplitContainer.SuspendLayout();
            this.GraphContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolStripSplitContainer)).BeginInit();
            this.toolStripSplitContainer.Panel1.SuspendLayout();
            this.toolStripSplitContainer.Panel2.SuspendLayout();
            this.toolStripSplitContainer.SuspendLayout();
            this.SecondaryToolStrip.SuspendLayout();
            this.PrimaryMenuStrip.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // diagramSplitContainer
            // 
            resources.ApplyResources(this.diagramSplitContainer, "diagramSplitContainer");
            this.diagramSplitContainer.Name = "diagramSplitContainer";
            // 
            // diagramSplitContainer.Panel1
            // 
            this.diagramSplitContainer.Panel1.Controls.Add(this.diagramControl1);
            // 
            // diagramSplitContainer.Panel2
            // 
            this.diagramSplitContainer.Panel2.Controls.Add(this.CurrentValueRightPanel);
            this.diagramSplitContainer.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // diagramControl1
            // 
            this.diagramControl1.BackColor = System.Drawing.SystemColors.Control;
            this.diagramControl1.ContextMenuStrip = this.GraphContextMenuStrip;
            this.diagramControl1.CurrentTime = 0D;
            resources.ApplyResources(this.diagramControl1, "diagramControl1");
            this.diagramControl1.EnabledHoldContinue = true;
            this.diagramControl1.EnabledXScaling = true;
            this.diagramControl1.EnabledYScaling = true;
            this.diagramControl1.GraphCount = 1;
            this.diagramControl1.GraphProps = new DiagramControl.GraphProperties[] {
            gp
    };
            this.diagramControl1.GridColor = System.Drawing.Color.DarkGray;
            this.diagramControl1.InitData = 0;
            this.diagramControl1.InitialTime = 0D;
            this.diagramControl1.MaxData = 0;
            this.diagramControl1.MemMode = Diagram.MemoryMode.Continue;
            this.diagramControl1.Name = "diagramControl1";
            this.diagramControl1.PrimaryAxisUnit = "°C";
            this.diagramControl1.SecondaryAxisUnit = "%";
            this.diagramControl1.UsedData = 0;
            this.diagramControl1.UseOneYAxis = true;
            this.diagramControl1.VisibleXScaling = true;
            this.diagramControl1.VisibleYScaling = true;
            this.diagramControl1.XConstDiff = false;
            this.diagramControl1.XDecimal = 1;
            this.diagramControl1.XExcludeRanging = 0D;
            this.diagramControl1.XMax = 0D;
            this.diagramControl1.XMin = 0D;
            this.diagramControl1.XRangeMax = 0;
            this.diagramControl1.XRangeMin = 0;
            this.diagramControl1.XResolution = 0.1D;
            this.diagramControl1.XScaleMode = Diagram.ScaleMode.Manual;
            this.diagramControl1.Y2Decimal = 1;
            this.diagramControl1.Y2Max = 0D;
            this.diagramControl1.Y2Min = 0D;
            this.diagramControl1.Y2RangeMax = 0D;
            this.diagramControl1.Y2RangeMin = 0D;
            this.diagramControl1.Y2Resolution = 0.1D;
            this.diagramControl1.Y2ScaleMode = Diagram.ScaleMode.Manual;
            this.diagramControl1.Y2ScaleModeExt = false;
            this.diagramControl1.YDecimal = 1;
            this.diagramControl1.YMax = 0D;
            this.diagramControl1.YMin = 0D;
            this.diagramControl1.YRangeMax = 0D;
            this.diagramControl1.YRangeMin = 0D;
            this.diagramControl1.YResolution = 0.1D;
            this.diagramControl1.YScaleMode = Diagram.ScaleMode.Manual;
            this.diagramControl1.YScaleModeExt = false;
            // 
            // GraphContextMenuStrip
            // 
            this.GraphContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SettingsToolStripMenuItem,
            this.viewToolStripContextItem});
            this.GraphContextMenuStrip.Name = "contextMenuStrip1";
            resources.ApplyResources(this.GraphContextMenuStrip, "GraphContextMenuStrip");
            // 
            // SettingsToolStripMenuItem
            // 
            this.SettingsToolStripMenuItem.Name = "SettingsToolStripMenuItem";
            resources.ApplyResources(this.SettingsToolStripMenuItem, "SettingsToolStripMenuItem");
            this.SettingsToolStripMenuItem.Click += new System.EventHandler(this.SettingsToolStripMenuItem_Click);
            // 
            // viewToolStripContextItem
            // 
            this.viewToolStripContextItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.titleBarToolStripContextItem,
            this.menuBarToolStripContextItem,
            this.toolBarToolStripContextItem,
            this.toolBarCaptionsToolStripContextItem,
            this.statusBarToolStripContextItem,
            this.digitalToolStripContextItem,
            this.diagramToolStripContextItem,
            this.alwaysOnTopToopStripContextItem,
            this.toolStripSeparator8,
            this.temperatureDisplayTopToolStripContextItem,
            this.temperatureDisplayRightToolStripContextItem,
            this.toolStripSeparator9,
            this.ShowAllBarsToolStripContextItem,
            this.HideAllBarsToolStripContextItem,
            this.toolStripSeparator10,
            this.ExternalDisplayToolStripContextItem,
            this.toolStripMenuItem16});
            this.viewToolStripContextItem.Name = "viewToolStripContextItem";
            resources.ApplyResources(this.viewToolStripContextItem, "viewToolStripContextItem");
            this.viewToolStripContextItem.DropDownOpening += new System.EventHandler(this.viewToolStripContextItem_DropDownOpening);
            // 
            // titleBarToolStripContextItem
            // 
            this.titleBarToolStripContextItem.CheckOnClick = true;
            this.titleBarToolStripContextItem.Name = "titleBarToolStripContextItem";
            resources.ApplyResources(this.titleBarToolStripContextItem, "titleBarToolStripContextItem");
            this.titleBarToolStripContextItem.Click += new System.EventHandler(this.titleBarToolStripContextItem_Click);
            // 
            // menuBarToolStripContextItem
            // 
            this.menuBarToolStripContextItem.CheckOnClick = true;
            this.menuBarToolStripContextItem.Name = "menuBarToolStripContextItem";
            resources.ApplyResources(this.menuBarToolStripContextItem, "menuBarToolStripContextItem");
            this.menuBarToolStripContextItem.Click += new System.EventHandler(this.menuBarToolStripContextItem_Click);
            // 
            // toolBarToolStripContextItem
            // 
            this.toolBarToolStripContextItem.CheckOnClick = true;
            this.toolBarToolStripContextItem.Name = "toolBarToolStripContextItem";
            resources.ApplyResources(this.toolBarToolStripContextItem, "toolBarToolStripContextItem");
            this.toolBarToolStripContextItem.Click += new System.EventHandler(this.toolBarToolStripContextItem_Click);
            // 
            // toolBarCaptionsToolStripContextItem
            // 
            this.toolBarCaptionsToolStripContextItem.CheckOnClick = true;
            this.toolBarCaptionsToolStripContextItem.Name = "toolBarCaptionsToolStripContextItem";
            resources.ApplyResources(this.toolBarCaptionsToolStripContextItem, "toolBarCaptionsToolStripContextItem");
            this.toolBarCaptionsToolStripContextItem.Click += new System.EventHandler(this.toolBarCaptionsToolStripContextItem_Click);
            // 
            // statusBarToolStripContextItem
            // 
            this.statusBarToolStripContextItem.CheckOnClick = true;
            this.statusBarToolStripContextItem.Name = "statusBarToolStripContextItem";
            resources.ApplyResources(this.statusBarToolStripContextItem, "statusBarToolStripContextItem");
            this.statusBarToolStripContextItem.Click += new System.EventHandler(this.statusBarToolStripContextItem_Click);
            // 
            // digitalToolStripContextItem
            // 
            this.digitalToolStripContextItem.Name = "digitalToolStripContextItem";
            resources.ApplyResources(this.digitalToolStripContextItem, "digitalToolStripContextItem");
            this.digitalToolStripContextItem.DropDownOpening += new System.EventHandler(this.digitalToolStripContextItem_DropDownOpening);
            // 
            // diagramToolStripContextItem
            // 
            this.diagramToolStripContextItem.CheckOnClick = true;
            this.diagramToolStripContextItem.Name = "diagramToolStripContextItem";
            resources.ApplyResources(this.diagramToolStripContextItem, "diagramToolStripContextItem");
            this.diagramToolStripContextItem.Click += new System.EventHandler(this.diagramToolStripContextItem_Click);
            // 
            // alwaysOnTopToopStripContextItem
            // 
            this.alwaysOnTopToopStripContextItem.CheckOnClick = true;
            this.alwaysOnTopToopStripContextItem.Name = "alwaysOnTopToopStripContextItem";
            resources.ApplyResources(this.alwaysOnTopToopStripContextItem, "alwaysOnTopToopStripContextItem");
            this.alwaysOnTopToopStripContextItem.Click += new System.EventHandler(this.alwaysOnTopToopStripContextItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // temperatureDisplayTopToolStripContextItem
            // 
            this.temperatureDisplayTopToolStripContextItem.Name = "temperatureDisplayTopToolStripContextItem";
            resources.ApplyResources(this.temperatureDisplayTopToolStripContextItem, "temperatureDisplayTopToolStripContextItem");
            this.temperatureDisplayTopToolStripContextItem.Click += new System.EventHandler(this.temperatureDisplayTopToolStripContextItem_Click);
            // 
            // temperatureDisplayRightToolStripContextItem
            // 
            this.temperatureDisplayRightToolStripContextItem.Name = "temperatureDisplayRightToolStripContextItem";
            resources.ApplyResources(this.temperatureDisplayRightToolStripContextItem, "temperatureDisplayRightToolStripContextItem");
            this.temperatureDisplayRightToolStripContextItem.Click += new System.EventHandler(this.temperatureDisplayRightToolStripContextItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // ShowAllBarsToolStripContextItem
            // 
            this.ShowAllBarsToolStripContextItem.Name = "ShowAllBarsToolStripContextItem";
            resources.ApplyResources(this.ShowAllBarsToolStripContextItem, "ShowAllBarsToolStripContextItem");
            this.ShowAllBarsToolStripContextItem.Click += new System.EventHandler(this.ShowAllBarsToolStripContextItem_Click);
            // 
            // HideAllBarsToolStripContextItem
            // 
            this.HideAllBarsToolStripContextItem.Name = "HideAllBarsToolStripContextItem";
            resources.ApplyResources(this.HideAllBarsToolStripContextItem, "HideAllBarsToolStripContextItem");
            this.HideAllBarsToolStripContextItem.Click += new System.EventHandler(this.HideAllBarsToolStripContextItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // ExternalDisplayToolStripContextItem
            // 
            this.ExternalDisplayToolStripContextItem.Name = "ExternalDisplayToolStripContextItem";
            resources.ApplyResources(this.ExternalDisplayToolStripContextItem, "ExternalDisplayToolStripContextItem");
            this.ExternalDisplayToolStripContextItem.DropDownOpening += new System.EventHandler(this.ExternalDisplayToolStripContextItem_DropDownOpening);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            resources.ApplyResources(this.toolStripMenuItem16, "toolStripMenuItem16");
            // 
            // CurrentValueRightPanel
            // 
            this.CurrentValueRightPanel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.CurrentValueRightPanel, "CurrentValueRightPanel");
            this.CurrentValueRightPanel.Name = "CurrentValueRightPanel";
            // 
            // toolStripSplitContainer
            // 
            resources.ApplyResources(this.toolStripSplitContainer, "toolStripSplitContainer");
            this.toolStripSplitContainer.Name = "toolStripSplitContainer";
            // 
            // toolStripSplitContainer.Panel1
            // 
            this.toolStripSplitContainer.Panel1.BackColor = System.Drawing.SystemColors.MenuBar;
            this.toolStripSplitContainer.Panel1.Controls.Add(this.SecondaryToolStrip);
            // 
            // toolStripSplitContainer.Panel2
            // 
            this.toolStripSplitContainer.Panel2.BackColor = System.Drawing.Color.White;
            this.toolStripSplitContainer.Panel2.Controls.Add(this.CurrentValueTopPanel);
            // 
            // SecondaryToolStrip
            // 
            this.SecondaryToolStrip.BackColor = System.Drawing.SystemColors.Control;
            this.SecondaryToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StartButton,
            this.StopButton,
            this.LaserButton,
            this.setupToolStripButton});
            resources.ApplyResources(this.SecondaryToolStrip, "SecondaryToolStrip");
            this.SecondaryToolStrip.Name = "SecondaryToolStrip";
            // 
            // StartButton
            // 
            resources.ApplyResources(this.StartButton, "StartButton");
            this.StartButton.Name = "StartButton";
            this.StartButton.Click += new System.EventHandler(this.StartButton_Click);
            // 
            // StopButton
            // 
            resources.ApplyResources(this.StopButton, "StopButton");
            this.StopButton.Name = "StopButton";
            this.StopButton.Click += new System.EventHandler(this.StopButton_Click);
            // 
            // LaserButton
            // 
            this.LaserButton.CheckOnClick = true;
            resources.ApplyResources(this.LaserButton, "LaserButton");
            this.LaserButton.Name = "LaserButton";
            this.LaserButton.Click += new System.EventHandler(this.LaserButton_Click);
            // 
            // setupToolStripButton
            // 
            this.setupToolStripButton.Image = global::TelroTor.Properties.Resources.hammerandpincer;
            resources.ApplyResources(this.setupToolStripButton, "setupToolStripButton");
            this.setupToolStripButton.Name = "setupToolStripButton";
            this.setupToolStripButton.Click += new System.EventHandler(this.setupToolStripButton_Click);
            // 
            // CurrentValueTopPanel
            // 
            this.CurrentValueTopPanel.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.CurrentValueTopPanel, "CurrentValueTopPanel");
            this.CurrentValueTopPanel.Name = "CurrentValueTopPanel";
            // 
            // PrimaryMenuStrip
            // 
            this.PrimaryMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.measurementToolStripMenuItem1,
            this.devicesToolStripMenuItem,
            this.diagramToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.preferencesToolStripMenuItem,
            this.toolStripMenuItem1});
            resources.ApplyResources(this.PrimaryMenuStrip, "PrimaryMenuStrip");
            this.PrimaryMenuStrip.Name = "PrimaryMenuStrip";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveSnapshotToolStripMenuItem,
            this.loadSnapshotToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            resources.ApplyResources(this.dateiToolStripMenuItem, "dateiToolStripMenuItem");
            // 
            // saveSnapshotToolStripMenuItem
            // 
            this.saveSnapshotToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.asTextToolStripMenuItem,
            this.asBinaryToolStripMenuItem});
            this.saveSnapshotToolStripMenuItem.Name = "saveSnapshotToolStripMenuItem";
            resources.ApplyResources(this.saveSnapshotToolStripMenuItem, "saveSnapshotToolStripMenuItem");
            this.saveSnapshotToolStripMenuItem.Click += new System.EventHandler(this.saveSnapshotToolStripMenuItem_Click);
            // 
            // asTextToolStripMenuItem
            // 
            this.asTextToolStripMenuItem.Name = "asTextToolStripMenuItem";
            resources.ApplyResources(this.asTextToolStripMenuItem, "asTextToolStripMenuItem");
            this.asTextToolStripMenuItem.Click += new System.EventHandler(this.saveSnapshotToolStripMenuItem_Click);
            // 
            // asBinaryToolStripMenuItem
            // 
            this.asBinaryToolStripMenuItem.Name = "asBinaryToolStripMenuItem";
            resources.ApplyResources(this.asBinaryToolStripMenuItem, "asBinaryToolStripMenuItem");
            this.asBinaryToolStripMenuItem.Click += new System.EventHandler(this.saveDiagramInBinaryFormatToolStripMenuItem_Click);
            // 
            // loadSnapshotToolStripMenuItem
            // 
            this.loadSnapshotToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fromTextToolStripMenuItem1,
            this.fromBinaryToolStripMenuItem1});
            this.loadSnapshotToolStripMenuItem.Name = "loadSnapshotToolStripMenuItem";
            resources.ApplyResources(this.loadSnapshotToolStripMenuItem, "loadSnapshotToolStripMenuItem");
            this.loadSnapshotToolStripMenuItem.Click += new System.EventHandler(this.loadSnapshotToolStripMenuItem_Click);
            // 
            // fromTextToolStripMenuItem1
            // 
            this.fromTextToolStripMenuItem1.Name = "fromTextToolStripMenuItem1";
            resources.ApplyResources(this.fromTextToolStripMenuItem1, "fromTextToolStripMenuItem1");
            this.fromTextToolStripMenuItem1.Click += new System.EventHandler(this.loadSnapshotToolStripMenuItem_Click);
            // 
            // fromBinaryToolStripMenuItem1
            // 
            this.fromBinaryToolStripMenuItem1.Name = "fromBinaryToolStripMenuItem1";
            resources.ApplyResources(this.fromBinaryToolStripMenuItem1, "fromBinaryToolStripMenuItem1");
            this.fromBinaryToolStripMenuItem1.Click += new System.EventHandler(this.openDiagramInBinaryFormatToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // measurementToolStripMenuItem1
            // 
            this.measurementToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startToolStripMenuItem,
            this.pauseToolStripMenuItem,
            this.stopToolStripMenuItem,
            this.toolStripSeparator2,
            this.settingsToolStripMenuItem2,
            this.toolStripSeparator3,
            this.diagramCompressionToolStripMenuItem,
            this.burstModeToolStripMenuItem});
            this.measurementToolStripMenuItem1.Name = "measurementToolStripMenuItem1";
            resources.ApplyResources(this.measurementToolStripMenuItem1, "measurementToolStripMenuItem1");
            // 
            // startToolStripMenuItem
            // 
            this.startToolStripMenuItem.Image = global::TelroTor.Properties.Resources.play;
            this.startToolStripMenuItem.Name = "startToolStripMenuItem";
            resources.ApplyResources(this.startToolStripMenuItem, "startToolStripMenuItem");
            this.startToolStripMenuItem.Click += new System.EventHandler(this.startToolStripMenuItem_Click);
            // 
            // pauseToolStripMenuItem
            // 
            this.pauseToolStripMenuItem.Image = global::TelroTor.Properties.Resources.Pause;
            this.pauseToolStripMenuItem.Name = "pauseToolStripMenuItem";
            resources.ApplyResources(this.pauseToolStripMenuItem, "pauseToolStripMenuItem");
            this.pauseToolStripMenuItem.Click += new System.EventHandler(this.pauseToolStripMenuItem_Click);
            // 
            // stopToolStripMenuItem
            // 
            this.stopToolStripMenuItem.Image = global::TelroTor.Properties.Resources.stop;
            this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            resources.ApplyResources(this.stopToolStripMenuItem, "stopToolStripMenuItem");
            this.stopToolStripMenuItem.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // settingsToolStripMenuItem2
            // 
            this.settingsToolStripMenuItem2.Name = "settingsToolStripMenuItem2";
            resources.ApplyResources(this.settingsToolStripMenuItem2, "settingsToolStripMenuItem2");
            this.settingsToolStripMenuItem2.Click += new System.EventHandler(this.settingsToolStripMenuItem2_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // diagramCompressionToolStripMenuItem
            // 
            resources.ApplyResources(this.diagramCompressionToolStripMenuItem, "diagramCompressionToolStripMenuItem");
            this.diagramCompressionToolStripMenuItem.Name = "diagramCompressionToolStripMenuItem";
            // 
            // burstModeToolStripMenuItem
            // 
            this.burstModeToolStripMenuItem.Name = "burstModeToolStripMenuItem";
            resources.ApplyResources(this.burstModeToolStripMenuItem, "burstModeToolStripMenuItem");
            this.burstModeToolStripMenuItem.Click += new System.EventHandler(this.burstModeToolStripMenuItem_Click);
            // 
            // devicesToolStripMenuItem
            // 
            this.devicesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.scanDevicesToolStripMenuItem,
            this.disconnectToolStripMenuItem,
            this.toolStripSeparator1,
            this.deviceInfoToolStripMenuItem,
            this.deviceConfigurationToolStripMenuItem,
            this.loopMaintenanceToolStripMenuItem1,
            this.toolStripSeparator4,
            this.laserToolStripMenuItem,
            this.logUsbCommandsToolStripMenuItem,
            this.slopeSelectionToolStripMenuItem});
            this.devicesToolStripMenuItem.Name = "devicesToolStripMenuItem";
            resources.ApplyResources(this.devicesToolStripMenuItem, "devicesToolStripMenuItem");
            // 
            // scanDevicesToolStripMenuItem
            // 
            this.scanDevicesToolStripMenuItem.Image = global::TelroTor.Properties.Resources.btnScan;
            this.scanDevicesToolStripMenuItem.Name = "scanDevicesToolStripMenuItem";
            resources.ApplyResources(this.scanDevicesToolStripMenuItem, "scanDevicesToolStripMenuItem");
            this.scanDevicesToolStripMenuItem.Click += new System.EventHandler(this.scanDevicesToolStripMenuItem_Click);
            // 
            // disconnectToolStripMenuItem
            // 
            this.disconnectToolStripMenuItem.Name = "disconnectToolStripMenuItem";
            resources.ApplyResources(this.disconnectToolStripMenuItem, "disconnectToolStripMenuItem");
            this.disconnectToolStripMenuItem.Click += new System.EventHandler(this.disconnectToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // deviceInfoToolStripMenuItem
            // 
            this.deviceInfoToolStripMenuItem.Image = global::TelroTor.Properties.Resources.btnDeviceInfo;
            this.deviceInfoToolStripMenuItem.Name = "deviceInfoToolStripMenuItem";
            resources.ApplyResources(this.deviceInfoToolStripMenuItem, "deviceInfoToolStripMenuItem");
            this.deviceInfoToolStripMenuItem.Click += new System.EventHandler(this.deviceInfoToolStripMenuItem_Click);
            // 
            // deviceConfigurationToolStripMenuItem
            // 
            this.deviceConfigurationToolStripMenuItem.Image = global::TelroTor.Properties.Resources.hammerandpincer;
            this.deviceConfigurationToolStripMenuItem.Name = "deviceConfigurationToolStripMenuItem";
            resources.ApplyResources(this.deviceConfigurationToolStripMenuItem, "deviceConfigurationToolStripMenuItem");
            this.deviceConfigurationToolStripMenuItem.Click += new System.EventHandler(this.deviceConfigurationToolStripMenuItem_Click);
            // 
            // loopMaintenanceToolStripMenuItem1
            // 
            this.loopMaintenanceToolStripMenuItem1.Image = global::TelroTor.Properties.Resources.btnLoopMaintenance;
            this.loopMaintenanceToolStripMenuItem1.Name = "loopMaintenanceToolStripMenuItem1";
            resources.ApplyResources(this.loopMaintenanceToolStripMenuItem1, "loopMaintenanceToolStripMenuItem1");
            this.loopMaintenanceToolStripMenuItem1.Click += new System.EventHandler(this.loopMaintenanceToolStripMenuItem1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // laserToolStripMenuItem
            // 
            this.laserToolStripMenuItem.CheckOnClick = true;
            this.laserToolStripMenuItem.Image = global::TelroTor.Properties.Resources.GreenLaserIcon;
            this.laserToolStripMenuItem.Name = "laserToolStripMenuItem";
            resources.ApplyResources(this.laserToolStripMenuItem, "laserToolStripMenuItem");
            this.laserToolStripMenuItem.Click += new System.EventHandler(this.laserToolStripMenuItem_Click);
            // 
            // logUsbCommandsToolStripMenuItem
            // 
            this.logUsbCommandsToolStripMenuItem.Name = "logUsbCommandsToolStripMenuItem";
            resources.ApplyResources(this.logUsbCommandsToolStripMenuItem, "logUsbCommandsToolStripMenuItem");
            this.logUsbCommandsToolStripMenuItem.Click += new System.EventHandler(this.logUsbCommandsToolStripMenuItem_Click);
            // 
            // slopeSelectionToolStripMenuItem
            // 
            this.slopeSelectionToolStripMenuItem.Name = "slopeSelectionToolStripMenuItem";
            resources.ApplyResources(this.slopeSelectionToolStripMenuItem, "slopeSelectionToolStripMenuItem");
            this.slopeSelectionToolStripMenuItem.Click += new System.EventHandler(this.slopeSelectionToolStripMenuItem_Click_1);
            // 
            // diagramToolStripMenuItem
            // 
            this.diagramToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem1});
            this.diagramToolStripMenuItem.Name = "diagramToolStripMenuItem";
            resources.ApplyResources(this.diagramToolStripMenuItem, "diagramToolStripMenuItem");
            // 
            // settingsToolStripMenuItem1
            // 
            this.settingsToolStripMenuItem1.Name = "settingsToolStripMenuItem1";
            resources.ApplyResources(this.settingsToolStripMenuItem1, "settingsToolStripMenuItem1");
            this.settingsToolStripMenuItem1.Click += new System.EventHandler(this.settingsToolStripMenuItem1_Click_1);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.titleBarToolStripMenuItem,
            this.menuBarToolStripMenuItem,
            this.toolBarToolStripMenuItem,
            this.toolBarCaptionToolStripMenuItem,
            this.statusBarToolStripMenuItem,
            this.digitalToolStripMenuItem,
            this.diagramToolStripMenuItem1,
            this.alwaysOnTopToolStripMenuItem,
            this.toolStripSeparator5,
            this.temperatureDisplayTopToolStripMenuItem,
            this.temperatureDisplayRightToolStripMenuItem,
            this.toolStripSeparator6,
            this.showAllBarsToolStripMenuItem,
            this.hideAllBarsToolStripMenuItem,
            this.toolStripSeparator7,
            this.externalDisplayToolStripMenuItem,
            this.logWindowToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            resources.ApplyResources(this.viewToolStripMenuItem, "viewToolStripMenuItem");
            this.viewToolStripMenuItem.DropDownOpening += new System.EventHandler(this.viewToolStripMenuItem_DropDownOpening);
            // 
            // titleBarToolStripMenuItem
            // 
            this.titleBarToolStripMenuItem.CheckOnClick = true;
            this.titleBarToolStripMenuItem.Name = "titleBarToolStripMenuItem";
            resources.ApplyResources(this.titleBarToolStripMenuItem, "titleBarToolStripMenuItem");
            this.titleBarToolStripMenuItem.Click += new System.EventHandler(this.titleBarToolStripMenuItem_Click);
            // 
            // menuBarToolStripMenuItem
            // 
            this.menuBarToolStripMenuItem.CheckOnClick = true;
            this.menuBarToolStripMenuItem.Name = "menuBarToolStripMenuItem";
            resources.ApplyResources(this.menuBarToolStripMenuItem, "menuBarToolStripMenuItem");
            this.menuBarToolStripMenuItem.Click += new System.EventHandler(this.menuBarToolStripMenuItem_Click);
            // 
            // toolBarToolStripMenuItem
            // 
            this.toolBarToolStripMenuItem.CheckOnClick = true;
            this.toolBarToolStripMenuItem.Name = "toolBarToolStripMenuItem";
            resources.ApplyResources(this.toolBarToolStripMenuItem, "toolBarToolStripMenuItem");
            this.toolBarToolStripMenuItem.Click += new System.EventHandler(this.toolBarToolStripMenuItem_Click);
            // 
            // toolBarCaptionToolStripMenuItem
            // 
            this.toolBarCaptionToolStripMenuItem.CheckOnClick = true;
            this.toolBarCaptionToolStripMenuItem.Name = "toolBarCaptionToolStripMenuItem";
            resources.ApplyResources(this.toolBarCaptionToolStripMenuItem, "toolBarCaptionToolStripMenuItem");
            this.toolBarCaptionToolStripMenuItem.Click += new System.EventHandler(this.toolBarCaptionToolStripMenuItem_Click);
            // 
            // statusBarToolStripMenuItem
            // 
            this.statusBarToolStripMenuItem.CheckOnClick = true;
            this.statusBarToolStripMenuItem.Name = "statusBarToolStripMenuItem";
            resources.ApplyResources(this.statusBarToolStripMenuItem, "statusBarToolStripMenuItem");
            this.statusBarToolStripMenuItem.Click += new System.EventHandler(this.statusBarToolStripMenuItem_Click);
            // 
            // digitalToolStripMenuItem
            // 
            this.digitalToolStripMenuItem.Name = "digitalToolStripMenuItem";
            resources.ApplyResources(this.digitalToolStripMenuItem, "digitalToolStripMenuItem");
            this.digitalToolStripMenuItem.DropDownOpening += new System.EventHandler(this.digitalToolStripMenuItem_DropDownOpening);
            // 
            // diagramToolStripMenuItem1
            // 
            this.diagramToolStripMenuItem1.CheckOnClick = true;
            this.diagramToolStripMenuItem1.Name = "diagramToolStripMenuItem1";
            resources.ApplyResources(this.diagramToolStripMenuItem1, "diagramToolStripMenuItem1");
            this.diagramToolStripMenuItem1.Click += new System.EventHandler(this.diagramToolStripMenuItem1_Click);
            // 
            // alwaysOnTopToolStripMenuItem
            // 
            this.alwaysOnTopToolStripMenuItem.CheckOnClick = true;
            this.alwaysOnTopToolStripMenuItem.Name = "alwaysOnTopToolStripMenuItem";
            resources.ApplyResources(this.alwaysOnTopToolStripMenuItem, "alwaysOnTopToolStripMenuItem");
            this.alwaysOnTopToolStripMenuItem.Click += new System.EventHandler(this.alwaysOnTopToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // temperatureDisplayTopToolStripMenuItem
            // 
            this.temperatureDisplayTopToolStripMenuItem.Name = "temperatureDisplayTopToolStripMenuItem";
            resources.ApplyResources(this.temperatureDisplayTopToolStripMenuItem, "temperatureDisplayTopToolStripMenuItem");
            this.temperatureDisplayTopToolStripMenuItem.Click += new System.EventHandler(this.temperatureDisplayTopToolStripMenuItem_Click);
            // 
            // temperatureDisplayRightToolStripMenuItem
            // 
            this.temperatureDisplayRightToolStripMenuItem.Name = "temperatureDisplayRightToolStripMenuItem";
            resources.ApplyResources(this.temperatureDisplayRightToolStripMenuItem, "temperatureDisplayRightToolStripMenuItem");
            this.temperatureDisplayRightToolStripMenuItem.Click += new System.EventHandler(this.temperatureDisplayRightToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // showAllBarsToolStripMenuItem
            // 
            this.showAllBarsToolStripMenuItem.Name = "showAllBarsToolStripMenuItem";
            resources.ApplyResources(this.showAllBarsToolStripMenuItem, "showAllBarsToolStripMenuItem");
            this.showAllBarsToolStripMenuItem.Click += new System.EventHandler(this.showAllBarsToolStripMenuItem_Click);
            // 
            // hideAllBarsToolStripMenuItem
            // 
            this.hideAllBarsToolStripMenuItem.Name = "hideAllBarsToolStripMenuItem";
            resources.ApplyResources(this.hideAllBarsToolStripMenuItem, "hideAllBarsToolStripMenuItem");
            this.hideAllBarsToolStripMenuItem.Click += new System.EventHandler(this.hideAllBarsToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // externalDisplayToolStripMenuItem
            // 
            this.externalDisplayToolStripMenuItem.Name = "externalDisplayToolStripMenuItem";
            resources.ApplyResources(this.externalDisplayToolStripMenuItem, "externalDisplayToolStripMenuItem");
            this.externalDisplayToolStripMenuItem.DropDownOpening += new System.EventHandler(this.externalDisplayToolStripMenuItem_DropDownOpening);
            // 
            // logWindowToolStripMenuItem
            // 
            resources.ApplyResources(this.logWindowToolStripMenuItem, "logWindowToolStripMenuItem");
            this.logWindowToolStripMenuItem.Name = "logWindowToolStripMenuItem";
            // 
            // preferencesToolStripMenuItem
            // 
            this.preferencesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem1,
            this.languageToolStripMenuItem,
            this.setDefaultSoftwareSettingsToolStripMenuItem,
            this.firmwareUpdateToolStripMenuItem});
            this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
            resources.ApplyResources(this.preferencesToolStripMenuItem, "preferencesToolStripMenuItem");
            // 
            // optionsToolStripMenuItem1
            // 
            this.optionsToolStripMenuItem1.Name = "optionsToolStripMenuItem1";
            resources.ApplyResources(this.optionsToolStripMenuItem1, "optionsToolStripMenuItem1");
            this.optionsToolStripMenuItem1.Click += new System.EventHandler(this.optionsToolStripMenuItem1_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            resources.ApplyResources(this.languageToolStripMenuItem, "languageToolStripMenuItem");
            // 
            // setDefaultSoftwareSettingsToolStripMenuItem
            // 
            this.setDefaultSoftwareSettingsToolStripMenuItem.Name = "setDefaultSoftwareSettingsToolStripMenuItem";
            resources.ApplyResources(this.setDefaultSoftwareSettingsToolStripMenuItem, "setDefaultSoftwareSettingsToolStripMenuItem");
            this.setDefaultSoftwareSettingsToolStripMenuItem.Click += new System.EventHandler(this.setDefaultSoftwareSettingsToolStripMenuItem_Click);
            // 
            // firmwareUpdateToolStripMenuItem
            // 
            this.firmwareUpdateToolStripMenuItem.Name = "firmwareUpdateToolStripMenuItem";
            resources.ApplyResources(this.firmwareUpdateToolStripMenuItem, "firmwareUpdateToolStripMenuItem");
            this.firmwareUpdateToolStripMenuItem.Click += new System.EventHandler(this.firmwareUpdateToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.wwwoptrisdeToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // wwwoptrisdeToolStripMenuItem
            // 
            this.wwwoptrisdeToolStripMenuItem.Name = "wwwoptrisdeToolStripMenuItem";
            resources.ApplyResources(this.wwwoptrisdeToolStripMenuItem, "wwwoptrisdeToolStripMenuItem");
            this.wwwoptrisdeToolStripMenuItem.Click += new System.EventHandler(this.wwwoptrisdeToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // GraphRefreshTimer
            // 
            this.GraphRefreshTimer.Interval = 10;
            this.GraphRefreshTimer.Tick += new System.EventHandler(this.GraphRefreshTimer_Tick);
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // CurrentValueTimer
            // 
            this.CurrentValueTimer.Interval = 250;
            this.CurrentValueTimer.Tick += new System.EventHandler(this.CurrentValueTimer_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ComportToolStripStatusLabel,
            this.DeviceToolStripStatusLabel,
            this.CycleToolStripStatusLabel,
            this.EmptyToolStripStatusLabel,
            this.MemoryToolStripStatusLabel});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.statusStrip1_ItemClicked);
            // 
            // ComportToolStripStatusLabel
            // 
            this.ComportToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.ComportToolStripStatusLabel.Name = "ComportToolStripStatusLabel";
            resources.ApplyResources(this.ComportToolStripStatusLabel, "ComportToolStripStatusLabel");
            // 
            // DeviceToolStripStatusLabel
            // 
            this.DeviceToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.DeviceToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.DeviceToolStripStatusLabel.Name = "DeviceToolStripStatusLabel";
            resources.ApplyResources(this.DeviceToolStripStatusLabel, "DeviceToolStripStatusLabel");
            // 
            // CycleToolStripStatusLabel
            // 
            this.CycleToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.CycleToolStripStatusLabel.Name = "CycleToolStripStatusLabel";
            resources.ApplyResources(this.CycleToolStripStatusLabel, "CycleToolStripStatusLabel");
            // 
            // EmptyToolStripStatusLabel
            // 
            this.EmptyToolStripStatusLabel.Name = "EmptyToolStripStatusLabel";
            resources.ApplyResources(this.EmptyToolStripStatusLabel, "EmptyToolStripStatusLabel");
            this.EmptyToolStripStatusLabel.Spring = true;
            // 
            // MemoryToolStripStatusLabel
            // 
            this.MemoryToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.MemoryToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.MemoryToolStripStatusLabel.Name = "MemoryToolStripStatusLabel";
            resources.ApplyResources(this.MemoryToolStripStatusLabel, "MemoryToolStripStatusLabel");
            // 
            // StatusStripTimer
            // 
            this.StatusStripTimer.Enabled = true;
            this.StatusStripTimer.Interval = 1000;
            this.StatusStripTimer.Tick += new System.EventHandler(this.StatusStripTimer_Tick);
            // 
            // cultureManager1
            // 
            this.cultureManager1.ManagedControl = this;
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.diagramSplitContainer);
            this.Controls.Add(this.toolStripSplitContainer);
            this.Controls.Add(this.PrimaryMenuStrip);
            this.Controls.Add(this.statusStrip1);
            this.Name = "MainForm";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.diagramSplitContainer.Panel1.ResumeLayout(false);
            this.diagramSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diagramSplitContainer)).EndInit();
            this.diagramSplitContainer.ResumeLayout(false);
            this.GraphContextMenuStrip.ResumeLayout(false);
            this.toolStripSplitContainer.Panel1.ResumeLayout(false);
            this.toolStripSplitContainer.Panel1.PerformLayout();
            this.toolStripSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolStripSplitContainer)).EndInit();
            this.toolStripSplitContainer.ResumeLayout(false);
            this.SecondaryToolStrip.ResumeLayout(false);
            this.SecondaryToolStrip.PerformLayout();
            this.PrimaryMenuStrip.ResumeLayout(false);
            this.PrimaryMenuStrip.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Owns the timers and the culture manager created with it, so disposing the form also
        /// disposes the timers.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip PrimaryMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        /// <summary>
        /// Clicking this parent item saves as text, as its text entry does; the binary entry saves
        /// in binary.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem saveSnapshotToolStripMenuItem;
        /// <summary>
        /// Clicking this parent item loads text, as its text entry does; the binary entry loads
        /// binary.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem loadSnapshotToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        /// <summary>
        /// Ticks every 10 ms. It is off until Start, and a full buffer, a read error, Stop or Pause
        /// turns it off.
        /// </summary>
        private System.Windows.Forms.Timer GraphRefreshTimer;
        private System.Windows.Forms.ContextMenuStrip GraphContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem SettingsToolStripMenuItem;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox1;
        /// <summary>
        /// Panel1 holds the diagram and Panel2 the right-hand value panel; moving its splitter
        /// rebuilds the boxes.
        /// </summary>
        private System.Windows.Forms.SplitContainer diagramSplitContainer;
        /// <summary>
        /// Bound in the designer to this form as the control it manages.
        /// </summary>
        private Infralution.Localization.CultureManager cultureManager1;
        private System.Windows.Forms.ToolStripMenuItem devicesToolStripMenuItem;
        private System.Windows.Forms.ToolStrip SecondaryToolStrip;
        private System.Windows.Forms.ToolStripButton StartButton;
        private System.Windows.Forms.ToolStripButton StopButton;
        /// <summary>
        /// Uses CheckOnClick; its checked state is sent to the device as the laser setting.
        /// </summary>
        private System.Windows.Forms.ToolStripButton LaserButton;
        private System.Windows.Forms.ToolStripMenuItem scanDevicesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Ticks every 250 ms while a measurement runs.
        /// </summary>
        private System.Windows.Forms.Timer CurrentValueTimer;
        private Diagram.DiagramControl diagramControl1;
        private System.Windows.Forms.Panel CurrentValueRightPanel;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wwwoptrisdeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ComportToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel DeviceToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel CycleToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel MemoryToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel EmptyToolStripStatusLabel;
        /// <summary>
        /// Enabled in the designer with a 1 s interval, so the status bar updates even before a
        /// measurement starts.
        /// </summary>
        private System.Windows.Forms.Timer StatusStripTimer;
        private System.Windows.Forms.ToolStripMenuItem measurementToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem diagramToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem preferencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem startToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pauseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem diagramCompressionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disconnectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loopMaintenanceToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem laserToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem titleBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolBarCaptionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statusBarToolStripMenuItem;
        /// <summary>
        /// Its submenu is built at run time from the connected devices.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem digitalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem diagramToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem alwaysOnTopToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem temperatureDisplayTopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem temperatureDisplayRightToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem showAllBarsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hideAllBarsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        /// <summary>
        /// Its submenu is built at run time from the connected devices.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem externalDisplayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripContextItem;
        private System.Windows.Forms.ToolStripMenuItem titleBarToolStripContextItem;
        private System.Windows.Forms.ToolStripMenuItem menuBarToolStripContextItem;
        private System.Windows.Forms.ToolStripMenuItem toolBarToolStripContextItem;
        private System.Windows.Forms.ToolStripMenuItem toolBarCaptionsToolStripContextItem;
        private System.Windows.Forms.ToolStripMenuItem statusBarToolStripContextItem;
        /// <summary>
        /// Its submenu is built at run time from the connected devices.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem digitalToolStripContextItem;
        private System.Windows.Forms.ToolStripMenuItem diagramToolStripContextItem;
        private System.Windows.Forms.ToolStripMenuItem alwaysOnTopToopStripContextItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem temperatureDisplayTopToolStripContextItem;
        private System.Windows.Forms.ToolStripMenuItem temperatureDisplayRightToolStripContextItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem ShowAllBarsToolStripContextItem;
        private System.Windows.Forms.ToolStripMenuItem HideAllBarsToolStripContextItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        /// <summary>
        /// Its submenu is built at run time from the connected devices.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem ExternalDisplayToolStripContextItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        /// <summary>
        /// Panel1 holds the tool strip and Panel2 the top value panel; FillCurrentValueBoxTop sets
        /// its splitter distance.
        /// </summary>
        private System.Windows.Forms.SplitContainer toolStripSplitContainer;
        private System.Windows.Forms.Panel CurrentValueTopPanel;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem1;
        /// <summary>
        /// Filled at run time by InitLanguages.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setDefaultSoftwareSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem burstModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem asTextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem asBinaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fromTextToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem fromBinaryToolStripMenuItem1;
        /// <summary>
        /// Visible only with the Debug preference.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem logUsbCommandsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem slopeSelectionToolStripMenuItem;
        /// <summary>
        /// Visible only with the Debug preference.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem firmwareUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton setupToolStripButton;
    }
}
