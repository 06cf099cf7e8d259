/*
 * Holds a text string and a list of DisplayData placements read from a parsed record. SetDatas
 * runs children typed ParsecKeys.DisplayType through the registered command into Display and takes
 * any other non-empty child text as Value. ToObjects gathers the objects each DisplayData produces
 * and stamps every one with the encoded text, so one string can appear in several places.
 * IsVisible is true when at least one placement is visible.
 */
using Renrano.Converter.Sch.CR5000.Command;
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;


namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "StringDisplayData")]
    public class StringDisplayData : AbstractParsecData
    {

        /// <summary>
        /// テキスト
        /// </summary>
        [DataMember]
        public string Value { get => value; set { if (this.value != null && this.value.Equals(value)) return; OnBeforePropertyChanged(nameof(Value), this); this.value = value; OnAfterPropertyChanged(nameof(Value), this); } }

        string value;

        /// <summary>
        /// 表示設定
        /// </summary>
        [DataMember]
        public ObservableCollection<DisplayData> Display { get => display; set { if (display != null && display.Equals(value)) return; OnBeforePropertyChanged(nameof(Display), this); display = value; OnAfterPropertyChanged(nameof(Display), this); } }

        ObservableCollection<DisplayData> display;



        /// <summary>
        /// 値設定
        /// </summary>
        /// <param name="data"></param>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                // Value is reset before the scan, so a record with no text child ends with an
                // empty string rather than earlier text.
                Value = string.Empty;
                foreach (var i in data.Propertys)
                {
                    var type = i.GetTypeName();
                    if (type != data.GetTypeName())
                    {
                        if (string.Equals(type, ParsecKeys.DisplayType))
                        {
                            if (ParsecData.Commands[type].Excecute(i, data.GetTypeName()) is DisplayData w_D)
                            {
                                // Display is added to, not replaced. Repeated SetDatas calls
                                // therefore accumulate placements even though Value is reset each
                                // time.
                                Display.Add(w_D);
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(i, data.GetTypeName());
                            }
                        }
                        else
                        {
                            // The last non-empty text child wins; an empty one is reported and
                            // leaves Value unchanged.
                            if (!string.IsNullOrEmpty(i.Data))
                            {
                                Value = i.Data;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(i, data.GetTypeName());
                            }
                        }

                    }
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        public override List<AbstractData> ToObjects()
        {
            var data = new List<AbstractData>();
            // The output follows Display order, with each placement's objects kept together.
            foreach (var i in Display)
            {
                data.AddRange(i.ToObjects());
            }
            foreach (var i in data)
            {
                // GetString runs once per object, and every object receives the same text.
                i.SharedText = GetString();
            }
            return data;
        }


        public string GetString()
        {
            // Null or empty text returns an empty string without calling the encoder.
            if (!string.IsNullOrEmpty(Value))
            {
                return StringHelper.EncodeString(Value);
            }
            return string.Empty;
        }

        public bool IsVisible()
        {
            // An empty Display list returns false.
            foreach (var i in Display)
            {
                if (i.IsVisible()) return true;
            }
            return false;
        }

        public StringDisplayData()
        {
            // Only Display is initialised. Value stays null until SetDatas, and until then
            // GetString returns an empty string.
            this.display = new ObservableCollection<DisplayData>();
            OnAfterPropertyChanged(nameof(Display), this);
        }

        /// <summary>
        /// The clone shares the same Display collection as the original.
        /// </summary>
        public virtual StringDisplayData Clone()
        {
            return (StringDisplayData)MemberwiseClone();
        }
    }
}
