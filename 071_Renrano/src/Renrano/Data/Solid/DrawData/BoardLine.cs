/*
 * Holds the geometry and bookkeeping values of one board line used when the 3D board is built: a
 * start and end coordinate pair, a separate single point, three identifiers, an issue order
 * number, two flags and an angle. Every property reads and writes its backing field directly, with
 * no validation, conversion or change notification. Any consistency between the values, such as
 * start and end differing, is left to the code that fills them.
 */
using Renrano.Type;
using System;

namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// 3D作成に使用する基板の線データ
    /// </summary>
    public class BoardLine
    {
        private double m_StartX;			// 始点X
        private double m_StartY;			// 始点Y
        private double m_EndX;			    // 終点X
        private double m_EndY;			    // 終点Y
        /// <summary>
        /// PointX/PointY are stored independently of the start and end coordinates; no property
        /// here derives one pair from another.
        /// </summary>
        private double m_PointX;			// 点X
        private double m_PointY;			// 点Y
        private int m_ID;					// ID
        private Guid m_LocalID;    // ローカルID
        private Guid m_RenderingID;    // レンダリングエリアID
        private int m_OrderNo;				// 発行番号

        /// <summary>
        /// Both flags start false, the bool default, because the constructor does not touch them.
        /// </summary>
        private bool m_Divide;				// 無限分割状態
        private bool m_Active;              // 稼動状態

        /// <summary>
        /// Stored exactly as given; nothing in this class fixes its unit or range, and it is not
        /// derived from the start and end points.
        /// </summary>
        private double m_Angle;             // 角度

        /// <summary>
        /// ID starts at -1 rather than the int default 0, while LocalID, OrderNo, the coordinates
        /// and the angle keep their zero defaults.
        /// </summary>
        public BoardLine()
        {
            ID = -1;
            RenderingID = Guid.Empty;
        }

        public double StartPointX
        {
            get
            {
                return m_StartX;
            }
            set
            {
                m_StartX = value;
            }
        }

        public double StartPointY
        {
            get
            {
                return m_StartY;
            }
            set
            {
                m_StartY = value;
            }
        }
        public double EndPointX
        {
            get
            {
                return m_EndX;
            }
            set
            {
                m_EndX = value;
            }
        }

        public double EndPointY
        {
            get
            {
                return m_EndY;
            }
            set
            {
                m_EndY = value;
            }
        }
        public double PointX
        {
            get
            {
                return m_PointX;
            }
            set
            {
                m_PointX = value;
            }
        }

        public double PointY
        {
            get
            {
                return m_PointY;
            }
            set
            {
                m_PointY = value;
            }
        }


        public int ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

        public Guid LocalID
        {
            get
            {
                return m_LocalID;
            }
            set
            {
                m_LocalID = value;
            }
        }

        public Guid RenderingID
        {
            get
            {
                return m_RenderingID;
            }
            set
            {
                m_RenderingID = value;
            }
        }


        public int OrderNo
        {
            get
            {
                return m_OrderNo;
            }
            set
            {
                m_OrderNo = value;
            }
        }


        public bool Divide
        {
            get
            {
                return m_Divide;
            }
            set
            {
                m_Divide = value;
            }
        }

        public bool Active
        {
            get
            {
                return m_Active;
            }
            set
            {
                m_Active = value;
            }
        }


        public double Angle
        {
            get
            {
                return m_Angle;
            }
            set
            {
                m_Angle = value;
            }
        }
    }
}
