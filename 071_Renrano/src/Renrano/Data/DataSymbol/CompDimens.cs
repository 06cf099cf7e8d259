/*
 * Holds the named outline dimensions of a component, most as Spec objects and a few as plain
 * numbers and flags. Each Spec is built lazily on first read, labelled with its own property name
 * and given the change flag passed to the constructor, so one CompDimens gives that same flag to
 * all its Specs. The ball and pitch values raise a change notification through the base class only
 * when the stored value actually differs. The centre coordinates and the missing-data flags are
 * plain fields with no notification.
 */
namespace Renrano.Data.DataSymbol
{
    /// <summary>
    /// 部品外形情報を格納するクラス
    /// </summary>
    public class CompDimens : BindTypeBase
    {
        #region member
        //格納情報プロパティ変更の有無
        private bool isPropertyChanged = false;

        //部品外形
        private Spec _Hole;

        /// <summary>
        /// Outline dimensions, each a Spec created on first read by its property; the field names
        /// match the name strings passed to Spec.
        /// </summary>
        private Spec _L1, _L2, _LT;
        private Spec _S1, _S2;
        private Spec _T1, _T2, _T3;
        private Spec _W1, _W2;
        private Spec _D1, _d2;
        private Spec _Md;
        private Spec _Kd1, _Kd2;
        private Spec _M;

        //Tab
        private Spec _TabF;
        /// <summary>
        /// Tab-related Specs; TabF, declared just above, follows the same lazy rule.
        /// </summary>
        private Spec _TabR;
        private Spec _TabT;
        private Spec _TabW;
        private Spec _TC;

        /// <summary>
        /// Paired dimensions; Ab and Ba also have same-named Missing flags further down.
        /// </summary>
        private Spec _A, _Ab;
        private Spec _B, _Ba;
        private Spec _A2, _B2;
        private Spec _MA, _MB;
        private Spec _M1a, _M1b;
        private Spec _KA, _KB;
        private Spec _K1a, _K1b;
        //－－－－－－－－－－－－－－－－－－－－－

        //－－－－－－－－－－－－－－－－－－－－－
        private Spec _H1, _h2;
        private Spec _K;
        private Spec _PB;

        // Pitch Ballプロパティ
        public const string BallProperty = "Ball";
        /// <summary>
        /// Plain doubles rather than Specs, so they default to 0 and are never null.
        /// </summary>
        private double _Ball;
        public const string PitchProperty = "Pitch";
        private double _Pitch;
        public const string PitchRowProperty = "PitchRow";
        private double _PitchRow;
        public const string PitchColProperty = "PitchCol";
        private double _PitchCol;//BALLのﾋﾟｯﾁ

        /// <summary>
        /// Centre coordinates; unlike the pitch values, their setters raise no notification.
        /// </summary>
        private double _CX;
        private double _CY;
        //－－－－－－－－－－－－－－－－－－－－－
        private bool bBaMissing = false;//「Ba」データが存在しない時に、ﾀﾞｲｱﾛｸﾞﾎﾞｯｸｽに表示する。
        private bool bAbMissing = false;//「Ab」データが存在しない時に、ﾀﾞｲｱﾛｸﾞﾎﾞｯｸｽに表示する。

        private bool bMa1Missing = false;//「Ma1」データが存在しない時に、ﾀﾞｲｱﾛｸﾞﾎﾞｯｸｽに表示する。
        private bool bMb1Missing = false;//「Mb1」データが存在しない時に、ﾀﾞｲｱﾛｸﾞﾎﾞｯｸｽに表示する。

        private bool bKa1Missing = false;//「Ka1」データが存在しない時に、ﾀﾞｲｱﾛｸﾞﾎﾞｯｸｽに表示する。
        private bool bKb1Missing = false;//「Kb1」データが存在しない時に、ﾀﾞｲｱﾛｸﾞﾎﾞｯｸｽに表示する。
        #endregion

        /// <summary>
        /// 部品外形情報を格納するメソッド
        /// </summary>           
        public CompDimens(bool ispropertyChanged)
        {
            // Stored once and read by every lazy Spec getter, so the only way to give one Spec a
            // different flag is to assign a Spec built elsewhere through its setter.
            isPropertyChanged = ispropertyChanged;
        }

