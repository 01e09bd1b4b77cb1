/*
 * Reads a device's whole configuration over a USB link into this object's properties, one request
 * and reply per field. The public load runs seven group loaders in a fixed order. Each loader runs
 * through a private wrapper that passes any exception it throws to the caller's handler, so a
 * failure stops only the rest of that group. Most fields use tryWriteAndRead, which returns false
 * on failure, and the property then keeps its earlier value. The output and post-processing groups
 * use WriteAndRead instead, so their first throw abandons the rest of that group. The general
 * group runs first because it sets the manager's UseCheckSum from the device before the other
 * groups send their requests.
 */
using System;
using System.Linq;
using TelroTor.Util;

namespace TelroTor
{
    public partial class DeviceConfiguration
    {

        /// <summary>
        /// Runs one group loader and routes any exception it lets escape to handleException, so the
        /// caller sees every failure through one callback and load goes on with the next group. An
        /// exception thrown by handleException itself inside this catch is not caught here and ends
        /// the whole load.
        /// </summary>
        private void load(Action<UsbManager, Action<Exception>> loadFunction, UsbManager usbManager, Action<Exception> handleException)
        {
            try
            {
                loadFunction(usbManager, handleException);
            }
            catch (Exception e)
            {
                handleException(e);
            }
        }
        /// <summary>
        /// The order is general, post-processing, outputs, IO pins, visual alarm, user field
        /// calibration, then the second field calibration. General must stay first because it
        /// copies the device's checksum flag into usbManager.UseCheckSum; moving it later would
        /// leave the earlier groups on the manager's previous setting. Nothing is returned:
        /// failures reach the caller only through handleException, possibly several times in one
        /// call.
        /// </summary>
        public void load(UsbManager usbManager, Action<Exception> handleException)
        {
            load(loadGeneral, usbManager, handleException);
            load(loadPostProcessing, usbManager, handleException);
            load(loadOutputs, usbManager, handleException);
            load(loadIOPins, usbManager, handleException);
            load(loadVisualAlarm, usbManager, handleException);
            load(loadFieldCalibration, usbManager, handleException);
            load(loadDistiFieldCalibration, usbManager, handleException);
        }

        /// <summary>
        /// Reads six calibration values with longer requests and four-byte replies. The requests
        /// differ only in their third byte: 0x00, 0x01 and 0x02 feed RatioOffset, BottomOffset and
        /// TopOffset, and 0x10, 0x11 and 0x12 feed the matching gains.
        /// </summary>
        private void loadDistiFieldCalibration(UsbManager usbManager, Action<Exception> handleException)
        {
            // One four-byte buffer is reused by all six reads, and each property is set only when
            // its own read succeeded, so a failed read leaves the previous value in place.
            byte[] bytes = new byte[4];

            // Offsets go through BytesToTemperature with a second argument of 2 and are cast to
            // decimal, while gains use BytesToGain on the same buffer.
            bool success = usbManager.tryWriteAndRead(new byte[] { 0x3c, 0x04, 0, 0, 0, 0x7F, 0xFF, 0xFF, 0xFF }, 4, bytes, handleException);
            if (success)
                DistiFieldCalibration.RatioOffset = (decimal)ByteUtil.BytesToTemperature(bytes, 2);

            success = usbManager.tryWriteAndRead(new byte[] { 0x3c, 0x04, 0x10, 0, 0, 0x7F, 0xFF, 0xFF, 0xFF }, 4, bytes, handleException);
            if (success)
                DistiFieldCalibration.RatioGain = ByteUtil.BytesToGain(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x3c, 0x04, 0x01, 0, 0, 0x7F, 0xFF, 0xFF, 0xFF }, 4, bytes, handleException);
            if (success)
                DistiFieldCalibration.BottomOffset = (decimal)ByteUtil.BytesToTemperature(bytes, 2);

            success = usbManager.tryWriteAndRead(new byte[] { 0x3c, 0x04, 0x11, 0, 0, 0x7F, 0xFF, 0xFF, 0xFF }, 4, bytes, handleException);
            if (success)
                DistiFieldCalibration.BottomGain = ByteUtil.BytesToGain(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x3c, 0x04, 0x02, 0, 0, 0x7F, 0xFF, 0xFF, 0xFF }, 4, bytes, handleException);
            if (success)
                DistiFieldCalibration.TopOffset = (decimal)ByteUtil.BytesToTemperature(bytes, 2);

