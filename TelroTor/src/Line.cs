using System;
using System.ComponentModel;

namespace TelroTor
{
    /// <summary>
    /// Expandable converter lets a property grid show P1 and P2 as nested, editable sub-objects.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Line
    {
		//PROPERTYCHANGED HANDLERS---------------------------------------------#
        public event EventHandler OnP1ValueChanged;
        public event EventHandler OnP2ValueChanged;
        //---------------------------------------------------------------------#

        private ValuePoint p1 = new ValuePoint();
        /// <summary>
        /// Leftbottom, this point contains the minimum temperature and the value the ratiometric temperature should be at this temperature
        /// For the RTA this will always be 0%. For the TMP this will be set to the temperature of the maximum emissivity
        /// </summary>
        public ValuePoint P1
        {
            get { return p1; }
            // The event fires only when the whole point is replaced; editing a field of the
            // existing ValuePoint raises nothing.
            set {
                p1 = value;
                if (OnP1ValueChanged != null)
                    OnP1ValueChanged(this, null);
            }
        }

        private ValuePoint p2 = new ValuePoint();
        /// <summary>
        /// Lefttop, this point contains the temperature of the maximum emissivity and the maximum temperature
        /// </summary>
        public ValuePoint P2
        {
            get { return p2; }
            // Same rule as P1: only assigning a new point raises OnP2ValueChanged, with null event
            // args.
            set {
                p2 = value;
                if (OnP2ValueChanged != null)
                    OnP2ValueChanged(this, null);
            }
        }
    }
}
