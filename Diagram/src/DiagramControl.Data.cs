using System;
using System.Collections.Generic;
using System.IO;

namespace Diagram
{
    public partial class DiagramControl
    {
        /// <summary>
        /// Drops all data: one empty track per graph, nothing allocated or stored, live buffer shown.
        /// </summary>
        private void ClearData()
        {
            Data d = new Data();
            d.tracks = new DataTrack[this.graphCount];
            for( int i = 0; i < this.graphCount; i++ ) {
                d.tracks[i] = new DataTrack();
                d.tracks[i].data = new DataPoint[0];
            }
            this.data = d;
            this.data2 = new Data();
            this.DataRef = this.data;
            this.CurrentDataBuffer = DataBuffer.Data1;
            this.Add_Sum = new float[this.graphCount];
            this.Add_n = new int[this.graphCount];
            this.curData = 0;
            this.xLast = 0;
            this.xLastStored = 0;
            this.maxBufferSizeReached = false;
            this.NewValidData = false;
        }

        /// <summary>
        /// Data1 shows the live buffer. Data2 shows a copy of it taken now, so a held view keeps
        /// its data while CutAway shifts the live buffer.
        /// </summary>
        private void SetToDataBuffer( DataBuffer buffer )
        {
            if( buffer == DataBuffer.Data2 ) {
                Data d = (Data)this.data;
                Data d2 = new Data();
                d2.xOffs = d.xOffs;
                d2.tracks = new DataTrack[d.tracks.Length];
                for( int i = 0; i < d.tracks.Length; i++ ) {
                    d2.tracks[i] = new DataTrack();
                    d2.tracks[i].LastIndex = d.tracks[i].LastIndex;
                    d2.tracks[i].data = (DataPoint[])d.tracks[i].data.Clone();
                }
                this.data2 = d2;
                this.DataRef = this.data2;
            } else {
                this.data2 = new Data();
                this.DataRef = this.data;
            }
            this.CurrentDataBuffer = buffer;
            this.DiagramResize();
        }

        /// <summary>
        /// In Overwrite mode the oldest slots beyond MaxData are cut away: the live buffer moves
        /// left and xOffs grows by the same count, so every slot keeps its time.
        /// </summary>
        private void CutAway()
        {
            int n = this.xLastStored - this.maxData;
            if( this.memoryMode != MemoryMode.Overwrite || n <= 0 ) {
                return;
            }

            Data d = (Data)this.data;
            foreach( DataTrack track in d.tracks ) {
                Array.Copy( track.data, n, track.data, 0, this.curData - n );
                for( int i = this.curData - n; i < this.curData; i++ ) {
                    track.data[i].state = DataState.Invalid;
                }
                track.LastIndex = Math.Max( track.LastIndex - n, 0 );
            }
            d.xOffs += n;
            bool live = this.DataRef == this.data;
            this.data = d;
            this.xLast -= n;
            this.xLastStored -= n;
            this.XRangeMax = Math.Max( this.xRangeMax - n, this.xRangeMin );
            if( live ) {
                this.DataRef = this.data;
                this.SetRange( Math.Max( this.xMin - n, this.xRangeMin ), Math.Max( this.xMax - n, this.xRangeMin ) );
            }
        }

        private void SetOutOfMemory()
        {
            this.OutOfMemory = true;
            // CheckOutOfMemory clears the state only once the buffer has shrunk below this size.
            this.LastCurMemory = this.CurMemory;
            if( this.OnOutOfMemory != null ) {
                this.OnOutOfMemory( this, new EventArgs() );
            }
            this.pictureBox.Invalidate();
        }

        /// <summary>
        /// Drops all data and shows xMin..xMax (seconds) with the given x scale mode.
        /// </summary>
        public void Clear( double xMin, double xMax, ScaleMode mode )
        {
            this.ClearData();
            this.CheckOutOfMemory();
            this.xRangeMin = 0;
            this.XRangeMax = (int)( xMax / this.xResolution );
            this.XScaleMode = mode;
            this.SetRange( (int)( xMin / this.xResolution ), this.xRangeMax );
        }

        /// <summary>
        /// Binary snapshot: start time, resolution, time of the first slot, the graphs as type IDs
        /// (0 for names the table lacks) and the same slots as SaveData, one float per graph.
        /// </summary>
        public void SaveDataToBinary( string fileName, DateTime startTime, Dictionary<string, int> graphTypes )
        {
            using( BinaryWriter bw = new BinaryWriter( File.Create( fileName ) ) ) {
                bw.Write( startTime.ToBinary() );
                bw.Write( this.XResolution );
                bw.Write( this.XOffs * this.XResolution );
                bw.Write( this.graphCount );
                for( int i = 0; i < this.graphCount; i++ ) {
                    int type;
                    graphTypes.TryGetValue( this.graphProperties[i].Name, out type );
                    bw.Write( type );
                }
                bw.Write( this.UsedData );
                for( int j = 0; j < this.UsedData; j++ ) {
                    for( int i = 0; i < this.graphCount; i++ ) {
                        bw.Write( (float)this.GetData( i, this.XResolution * j ) );
                    }
                }
            }
        }

        /// <summary>
        /// Loads a snapshot written by SaveDataToBinary the way LoadData loads a text one.
        /// </summary>
        public void LoadDataFromBinary( Stream stream, Dictionary<string, int> graphTypes )
        {
            this.Clear( 0, 10, ScaleMode.Local );
            BinaryReader br = new BinaryReader( stream );
            br.ReadInt64();     // start time, unused like the date in LoadData
            this.XResolution = br.ReadDouble();
            double sPos = br.ReadDouble();
            // As in LoadData, graphProperties must already hold the file's graphs.
            this.graphCount = br.ReadInt32();
            for( int i = 0; i < this.graphCount; i++ ) {
                int type = br.ReadInt32();
                foreach( KeyValuePair<string, int> kv in graphTypes ) {
                    if( kv.Value == type ) {
                        this.graphProperties[i].Name = kv.Key;
                    }
                }
            }
            int rows = br.ReadInt32();
            for( int j = 0; j < rows; j++ ) {
                for( int i = 0; i < this.graphCount; i++ ) {
                    this.Insert( i, sPos + this.XResolution * j, br.ReadSingle() );
                }
            }
            this.UpdateDiagram();
        }
    }
}
