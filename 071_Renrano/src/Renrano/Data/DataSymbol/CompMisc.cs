/*
 * Holds miscellaneous component settings: fiducial and tab switches that notify bound listeners on
 * change, several plain integer, boolean and string options, and a lazily created SatViaInfo
 * holding number, hole and offset values. Only Fid and Tab go through the base class notification;
 * every other setter stores its value silently.
 */
using Renrano.Type;

namespace Renrano.Data.DataSymbol
{
    /// <summary>
    /// 仕上がり外形情報を格納するクラス
    /// </summary>
    public class CompMisc : BindTypeBase
    {
        #region member
        //"Fid"ﾌﾟﾛﾊﾟﾃｨ
        public const string FidProperty = "Fid";
        /// <summary>
        /// Backing field for Fid; it starts false.
        /// </summary>
        private bool _Fid;

        //"Tab"ﾌﾟﾛﾊﾟﾃｨ
        public const string TabProperty = "Tab";
        /// <summary>
        /// Backing field for Tab; it starts false.
        /// </summary>
        private bool _Tab;
       
        private bool bPullBack;//やぐら引出線(ランドの引き出し状態。バウンディグボックス外に出すかどうか)K28
        /// <summary>
        /// The integer codes start at 0 and are stored as given, with no range check.
        /// </summary>
        private int iBGABallType;//BGA Ball()
        private int iLeadShp;//リード形状()
        private int iBodyStyle;//本体ｽﾀｲﾙ()
        private int iMountStyle;//実装ｽﾀｲﾙ()
        private bool bPolarized;//極性表示
        private int iFit;//ﾌｨﾃｨﾝｸﾞﾎｰﾙﾀｲﾌﾟ()
        private int iWireGa;//端子数-WireGa
        /// <summary>
        /// No default string is assigned, so this stays null until set.
        /// </summary>
        private string sHdwrSize;//端子数-HdwrSize
        private bool bPlate;//ﾒｯｷ有無
        private bool bMPlate;//端子ﾒｯｷ有無
        private int iPolAngle;//極性
        /// <summary>
        /// Created on the first read of SatVia.
        /// </summary>
        private SatViaInfo _SatVia;
        #endregion

        /// <summary>
        /// 仕上り外形情報を格納するメソッド
        /// </summary>        
        public CompMisc()
        {
        }
        #region property
        /// <summary>
        /// "Fid"ﾌﾟﾛﾊﾟﾃｨ
        /// </summary>
        public bool Fid
        {
            get
            {
                return _Fid;
            }
            set
            {
                // Returns early when the value is unchanged, so setting the same value again
                // raises no event.
                if (value == _Fid) return;
                _Fid = value;
                OnPropertyChanged(FidProperty);
            }
        }

        /// <summary>
        /// "Tab"ﾌﾟﾛﾊﾟﾃｨ
        /// </summary>
        public bool Tab
        {
            get { return _Tab; }
            // Same guard as Fid, written on one line; the event name comes from TabProperty.
            set { if (value == _Tab) return;
                _Tab = value;
                OnPropertyChanged(TabProperty);
            }
        }

        /// <summary>
        /// やぐら引き出し
        /// </summary>
        public bool PullBack
        {
            get { return bPullBack; }
            // Plain store with no notification, unlike Fid and Tab.
            set { bPullBack = value; }
        }

        /// <summary>
        /// BGA Ball()
        /// </summary>
        public int BGABallType
        {
            get { return iBGABallType; }
            set { iBGABallType = value; }
        }

        /// <summary>
        /// リード形状()
        /// </summary>
        public int LeadShp
        {
            get { return iLeadShp; }
            set { iLeadShp = value; }
        }

        /// <summary>
        /// 本体ｽﾀｲﾙ()
        /// </summary>
        public int BodyStyle
        {
            get { return iBodyStyle; }
            set { iBodyStyle = value; }
        }

        /// <summary>
        /// 実装ｽﾀｲﾙ()
        /// </summary>
        public int MountStyle
        {
            get { return iMountStyle; }
            set { iMountStyle = value; }
        }

        /// <summary>
        /// 極性表示
        /// </summary>
        public bool Polarized
        {
            get { return bPolarized; }
            set { bPolarized = value; }
        }

        /// <summary>
        /// ﾌｨﾃｨﾝｸﾞﾎｰﾙﾀｲﾌﾟ()
        /// </summary>
        public int Fit
        {
            get { return iFit; }
            set { iFit = value; }
        }

        /// <summary>
        /// 端子数-WireGa
        /// </summary>
        public int WireGa
        {
            get { return iWireGa; }
            set { iWireGa = value; }
        }

        /// <summary>
        /// 端子数-HdwrSize
        /// </summary>
        public string HdwrSize
        {
            get { return sHdwrSize; }
            // HdwrSize returns null until something is assigned.
            set { sHdwrSize = value; }
        }

        /// <summary>
        /// ﾒｯｷ有無
        /// </summary>
        public bool Plate
        {
            get { return bPlate; }
            set { bPlate = value; }
        }

        /// <summary>
        /// 端子ﾒｯｷ有無
        /// </summary>
        public bool MPlate
        {
            get { return bMPlate; }
            set { bMPlate = value; }
        }

        /// <summary>
        /// 極性
        /// </summary>
        public int PolAngle
        {
            get { return iPolAngle; }
            // PolAngle is an int, so fractional angles cannot be stored here.
            set { iPolAngle = value; }
        }

        /// <summary>
        /// SATVIAのｲﾝｽﾀﾝｽ
        /// </summary>
        public SatViaInfo SatVia
        {
            get
            {
                // A new SatViaInfo has No 0, Hole 0 and Offset 0 until they are set.
                if (_SatVia == null) _SatVia = new SatViaInfo();
                return _SatVia;
            }
            set
            {
                // Assigning null makes the next read create a fresh, zeroed SatViaInfo.
                _SatVia = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// SATVIA情報格納用クラス
    /// </summary>
    public class SatViaInfo
    {
        /// <summary>
        /// Plain value holders with no validation or notification; all of them default to zero.
        /// </summary>
        private int iNo;    //№
        private double dbHole; //ﾎｰﾙ径
        private double dbOffset; //ｵﾌｾｯﾄ量

        /// <summary>
        /// SATVIAを格納するためのメソッド
        /// </summary>        
        public SatViaInfo()
        {
        }

        /// <summary>
        /// №
        /// </summary>
        public int No
        {
            get { return iNo; }
            set { iNo = value; }
        }

        /// <summary>
        /// ﾎｰﾙ径
        /// </summary>
        public double Hole
        {
            get { return dbHole; }
            // Stored as given; zero or negative values are not rejected here.
            set { dbHole = value; }
        }

        /// <summary>
        /// ｵﾌｾｯﾄ量
        /// </summary>
        public double Offset
        {
            get { return dbOffset; }
            // Offset likewise has no range check.
            set { dbOffset = value; }
        }
    }
}
