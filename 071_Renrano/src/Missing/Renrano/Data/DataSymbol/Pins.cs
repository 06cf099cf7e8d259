using System.Collections.Generic;
using Renrano.Utility.Collection;

namespace Renrano.Data.DataSymbol
{
    /// <summary>
    /// The pins of a data symbol component: pin counts and layout numbers the builders set, the pins themselves
    /// and, in step with them, the pad assignment of each pin (PinControlInfo).
    /// </summary>
    public class Pins
    {
        private FactoryList<Pin> _pin;
        private List<PinControlInfo> _pinControlInfo;

        /// <summary>Pins on the bottom/top sides (quad) or per row.</summary>
        public int A { get; set; }
        /// <summary>Pins on the left/right sides (quad) or per side (dual).</summary>
        public int B { get; set; }
        public int Col { get; set; }
        public int Row { get; set; }
        /// <summary>Number of pads made from the pins so far.</summary>
        public int PinCount { get; set; }
        /// <summary>0: pin 1 faces east, 1: it faces the other way.</summary>
        public int PinPol { get; set; }
        /// <summary>Signal pins.</summary>
        public int SigPos { get; set; }
        /// <summary>All terminals (signal pins, tabs and fiducials).</summary>
        public int Ttl { get; set; }
        public int TtlPos { get; set; }
        /// <summary>0 or less: numbered left to right / counterclockwise, else right to left / clockwise.</summary>
        public int PinOrder { get; set; }
        /// <summary>Index of pin 1 in Pin.</summary>
        public int Pin1Loc { get; set; }
        /// <summary>1: grid pins are named by row letter and column number.</summary>
        public int AlphaNum { get; set; }
        public string PinString { get; set; } = string.Empty;

        public FactoryList<Pin> Pin
        {
            get
            {
                if (_pin == null) _pin = new FactoryList<Pin>();
                return _pin;
            }
            set { _pin = value; }
        }

        /// <summary>Set to null to drop the assignments; the next read starts an empty list.</summary>
        public List<PinControlInfo> PinControlInfo
        {
            get
            {
                if (_pinControlInfo == null) _pinControlInfo = new List<PinControlInfo>();
                return _pinControlInfo;
            }
            set { _pinControlInfo = value; }
        }
    }

    /// <summary>
    /// One pin of a data symbol: location, rotation, hole, number, name and kind of pad.
    /// </summary>
    public class Pin
    {
        private Location _loc;
        private HoleInfo _hole;

        public int ID { get; set; }
        public string Number { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public Location Loc
        {
            get
            {
                if (_loc == null) _loc = new Location();
                return _loc;
            }
            set { _loc = value; }
        }
        public double Rot { get; set; }
        public bool bShow { get; set; }
        /// <summary>Pad stack index.</summary>
        public int iStk { get; set; }
        public PadType PadType { get; set; } = PadType.PAD;
        /// <summary>Unset: Oblong, where the terminal settings' shape wrappers fall back.</summary>
        public Renrano.Type.PadShapeType PadShapeTypeWrap { get; set; } = Renrano.Type.PadShapeType.Oblong;
        public HoleInfo Hole
        {
            get
            {
                if (_hole == null) _hole = new HoleInfo();
                return _hole;
            }
            set { _hole = value; }
        }
    }

    /// <summary>
    /// The pad assignment of one pin: the pad it made (-1: none), whether it is shown and whether showing may be switched.
    /// </summary>
    public class PinControlInfo
    {
        public int ID { get; set; }
        public string Number { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public double Rot { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
        public PadType PadType { get; set; } = PadType.PAD;
        public int PadID { get; set; } = -1;
        public bool Show { get; set; } = true;
        public bool IsShowEnable { get; set; } = true;
    }
}
