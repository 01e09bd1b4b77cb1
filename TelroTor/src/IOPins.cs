/*
 * Keeps the settings of three IO pins and gives them value equality. IOPins builds its pins with
 * indices 0, 1 and 2 and compares them position by position, delegating to IOPin.Equals. Each
 * IOPin owns an IOAlarm plus decimal thresholds, hystereses and analog points, and compares all of
 * them, including Index and the alarm contents. Both classes pass HashUtil the same values their
 * Equals compares.
 */
using System;
using TelroTor.Util;

namespace TelroTor
{
    public class IOPins
    {
        public IOPin IOPin1 { get; set; }
        public IOPin IOPin2 { get; set; }
        public IOPin IOPin3 { get; set; }

        /// <summary>
        /// Pin n gets Index n-1, so the three pins of a new IOPins differ only in Index and none
        /// equals another.
        /// </summary>
        public IOPins()
        {
            IOPin1 = new IOPin(0);
            IOPin2 = new IOPin(1);
            IOPin3 = new IOPin(2);
        }

        /// <summary>
        /// Anything that is not an IOPins, including null, gives false before the typed comparison
        /// runs.
        /// </summary>
        public override bool Equals(object obj)
        {
            IOPins other = obj as IOPins;
            if (other == null)
                return false;

            return Equals(other);
        }

        private bool Equals(IOPins other)
        {

            // Equals is called on this instance's pins, so a null pin here can throw
            // NullReferenceException, while a null pin on the other side only gives false; &&
            // stops at the first differing pair.
            return IOPin1.Equals(other.IOPin1)
                && IOPin2.Equals(other.IOPin2)
                && IOPin3.Equals(other.IOPin3);
        }

        public override int GetHashCode()
        {
            return HashUtil.GetHashCode(IOPin1, IOPin2, IOPin3);
        }
    }

    public class IOPin
    {
        public int Index { get; set; }
        public IOPinFunction Function { get; set; }
        public IOAlarm Alarm { get; set; }
        public decimal ValidLowThreshold { get; set; }
        public decimal ValidLowHysteresis { get; set; }
        public decimal ValidHighThreshold { get; set; }
        public decimal ValidHighHysteresis { get; set; }
        public decimal HoldLoHiThreshold { get; set; }
        public decimal HoldLoHiHysteresis { get; set; }
        public decimal HoldHiLoThreshold { get; set; }
        public decimal HoldHiLoHysteresis { get; set; }
        public decimal HoldResetLowThreshold { get; set; }
        public decimal HoldResetLowHysteresis { get; set; }
        public decimal HoldResetHighThreshold { get; set; }
        public decimal HoldResetHighHysteresis { get; set; }
        public decimal AnalogSlopeLow { get; set; }
        public decimal AnalogSlopeHigh { get; set; }
        public decimal AnalogSlopemVLow { get; set; }
        public decimal AnalogSlopemVHigh { get; set; }
        public decimal AnalogEmissivity1Low { get; set; }
        public decimal AnalogEmissivity1High { get; set; }
        public decimal AnalogEmissivity1mVLow { get; set; }
        public decimal AnalogEmissivity1mVHigh { get; set; }

        public IOPin(int index)
        {
            // Alarm is always created, so Equals and GetHashCode start with a non-null alarm.
            Index = index;
            Alarm = new IOAlarm();
        }

        /// <summary>
        /// Leaves Index at 0, so a pin built this way with untouched settings equals one built with
        /// new IOPin(0).
        /// </summary>
        public IOPin()
        {
            Alarm = new IOAlarm();
        }


        public override bool Equals(object obj)
        {
            IOPin other = obj as IOPin;
            if (other == null)
                return false;

            return Equals(other);
        }

        private bool Equals(IOPin other)
        {

            // Uses &= rather than &&, so every property is compared even after a mismatch; the
            // alarm comes first and throws NullReferenceException if this pin's Alarm was set to
            // null, while a null Alarm on other gives false.
            bool result = true;
            result &= Alarm.Equals(other.Alarm);
            result &= this.AnalogEmissivity1High == other.AnalogEmissivity1High;
            result &= this.AnalogEmissivity1Low == other.AnalogEmissivity1Low;
            result &= this.AnalogEmissivity1mVHigh == other.AnalogEmissivity1mVHigh;
            result &= this.AnalogEmissivity1mVLow == other.AnalogEmissivity1mVLow;
            result &= this.AnalogSlopeHigh == other.AnalogSlopeHigh;
            result &= this.AnalogSlopeLow == other.AnalogSlopeLow;
            result &= this.AnalogSlopemVHigh == other.AnalogSlopemVHigh;
            result &= this.AnalogSlopemVLow == other.AnalogSlopemVLow;
            result &= this.Function == other.Function;
            result &= this.HoldHiLoHysteresis == other.HoldHiLoHysteresis;
            result &= this.HoldHiLoThreshold == other.HoldHiLoThreshold;
            result &= this.HoldLoHiHysteresis == other.HoldLoHiHysteresis;
            result &= this.HoldLoHiThreshold == other.HoldLoHiThreshold;
            result &= this.HoldResetHighHysteresis == other.HoldResetHighHysteresis;
            result &= this.HoldResetHighThreshold == other.HoldResetHighThreshold;
            result &= this.HoldResetLowHysteresis == other.HoldResetLowHysteresis;
            result &= this.HoldResetLowThreshold == other.HoldResetLowThreshold;
            result &= this.Index == other.Index;
            result &= this.ValidHighHysteresis == other.ValidHighHysteresis;
            result &= this.ValidHighThreshold == other.ValidHighThreshold;
            result &= this.ValidLowHysteresis == other.ValidLowHysteresis;
            result &= this.ValidLowThreshold == other.ValidLowThreshold;

            return result;
        }

        public override int GetHashCode()
        {
            // Takes the same 23 values that Equals compares, so pins that compare equal hand
            // HashUtil identical inputs.
            return HashUtil.GetHashCode(this.Alarm, AnalogEmissivity1High, AnalogEmissivity1Low, AnalogEmissivity1mVHigh, AnalogEmissivity1mVLow, AnalogSlopeHigh, AnalogSlopeLow, AnalogSlopemVHigh, AnalogSlopemVLow, Function, HoldHiLoHysteresis, HoldHiLoThreshold, HoldLoHiHysteresis, HoldLoHiThreshold, HoldResetHighHysteresis, HoldResetHighThreshold, HoldResetLowHysteresis, HoldResetLowThreshold, Index, ValidHighHysteresis, ValidHighThreshold, ValidLowHysteresis, ValidLowThreshold);
        }
    }
}
