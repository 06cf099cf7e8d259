/*
 * Holds the dimension-parameter table found under a footprint container's common-table node.
 * SetDatas fills DimensionParameters from the parsed child nodes. ToDimensionParameters later
 * copies that table into the shared ParamDatas singleton, so SetDatas must run first or the
 * default empty table is what gets published. FootprintContainerData.ToObjects calls
 * ToDimensionParameters before converting any pads, padstacks or footprints.
 */
using System.Runtime.Serialization;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// フットプリント情報コンテナクラスの共通テーブルデータ
    /// </summary>
    [DataContract(Namespace = "http://schema.designconverter.example/2011/qconv", Name = "FootContainerCommonTableData")]
    public class FootContainerCommonTableData : AbstractParsecData
    {
        #region private変数

        /// <summary>
        /// 寸法値のデータ格納クラス
        /// </summary>
        private DimensionParametersData _DimensionParameters;
        #endregion

        #region 公開メソッド

        /// <summary>
        /// ParsecDataからConvertDataへ変換する公開メソッド
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            // A node with no children cannot hold a table, so the node itself is reported to
            // CommandCheck with an empty context name and the current table is kept.
            if (data.Propertys != null)
            {
                foreach (var item in data.Propertys)
                {
                    // Children whose type name equals the parent's are skipped rather than
                    // converted or reported.
                    if (item.GetTypeName() != data.GetTypeName())
                    {
                        //単体で変換できるものはここで変換
                        if (ParsecData.Commands.ContainsKey(item.GetTypeName()))
                        {
                            // The registered command gets the parent's type name as context; only
                            // a DimensionParametersData result is kept, and a later one replaces
                            // an earlier one.
                            var temp = ParsecData.Commands[item.GetTypeName()].Excecute(item, data.GetTypeName());
                            if (temp is DimensionParametersData)
                            {
                                DimensionParameters = temp as DimensionParametersData;
                            }
                            else
                            {
                                // Any other result type is logged as an error and otherwise
                                // ignored, the same as an unregistered tag below, leaving the
                                // table unchanged.
                                CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                            }
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// 寸法データテーブルを環境管理クラスにロード
        /// </summary>
        public void ToDimensionParameters()
        {
            // Publishes whatever table is held at this moment, which is the constructor's default
            // when SetDatas stored none.
            ParamDatas.Instance.DimParameters = DimensionParameters;
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FootContainerCommonTableData()
        {
            // Starts with an empty table so ToDimensionParameters publishes a non-null table
            // unless the property was set to null; the field is written directly, so only the
            // after-change notification is raised.
            this._DimensionParameters = new DimensionParametersData(); 
            OnAfterPropertyChanged("DimensionParameters", this);
        }

        #region プロパティ
        /// <summary>
        /// 寸法データテーブル
        /// </summary>
        [DataMember]
        public DimensionParametersData DimensionParameters
        {
            get { return this._DimensionParameters; }
            set
            {
                // Notifications and assignment happen only when the stored table is null or not
                // Equals to the new value, so setting an equal table again does nothing.
                if (this._DimensionParameters == null || !this._DimensionParameters.Equals(value))
                {
                    OnBeforePropertyChanged("DimensionParameters", this);
                    this._DimensionParameters = value;
                    OnAfterPropertyChanged("DimensionParameters", this);
                }
            }
        }

        #endregion

        /// <summary>
        /// クローンを作成する公開メソッド
        /// </summary>
        /// <returns>このオブジェクトのクローン</returns>
        public virtual FootContainerCommonTableData Clone()
        {
            // Shallow copy: the clone shares the same DimensionParametersData instance with this
            // object.
            return (FootContainerCommonTableData)MemberwiseClone();
        }

    }
}