        #region property
        public Spec Hole
        {
            get
            {
                // The first read builds the Spec with the name "Hole"; later reads return the same
                // instance, so changes made to it are seen by every holder of the reference.
                if (_Hole == null) _Hole = new Spec("Hole", isPropertyChanged);
                return _Hole;
            }
            // The setter stores whatever it is given, including a Spec with another name or null;
            // null causes a new "Hole" Spec on the next read.
            set { _Hole = value; }
        }

        public Spec L1
        {
            get
            {
                // L1, L2 and LT each get their own instance; they share only the change flag, not
                // any values.
                if (_L1 == null) _L1 = new Spec("L1", isPropertyChanged);
                return _L1;
            }
            set { _L1 = value; }
        }

        public Spec L2
        {
            get
            {
                if (_L2 == null) _L2 = new Spec("L2", isPropertyChanged);
                return _L2;
            }
            set { _L2 = value; }
        }

        public Spec LT
        {
            get
            {
                if (_LT == null) _LT = new Spec("LT", isPropertyChanged);
                return _LT;
            }
            set { _LT = value; }
        }

        public Spec S1
        {
            get
            {
                if (_S1 == null) _S1 = new Spec("S1", isPropertyChanged);
                return _S1;
            }
            set { _S1 = value; }
        }

        public Spec S2
        {
            get
            {
                if (_S2 == null) _S2 = new Spec("S2", isPropertyChanged);
                return _S2;
            }
            set { _S2 = value; }
        }

        public Spec T1
        {
            get
            {
                // T1 to T3 follow the same rule; a read alone is enough to create the Spec, so
                // just inspecting a property allocates it.
                if (_T1 == null) _T1 = new Spec("T1", isPropertyChanged);
                return _T1;
            }
            set { _T1 = value; }
        }

        public Spec T2
        {
            get
            {
                if (_T2 == null) _T2 = new Spec("T2", isPropertyChanged);
                return _T2;
            }
            set { _T2 = value; }
        }

        public Spec T3
        {
            get
            {
                if (_T3 == null) _T3 = new Spec("T3", isPropertyChanged);
                return _T3;
            }
            set { _T3 = value; }
        }

        public Spec W1
        {
            get
            {
                if (_W1 == null) _W1 = new Spec("W1", isPropertyChanged);
                return _W1;
            }
            set { _W1 = value; }
        }

        public Spec W2
        {
            get
            {
                if (_W2 == null) _W2 = new Spec("W2", isPropertyChanged);
                return _W2;
            }
            set { _W2 = value; }
        }

        public Spec D1
        {
            get
            {
                if (_D1 == null) _D1 = new Spec("D1", isPropertyChanged);
                return _D1;
            }
            set { _D1 = value; }
        }

        public Spec d2
        {
            get
            {
                // The Spec name is lower-case d2, matching the property rather than the upper-case
                // D1 above.
                if (_d2 == null) _d2 = new Spec("d2", isPropertyChanged);
                return _d2;
            }
            set { _d2 = value; }
        }

        public Spec Md
        {
            get
            {
                if (_Md == null) _Md = new Spec("Md", isPropertyChanged);
                return _Md;
            }
            set { _Md = value; }
        }

        public Spec Kd1
        {
            get
            {
                if (_Kd1 == null) _Kd1 = new Spec("Kd1", isPropertyChanged);
                return _Kd1;
            }
            set { _Kd1 = value; }
        }

        public Spec Kd2
        {
            get
            {
                if (_Kd2 == null) _Kd2 = new Spec("Kd2", isPropertyChanged);
                return _Kd2;
            }
            set { _Kd2 = value; }
        }

        public Spec M
        {
            get
            {
                if (_M == null) _M = new Spec("M", isPropertyChanged);
                return _M;
            }
            set { _M = value; }
        }

        public Spec TabF
        {
            get
            {
                // TabF through TC use the same pattern; the name string is a literal, so renaming
                // a property does not change the Spec name unless the literal is changed too.
                if (_TabF == null) _TabF = new Spec("TabF", isPropertyChanged);
                return _TabF;
            }
            set { _TabF = value; }
        }

