/*
 * Holds a fill pattern read from a parsed node: two integers and a list of booleans that
 * FigureData uses to pick a line type and decide whether shapes are filled. SetDatas fills all
 * three from fixed positions in the node's property list, and the constructor supplies the empty
 * list it appends to.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.OrCAD.Utility;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    [DataContract(Name = "FillPatternData")]
    public class FillPatternData : AbstractParsecData
    {
        #region プロパティ

        private int _Property1;
        [DataMember]
        public int Property1
        {
            get
            {
                return this._Property1;
            }

            set
            {
                if (!this._Property1.Equals(value))
                {
                    this.OnBeforePropertyChanged("Property1", this);
                    this._Property1 = value;
                    this.OnAfterPropertyChanged("Property1", this);
                }
            }
        }

        private int _Property2;
        [DataMember]
        public int Property2
        {
            get
            {
                return this._Property2;
            }

            set
            {
                if (!this._Property2.Equals(value))
                {
                    this.OnBeforePropertyChanged("Property2", this);
                    this._Property2 = value;
                    this.OnAfterPropertyChanged("Property2", this);
                }
            }
        }

        private ObservableCollection<bool> _FilledList;
        [DataMember]
        public ObservableCollection<bool> FilledList
        {
            get
            {
                return this._FilledList;
            }

            set
            {
                if (!(this._FilledList?.Equals(value) ?? false))
                {
                    this.OnBeforePropertyChanged("FilledList", this);
                    this._FilledList = value;
                    this.OnAfterPropertyChanged("FilledList", this);
                }
            }
        }
        #endregion プロパティ

        /// <summary>
        /// Needs at least four entries. Indices 1 and 2 are parsed as integers, and each failure is
        /// logged separately while the other value still applies. Index 3 is expanded into booleans
        /// by BooleanHelper.GetBoolean.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                int dataPropertyCount = data.Propertys.Count;
                if (dataPropertyCount > 3)
                {
                    if (int.TryParse(data.Propertys[1].Data, out int tmp))
                    {
                        this.Property1 = tmp;
                    }
                    else
                    {
                        _ = CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                    }

                    if (int.TryParse(data.Propertys[2].Data, out tmp))
                    {
                        this.Property2 = tmp;
                    }
                    else
                    {
                        _ = CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                    }

                    // Values are appended rather than replacing earlier ones, so a second call
                    // extends the list.
                    foreach (bool filled in BooleanHelper.GetBoolean(data.Propertys[3]))
                    {
                        this.FilledList.Add(filled);
                    }

                    // An empty expansion becomes a single false, so after a parse with enough
                    // entries the list is never empty. FigureData reads that single false as a
                    // solid, unfilled line.
                    if (this.FilledList.Count == 0)
                    {
                        this.FilledList.Add(false);
                    }
                }
                else
                {
                    // With too few entries, or with no list at all, the node is logged with an
                    // empty context and nothing is set.
                    _ = CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                }
            }
            else
            {
                _ = CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        public FillPatternData()
        {
            this._FilledList = new ObservableCollection<bool>();
            this.OnAfterPropertyChanged("FilledList", this);
        }

        /// <summary>
        /// Shallow copy: the clone shares FilledList with the original, so changes to one list show
        /// in both.
        /// </summary>
        public virtual FillPatternData Clone()
        {
            return (FillPatternData)this.MemberwiseClone();
        }
    }
}
