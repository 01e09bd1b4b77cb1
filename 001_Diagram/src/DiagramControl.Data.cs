using System;
using System.Collections.Generic;
using System.IO;

namespace Diagram
{
    public partial class DiagramControl
    {
        private void SetToDataBuffer( DataBuffer buffer ) { throw new NotImplementedException(); }
        private void CutAway() { throw new NotImplementedException(); }
        private void SetOutOfMemory() { throw new NotImplementedException(); }
        public void Clear( double xMin, double xMax, ScaleMode mode ) { throw new NotImplementedException(); }
        public void SaveDataToBinary( string fileName, DateTime startTime, Dictionary<string, int> graphTypes ) { throw new NotImplementedException(); }
        public void LoadDataFromBinary( Stream stream, Dictionary<string, int> graphTypes ) { throw new NotImplementedException(); }
    }
}
