/*
 * Holds offset and gain pairs for ratio, bottom and top as decimals; a new instance starts with
 * every offset at 0 and every gain at 1.
 */
namespace TelroTor
{
    public class FieldCalibration
    {
        public decimal RatioOffset { get; set; }
        public decimal RatioGain { get; set; }
        public decimal BottomOffset { get; set; }
        public decimal BottomGain { get; set; }
        public decimal TopOffset { get; set; }
        public decimal TopGain { get; set; }

        public FieldCalibration()
        {
            RatioOffset = 0;
            RatioGain = 1;
            BottomOffset = 0;
            BottomGain = 1;
            TopOffset = 0;
            TopGain = 1;
        }
    }
}
