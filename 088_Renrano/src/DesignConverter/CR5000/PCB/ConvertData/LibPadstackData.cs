/*
 * Holds a library padstack's name, side, flip flag and process data, and fills them from one
 * parsed node through SetDatas. SetDatas takes the name from the node's second child, then routes
 * each remaining child by type name. Process data goes through the registered string command. Side
 * and flip values are read from the child's own second entry, converted through BinEnumConverter,
 * and stored as strings. Children it does not recognise, and process data that does not convert,
 * are reported to CommandCheck. Setters notify listeners through the base class only when the
 * value changes.
 */
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// 変換用パッドスタックのデータ定義クラス
    /// </summary>
    [DataContractAttribute(
       Name = "LibPadstackData",
       Namespace = "http://schema.vendor.example/2011/qconv")]
    public class LibPadstackData : AbstractLibraryEntityData
    {
        #region DataMember define

        #region Varient

        /// <summary>
        /// パッドスタック名
        /// </summary>
        private string _name;

        #endregion

        /// <summary>
        /// パッドスタック名
        /// </summary>
        [DataMemberAttribute]
        public string Name
        {
            get { return _name; }
            set
            {
                // A null field always counts as a change; a non-null field that equals the new
                // value skips both notifications.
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



        #region Varient

        /// <summary>
        /// プロセスデータ
        /// </summary>
        private string _libFootprintTechnology;

        #endregion

        /// <summary>
        /// プロセスデータ
        /// </summary>
        [DataMemberAttribute]
        public string LibFootprintTechnology
        {
            get { return _libFootprintTechnology; }
            set
            {
                if (_libFootprintTechnology == null || !_libFootprintTechnology.Equals(value))
                {
                    OnBeforePropertyChanged("LibFootprintTechnology", this);
                    _libFootprintTechnology = value;
                    OnAfterPropertyChanged("LibFootprintTechnology", this);
                }
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// 値のコピーを作ります
        /// </summary>
        public virtual LibPadstackData Clone()
        {
            // Shallow copy; all four fields declared here are strings.
            return (LibPadstackData)this.MemberwiseClone();
        }

        /// <summary>
        /// 任意のオブジェクトから値のコピーを作ります
        /// </summary>
        public void SetDatas(ParsecData data)
        {

            // Only a node with at least two children sets the name. Otherwise Name keeps its
            // earlier value, which the skip test below still uses.
            if (data.Propertys != null && 1 < data.Propertys.Count)
                this.Name = data.Propertys[1].Data;

            if (data.Propertys != null)
            {
                foreach (var p in data.Propertys)
                {
                    // Equality is by value, so any child whose Data matches the name is skipped,
                    // not only the child that supplied it.
                    if (this.Name == p.Data)
                        continue;

                    // This type name decides the branch. FOOTPRINT_TECHNOLOGY sets the process
                    // data. PATH_SIDE stores the string form of SideType, and ENTITY_FLIP stores
                    // the string form of IsOn, each applied to the child's second entry. Any other
                    // name is reported.
                    var typeName = p.GetTypeName();

                    // Children typed like the parent are passed over without being reported.
                    if (typeName == data.GetTypeName())
                        continue;
                    else if (string.Equals(typeName, LibData.FOOTPRINT_TECHNOLOGY))
                    {
                        // The registered string command converts the child. Only a StringData
                        // result updates LibFootprintTechnology.
                        var str = ParsecData.Commands[StringData.Key].Excecute(p, string.Empty) as StringData;
                        if (str != null)
                        {
                            LibFootprintTechnology = str.Data;
                        }
                        else
                        {
                            // A failed conversion is reported against the parent's type name, and
                            // the previous process data is kept.
                            CommandCheck.Instance.SetErrorCommand(p, data.GetTypeName());
                        }
                    }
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
                // A node without a child list is reported with an empty type name, and every field
                // stays as it was.
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }


        public override System.Collections.Generic.List<AbstractData> ToObjects()
        {
            // Each call returns a new empty list because a padstack yields no output objects.
            return new System.Collections.Generic.List<AbstractData>();
            
        }

        /// <summary>
        /// Builds no layer list for a padstack.
        /// </summary>
        public override void CreateLayerList()
        {

        }

        #endregion
    }
}
