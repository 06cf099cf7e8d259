/*
 * Holds the grid setting parsed from a CR5000 grid node as either a rectangular or a radial grid,
 * and reports its pitch. SetDatas walks the child nodes and runs the command registered in
 * ParsecData.Commands for each one. It keeps the first result that is a RectGridData or
 * RadialGridData. GetGridPitch then reads whichever grid is set and prefers the rectangular one.
 * The constructor fills both grids with empty instances, so until SetDatas runs with a non-null
 * property list both are non-null and the rectangular one wins.
 */
using System;
using System.Data.SQLite;
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// グリッド情報クラス。
    /// </summary>
    [DataContract(Name = "GridInfoData", Namespace = "http://schema.qconv.example/2011/qconv")]
    public class GridInfoData : AbstractParsecData
    {

        /// <summary>
        /// 四角グリッド情報を取得、設定する。
        /// </summary>
        [DataMember]
        public RectGridData RectGrid
        {
            get
            {
                return rectGrid;
            }
            set
            {
                // Notifications fire only when the new value differs by Equals. While the field is
                // null, every assignment raises both events, including an assignment of null.
                if (rectGrid == null || !rectGrid.Equals(value))
                {
                    OnBeforePropertyChanged("RectGrid",this);
                    rectGrid = value;
                    OnAfterPropertyChanged("RectGrid",this);
                }
            }
        }

        /// <summary>
        /// 丸グリッド情報を取得、設定する。
        /// </summary>
        [DataMember]
        public RadialGridData RadialGrid
        {
            get
            {
                return radialGrid;
            }
            set
            {
                if (radialGrid == null || !radialGrid.Equals(value))
                {
                    OnBeforePropertyChanged("RadialGrid" , this);
                    radialGrid = value;
                    OnAfterPropertyChanged("RadialGrid" , this);
                }
            }
        }



        /// <summary>
        /// パーセスデータを設定させる。
        /// </summary>
        /// <param name="data">データ。</param>
        public void SetDatas(ParsecData data)
        {
            // A node without a property list is reported as a whole with an empty parent name, and
            // both grids keep their previous values.
            if (data.Propertys != null)
            {
                // Both grids are cleared first, so after the loop at most one of them is non-null,
                // or neither if no child yields a grid.
                RectGrid = null;
                RadialGrid = null;
                foreach (ParsecData property in data.Propertys)
                {
                    string name = property.GetTypeName();
                    // Entries that carry the parent's own type name are skipped without being
                    // reported.
                    if (name != data.GetTypeName())
                    {
                        if (ParsecData.Commands.ContainsKey(name))
                        {
                            // 中身のデータを設定させる。
                            AbstractParsecData childData = ParsecData.Commands[name].Excecute(property, data.GetTypeName());

                            if (childData is RectGridData)
                            {
                                RectGrid = childData as RectGridData;
                                // Stopping here means later children are neither parsed nor
                                // reported. For a rectangular child followed by a radial one,
                                // RadialGrid stays null.
                                break;  //格子タイプは四角型か丸型かのどちらかなので、
                            }
                            else if (childData is RadialGridData)
                            {
                                RadialGrid = childData as RadialGridData;
                                break;
                            }
                            else
                            {
                                // A registered command whose result is neither grid type is
                                // reported against this grid node's type name.
                                CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                            }
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                        }
                    }
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
            return;
        }

        /// <summary>
        /// グリッドピッチを取得する。
        /// </summary>
        /// <returns></returns>
        public PointL GetGridPitch()
        {
            // The rectangular grid takes precedence, so the radial branch is reached only when
            // RectGrid is null.
            if (RectGrid !=null)
            {
                return RectGrid.GetGridPitch();
            }
            else if (RadialGrid != null)
            {
                //丸グリッドのピッチは一つしかない。
                long pitch = RadialGrid.GetGridPitch();
                // Example: a radial pitch of 50 gives (50, 50).
                return new PointL(pitch, pitch);
            }
            else
            {
                // Reached when neither grid is set, for example after SetDatas found no grid
                // child. The result is a default PointL.
                return new PointL();
            }
        }


        /// <summary>
        /// 四角型グリッドデータ。
        /// </summary>
        private RectGridData rectGrid;

        /// <summary>
        /// 丸型グリッドデータ。
        /// </summary>
        private RadialGridData radialGrid;

        /// <summary>
        /// 初期化を行う。
        /// </summary>
        public GridInfoData()
        {
            radialGrid = new RadialGridData();
            // Only the after-change notification is raised here, with no matching before-change
            // call.
            OnAfterPropertyChanged("RadialGrid", this);

            rectGrid = new RectGridData();
            OnAfterPropertyChanged("RectGrid",this);
        }

        public virtual GridInfoData Clone()
        {
            // MemberwiseClone copies field references, so the clone shares the same RectGridData
            // and RadialGridData instances with this object.
            return (GridInfoData)MemberwiseClone();
        }
    }
}