        public Spec TabR
        {
            get
            {
                if (_TabR == null) _TabR = new Spec("TabR", isPropertyChanged);
                return _TabR;
            }
            set { _TabR = value; }
        }

        public Spec TabT
        {
            get
            {
                if (_TabT == null) _TabT = new Spec("TabT", isPropertyChanged);
                return _TabT;
            }
            set { _TabT = value; }
        }

        public Spec TabW
        {
            get
            {
                if (_TabW == null) _TabW = new Spec("TabW", isPropertyChanged);
                return _TabW;
            }
            set { _TabW = value; }
        }

        public Spec TC
        {
            get
            {
                if (_TC == null) _TC = new Spec("TC", isPropertyChanged);
                return _TC;
            }
            set { _TC = value; }
        }

        public Spec A
        {
            get
            {
                if (_A == null) _A = new Spec("A", isPropertyChanged);
                return _A;
            }
            set { _A = value; }
        }

        public Spec Ab
        {
            get
            {
                // Reading or creating Ab never touches AbMissing; that flag is set only through
                // its own property.
                if (_Ab == null) _Ab = new Spec("Ab", isPropertyChanged);
                return _Ab;
            }
            set { _Ab = value; }
        }

        public Spec B
        {
            get
            {
                if (_B == null) _B = new Spec("B", isPropertyChanged);
                return _B;
            }
            set { _B = value; }
        }

        public Spec Ba
        {
            get
            {
                if (_Ba == null) _Ba = new Spec("Ba", isPropertyChanged);
                return _Ba;
            }
            set { _Ba = value; }
        }

        public Spec A2
        {
            get
            {
                if (_A2 == null) _A2 = new Spec("A2", isPropertyChanged);
                return _A2;
            }
            set { _A2 = value; }
        }

        public Spec B2
        {
            get
            {
                if (_B2 == null) _B2 = new Spec("B2", isPropertyChanged);
                return _B2;
            }
            set { _B2 = value; }
        }

        public Spec MA
        {
            get
            {
                if (_MA == null) _MA = new Spec("MA", isPropertyChanged);
                return _MA;
            }
            set { _MA = value; }
        }

        public Spec MB
        {
            get
            {
                if (_MB == null) _MB = new Spec("MB", isPropertyChanged);
                return _MB;
            }
            set { _MB = value; }
        }

        public Spec M1a
        {
            get
            {
                if (_M1a == null) _M1a = new Spec("M1a", isPropertyChanged);
                return _M1a;
            }
            set { _M1a = value; }
        }

        public Spec M1b
        {
            get
            {
                if (_M1b == null) _M1b = new Spec("M1b", isPropertyChanged);
                return _M1b;
            }
            set { _M1b = value; }
        }

        public Spec KA
        {
            get
            {
                if (_KA == null) _KA = new Spec("KA", isPropertyChanged);
                return _KA;
            }
            set { _KA = value; }
        }

        public Spec KB
        {
            get
            {
                if (_KB == null) _KB = new Spec("KB", isPropertyChanged);
                return _KB;
            }
            set { _KB = value; }
        }

        public Spec K1a
        {
            get
            {
                if (_K1a == null) _K1a = new Spec("K1a", isPropertyChanged);
                return _K1a;
            }
            set { _K1a = value; }
        }

        public Spec K1b
        {
            get
            {
                if (_K1b == null) _K1b = new Spec("K1b", isPropertyChanged);
                return _K1b;
            }
            set { _K1b = value; }
        }

        public Spec H1
        {
            get
            {
                if (_H1 == null) _H1 = new Spec("H1", isPropertyChanged);
                return _H1;
            }
            set { _H1 = value; }
        }

        public Spec h2
        {
            get
            {
                // Lower-case "h2" pairs with upper-case H1; the literal and the property name are
                // kept identical.
                if (_h2 == null) _h2 = new Spec("h2", isPropertyChanged);
                return _h2;
            }
            set { _h2 = value; }
        }

        public Spec K
        {
            get
            {
                if (_K == null) _K = new Spec("K", isPropertyChanged);
                return _K;
            }
            set { _K = value; }
        }

