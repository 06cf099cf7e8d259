/*
 * Holds a library pad's name, pad side and flip flag, and fills them from one parsed node through
 * SetDatas. SetDatas takes the name from the node's second child. For each remaining child, it
 * reads the side or flip value from that child's own second entry, converts it through
 * BinEnumConverter, and stores the result as a string. Children it does not recognise are reported
 * to CommandCheck against the parent's type name. Setters notify listeners through the base class
 * only when the value changes.
 */
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// 変換用パッドのデータ定義クラス
    /// </summary>
    [DataContractAttribute(
       Name = "LibPadData",
       Namespace = "http://schema.vendor.example/2011/qconv")]
    public class LibPadData : AbstractLibraryEntityData
    {
        #region DataMember define

        #region Varient

        /// <summary>
        /// パッド名
        /// </summary>
        private string _name;

        #endregion

        /// <summary>
        /// パッド名
        /// </summary>
        [DataMemberAttribute]
        public string Name
        {
            get { return _name; }
            set
            {
                // A null field always counts as a change, so the first assignment notifies even
                // when the value is null.
                if (_name == null || !_name.Equals(value))
                {
                    OnBeforePropertyChanged("Name", this);
                    _name = value;
                    OnAfterPropertyChanged("Name", this);
                }
            }
        }

        #region Varient

        /// <summary>
        ///  パッド面(PADSTACK_SIDE)
        /// </summary>
        private string _libEntitySide;

        #endregion

        /// <summary>
        /// パッド面
        /// </summary>
        [DataMemberAttribute]
        public string LibEntitySide
        {
            get { return _libEntitySide; }
            set
            {
                if (_libEntitySide == null || !_libEntitySide.Equals(value))
                {
                    OnBeforePropertyChanged("LibEntitySide", this);
                    _libEntitySide = value;
                    OnAfterPropertyChanged("LibEntitySide", this);
                }
            }
        }

        #region Varient

        /// <summary>
        /// フリップフラグ
        /// </summary>
        private string _libEntityFlip;

        #endregion

        /// <summary>
        /// フリップフラグ
        /// </summary>
        [DataMemberAttribute]
        public string LibEntityFlip
        {
            get { return _libEntityFlip; }
            set
            {
                if (_libEntityFlip == null || !_libEntityFlip.Equals(value))
                {
                    OnBeforePropertyChanged("LibEntityFlip", this);
                    _libEntityFlip = value;
                    OnAfterPropertyChanged("LibEntityFlip", this);
                }
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// 値のコピーを作ります
        /// </summary>
        public virtual LibPadData Clone()
        {
            // Shallow copy; the three fields declared here are all strings.
            return (LibPadData)this.MemberwiseClone();
        }

        /// <summary>
        /// 任意のオブジェクトから値のコピーを作ります
        /// </summary>
        public void SetDatas(ParsecData data)
        {

            // Name comes from the second child and stays unchanged when there are fewer than two
            // children.
            if (data.Propertys != null && 1 < data.Propertys.Count)
                this.Name = data.Propertys[1].Data;

            if (data.Propertys != null)
            {
                foreach (var p in data.Propertys)
                {
                    // Skips every child whose Data equals the current name, including null when
                    // Name is null.
                    if (this.Name == p.Data)
                        continue;

                    // PATH_SIDE stores the string form of SideType, and ENTITY_FLIP stores the
                    // string form of IsOn, each applied to the child's second entry. Any other
                    // type name is reported.
                    var typeName = p.GetTypeName();

                    // Children typed like the parent are skipped without being reported.
                    if (typeName == data.GetTypeName())
                        continue;
                    else if (string.Equals(typeName, LibData.PATH_SIDE))
                        this.LibEntitySide = RenranoDataIO._2010c.BinEnumConverter.SideType(p.Propertys[1].Data).ToString();

                    else if (string.Equals(typeName, LibData.ENTITY_FLIP))
                        this.LibEntityFlip = RenranoDataIO._2010c.BinEnumConverter.IsOn(p.Propertys[1].Data).ToString();

                    else
                        CommandCheck.Instance.SetErrorCommand(p, data.GetTypeName());
                }
            }
            else
            {
                // A node without a child list is reported with an empty type name.
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }


        public override System.Collections.Generic.List<AbstractData> ToObjects()
        {
            // Each call returns a new empty list because a pad yields no output objects.
            return new System.Collections.Generic.List<AbstractData>();
            
        }

        /// <summary>
        /// Builds no layer list for a pad.
        /// </summary>
        public override void CreateLayerList()
        {

        }

        #endregion
    }
}
