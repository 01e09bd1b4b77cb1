namespace TelroTor
{
    /// <summary>
    /// The model block the device answers to 'E' 0x00, as IOUtil.BytesToModelInfo fills it.
    /// </summary>
    public class ModelInfo
    {
        public int Modelword;
        public int ModelFlag1;
        public int ModelFlag2;
        public int ModelFlag3;
        public int ModelFlag4;
        public double minTemp;
        public double maxTemp;
        public double minHeadTemp;
        public double maxHeadTemp;
        public double minBottomTemp;
        public double maxBottomTemp;
        public double minTopTemp;
        public double maxTopTemp;
    }
}
