/*
 * Holds the identity and a few flags of one text style. Only ID, Name, Vertical, Bold and Italic
 * are set, all of them by the constructor. Every setter is private and nothing else in the class
 * assigns them, so Height, WidthFactor, Angle, UpsideDown and PitchAndFamily always keep their
 * default values of 0 or false.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;

namespace Renrano.QualenixDrawings.DxfConverter.Reader.Records
{
    public class OdTextStyleRecord
    {
        private string _ID;
        private string _Name;
        private long _Height;
        private double _WidthFactor;
        private long _Angle;
        private bool _Vertical;
        private bool _UpsideDown;
        private bool _Bold;
        private bool _Italic;
        private double _PitchAndFamily;

        public string ID
        {
            get { return _ID; }
            private set { _ID = value; }
        }

        public string Name
        {
            get { return _Name; }
            private set { _Name = value; }
        }

        public long Height
        {
            get { return _Height; }
            private set { _Height = value; }
        }

        public double WidthFactor
        {
            get { return _WidthFactor; }
            private set { _WidthFactor = value; }
        }

        public long Angle
        {
            get { return _Angle; }
            private set { _Angle = value; }
        }

        public bool Vertical
        {
            get { return _Vertical; }
            private set { _Vertical = value; }
        }

        public bool UpsideDown
        {
            get { return _UpsideDown; }
            private set { _UpsideDown = value; }
        }

        public bool Bold
        {
            get { return _Bold; }
            private set { _Bold = value; }
        }

        public bool Italic
        {
            get { return _Italic; }
            private set { _Italic = value; }
        }

        public double PitchAndFamily
        {
            get { return _PitchAndFamily; }
            private set { _PitchAndFamily = value; }
        }

        /// <summary>
        /// Values are stored as passed, with no conversion or check, so a null id or name stays
        /// null.
        /// </summary>
        public OdTextStyleRecord(string id, string name, bool vertical, bool bold, bool italic)
        {
            ID = id;
            Name = name;
            Vertical = vertical;
            Bold = bold;
            Italic = italic;
        }
    }
}
