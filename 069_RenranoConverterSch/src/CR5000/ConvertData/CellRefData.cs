/*
 * Holds a reference to one cell by name, plus a library reference, and later resolves it to a
 * CellData. SetDatas fills both from the children of a parsed ParsecData node. It takes the cell
 * name from the second child and sends library-reference children through ParsecData.Commands.
 * Every other child is reported to CommandCheck. GetCell searches the referenced library's cells
 * first and falls back to the cell table in CR5000FileHelper. ToObjects yields nothing, so this
 * node adds no output objects of its own.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;
using Renrano.Type;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "CellRefData")]
    public class CellRefData : AbstractParsecData
    {
        private string cellName;
        private LibraryRefData libraryName;

        public void SetDatas(ParsecData data)
        {
            // With fewer than two children there is no name slot at index 1. The whole node is
            // reported with an empty parent type, and both fields keep their previous values.
            if (data.Propertys == null || data.Propertys.Count <= 1)
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                return;
            }

            // The cell name is taken from Propertys[1].Data when that value is non-empty. When it
            // is null or empty, CellName is left as it was.
            for (int i = 0; i < data.Propertys.Count; i++)
            {
                if (data.Propertys.Count > 1 && !string.IsNullOrEmpty(data.Propertys[1].Data))
                {
                    CellName = data.Propertys[1].Data;
                    break;
                }
            }

            foreach (ParsecData p in data.Propertys)
            {
                string type = p.GetTypeName();

                // Children of the node's own type are skipped, as is any child whose Data equals
                // the cell name just taken. These are not dispatched or reported.
                if (type == data.GetTypeName())
                {
                    continue;
                }
                else if (CellName == p.Data)
                {
                    continue;
                }

                switch (type)
                {
                    case TypeValue.LibraryRefType:
                        // The parent's type name is passed as context. A result that is not a
                        // LibraryRefData comes back as null from the "as" cast and is reported
                        // instead of being stored.
                        LibraryRefData r = ParsecData.Commands[type].Excecute(p, data.GetTypeName()) as LibraryRefData;
                        if (r != null)
                        {
                            LibraryName = r;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(p, data.GetTypeName());
                        }

                        break;
                    default:
                        // Any child type other than a library reference is reported as an error
                        // against the parent type.
                        CommandCheck.Instance.SetErrorCommand(p, data.GetTypeName());
                        break;
                }
            }
        }

        /// <summary>
        /// Always returns a new empty list, never null.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            return new List<AbstractData>();
        }

        public CellData GetCell(string gate)
        {
            // A library cell is chosen only if its SystemName equals CellName and its gate list is
            // empty or contains the gate. A cell whose gate list lacks the gate is passed over,
            // and the search goes on to later cells.
            LibraryData data = LibraryName.GetLibrary();
            if (data != null)
            {
                foreach (CellData cell in data.CellList)
                {
                    if (cell.Name.SystemName != CellName)
                    {
                        continue;
                    }

                    // Only the first property whose lower-cased system name equals
                    // PropertyDataWord is read. Its text is split on commas without trimming, so
                    // "A,B" gives {A, B} but "A, B" gives {A, " B"}.
                    HashSet<string> gates = new HashSet<string>();
                    foreach (PropertyData property in cell.PropertyList)
                    {
                        if (property.Name.SystemName.ToLower() == TypeValue.PropertyDataWord)
                        {
                            string[] words = property.Text.GetString().Split(',');
                            foreach (string w in words)
                            {
                                gates.Add(w);
                            }

                            break;
                        }
                    }

                    // An empty gate list matches every gate, so the first such cell with the right
                    // name wins.
                    if (gates.Count == 0)
                    {
                        // 従来ファイルの場合
                        return cell;
                    }
                    
                    if (gates.Contains(gate))
                    {
                        return cell;
                    }
                }
            }

            // Fallback from the shared cell table: for CellName "U1" and gate "B", key "U1\\B" is
            // tried before "U1". A null or empty name skips both lookups and returns null.
            if (!string.IsNullOrEmpty(CellName) && CR5000FileHelper.Instance.Cells.ContainsKey(CellName + "\\" + gate))
            {
                return CR5000FileHelper.Instance.Cells[CellName + "\\" + gate];
            }
            else if (!string.IsNullOrEmpty(CellName) && CR5000FileHelper.Instance.Cells.ContainsKey(CellName))
            {
                return CR5000FileHelper.Instance.Cells[CellName];
            }

            return null;
        }

        /// <summary>
        /// libraryName starts as an empty LibraryRefData, so GetCell can call GetLibrary before
        /// SetDatas has run. cellName starts null.
        /// </summary>
        public CellRefData()
        {
            this.libraryName = new LibraryRefData();
            this.OnAfterPropertyChanged("CellRefData", this);
        }

        [DataMember]
        public string CellName
        {
            get
            {
                return this.cellName;
            }

            set
            {
                // The change is skipped only when the current name equals the new value. While the
                // field is null, every assignment, even null, fires both notifications.
                if (this.cellName != null && this.cellName.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("CellName", this);
                this.cellName = value;
                this.OnAfterPropertyChanged("CellName", this);
            }
        }

        [DataMember]
        public LibraryRefData LibraryName
        {
            get
            {
                return this.libraryName;
            }

            set
            {
                if (this.libraryName != null && this.libraryName.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("LibraryName", this);
                this.libraryName = value;
                this.OnAfterPropertyChanged("LibraryName", this);
            }
        }
      
        /// <summary>
        /// 自身のメモリーコピーを返す
        /// </summary>
        public virtual CellRefData Clone()
        {
            // A shallow copy: the clone and the original share the same LibraryRefData instance.
            return (CellRefData)MemberwiseClone();
        }
    }
}
