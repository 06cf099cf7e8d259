namespace Renrano.Data.DataSymbol
{
    /// <summary>
    /// The land pattern the footprint builders compute for a data symbol: its dimensions and its extents.
    /// </summary>
    public class LandPattern
    {
        private LandDimens _landDimens;
        private Size _xtents;

        public LandDimens LandDimens
        {
            get
            {
                if (_landDimens == null) _landDimens = new LandDimens();
                return _landDimens;
            }
            set { _landDimens = value; }
        }

        /// <summary>Width (W) and height (H) of the whole pattern.</summary>
        public Size Xtents
        {
            get
            {
                if (_xtents == null) _xtents = new Size();
                return _xtents;
            }
            set { _xtents = value; }
        }
    }

    /// <summary>
    /// Land dimensions: pad size (X/Y), pad centre spans (C), pad rows (R), extents (V), gaps (G), outer spans (Z),
    /// the fillets achieved (Toe/Heel/Side, Min..Max) and aimed at (*_Goal), ball land (MatlCond) and the halves the builders place by.
    /// </summary>
    public class LandDimens
    {
        private Spec _toe;
        private Spec _heel;
        private Spec _side;
        private Spec _matlCond;

        public double X1 { get; set; }
        public double X2 { get; set; }
        public double Y1 { get; set; }
        public double Y2 { get; set; }
        public double C1 { get; set; }
        public double C2 { get; set; }
        public double R1 { get; set; }
        public double R2 { get; set; }
        public double V1 { get; set; }
        public double V2 { get; set; }
        public double VE { get; set; }
        public double H { get; set; }
        public double Z1max { get; set; }
        public double Z2max { get; set; }
        public double Gmin { get; set; }
        public double Gtmin { get; set; }
        public double G1min { get; set; }
        public double G2min { get; set; }
        public double GXmin { get; set; }
        public double GYmin { get; set; }
        public double PitchCol { get; set; }
        public double PitchRow { get; set; }
        public double halfX1 { get; set; }
        public double halfX2 { get; set; }
        public double halfY1 { get; set; }
        public double halfY2 { get; set; }
        public double halfC1 { get; set; }
        public double halfC2 { get; set; }
        public double halfR1 { get; set; }
        public double halfR2 { get; set; }
        public double Toe_Goal { get; set; }
        public double Heel_Goal { get; set; }
        public double Side_Goal { get; set; }

        public Spec Toe
        {
            get { return _toe ?? (_toe = new Spec()); }
            set { _toe = value; }
        }

        public Spec Heel
        {
            get { return _heel ?? (_heel = new Spec()); }
            set { _heel = value; }
        }

        public Spec Side
        {
            get { return _side ?? (_side = new Spec()); }
            set { _side = value; }
        }

        /// <summary>Ball land under material condition: Nom with its Min/Max.</summary>
        public Spec MatlCond
        {
            get { return _matlCond ?? (_matlCond = new Spec()); }
            set { _matlCond = value; }
        }
    }
}