        public Spec PB
        {
            get
            {
                // PB is the last Spec here; every member after it is a plain value.
                if (_PB == null) _PB = new Spec("PB", isPropertyChanged);
                return _PB;
            }
            set { _PB = value; }
        }

        /// <summary>
        /// BALLのﾋﾟｯﾁを取得,格納を行います
        /// </summary>
        public double Ball
        {
            get
            {
                return _Ball;
            }
            set
            {
                // Exact double comparison: assigning the stored value again raises no event, while
                // NaN never equals itself and so raises one on every assignment.
                if (value == _Ball) return;
                _Ball = value;
                // Notifies with the BallProperty constant, so listeners match on the string
                // "Ball".
                OnPropertyChanged(BallProperty);
            }
        }

        /// <summary>
        /// BALLのﾋﾟｯﾁを取得,格納を行います
        /// </summary>
        public double Pitch
        {
            get
            {
                return _Pitch;
            }
            set
            {
                // Same guard as Ball; only a real change reaches OnPropertyChanged.
                if (value == _Pitch) return;
                _Pitch = value;
                // PitchProperty is public, so listeners can compare against the constant instead
                // of a literal.
                OnPropertyChanged(PitchProperty);
            }
        }

        /// <summary>
        /// BALLのﾋﾟｯﾁ(ﾛｳ)を取得,格納を行います
        /// </summary>
        public double PitchRow
        {
            get
            {
                return _PitchRow;
            }
            set
            {
                // Row and column pitch are stored separately; setting Pitch changes neither of
                // them.
                if (value == _PitchRow) return;
                _PitchRow = value;
                OnPropertyChanged(PitchRowProperty);
            }
        }

        /// <summary>
        /// BALLのﾋﾟｯﾁ(ｶﾗﾑ)を取得,格納を行います
        /// </summary>
        public double PitchCol
        {
            get
            {
                return _PitchCol;
            }
            set
            {
                // The guard before the store keeps repeated identical assignments from flooding
                // listeners.
                if (value == _PitchCol) return;
                _PitchCol = value;
                OnPropertyChanged(PitchColProperty);
            }
        }

        /// <summary>
        /// 中心座標を取得,格納を行います
        /// </summary>
        public double CX
        {
            get { return _CX; }
            set
            {
                // Stored without comparison or notification, so bound views are not told when CX
                // changes through this setter.
                _CX = value;
            }
        }

        /// <summary>
        /// 中心座標を取得,格納を行います
        /// </summary>
        public double CY
        {
            get { return _CY; }
            // Same as CX: no change event.
            set { _CY = value; }
        }

        /// <summary>
        /// 「Ba」の無反映仕様書を取得,格納を行います
        /// </summary>
        public bool BaMissing
        {
            // A plain flag that is not linked to the Ba Spec; it keeps its value until it is
            // assigned again.
            get { return bBaMissing; }
            set { bBaMissing = value; }
        }

        /// <summary>
        /// 「Ab」の無反映仕様書を取得,格納を行います
        /// </summary>
        public bool AbMissing
        {
            get { return bAbMissing; }
            set { bAbMissing = value; }
        }

        /// <summary>
        /// 「Ma1」の無反映仕様書を取得,格納を行います
        /// </summary>
        public bool Ma1Missing
        {
            get { return bMa1Missing; }
            set { bMa1Missing = value; }
        }

        /// <summary>
        /// 「Mb1」の無反映仕様書を取得,格納を行います
        /// </summary>
        public bool Mb1Missing
        {
            get { return bMb1Missing; }
            set { bMb1Missing = value; }
        }

        /// <summary>
        /// 「Ka1」の無反映仕様書を取得,格納を行います
        /// </summary>
        public bool Ka1Missing
        {
            get { return bKa1Missing; }
            set { bKa1Missing = value; }
        }

        /// <summary>
        /// 「Kb1」の無反映仕様書を取得,格納を行います
        /// </summary>
        public bool Kb1Missing
        {
            // All six Missing flags start false and change only through their setters.
            get { return bKb1Missing; }
            set { bKb1Missing = value; }
        }
        #endregion
    }
}
