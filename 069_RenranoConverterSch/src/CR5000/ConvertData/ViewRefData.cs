/*
 * ViewRefData reads a view-reference node, taking its view name from the second property and its
 * cell reference from a child entry; every other child is reported to CommandCheck. GetView later
 * resolves the reference: it asks the cell reference for the cell that matches a gate, then
 * returns the view in that cell whose name's SystemName equals ViewName. ToObjects produces
 * nothing, so this reference adds output only through the view it resolves to.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "ViewRefData")]
    public class ViewRefData : AbstractParsecData
    {
        private string viewName;

        private CellRefData cellName;

        /// <summary>
        /// パースデータを設定データへ変換
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                if (data.Propertys.Count > 1 && !string.IsNullOrEmpty(data.Propertys[1].Data))
                {
                    ViewName = data.Propertys[1].Data;
                }
                foreach (var item in data.Propertys)
                {
                    var name = item.GetTypeName();
                    if (name == data.GetTypeName())
                    {
                        continue;
                    }
                    else if (ViewName == item.Data)
                    {
                        // The entry that supplied the view name is skipped. Unlike ViewData, every
                        // unrecognized entry here is reported as an error rather than kept as a
                        // property.
                        continue;
                    }
                    else if (string.Equals(name, ao.ase(17551)))
                    {
                        // A later cell reference entry overwrites an earlier one, and a failed
                        // cast keeps the default created in the constructor.
                        CellRefData cellref = ParsecData.Commands[name].Excecute(item, data.GetTypeName()) as CellRefData;
                        if (cellref != null)
                        {
                            CellName = cellref;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                    }
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// パースデータをデータクラスに変換
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            // A reference produces no output objects of its own.
            List<AbstractData> returnValue = new List<AbstractData>();

            return returnValue;
        }

        public ViewData GetView(string gate)
        {
            // Returns null both when no cell matches the gate and when the cell has no view with
            // this name; if names repeat, the first view in ViewList wins.
            var cellData = CellName.GetCell(gate);

            if (cellData != null)
            {
                foreach (var viewData in cellData.ViewList)
                {
                    if (viewData.Name.SystemName == ViewName)
                    {
                        return viewData;
                    }
                }
            }

            return null;
        }

        public CellData GetCell(string gate)
        {
            return CellName.GetCell(gate);
        }

        public ViewRefData()
        {
            cellName = new CellRefData();
            OnAfterPropertyChanged(ao.ase(17559), this);
        }

        [DataMember]
        public string ViewName
        {
            get { return viewName; }
            set
            {
                if (viewName != null)
                {
                    // Ordinal comparison, so a change that differs only in letter case still fires
                    // notifications.
                    if (!viewName.Equals(value))
                    {
                        OnBeforePropertyChanged(ao.ase(17573), this);
                        viewName = value;
                        OnAfterPropertyChanged(ao.ase(17573), this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged(ao.ase(17573), this);
                    viewName = value;
                    OnAfterPropertyChanged(ao.ase(17573), this);
                }
            }
        }

        [DataMember]
        public CellRefData CellName
        {
            get { return cellName; }
            set
            {
                if (cellName != null)
                {
                    if (!cellName.Equals(value))
                    {
                        OnBeforePropertyChanged(ao.ase(17582), this);
                        cellName = value;
                        OnAfterPropertyChanged(ao.ase(17582), this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged(ao.ase(17582), this);
                    cellName = value;
                    OnAfterPropertyChanged(ao.ase(17582), this);
                }
            }
        }

        public virtual ViewRefData Clone()
        {
            // Shallow copy: the clone shares the same CellRefData instance as the original.
            var ob = (ViewRefData)MemberwiseClone();

            return ob;
        }
    }
}