            success = usbManager.tryWriteAndRead(new byte[] { 0x3c, 0x04, 0x12, 0, 0, 0x7F, 0xFF, 0xFF, 0xFF }, 4, bytes, handleException);
            if (success)
                DistiFieldCalibration.TopGain = ByteUtil.BytesToGain(bytes);
        }

        /// <summary>
        /// Reads the user field calibration with two-byte replies. The first request byte picks
        /// offset (0x18) or gain (0x19), and the second picks ratio, bottom or top (0x00, 0x01,
        /// 0x02), so 0x19, 0x01 fills BottomGain. Unlike the four-byte reads above, offsets here
        /// use the one-argument BytesToTemperature without a cast.
        /// </summary>
        private void loadFieldCalibration(UsbManager usbManager, Action<Exception> handleException)
        {
            byte[] bytes = new byte[2];

            bool success = usbManager.tryWriteAndRead(new byte[] { 0x18, 0x00, 0xFF, 0xFF }, 2, bytes, handleException);
            if (success)
                UserFieldCalibration.RatioOffset = ByteUtil.BytesToTemperature(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x19, 0x00, 0xFF, 0xFF }, 2, bytes, handleException);
            if (success)
                UserFieldCalibration.RatioGain = ByteUtil.BytesToGain(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x18, 0x01, 0xFF, 0xFF }, 2, bytes, handleException);
            if (success)
                UserFieldCalibration.BottomOffset = ByteUtil.BytesToTemperature(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x19, 0x01, 0xFF, 0xFF }, 2, bytes, handleException);
            if (success)
                UserFieldCalibration.BottomGain = ByteUtil.BytesToGain(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x18, 0x02, 0xFF, 0xFF }, 2, bytes, handleException);
            if (success)
                UserFieldCalibration.TopOffset = ByteUtil.BytesToTemperature(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x19, 0x02, 0xFF, 0xFF }, 2, bytes, handleException);
            if (success)
                UserFieldCalibration.TopGain = ByteUtil.BytesToGain(bytes);
        }

        /// <summary>
        /// Reads the visual alarm's single settings under one first request byte with sub-indices
        /// 0x00 to 0x06, then sends one seven-byte-reply request per entry in Entries.
        /// </summary>
        private void loadVisualAlarm(UsbManager usbManager, Action<Exception> handleException)
        {
            byte[] bytes = new byte[2];

            bool success = usbManager.tryWriteAndRead(new byte[] { 0x6F, 0x00, 0xFF, 0xFF }, 2, bytes, handleException);
            if (success)
                VisualAlarm.Source = ByteUtil.BytesToEnum<Source>(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x6F, 0x01, 0xFF, 0xFF }, 2, bytes, handleException);
            if (success)
                VisualAlarm.Mode = ByteUtil.BytesToEnum<VisualAlarmMode>(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x6F, 0x02, 0xFF, 0xFF }, 2, bytes, handleException);
            if (success)
                VisualAlarm.Low = ByteUtil.BytesToTemperature(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x6F, 0x03, 0xFF, 0xFF }, 2, bytes, handleException);
            if (success)
                VisualAlarm.High = ByteUtil.BytesToTemperature(bytes);

            // Hysteresis is read with BytesToDecimal and 10, like the other hysteresis values in
            // this file, while Low and High go through BytesToTemperature.
            success = usbManager.tryWriteAndRead(new byte[] { 0x6F, 0x04, 0xFF, 0xFF }, 2, bytes, handleException);
            if (success)
                VisualAlarm.Hysteresis = ByteUtil.BytesToDecimal(bytes, 10);


            success = usbManager.tryWriteAndRead(new byte[] { 0x6F, 0x05, 0xFF, 0xFF }, 2, bytes, handleException);
            if (success)
                VisualAlarm.LowAlarmIsNormally = ByteUtil.BytesToEnum<Normally>(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x6F, 0x06, 0xFF, 0xFF }, 2, bytes, handleException);
            if (success)
                VisualAlarm.HighAlarmIsNormally = ByteUtil.BytesToEnum<Normally>(bytes);

            byte[] entryBytes;

            // Entries is walked by key, and each key holds a collection of entries. Both the key,
            // cast to byte, and the entry's Index go into the request, so key 1 with Index 3 sends
            // 0x6E, 1, 3 followed by the fixed tail.
            foreach (var item in VisualAlarm.Entries)
            {
                // A fresh seven-byte buffer is made for each key and shared by that key's entries.
                // A failed read skips the entry, so it keeps its old LED and ranges.
                entryBytes = new byte[7];
                foreach (var entry in item.Value)
                {
                    success = usbManager.tryWriteAndRead(new byte[] { 0x6E, (byte)item.Key, (byte)entry.Index, 255, 255, 255, 255, 255 }, 7, entryBytes, handleException);
                    if (success)
                    {
                        // Reply layout as read here: byte 6 is cast straight to LED, bytes 2–3 are
                        // the minimum and bytes 4–5 the maximum, each pair copied into a new
                        // two-byte array for BytesToTemperature; bytes 0 and 1 are not read.
                        entry.LED = (LED)entryBytes[6];
                        entry.MinRange = ByteUtil.BytesToTemperature(new[] { entryBytes[2], entryBytes[3] });
                        entry.MaxRange = ByteUtil.BytesToTemperature(new[] { entryBytes[4], entryBytes[5] });
                    }
                }
            }

        }

        /// <summary>
        /// Loads the three IO pins in order. Each pin's own Index goes into the second request
        /// byte, so all three share one request layout.
        /// </summary>
        private void loadIOPins(UsbManager usbManager, Action<Exception> handleException)
        {
            loadIOPin(usbManager, this.IOPins.IOPin1, handleException);
            loadIOPin(usbManager, this.IOPins.IOPin2, handleException);
            loadIOPin(usbManager, this.IOPins.IOPin3, handleException);
        }

        /// <summary>
        /// Reads one pin's settings with requests of the form 0x15, pin index, field code, 0, then
        /// two fixed bytes, each with a two-byte reply. Code 0x00 is the function, 0x10–0x14 belong
        /// to the pin's alarm (read by loadIOAlarm in between), and 0x20–0x93 are thresholds,
        /// hysteresis values and analog points. For pin Index 2, the ValidLowHysteresis request is
        /// 0x15, 2, 0x21, 0, 255, 255.
        /// </summary>
        private void loadIOPin(UsbManager usbManager, IOPin pin, Action<Exception> handleException)
        {
            byte[] bytes = new byte[2];

            bool success = usbManager.tryWriteAndRead(new byte[] { 0x15, (byte)pin.Index, 0x00, 0, 255, 255 }, 2, bytes, handleException);
            if (success)
                pin.Function = ByteUtil.BytesToInt(bytes).Get<IOPinFunction>();

            loadIOAlarm(usbManager, pin.Alarm, pin.Index, handleException);

            // From 0x20 to 0x71 the codes come in pairs: the code ending in 0 is a threshold read
            // with plain BytesToDecimal, and the code ending in 1 is its hysteresis, read with
            // BytesToDecimal and 10.
            success = usbManager.tryWriteAndRead(new byte[] { 0x15, (byte)pin.Index, 0x20, 0, 255, 255 }, 2, bytes, handleException);
            if (success)
                pin.ValidLowThreshold = ByteUtil.BytesToDecimal(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x15, (byte)pin.Index, 0x21, 0, 255, 255 }, 2, bytes, handleException);
            if (success)
                pin.ValidLowHysteresis = ByteUtil.BytesToDecimal(bytes, 10);

            success = usbManager.tryWriteAndRead(new byte[] { 0x15, (byte)pin.Index, 0x30, 0, 255, 255 }, 2, bytes, handleException);
            if (success)
                pin.ValidHighThreshold = ByteUtil.BytesToDecimal(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x15, (byte)pin.Index, 0x31, 0, 255, 255 }, 2, bytes, handleException);
            if (success)
                pin.ValidHighHysteresis = ByteUtil.BytesToDecimal(bytes, 10);

            success = usbManager.tryWriteAndRead(new byte[] { 0x15, (byte)pin.Index, 0x40, 0, 255, 255 }, 2, bytes, handleException);
            if (success)
                pin.HoldLoHiThreshold = ByteUtil.BytesToDecimal(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x15, (byte)pin.Index, 0x41, 0, 255, 255 }, 2, bytes, handleException);
            if (success)
                pin.HoldLoHiHysteresis = ByteUtil.BytesToDecimal(bytes, 10);

            success = usbManager.tryWriteAndRead(new byte[] { 0x15, (byte)pin.Index, 0x50, 0, 255, 255 }, 2, bytes, handleException);
            if (success)
                pin.HoldHiLoThreshold = ByteUtil.BytesToDecimal(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x15, (byte)pin.Index, 0x51, 0, 255, 255 }, 2, bytes, handleException);
            if (success)
                pin.HoldHiLoHysteresis = ByteUtil.BytesToDecimal(bytes, 10);

            success = usbManager.tryWriteAndRead(new byte[] { 0x15, (byte)pin.Index, 0x60, 0, 255, 255 }, 2, bytes, handleException);
            if (success)
                pin.HoldResetLowThreshold = ByteUtil.BytesToDecimal(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x15, (byte)pin.Index, 0x61, 0, 255, 255 }, 2, bytes, handleException);
            if (success)
                pin.HoldResetLowHysteresis = ByteUtil.BytesToDecimal(bytes, 10);

            success = usbManager.tryWriteAndRead(new byte[] { 0x15, (byte)pin.Index, 0x70, 0, 255, 255 }, 2, bytes, handleException);
            if (success)
                pin.HoldResetHighThreshold = ByteUtil.BytesToDecimal(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x15, (byte)pin.Index, 0x71, 0, 255, 255 }, 2, bytes, handleException);
            if (success)
                pin.HoldResetHighHysteresis = ByteUtil.BytesToDecimal(bytes, 10);

            // From 0x80 to 0x93 every value, the mV points included, is read with plain
            // BytesToDecimal.
            success = usbManager.tryWriteAndRead(new byte[] { 0x15, (byte)pin.Index, 0x80, 0, 255, 255 }, 2, bytes, handleException);
            if (success)
                pin.AnalogSlopemVLow = ByteUtil.BytesToDecimal(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x15, (byte)pin.Index, 0x81, 0, 255, 255 }, 2, bytes, handleException);
            if (success)
                pin.AnalogSlopemVHigh = ByteUtil.BytesToDecimal(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x15, (byte)pin.Index, 0x82, 0, 255, 255 }, 2, bytes, handleException);
            if (success)
                pin.AnalogSlopeLow = ByteUtil.BytesToDecimal(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x15, (byte)pin.Index, 0x83, 0, 255, 255 }, 2, bytes, handleException);
            if (success)
                pin.AnalogSlopeHigh = ByteUtil.BytesToDecimal(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x15, (byte)pin.Index, 0x90, 0, 255, 255 }, 2, bytes, handleException);
            if (success)
                pin.AnalogEmissivity1mVLow = ByteUtil.BytesToDecimal(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x15, (byte)pin.Index, 0x91, 0, 255, 255 }, 2, bytes, handleException);
            if (success)
                pin.AnalogEmissivity1mVHigh = ByteUtil.BytesToDecimal(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x15, (byte)pin.Index, 0x92, 0, 255, 255 }, 2, bytes, handleException);
            if (success)
                pin.AnalogEmissivity1Low = ByteUtil.BytesToDecimal(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x15, (byte)pin.Index, 0x93, 0, 255, 255 }, 2, bytes, handleException);
            if (success)
                pin.AnalogEmissivity1High = ByteUtil.BytesToDecimal(bytes);

        }

        /// <summary>
        /// Builds its requests from the index argument, not from anything on iOAlarm, so the caller
        /// must pass the index of the pin that owns the alarm. Its sub-codes 0x10–0x14 use the same
        /// request layout as the pin's own fields.
        /// </summary>
        private void loadIOAlarm(UsbManager usbManager, IOAlarm iOAlarm, int index, Action<Exception> handleException)
        {
            byte[] bytes = new byte[2];

            bool success = usbManager.tryWriteAndRead(new byte[] { 0x15, (byte)index, 0x10, 0, 255, 255 }, 2, bytes, handleException);
            if (success)
                iOAlarm.Source = ByteUtil.BytesToInt(bytes).Get<Source>();

            success = usbManager.tryWriteAndRead(new byte[] { 0x15, (byte)index, 0x11, 0, 255, 255 }, 2, bytes, handleException);
            if (success)
                iOAlarm.Threshold = ByteUtil.BytesToTemperature(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x15, (byte)index, 0x12, 0, 255, 255 }, 2, bytes, handleException);
            if (success)
                iOAlarm.Hysteresis = ByteUtil.BytesToDecimal(bytes, 10);

            success = usbManager.tryWriteAndRead(new byte[] { 0x15, (byte)index, 0x13, 0, 255, 255 }, 2, bytes, handleException);
            if (success)
                iOAlarm.Normally = ByteUtil.BytesToInt(bytes).Get<Normally>();

            success = usbManager.tryWriteAndRead(new byte[] { 0x15, (byte)index, 0x14, 0, 255, 255 }, 2, bytes, handleException);
            if (success)
                iOAlarm.DifferenceMode = ByteUtil.BytesToInt(bytes).Get<DifferenceMode>();
        }

        /// <summary>
        /// Both outputs are read with WriteAndRead, which gives no failure result here. If any read
        /// for Output1 throws, the wrapper in load catches it and Output2 is not read at all in
        /// that call.
        /// </summary>
        private void loadOutputs(UsbManager usbManager, Action<Exception> handleException)
        {
            loadOutput(usbManager, this.Output1, handleException);
            loadOutput(usbManager, this.Output2, handleException);
        }

        /// <summary>
        /// Reads the mode first, then the analog block (sub-codes 0x10–0x1D), then the alarm block
        /// (0x20–0x26). The output's index byte, 0x00 or 0x01 from the constructor, is the second
        /// byte of each request. handleException is passed down but no WriteAndRead call uses it,
        /// so errors here surface only by throwing.
        /// </summary>
        private void loadOutput(UsbManager usbManager, Output output, Action<Exception> handleException)
        {
            byte[] mode = usbManager.WriteAndRead(new byte[] { 0x11, output.index, 0x00, 255, 255 }, 2);
            output.Mode = ByteUtil.BytesToInt(mode).Get<OutputMode>();

            loadAnalogOutput(usbManager, output, handleException);
            loadAlarmOutput(usbManager, output, handleException);
        }

        /// <summary>
        /// The layout mirrors the IO pin alarm but adds OffValue and OnValue at 0x23 and 0x24,
        /// which moves Normally and DifferenceMode to 0x25 and 0x26.
        /// </summary>
        private void loadAlarmOutput(UsbManager usbManager, Output output, Action<Exception> handleException)
        {
            byte[] source = usbManager.WriteAndRead(new byte[] { 0x11, output.index, 0x20, 255, 255 }, 2);
            output.Alarm.Source = ByteUtil.BytesToInt(source).Get<Source>();

            byte[] threshold = usbManager.WriteAndRead(new byte[] { 0x11, output.index, 0x21, 255, 255 }, 2);
            output.Alarm.Threshold = ByteUtil.BytesToTemperature(threshold);

            byte[] hysteresis = usbManager.WriteAndRead(new byte[] { 0x11, output.index, 0x22, 255, 255 }, 2);
            output.Alarm.Hysteresis = ByteUtil.BytesToDecimal(hysteresis, 10);

            byte[] offValue = usbManager.WriteAndRead(new byte[] { 0x11, output.index, 0x23, 255, 255 }, 2);
            output.Alarm.OffValue = ByteUtil.BytesToDecimal(offValue);

            byte[] onValue = usbManager.WriteAndRead(new byte[] { 0x11, output.index, 0x24, 255, 255 }, 2);
            output.Alarm.OnValue = ByteUtil.BytesToDecimal(onValue);

            byte[] normally = usbManager.WriteAndRead(new byte[] { 0x11, output.index, 0x25, 255, 255 }, 2);
            output.Alarm.Normally = ByteUtil.BytesToInt(normally).Get<Normally>();

            byte[] differenceMode = usbManager.WriteAndRead(new byte[] { 0x11, output.index, 0x26, 255, 255 }, 2);
            output.Alarm.DifferenceMode = ByteUtil.BytesToInt(differenceMode).Get<DifferenceMode>();
        }

        /// <summary>
        /// Sub-codes 0x15 to 0x17 are not requested; the fail-safe values start at 0x18. ValueMin
        /// and ValueMax are plain decimals, while Tmin, Tmax and the fail-safe ranges go through
        /// BytesToTemperature and the two active flags through BytesToBool.
        /// </summary>
        private void loadAnalogOutput(UsbManager usbManager, Output output, Action<Exception> handleException)
        {
            byte[] source = usbManager.WriteAndRead(new byte[] { 0x11, output.index, 0x10, 255, 255 }, 2);
            output.Analog.Source = ByteUtil.BytesToInt(source).Get<Source>();

            byte[] range = usbManager.WriteAndRead(new byte[] { 0x11, output.index, 0x11, 255, 255 }, 2);
            output.Analog.ValueMin = ByteUtil.BytesToDecimal(range);

            range = usbManager.WriteAndRead(new byte[] { 0x11, output.index, 0x12, 255, 255 }, 2);
            output.Analog.ValueMax = ByteUtil.BytesToDecimal(range);

            byte[] temperature = usbManager.WriteAndRead(new byte[] { 0x11, output.index, 0x13, 255, 255 }, 2);
            output.Analog.Tmin = ByteUtil.BytesToTemperature(temperature);

            temperature = usbManager.WriteAndRead(new byte[] { 0x11, output.index, 0x14, 255, 255 }, 2);
            output.Analog.Tmax = ByteUtil.BytesToTemperature(temperature);

            byte[] failSafeValue = usbManager.WriteAndRead(new byte[] { 0x11, output.index, 0x18, 255, 255 }, 2);
            output.Analog.FailSafeMinValue = ByteUtil.BytesToDecimal(failSafeValue);

            failSafeValue = usbManager.WriteAndRead(new byte[] { 0x11, output.index, 0x19, 255, 255 }, 2);
            output.Analog.FailSafeMaxValue = ByteUtil.BytesToDecimal(failSafeValue);

            byte[] failSafeMinRange = usbManager.WriteAndRead(new byte[] { 0x11, output.index, 0x1A, 255, 255 }, 2);
            output.Analog.FailSafeMinRange = ByteUtil.BytesToTemperature(failSafeMinRange);

            byte[] failSafeMaxRange = usbManager.WriteAndRead(new byte[] { 0x11, output.index, 0x1B, 255, 255 }, 2);
            output.Analog.FailSafeMaxRange = ByteUtil.BytesToTemperature(failSafeMaxRange);

            byte[] failSafeMinActive = usbManager.WriteAndRead(new byte[] { 0x11, output.index, 0x1C, 255, 255 }, 2);
            output.Analog.FailSafeMinActive = ByteUtil.BytesToBool(failSafeMinActive);

            byte[] failSafeMaxActive = usbManager.WriteAndRead(new byte[] { 0x11, output.index, 0x1D, 255, 255 }, 2);
            output.Analog.FailSafeMaxActive = ByteUtil.BytesToBool(failSafeMaxActive);
        }

        /// <summary>
        /// Reads the hold settings under one first request byte and the averaging settings under
        /// another, each with a two-byte reply. A throw from any WriteAndRead leaves every later
        /// property unchanged, so a failure on HoldMode skips all seven.
        /// </summary>
        private void loadPostProcessing(UsbManager usbManager, Action<Exception> handleException)
        {
            byte[] bytes = usbManager.WriteAndRead(new byte[] { 0x07, 0x00, 0xFF, 0xFF }, 2);
            this.HoldMode = ByteUtil.BytesToInt(bytes).Get<HoldMode>();
            bytes = usbManager.WriteAndRead(new byte[] { 0x07, 0x01, 0xFF, 0xFF }, 2);
            this.HoldTime = ByteUtil.BytesToDecimal(bytes);
            bytes = usbManager.WriteAndRead(new byte[] { 0x07, 0x02, 0xFF, 0xFF }, 2);
            this.HoldThreshold = ByteUtil.BytesToTemperature(bytes);
            bytes = usbManager.WriteAndRead(new byte[] { 0x07, 0x03, 0xFF, 0xFF }, 2);
            this.HoldHysteresis = ByteUtil.BytesToDecimal(bytes, 10);

            bytes = usbManager.WriteAndRead(new byte[] { 0x06, 0x00, 0xFF, 0xFF }, 2);
            // AveragingTime uses BytesToDecimal with 1000. The hysteresis-style values use 10, and
            // the plain reads pass no second argument.
            this.AveragingTime = ByteUtil.BytesToDecimal(bytes, 1000);
            bytes = usbManager.WriteAndRead(new byte[] { 0x06, 0x01, 0xFF, 0xFF }, 2);
            this.AveragingMode = ByteUtil.BytesToEnum<AverageMode>(bytes);
            bytes = usbManager.WriteAndRead(new byte[] { 0x06, 0x02, 0xFF, 0xFF }, 2);
            this.SmartAveragingThreshold = ByteUtil.BytesToDecimal(bytes, 10);
        }

        /// <summary>
        /// Reads the general settings with tryWriteAndRead, putting two-byte replies into bytes and
        /// one-byte replies into id; each setter runs only if its read succeeded.
        /// </summary>
        private void loadGeneral(UsbManager usbManager, Action<Exception> handleException)
        {
            byte[] bytes = new byte[2];

            bool success = usbManager.tryWriteAndRead(new byte[] { 0x04, 0x00, 0xFF, 0xFF }, 2, bytes, handleException);
            if (success)
                this.Emissivity = ByteUtil.BytesToDecimal(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x04, 0x01, 0xFF, 0xFF }, 2, bytes, handleException);
            if (success)
                this.Slope = ByteUtil.BytesToDecimal(bytes);

            // A separate one-byte buffer serves the single-byte reads: the multidrop address, the
            // checksum flag, the process source and the main display source.
            byte[] id = new byte[1];
            success = usbManager.tryWriteAndRead(new byte[] { 0x10, 0xFF }, 1, id, handleException);
            if (success)
                MultiDropAddress = id[0];

            success = usbManager.tryWriteAndRead(new byte[] { 0x05, 0x00, 0xFF, 0xFF }, 2, bytes, handleException);
            if (success)
                this.Transmission1 = ByteUtil.BytesToDecimal(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x05, 0x01, 0xFF, 0xFF }, 2, bytes, handleException);
            if (success)
                this.Transmission2 = ByteUtil.BytesToDecimal(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x13, 0x00, 0xFF, 0xFF }, 2, bytes, handleException);
            if (success)
                AmbientTemperatureSource = ByteUtil.BytesToInt(bytes).Get<AmbientTemperatureSource>();

            success = usbManager.tryWriteAndRead(new byte[] { 0x13, 0x01, 0xFF, 0xFF }, 2, bytes, handleException);
            if (success)
                this.AmbientTemperature = ByteUtil.BytesToTemperature(bytes);

            // 0x013 is the same value as 0x13, so these two reads share the first byte of the
            // ambient temperature reads above.
            success = usbManager.tryWriteAndRead(new byte[] { 0x013, 0x02, 0xFF, 0xFF }, 2, bytes, handleException);
            if (success)
                this.AmbientTemperature0V = ByteUtil.BytesToTemperature(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x013, 0x03, 0xFF, 0xFF }, 2, bytes, handleException);
            if (success)
                this.AmbientTemperature10V = ByteUtil.BytesToTemperature(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x2D, 0xFF }, 1, id, handleException);
            if (success)
                CheckSum = ByteUtil.BytesToBool(id);

            // Copies CheckSum to the manager whether or not the read above succeeded; on failure
            // the flag keeps its earlier value, false on a new DeviceConfiguration. The reads
            // before this line run under the manager's previous flag, and those after it run under
            // the device's.
            usbManager.UseCheckSum = CheckSum;

            // ProcessSource and MainDisplaySource come from one-byte replies decoded by
            // BytesToEnum from the id buffer.
            success = usbManager.tryWriteAndRead(new byte[] { 0x6C, 0xFF }, 1, id, handleException);
            if (success)
                ProcessSource = ByteUtil.BytesToEnum<ProcessSource>(id);

            success = usbManager.tryWriteAndRead(new byte[] { 0x73, 0xFF }, 1, id, handleException);
            if (success)
                MainDisplaySource = ByteUtil.BytesToEnum<Source>(id);

            // MaxAttenuation and its fixed value go through BytesToTemperature, and the mode
            // between them is read as an enum.
            success = usbManager.tryWriteAndRead(new byte[] { 0x12, 0x00, 0xFF, 0xFF }, 2, bytes, handleException);
            if (success)
                this.MaxAttenuation = ByteUtil.BytesToTemperature(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x12, 0x01, 0xFF, 0xFF }, 2, bytes, handleException);
            if (success)
                MaxAttenuationMode = ByteUtil.BytesToEnum<MaxAttenuationMode>(bytes);

            success = usbManager.tryWriteAndRead(new byte[] { 0x12, 0x02, 0xFF, 0xFF }, 2, bytes, handleException);
            if (success)
                this.MaxAttenuationFixedValue = ByteUtil.BytesToTemperature(bytes);
        }
    }
}
