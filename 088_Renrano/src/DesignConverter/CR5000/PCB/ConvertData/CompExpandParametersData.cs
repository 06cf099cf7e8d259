/*
 * Collects component expansion settings from a parsed node. SetDatas walks the node's children and
 * converts each through ToConvertData. Each result goes either into the single DefaultCompExpand
 * value or into the CompExpand collection. The constructor creates both members first, so SetDatas
 * can add to the collection and replace the default without null checks.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = "CompExpandParametersData", Namespace = "http://schema.qconv.example/2011/qconv")]
    public class CompExpandParametersData : AbstractParsecData
    {
        private DefaultCompExpandData _DefaultCompExpand;
        private ObservableCollection<CompExpandData> _CompExpand;

        public CompExpandParametersData()
            : base()
        {
            _CompExpand = new ObservableCollection<CompExpandData>();
            OnAfterPropertyChanged("CompExpand", this);
            _DefaultCompExpand = new DefaultCompExpandData();
            OnAfterPropertyChanged("DefaultCompExpand", this);
        }

        [DataMember()]
        public DefaultCompExpandData DefaultCompExpand { get { return _DefaultCompExpand; } set { if (_DefaultCompExpand != null && _DefaultCompExpand.Equals(value)) return; OnBeforePropertyChanged("DefaultCompExpand", this); _DefaultCompExpand = value; OnAfterPropertyChanged("DefaultCompExpand", this); } }

        [DataMember()]
        public ObservableCollection<CompExpandData> CompExpand { get { return _CompExpand; } set { if (_CompExpand != null && _CompExpand.Equals(value)) return; OnBeforePropertyChanged("CompExpand", this); _CompExpand = value; OnAfterPropertyChanged("CompExpand", this); } }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
        /// <returns>プロパティと同じ値を持つ新規作成したオブジェクト</returns>
        public virtual CompExpandParametersData Clone()
        {
            // MemberwiseClone is shallow: the clone shares the same CompExpand collection and
            // DefaultCompExpand instance, so adding to one clone's list changes the original's
            // too.
            return (CompExpandParametersData)MemberwiseClone();
        }

        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                string typeName = data.GetTypeName();
                // Children whose type name matches the parent's own are skipped; every other child
                // is converted with the parent's type name passed as context.
                foreach (ParsecData childData in data.Propertys)
                {
                    if (childData.GetTypeName() == data.GetTypeName())
                        continue;

                    List<AbstractParsecData> dataList = childData.ToConvertData(typeName);
                    foreach (AbstractParsecData adata in dataList)
                    {
                        // A later default entry replaces an earlier one, while expansion entries
                        // are appended in input order. Add bypasses the CompExpand setter, and a
                        // second SetDatas call appends to the existing collection instead of
                        // clearing it. Results of any other type are reported against the child,
                        // and parsing continues.
                        if (adata is DefaultCompExpandData)
                            DefaultCompExpand = adata as DefaultCompExpandData;
                        else if (adata is CompExpandData)
                            CompExpand.Add(adata as CompExpandData);
                        else
                            CommandCheck.Instance.SetErrorCommand(childData, data.GetTypeName());
                    }
                }
            }
            else
                CommandCheck.Instance.SetErrorCommand(data, String.Empty);
        }

        public override List<AbstractData> ToObjects()
        {
            return new List<AbstractData>();
        }
    }
}
