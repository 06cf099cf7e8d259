/*
 * Holds the settings of one drawing layer in read-only properties that only the constructor sets.
 * The constructor takes the library's own color and lineweight types plus a linetype name. It
 * converts each of these through OdUtility into a plain value: a uint, a LineType and a long,
 * passing the layer name along to every conversion. The number, name, visibility, lock, plot and
 * viewport flags and the plot style are stored exactly as given.
 */
using System;

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using Renrano.Type;

namespace Renrano.QualenixDrawings.DxfConverter.Reader.Records
{
    public class OdLayerRecord
    {
        private int _No;
        private string _Name;
        private bool _Inuse;
        private bool _On;
        private bool _Frozen;
        private bool _Locked;
        /// <summary>
        /// Holds the color packed into a uint by OdUtility.OdCmColor2Argb, not the library's color
        /// object.
        /// </summary>
        private uint _Color;
        private LineType _Linetype;
        /// <summary>
        /// Holds the lineweight as a long produced by OdUtility.LineWeight2Long from the LineWeight
        /// value passed in.
        /// </summary>
        private long _Lineweight;
        private string _Plotstyle;
        private bool _Plottable;
        private bool _Vpfreeze;

        public int No
        {
            get { return _No; }
            private set { _No = value; }
        }

        public string Name
        {
            get { return _Name; }
            private set { _Name = value; }
        }

        public bool Inuse
        {
            get { return _Inuse; }
            private set { _Inuse = value; }
        }

        public bool On
        {
            get { return _On; }
            private set { _On = value; }
        }

        public bool Frozen
        {
            get { return _Frozen; }
            private set { _Frozen = value; }
        }

        public bool Locked
        {
            get { return _Locked; }
            private set { _Locked = value; }
        }

        public uint Color
        {
            get { return _Color; }
            private set { _Color = value; }
        }

        public LineType Linetype
        {
            get { return _Linetype; }
            private set { _Linetype = value; }
        }

        public long Lineweight
        {
            get { return _Lineweight; }
            private set { _Lineweight = value; }
        }

        public string Plotstyle
        {
            get { return _Plotstyle; }
            private set { _Plotstyle = value; }
        }

        public bool Plottable
        {
            get { return _Plottable; }
            private set { _Plottable = value; }
        }

        public bool Vpfreeze
        {
            get { return _Vpfreeze; }
            private set { _Vpfreeze = value; }
        }

        /// <summary>
        /// The conversions run in the order color, linetype, lineweight. Each receives name as well
        /// as its value, so Name is already set when they run.
        /// </summary>
        public OdLayerRecord(int no, string name, bool inuse, bool on, bool frozen, bool locked, OdCmColor color, string linetype, LineWeight lineweight, string plotstyle, bool plottable, bool vpfreeze)
        {
            No = no;
            Name = name;
            Inuse = inuse;
            On = on;
            Frozen = frozen;
            Locked = locked;
            Color = OdUtility.OdCmColor2Argb(color, name);
            Linetype = OdUtility.String2Linetype(linetype, name);
            Lineweight = OdUtility.LineWeight2Long(lineweight, name);
            Plotstyle = plotstyle;
            Plottable = plottable;
            Vpfreeze = vpfreeze;
        }
    }
}
