/*
 * Collects a parsed name command's system name and its display children, and supplies the name's
 * text and drawable objects. SetDatas takes the second property as SystemName and sends every
 * other child through ToConvertData, appending DisplayData results to Display and
 * StringDisplayData results to StringDisplay. GetNameString picks the text from Value, then the
 * string displays, then SystemName. ToObjects expands every display into objects and stamps the
 * Display-derived ones with the name text as SharedText. The constructor creates both collections,
 * which SetDatas, GetNameString and ToObjects use without null checks.
 */
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Windows;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    /// <summary>
    /// ネームデータ
    /// </summary>
    [DataContract(Name = "NameData")]
    public class NameData:AbstractParsecData
    {

        string systemName;
        [DataMember]
        public string SystemName
        {
            get { return systemName; }
            set
            {
                if (systemName == null || !systemName.Equals(value))
                {
                    OnBeforePropertyChanged("SystemName", this);
                    systemName = value;
                    OnAfterPropertyChanged("SystemName", this);
                }
            }
        }

        string value;
        [DataMember]
        public string Value
        {
            get { return this.value; }
            set
            {
                if (this.value == null || !this.value.Equals(value))
                {
                    OnBeforePropertyChanged("Value", this);
                    this.value = value;
                    OnAfterPropertyChanged("Value", this);
                }
            }
        }
        ObservableCollection<DisplayData> display;
        [DataMember]
        public ObservableCollection<DisplayData> Display
        {
            get { return display; }
            set
            {
                if (display == null || !display.Equals(value))
                {
                    OnBeforePropertyChanged("Display", this);
                    display = value;
                    OnAfterPropertyChanged("Display", this);
                }
            }
        }

        ObservableCollection<StringDisplayData> stringDisplay;
        [DataMember]
        public ObservableCollection<StringDisplayData> StringDisplay
        {
            get { return stringDisplay; }
            set
            {
                if (stringDisplay == null || !stringDisplay.Equals(value))
                {
                    OnBeforePropertyChanged("StringDisplay", this);
                    stringDisplay = value;
                    OnAfterPropertyChanged("StringDisplay", this);
                }
            }
        }

        public void SetDatas(ParsecData data)
        {
            // Both strings are reset first, so a node without properties leaves them empty rather
            // than null.
            SystemName = string.Empty;
            Value = string.Empty;
            if (data.Propertys == null)
            {
                return;
            }
            if (data.Propertys.Count > 1)
            {
                SystemName = data.Propertys[1].Data;           
            }

            foreach (var item in data.Propertys)
            {
                if (item.GetTypeName() != data.GetTypeName())
                {
                    // A child is converted when its Data is empty or matches neither the non-empty
                    // SystemName nor Value. For example, with SystemName "VCC", a child whose Data
                    // is "VCC" is skipped as the name itself, while one with empty Data is
                    // converted. Converted objects of any type other than the two display kinds
                    // are reported.
                    if (string.IsNullOrEmpty(item.Data) ||
                        !(!string.IsNullOrEmpty(SystemName) && SystemName == item.Data || Value == item.Data))
                    {                        
                        foreach (var convertData in item.ToConvertData(data.GetTypeName()))
                        {
                            if(convertData is DisplayData)
                            {
                                Display.Add(convertData as DisplayData);
                            }
                            else if(convertData is StringDisplayData)
                            {
                                StringDisplay.Add(convertData as StringDisplayData);
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Value takes precedence and is encoded. Otherwise the first non-empty string display text
        /// is returned as GetString gives it, then the encoded SystemName, and otherwise an empty
        /// string.
        /// </summary>
        public string GetNameString()
        {
            if (string.IsNullOrEmpty(Value))
            {
                if (StringDisplay.Count > 0)
                {
                    foreach (var item in StringDisplay)
                    {
                        var str = item.GetString();
                        if (!string.IsNullOrEmpty(str))
                        {
                            return str;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(SystemName))
                {
                    return StringHelper.EncodeString(SystemName);
                }
            }
            else
            {
                return StringHelper.EncodeString(Value);
            }
            return string.Empty;
        }

        /// <summary>
        /// SharedText is stamped while the list still holds only Display-derived objects, so string
        /// display objects appended afterwards are not stamped. It falls back to SystemName when
        /// Value is empty.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            var list = new List<AbstractData>();
            if (Display.Count > 0)
            {
                foreach (var item in Display)
                {
                    list.AddRange(item.ToObjects());
                }
                foreach (var item in list)
                {
                    item.SharedText = string.IsNullOrEmpty(Value) ? SystemName : Value;
                }
            }
            if (StringDisplay.Count > 0)
            {
                foreach (var item in StringDisplay)
                {
                    list.AddRange(item.ToObjects());
                }
            }
            return list;
        }

        public override string ToString()
        {
            return SystemName ?? "";
        }

        /// <summary>
        /// systemName starts as an empty string, while Value stays null until SetDatas runs.
        /// </summary>
        public NameData()
        {
            stringDisplay = new ObservableCollection<StringDisplayData>();
            OnAfterPropertyChanged("StringDisplay", this);
            display = new ObservableCollection<DisplayData>();
            OnAfterPropertyChanged("Display", this);
            systemName = "";
        }

        /// <summary>
        /// The copy is shallow: both collections are shared, so adding to the clone's Display also
        /// changes the original.
        /// </summary>
        public virtual NameData Clone()
        {
            return (NameData)this.MemberwiseClone();
        }
    }
}
