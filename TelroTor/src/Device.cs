/*
 * Drives one measuring instrument through a UsbManager and keeps its readings in per-series ring
 * buffers. At construction it merges the embedded CSV series list with saved options, then
 * allocates one array per enabled series. Readings arrive in one of two modes. In Standard mode a
 * background thread polls the device about once per millisecond. In Burst mode UsbManager reads
 * asynchronously and is handed this device and the frame length. Polled frames go through
 * AddBurstToGraphData, which timestamps them with a stopwatch that StartReading must restart
 * first. The flags IsReading and KeepReading, together with graphDataPosition, are shared between
 * the reader and the callers that switch modes or read values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelroTor.Util;
using System.Threading;
using TelroTor.Properties;
using System.Diagnostics;
using CsvHelper;
using System.IO;
using System.Globalization;
using NLog;

namespace TelroTor
{
    public class Device
    {
        public const int BUFFER_LENGTH = 10000;
        /// <summary>
        /// Length of each series' ring buffer: after slot 9999 the write position wraps back to 0.
        /// </summary>
        public const int GraphDataLength = 10000;

        private UsbManager usbManager;


        private DeviceConfiguration deviceConfiguration = new DeviceConfiguration();
        private State state;
        private DeviceInfo deviceInfo = new DeviceInfo();
        /// <summary>
        /// Set this to true after changing any series' IsEnabled; EnabledSeriesDescriptors rebuilds
        /// its cached list only when the flag is set, then clears it.
        /// </summary>
        public bool NeedToUpdateEnabledSeriesDescriptors { get; set; }
        /// <summary>
        /// Holds one array per series that was enabled at construction, keyed by series name. Every
        /// array is written at the same position, so one index means the same sample time in all of
        /// them.
        /// </summary>
        public Dictionary<GraphName, TimeValuePoint[]> GraphData { get; set; }
        private DeviceOptions deviceOptions;
        /// <summary>
        /// Index of the next slot to write, which is one past the newest sample until the buffer
        /// wraps.
        /// </summary>
        public int GraphDataPosition
        {
            get
            {
                return graphDataPosition;
            }
        }
        public List<SeriesDescriptor> SeriesDescriptors { get; set; }

        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Always returns the same list instance, cleared and refilled in SeriesDescriptors order
        /// on rebuild, so anyone holding the reference sees the new contents.
        /// </summary>
        public List<SeriesDescriptor> EnabledSeriesDescriptors
        {
            get
            {

                if (NeedToUpdateEnabledSeriesDescriptors)
                {
                    enabledSeriesDescriptors.Clear();
                    foreach (var serie in SeriesDescriptors)
                    {
                        if (serie.IsEnabled)
                        {
                            enabledSeriesDescriptors.Add(serie);
                        }
                    }
                    NeedToUpdateEnabledSeriesDescriptors = false;
                }
                return enabledSeriesDescriptors;
            }
        }

        /// <summary>
        /// Keyed by series name; ReadSeriesDescriptors fills it either with fresh entries or with
        /// the ones taken from the saved measurement descriptors.
        /// </summary>
        private Dictionary<GraphName, TemperatureWindowInformation> temperatureWindowInformations = new Dictionary<GraphName, TemperatureWindowInformation>();
        public Dictionary<GraphName, TemperatureWindowInformation> TemperatureWindowInformations
        {
            get
            {
                return temperatureWindowInformations;
            }
        }
        /// <summary>
        /// The first enabled series; First throws InvalidOperationException when no series is
        /// enabled.
        /// </summary>
        public SeriesDescriptor MainSeriesDescriptor
        {
            get
            {
                return EnabledSeriesDescriptors.First();
            }
        }

        public CommunicationMode CommunicationMode { get; set; }

        public string PortName { get { return usbManager.PortName; } }

        public DeviceConfiguration DeviceConfiguration
        {
            get
            {
                return deviceConfiguration;
            }
            set
            {
                deviceConfiguration = value;
            }
        }

        /// <summary>
        /// Written by the reader path and read by CurrentValue and LoadData.
        /// </summary>
        int graphDataPosition = 0;
        /// <summary>
        /// Stopwatch time of the last burst written; AddBurstToGraphData compares new readings
        /// against it to find bursts that arrived within the same tick.
        /// </summary>
        private TimeSpan lastTime = new TimeSpan();
        public int LastParameterFormPageOpened { get; set; }
        public bool IsOpen { get; set; }
        public bool IsLaserOn { get; set; }
        public bool KeepReading { get; set; }
        public bool IsReading { get; set; }
        public string Name { get; set; }



        /// <summary>
        /// Prefixes 0x51 to the burst string, so the 20-byte string from DefineBurst becomes a
        /// 21-byte command.
        /// </summary>
        private byte[] burstCommand(byte[] burstString)
        {
            var burstCommand = new byte[burstString.Length + 1];
            burstCommand[0] = 0x51; // Define Burst Mode Data Read Command
            Array.Copy(burstString, 0, burstCommand, 1, burstString.Length);
            return burstCommand;
        }

        /// <summary>
        /// Loads the info from the device on first access if the port is open; while the port is
        /// closed, the unloaded object is returned as it is.
        /// </summary>
        public DeviceInfo DeviceInfo
        {
            get
            {
                if (!deviceInfo.IsLoaded && usbManager.IsOpen)
                {
                    deviceInfo.Load(usbManager);
                }
                return deviceInfo;
            }
            set
            {
                deviceInfo = value;
            }
        }


        public FieldCalibration DefaultDistiFieldCalibration { get; set; }

        /// <summary>
        /// Source of every point's timestamp; restarted by StartReading.
        /// </summary>
        private Stopwatch stopwatch = new Stopwatch();

        /// <summary>
        /// ReadSeriesDescriptors must run before InitializeGraphData, and the update flag must be
        /// set so the enabled list is built. GraphData only gets keys for series enabled at this
        /// point.
        /// </summary>
        public Device(UsbManager usbManager, DeviceInfo deviceInfo, State state, DeviceOptions deviceOptions)
        {

            this.state = state;
            Name = deviceInfo.Name;
            this.deviceInfo = deviceInfo;
            this.usbManager = usbManager;
            this.deviceOptions = deviceOptions;
            NeedToUpdateEnabledSeriesDescriptors = true;
            ReadSeriesDescriptors(deviceOptions);
            InitializeGraphData(EnabledSeriesDescriptors);

            IsReading = false;
        }

        public void OpenInformationForm()
        {
            var informationForm = new InformationForm(state, deviceInfo, usbManager);
            informationForm.Show();
        }

        public void OpenParameterForm()
        {
            // The dialog is shown in Standard mode. ShowDialog blocks until it closes, and then
            // the previous mode is restored.
            CommunicationMode prevCommunicationMode = CommunicationMode;

            SetCommunicationMode(CommunicationMode.Standard);
            var parametersForm = new ParametersForm(state, deviceConfiguration, deviceInfo, usbManager, LastParameterFormPageOpened, this);
            parametersForm.ShowDialog();

            SetCommunicationMode(prevCommunicationMode);
        }

        public void OpenLoopMaintenance()
        {
            var loopMaintenanceForm = new LoopMaintenanceForm(state, usbManager, this);
            loopMaintenanceForm.Show();
        }

        /// <summary>
        /// Replaces the whole dictionary. A series that is not enabled now gets no key, so indexing
        /// it later throws KeyNotFoundException.
        /// </summary>
        private void InitializeGraphData(List<SeriesDescriptor> seriesDescriptors)
        {
            GraphData = new Dictionary<GraphName, TimeValuePoint[]>();
            foreach (SeriesDescriptor seriesDescriptor in seriesDescriptors)
            {
                TimeValuePoint[] graphData = new TimeValuePoint[GraphDataLength];
                GraphData.Add(seriesDescriptor.Name, graphData);
            }
        }

        private List<SeriesDescriptor> enabledSeriesDescriptors = new List<SeriesDescriptor>();

        /// <summary>
        /// Builds SeriesDescriptors from the embedded CSV, one per row in file order, with Burst.ID
        /// 0, 1, 2 and so on. Saved options are reused only when their count matches the row count.
        /// </summary>
        private void ReadSeriesDescriptors(DeviceOptions deviceOptions)
        {

            SeriesDescriptors = new List<SeriesDescriptor>();
            string csvFile = Resources.ratio;
            List<ComDescriptor> lines = new List<ComDescriptor>();

            //this internal CSV–Reader reads in the Ratio.csv-File in the Resources which is a csv-File with all the parameters of the Device
            CsvHelper.Configuration.Configuration cfg = new CsvHelper.Configuration.Configuration(new CultureInfo("en-US"));
            using (var csv = new CsvReader(new StringReader(csvFile), cfg))
            {
                lines = new List<ComDescriptor>(csv.GetRecords<ComDescriptor>());
            }
            // A count mismatch discards all saved options: for example, 5 saved against 6 CSV rows
            // rebuilds all 6 from the CSV defaults.
            if (deviceOptions.MeasurementDescriptors.Count != lines.Count)
            {
                int burstPosition = 0;
                deviceOptions.MeasurementDescriptors.Clear();


                foreach (ComDescriptor comDescriptor in lines)
                {
                    GraphOptions graphOptions = new GraphOptions();
                    // A colour is drawn separately for each series.
                    graphOptions.Color = GraphOptions.GetColor();
                    graphOptions.GraphName = comDescriptor.Name;
                    graphOptions.PrimaryYAxis = comDescriptor.IsDefaultPrimaryYAxis;
                    graphOptions.ShowInGraph = comDescriptor.DefaultShowInGraph;
                    graphOptions.ShowInDisplay = comDescriptor.DefaultShowInDisplay;


                    SeriesDescriptor newSeries = new SeriesDescriptor(this, comDescriptor, graphOptions);

                    newSeries.Burst.ID = burstPosition++;
                    SeriesDescriptors.Add(newSeries);

                    var temperatureWindowInformation = new TemperatureWindowInformation(newSeries.Name);
                    temperatureWindowInformations.Add(newSeries.Name, temperatureWindowInformation);
                    deviceOptions.MeasurementDescriptors.Add(new MeasurementDescriptor(graphOptions, temperatureWindowInformation));

                }

                // The rebuilt options are stored in the first DeviceOptionsList entry.
                Settings.Default.Options.Preferences.DeviceOptionsList[0] = deviceOptions;
            }
            else
            {
                int burstPosition = 0;

                Dictionary<GraphName, GraphOptions> graphOptionsByName = new Dictionary<GraphName, GraphOptions>();
                foreach (var measurementDescriptor in deviceOptions.MeasurementDescriptors)
                {
                    var graphOptions = measurementDescriptor.GraphOptions;
                    // Dictionary.Add throws ArgumentException if two saved descriptors share a
                    // graph name.
                    graphOptionsByName.Add(graphOptions.GraphName, graphOptions);

                    var temperatureWindowInformation = measurementDescriptor.TemperatureWindowInformation;
                    temperatureWindowInformations.Add(temperatureWindowInformation.Name, temperatureWindowInformation);
                }
                foreach (ComDescriptor comDescriptor in lines)
                {
                    // A CSV row with no saved options gets GraphOptions with only the name set,
                    // not the CSV defaults used in the rebuild branch, and no
                    // TemperatureWindowInformation entry.
                    if (!graphOptionsByName.ContainsKey(comDescriptor.Name))
                    {
                        GraphOptions graphOptions = new GraphOptions();
                        graphOptions.GraphName = comDescriptor.Name;
                        graphOptionsByName.Add(comDescriptor.Name, graphOptions);
                    }
                    GraphOptions option = graphOptionsByName[comDescriptor.Name];
                    SeriesDescriptor newSeries = new SeriesDescriptor(this, comDescriptor, option);

                    newSeries.Burst.ID = burstPosition++;
                    SeriesDescriptors.Add(newSeries);

                }
            }

        }





        /// <summary>
        /// Returns at once when already reading, so a second call starts no second thread.
        /// </summary>
        public void StartSyncReading()
        {
            if (IsReading)
            {
                return;
            }
            IsReading = true;

            if (!IsOpen)
            {
                IsOpen = usbManager.Open();
            }

            // Leftover burst-mode data is cleared from the port before polling begins.
            TurnOffBurstIfNecessary();

            Thread thread = new Thread(ReadSynchronously);
            // A background thread does not keep the process alive on exit.
            thread.IsBackground = true;
            thread.Start();

        }

        /// <summary>
        /// Makes up to 3 attempts, retrying only on IOException. After three failures it returns
        /// without further notice.
        /// </summary>
        private void TurnOffBurstIfNecessary()
        {
            for (int tryCount = 0; tryCount < 3; tryCount++)
            {
                try
                {

                    // Same opcode that turnOnBurstMode sends, here with 0x00 as the second byte.
                    usbManager.Write(new byte[] { 0x52, 0x00, 0x00, 0x00 });
                    usbManager.AsyncReading = false;
                    //Reading away remaining Burst Mode Data
                    byte[] buffer = new byte[256];
                    // Keeps reading until a read returns 0 bytes, with a 1 ms pause after each
                    // non-empty read.
                    while (usbManager.Read(buffer) != 0)
                    {
                        Thread.Sleep(1);
                        logger.Info("TurnOff Burst Mode");
                    }
                }
                catch (IOException)
                {
                    continue;
                }
                break;
            }
        }

        private void ReadSynchronously()
        {
            // Set before DefineBurst, whose error handler clears it to stop the polling.
            KeepReading = true;

            DefineBurst();

            const int updateMs = 1; // We want to read the burst data once a ms

            // A local timer used only for pacing, separate from the lastTime field used for
            // timestamps.
            DateTime lastTime = DateTime.Now;
            while (KeepReading)
            {
                // If the previous pass ended 0.4 ms ago, the cast gives 0 and there is no sleep;
                // otherwise the thread sleeps the rest of the 1 ms.
                int sleepTime = updateMs - (int)(DateTime.Now - lastTime).TotalMilliseconds;
                if (sleepTime > 0)
                {
                    Thread.Sleep(sleepTime);
                }

                byte[] response;
                try
                {
                    // The poll answer is 2 header bytes plus 2 bytes per enabled series, so 3
                    // series give 8 bytes. The header is dropped, as streamed frames have none.
                    response = usbManager.WriteAndRead(new byte[] { 0x53 }, 2 + 2 * EnabledSeriesDescriptors.Count);
                    AddBurstToGraphData(response.Skip(2).ToArray());
                }
                catch (IOException)
                {
                    // On a USB error the loop stops, the port is closed and the state is told of
                    // the disconnect; IsReading is cleared after the loop.
                    KeepReading = false;
                    usbManager.Close();
                    IsOpen = false;
                    state.HandleDeviceGotDisconnected(this);
                }

                lastTime = DateTime.Now;
            }
            // Clearing this is what StopSynchronousReading and the Burst switch in
            // SetCommunicationMode wait for.
            IsReading = false;

        }

        /// <summary>
        /// Adds the handler to the UsbManager's OnWriteAndRead event; UnsubscribeFromUsbManager
        /// removes it.
        /// </summary>
        public void SubscribeToUsbManager(EventHandler<UsbManager.UsbEventArgs> OnWriteAndRead)
        {
            usbManager.OnWriteAndRead += OnWriteAndRead;
        }
        public void UnsubscribeFromUsbManager(EventHandler<UsbManager.UsbEventArgs> OnWriteAndRead)
        {
            usbManager.OnWriteAndRead -= OnWriteAndRead;
        }



        /// <summary>
        /// Holds bursts that arrive while the stopwatch still reads lastTime, until a later tick
        /// gives them spread-out times.
        /// </summary>
        private byte[][] burstBuffer = new byte[1000000][];
        private int burstBufferIndex = 0;
        /// <summary>
        /// Requires the stopwatch to be running, which StartReading ensures; otherwise it throws
        /// ThreadStateException.
        /// </summary>
        public void AddBurstToGraphData(byte[] burst)
        {
            if (!stopwatch.IsRunning)
            {
                throw new ThreadStateException("Stopwatch has not started yet, but should");
            }

            TimeSpan timeDiff = stopwatch.Elapsed;

            // No time has passed since the previous burst, so this one is parked until the clock
            // moves.
            if (timeDiff == lastTime)
            {
                burstBuffer[burstBufferIndex++] = burst;
            }
            else
            {
                // No bursts are parked, so this one is written directly with its own time.
                if (burstBufferIndex == 0)
                {
                    //Everything fine
                    addBurstToGraphData(burst, timeDiff);
                    lastTime = timeDiff;
                }
                else
                {
                    long lastTimeTicks = lastTime.Ticks;
                    // Each buffered burst gets a time spread evenly between lastTime and the new
                    // stopwatch reading. For example, lastTime 10 ms, timeDiff 14 ms and 2
                    // buffered bursts give a 2 ms step, so the points land at 10 ms and 12 ms;
                    // the new burst follows at 14 ms.
                    long ticksStep = (timeDiff - lastTime).Ticks / burstBufferIndex;
                    for (int i = 0; i < burstBufferIndex; i++)
                    {
                        var time = TimeSpan.FromTicks(lastTimeTicks + ticksStep * i);
                        addBurstToGraphData(burstBuffer[i], time);
                    }
                    // The parked bursts are written, so the buffer starts empty again.
                    burstBufferIndex = 0;
                    addBurstToGraphData(burst, timeDiff);

                }

                lastTime = timeDiff;
            }
        }

        /// <summary>
        /// Writes one point per enabled series at the shared position and then advances it; for
        /// example, position 9999 becomes 0.
        /// </summary>
        private void addBurstToGraphData(byte[] burst, TimeSpan time)
        {
            double value;
            foreach (var desc in EnabledSeriesDescriptors)
            {
                // Two bytes per burst slot, no header: ID 0 reads bytes 0-1 and ID 3 reads bytes 6-7.
                value = ByteUtil.BytesToTemperature(burst, 2 * desc.Burst.ID);
                GraphData[desc.Name][graphDataPosition] = new TimeValuePoint(time, value);
            }
            // The position wraps to 0 rather than growing past the arrays.
            graphDataPosition = (graphDataPosition + 1) % GraphDataLength;
        }

        /// <summary>
        /// Clears KeepReading, then spins for up to 25 ms waiting for the polling thread to clear
        /// IsReading. Returns false on timeout and true once the thread has stopped.
        /// </summary>
        private bool StopSynchronousReading()
        {
            KeepReading = false;
            DateTime time = DateTime.Now;
            while (IsReading)
            {
                int span = (int)(DateTime.Now - time).TotalMilliseconds;
                if (span > 25)
                {
                    return false;
                }
            }
            //if we came here the correspondn thread has stopped
            return true;
        }



        /// <summary>
        /// Builds a new 20-byte burst string and sends it. Each enabled series with Burst.Use gets
        /// the next ID, and its BurstCmd goes into the slot of that ID. For example, enabled A
        /// (Use), B (not Use) and C (Use) give A ID 0 and C ID 1, while B keeps its earlier ID.
        /// These IDs set the byte offsets read in addBurstToGraphData.
        /// </summary>
        public void DefineBurst()
        {
            // There are 20 slots; slots no series uses stay 0.
            deviceConfiguration.BurstString = new byte[20];
            var burstString = deviceConfiguration.BurstString;

            var burstId = 0;
            foreach (SeriesDescriptor serieDescriptor in EnabledSeriesDescriptors)
            {
                if (serieDescriptor.Burst.Use)
                {
                    serieDescriptor.Burst.ID = burstId++;
                    burstString[serieDescriptor.Burst.ID] = serieDescriptor.ComDescriptor.BurstCmd;
                }
            }

            byte[] response;
            try
            {
                // The device answers with 20 bytes, which are only logged.
                response = usbManager.WriteAndRead(burstCommand(burstString), 20);
                logger.Info("Define Burst " + ByteUtil.BytesToHexString(response));
            }
            catch (IOException e)
            {
                // On failure the error is shown and KeepReading is cleared, so the polling loop in
                // ReadSynchronously does not start.
                state.ShowError(e);
                KeepReading = false;
            }

        }

        /// <summary>
        /// Does nothing if either this device or the UsbManager already reports the port open.
        /// </summary>
        public void OpenPort()
        {
            if (IsOpen || usbManager.IsOpen)
            {
                return;
            }
            IsOpen = usbManager.Open();
        }
        /// <summary>
        /// In Burst mode no answer is read; otherwise one byte is. IsLaserOn changes only when the
        /// exchange does not throw.
        /// </summary>
        internal void ToggleLaser(bool turnOn)
        {
            try
            {
                byte isOn = turnOn ? (byte)0x01 : (byte)0x00;
                int answerLength = CommunicationMode == CommunicationMode.Burst ? 0 : 1;
                usbManager.WriteAndRead(new byte[] { 0x25, isOn }, answerLength);
                IsLaserOn = turnOn;
            }
            catch (System.IO.IOException e)
            {
                state.ShowError(e);
            }

        }

        /// <summary>
        /// Returns the sample just before the write position. It returns 0 both before the first
        /// sample and right after the position wraps from 9999 to 0.
        /// </summary>
        public double CurrentValue(SeriesDescriptor seriesDescriptor)
        {
            if (graphDataPosition == 0)
            {
                logger.Warn("Requested Current Value but not available yet.");
                return 0;
            }
            return GraphData[seriesDescriptor.Name][graphDataPosition - 1].value;

        }







        /// <summary>
        /// Reads each series in GraphData from &lt;filePath&gt;/&lt;Name&gt;/&lt;series&gt;.csv
        /// into the start of its array. The existence check is on the parent of the device folder,
        /// which is the folder passed in.
        /// </summary>
        internal void LoadData(String filePath)
        {
            filePath = filePath + "/" + Name;
            if (!new FileInfo(filePath).Directory.Exists)
            {
                throw new IOException();
            }
            //File exists now laoding into GraphData
            foreach (var serieData in GraphData)
            {
                // A missing series file makes StreamReader throw, which leaves earlier series
                // already overwritten.
                using (var csv = new CsvReader(new StreamReader(filePath + "/" + serieData.Key + ".csv")))
                {
                    var records = csv.GetRecords<TimeValuePoint>();
                    List<TimeValuePoint> recordList = new List<TimeValuePoint>(records);
                    int counter = 0;
                    TimeValuePoint[] graphData = GraphData[serieData.Key];
                    foreach (var value in recordList)
                    {
                        graphData[counter++] = value;
                    }
                    // Set inside the loop, so the record count of the last series read wins.
                    graphDataPosition = counter;

                }

            }

        }

        /// <summary>
        /// Sends 0x00 for true and 0x01 for false. The device must echo that byte, or IOException
        /// is thrown and the preference is left unchanged.
        /// </summary>
        internal void SetFahrenheit(bool isFahrenheit)
        {
            byte fahrenheit = isFahrenheit ? (byte)0x00 : (byte)0x01;
            var answer = usbManager.WriteAndRead(new byte[] { 0x09, fahrenheit }, 1);
            if (answer[0] != fahrenheit)
            {
                throw new IOException();
            }
            state.Preferences.Fahrenheit = isFahrenheit;
        }


        /// <summary>
        /// Async reading stops first, so the leftover burst bytes are drained by the synchronous
        /// reads in TurnOffBurstIfNecessary.
        /// </summary>
        private void StopBurstReading()
        {
            usbManager.StopAsyncReading();
            TurnOffBurstIfNecessary();
            IsReading = false;
        }

        /// <summary>
        /// Does nothing if already in the requested mode. CommunicationMode is updated only after
        /// the switch, and an unknown mode throws ArgumentException.
        /// </summary>
        public void SetCommunicationMode(CommunicationMode mode)
        {
            if (mode == CommunicationMode)
            {
                return;
            }

            switch (mode)
            {

                case CommunicationMode.Standard:
                    {
                        // Stops async reading and drains leftover burst data; IsReading is then
                        // false, so StartSyncReading can start the polling thread.
                        StopBurstReading();

                        StartSyncReading();
                        CommunicationMode = CommunicationMode.Standard;
                        break;
                    }
                case CommunicationMode.Burst:
                    {
                        KeepReading = false;
                        // Spins with no timeout, logging on every pass, until the polling thread
                        // clears IsReading.
                        while (IsReading) { logger.Info("turnoff standart mode"); }
                        StartBurstReading();
                        CommunicationMode = CommunicationMode.Burst;
                        break;
                    }
                default:
                    {
                        throw new ArgumentException("Unknown  Communicationmode: " + mode);
                    }
            }
        }


        /// <summary>
        /// Drains pending input for at most 25 ms, then sends 0x52 0x01. It retries on IOException
        /// up to 3 times and returns false after the third failure.
        /// </summary>
        private bool turnOnBurstMode()
        {
            int tryCounter = 0;
            while (tryCounter < 3)
            {
                try
                {
                    var buffer = new byte[64];

                    var time = DateTime.Now;
                    while (usbManager.Read(buffer) != 0 && (DateTime.Now - time).TotalMilliseconds < 25) ;

                    usbManager.Write(new byte[] { 0x52, 0x01, 0x00, 0x00 });

                    return true;
                }
                catch (System.IO.IOException)
                {
                    tryCounter++;
                    continue;
                }

            }
            return false;
        }

        /// <summary>
        /// IsReading is set first so DeviceState shows Measuring, and reset if burst mode cannot be
        /// started. The frame length is 2 bytes per enabled series, so 3 series give 6 bytes.
        /// </summary>
        private void StartBurstReading()
        {
            IsReading = true;
            if (!turnOnBurstMode())
            {
                IsReading = false;
                return;
            }
            usbManager.StartAsyncReading(this, EnabledSeriesDescriptors.Count * 2);
        }

        /// <summary>
        /// A running reader takes precedence over port state; Disconnected means the UsbManager
        /// reports the port closed.
        /// </summary>
        public DeviceState DeviceState
        {
            get
            {
                if (IsReading)
                {
                    return DeviceState.Measuring;
                }
                else
                {
                    if (usbManager.IsOpen)
                    {
                        return DeviceState.Connected;
                    }
                    else
                    {
                        return DeviceState.Disconnected;
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing while in Burst mode.
        /// </summary>
        internal void LoadConfiguration()
        {
            if (CommunicationMode == CommunicationMode.Burst)
            {
                return;
            }
            deviceConfiguration.load(usbManager, state.ShowError);
        }

        /// <summary>
        /// Restarts the stopwatch first, so timestamps begin at zero and AddBurstToGraphData does
        /// not throw. It then starts the reader for the current mode unless one is already running.
        /// </summary>
        internal void StartReading()
        {
            stopwatch.Restart();
            if (CommunicationMode == CommunicationMode.Standard)
            {
                if (!IsReading)
                {
                    StartSyncReading();
                }
            }
            else if (CommunicationMode == CommunicationMode.Burst)
            {
                if (!IsReading)
                {
                    StartBurstReading();
                }
            }
        }

        /// <summary>
        /// The result of StopSynchronousReading is discarded, so a 25 ms timeout is not reported.
        /// </summary>
        internal void StopReading()
        {
            if (CommunicationMode == CommunicationMode.Standard)
            {
                StopSynchronousReading();
            }
            else if (CommunicationMode == CommunicationMode.Burst)
            {
                StopBurstReading();
            }
        }

        /// <summary>
        /// Closes the port without changing KeepReading or IsReading.
        /// </summary>
        internal void Disconnect()
        {
            usbManager.Close();
            IsOpen = false;
        }


    }
}
