/*
 * Holds a text value together with the display settings that place it, as read from a parsed node.
 * SetDatas collects DisplayData entries and the text. ToObjects asks each DisplayData for its
 * drawing objects and writes the encoded text onto all of them. IsVisible reports whether any
 * display is visible.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.OrCAD.Utility;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    [DataContract(Name = "StringDisplayData")]
    public class StringDisplayData : AbstractParsecData
    {
        #region プロパティ
        private string _Value;
        [DataMember]
        public string Value
        {
            get
            {
                return this._Value;
            }

            set
            {
                if (!(this._Value?.Equals(value) ?? false))
                {
                    this.OnBeforePropertyChanged("Value", this);
                    this._Value = value;
                    this.OnAfterPropertyChanged("Value", this);
                }
            }
        }

        private ObservableCollection<DisplayData> _Display;
        [DataMember]
        public ObservableCollection<DisplayData> Display
        {
            get
            {
                return this._Display;
            }

            set
            {
                if (!(this._Display?.Equals(value) ?? false))
                {
                    this.OnBeforePropertyChanged("Display", this);
                    this._Display = value;
                    this.OnAfterPropertyChanged("Display", this);
                }
            }
        }
        #endregion プロパティ

        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                // Needs more than one entry. Value is reset to empty first, so a node without any
                // text child ends with an empty string rather than the earlier value.
                if (data.Propertys.Count > 1)
                {
                    this.Value = string.Empty;

                    foreach (ParsecData childData in data.Propertys)
                    {
                        string dataType = childData.GetTypeName();
                        if (dataType != data.GetTypeName())
                        {
                            // DCOLOR children are built through the command table with the parent
                            // type as context; a result of another type is logged and skipped.
                            if (string.Equals(dataType, Constants.DCOLOR_NAME))
                            {
                                if (ParsecData.Commands[dataType].Excecute(childData, data.GetTypeName()) is DisplayData dd)
                                {
                                    this.Display.Add(dd);
                                }
                                else
                                {
                                    _ = CommandCheck.Instance.SetErrorCommand(childData, data.GetTypeName());
                                }
                            }
                            else
                            {
                                // Any other child with non-empty Data replaces Value, so the last
                                // one wins. A child with empty Data is logged and leaves Value
                                // alone.
                                if (!string.IsNullOrEmpty(childData.Data))
                                {
                                    this.Value = childData.Data;
                                }
                                else
                                {
                                    _ = CommandCheck.Instance.SetErrorCommand(childData, data.GetTypeName());
                                }
                            }
                        }
                    }
                }
                else
                {
                    _ = CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                }
            }
            else
            {
                _ = CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// With no Display entries the result is empty, whatever Value holds. Every object produced
        /// by any display receives the same encoded text.
        /// </summary>
        public override List<Renrano.Data.AbstractData> ToObjects()
        {
            List<Renrano.Data.AbstractData> objects = new List<Renrano.Data.AbstractData>();
            foreach (DisplayData display in this.Display)
            {
                objects.AddRange(display.ToObjects());
            }

            string str = this.GetString();
            foreach (Renrano.Data.AbstractData obj in objects)
            {
                obj.SharedText = str;
            }

            return objects;
        }

        /// <summary>
        /// Returns StringHelper.EncodeString of Value, or an empty string when Value is null or
        /// empty.
        /// </summary>
        public string GetString()
        {
            if (!string.IsNullOrEmpty(this.Value))
            {
                return StringHelper.EncodeString(this.Value);
            }

            return string.Empty;
        }

        /// <summary>
        /// True as soon as one display reports visible; false for an empty Display list.
        /// </summary>
        public bool IsVisible()
        {
            foreach (DisplayData display in this.Display)
            {
                if (display.IsVisible())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Display starts empty, and SetDatas appends to it without clearing, so repeated calls add
        /// more entries.
        /// </summary>
        public StringDisplayData()
        {
            this._Display = new ObservableCollection<DisplayData>();
            this.OnAfterPropertyChanged("Display", this);
        }

        /// <summary>
        /// Shallow copy: the clone shares the Display collection with the original.
        /// </summary>
        public virtual StringDisplayData Clone()
        {
            return (StringDisplayData)this.MemberwiseClone();
        }
    }
}
