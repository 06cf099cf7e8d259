/*
 * Holds a library footprint's name, placement side and process data, and fills them from one
 * parsed node through SetDatas. Each setter raises the base class's before and after change
 * notifications only when the stored value changes. SetDatas takes the name from the node's second
 * child. It then routes each remaining child by its type name: process data goes through the
 * string command, the side goes through BinEnumConverter, and any other name is reported to
 * CommandCheck. ToObjects and CreateLayerList produce nothing for this entity.
 */
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// 変換用フットプリントのデータ定義クラス
    /// </summary>
    [DataContractAttribute(
       Name = "LibFootprintData",
       Namespace = "http://schema.vendor.example/2011/qconv")]
    public class LibFootprintData : AbstractLibraryEntityData
    {
        #region DataMember define

        #region Varient

        /// <summary>
        /// フットプリント名
        /// </summary>
        private string _name;

        #endregion

        /// <summary>
        /// フットプリント名
        /// </summary>
        [DataMemberAttribute]
        public string Name
        {
            get { return _name; }
            set
            {
                // A null field always passes this test, so assigning null to a name that is still
                // null fires both notifications. Otherwise an equal value leaves the field and its
                // listeners untouched.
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
        ///  配置面
        /// </summary>
        private string _libEntitySide;

        #endregion

        /// <summary>
        /// 配置面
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
        public virtual LibFootprintData Clone()
        {
            // This is a shallow copy made with MemberwiseClone. The fields declared here are all
            // strings, so a value reassigned on the clone does not affect the source.
            return (LibFootprintData)this.MemberwiseClone();
        }

        /// <summary>
        /// 任意のオブジェクトから値のコピーを作ります
        /// </summary>
        public void SetDatas(ParsecData data)
        {

            // The second child supplies the name. With fewer than two children, Name keeps
            // whatever value it already had, and the skip test below still compares against that
            // value.
            if (data.Propertys != null && 1 < data.Propertys.Count)
                this.Name = data.Propertys[1].Data;

            if (data.Propertys != null)
            {
                foreach (var p in data.Propertys)
                {
                    // String equality by value skips the name child and also any other child whose
                    // Data equals the name. While Name is null, children with null Data are
                    // skipped as well.
                    if (this.Name == p.Data)
                        continue;

                    // The type name picks the branch. FOOTPRINT_TECHNOLOGY sets the process data.
                    // PATH_SIDE converts the child's second entry with SideType and stores the
                    // result's string form. Any other name is reported against the parent's type
                    // name.
                    var typeName = p.GetTypeName();

                    // Children tagged with the parent's own type name are passed over and not
                    // reported.
                    if (typeName == data.GetTypeName())
                        continue;
                    else if (string.Equals(typeName, LibData.FOOTPRINT_TECHNOLOGY))
                    {
                        // The string command converts the child. A result that is not StringData
                        // is reported as an error, and LibFootprintTechnology is left unchanged.
                        var str = ParsecData.Commands[StringData.Key].Excecute(p, string.Empty) as StringData;
                        if (str != null)
                        {
                            LibFootprintTechnology = str.Data;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(p, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(typeName, LibData.PATH_SIDE))
                        this.LibEntitySide = RenranoDataIO._2010c.BinEnumConverter.SideType(p.Propertys[1].Data).ToString();
                    else
                        CommandCheck.Instance.SetErrorCommand(p, data.GetTypeName());
                }
            }
            else
            {
                // A node with no child list is reported with an empty type name, and no field is
                // changed.
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        public override System.Collections.Generic.List<AbstractData> ToObjects()
        {
            // Each call returns a new empty list because this entity contributes no output
            // objects.
            return new System.Collections.Generic.List<AbstractData>();
        }

        /// <summary>
        /// Builds no layer list for a footprint.
        /// </summary>
        public override void CreateLayerList()
        {

        }

        #endregion
    }
}
