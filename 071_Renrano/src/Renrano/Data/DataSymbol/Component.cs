/*
 * Groups a component's header, outline dimensions, miscellaneous settings and pin list, each
 * created on first read, so a new Component can be used without filling them in. HoleInfo and
 * Location are separate plain holders: one for hole size and plating, the other for a validity
 * flag with X/Y coordinates.
 */
using System.ComponentModel;
using Renrano.Type;

namespace Renrano.Data.DataSymbol
{
    /// <summary>
    /// コンポーネント情報を格納するクラス
    /// </summary>
    public class Component
    {
        #region member
        private ComponetHeader _Hedder;     //ﾍｯﾀﾞ情報
        private CompDimens _CompDimens;      //部品外形
        private CompMisc _CompMisc;          //仕上がり外形
        private Pins _Pins;                  //Pin情報格納
        #endregion

        /// <summary>
        /// Leaves all four members null; each getter fills its own on first access.
        /// </summary>
        public Component()
        {

        }

        /// <summary>
        /// ﾃﾞｰﾀｼﾝﾎﾞﾙﾀｲﾌﾟｽﾄﾘﾝｸﾞを格納するコンストラクタ(ﾃﾞｰﾀｼﾝﾎﾞﾙとｺﾝﾎﾟｰﾈﾝﾄﾍｯﾀﾞﾌﾟﾛﾊﾟﾃｨを連動)
        /// </summary>
        /// <param name="SymbolType"></param>
        /// <remarks></remarks>
        public Component(DataSymbolType SymbolType)
        {
            // Goes through the property setter, so the header is built from the symbol type
            // instead of the parameterless default that the getter would create.
            Hedder = new ComponetHeader(SymbolType);
        }

        /// <summary>
        /// ヘッダー情報を取得,格納を行います
        /// </summary>
        public ComponetHeader Hedder
        {
            get
            {
                // Reached only when no header was given, for example after the parameterless
                // constructor.
                if (_Hedder == null) _Hedder = new ComponetHeader();
                return _Hedder;
            }
            set { _Hedder = value; }
        }

        /// <summary>
        /// 部品外形情報を取得,格納を行います
        /// </summary>
        public CompDimens CompDimens
        {
            get
            {
                // Passes true, so every Spec that the dimensions create lazily carries that change
                // flag.
                if (_CompDimens == null) _CompDimens = new CompDimens(true);
                return _CompDimens;
            }
            set { _CompDimens = value; }
        }

        /// <summary>
        /// 仕上がり外形情報
        /// </summary>
        public CompMisc CompMisc
        {
            get
            {
                // Created with default values: Fid and Tab are false, and SatVia is built later on
                // its own first read.
                if (_CompMisc == null) _CompMisc = new CompMisc();
                return _CompMisc;
            }
            set
            {
                _CompMisc = value;
            }
        }

        /// <summary>
        /// Pin情報
        /// </summary>
        public Pins Pins
        {
            get
            {
                // Pins is created with its parameterless constructor.
                if (_Pins == null) _Pins = new Pins();
                return _Pins;
            }
            set
            {
                _Pins = value;
            }
        }
    }

    public class HoleInfo
    {
        private double dbDX; //(ﾎｰﾙの)寸法X
        private double dbDY; //(ﾎｰﾙの)寸法Y
        private bool bPlate; //(ﾎｰﾙの)めっき有
    
        /// <summary>
        /// DX and DY start at 0 and Plate at false; nothing here enforces positive sizes.
        /// </summary>
        public HoleInfo()
        {
        }

        /// <summary>
        /// (ﾎｰﾙの)寸法X
        /// </summary>
        public double DX
        {
            get { return dbDX; }
            set { dbDX = value; }
        }

        /// <summary>
        /// (ﾎｰﾙの)寸法Y
        /// </summary>
        public double DY
        {
            get { return dbDY; }
            set { dbDY = value; }
        }

        /// <summary>
        /// (ﾎｰﾙの)めっき有
        /// </summary>
        public bool Plate
        {
            get { return bPlate; }
            set { bPlate = value; }
        }



    }

    /// <summary>
    /// ｺｰﾅｰﾌｨｯﾄ穴座標
    /// </summary>
    /// <remarks></remarks>
    public class Location
    {
        private bool bValid; //有効
        private double dbX; //X(座標)
        private double dbY; //Y(座標)
     
        /// <summary>
        /// Valid starts false, so a new Location counts as invalid until a caller sets it; X and Y
        /// start at 0.
        /// </summary>
        public Location()
        {
        }

        /// <summary>
        /// 有効
        /// </summary>
        public bool Valid
        {
            get { return bValid; }
            set { bValid = value; }
        }

        /// <summary>
        /// X(座標)
        /// </summary>
        public double X
        {
            get { return dbX; }
            set { dbX = value; }
        }

        /// <summary>
        /// Y(座標)
        /// </summary>
        public double Y
        {
            get { return dbY; }
            set { dbY = value; }
        }
    }
}
