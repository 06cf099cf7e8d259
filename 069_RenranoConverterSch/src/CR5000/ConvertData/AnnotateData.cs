/*
 * Turns a parsed annotation node into a geometry item that holds a single string display, and
 * hands drawing output to that display. SetDatas reads the node's children, keeps the result of
 * the STR command and reports everything else through CommandCheck. ToObjects then forwards to the
 * stored display's own conversion.
 */
using System;
using System.Windows;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Renrano.Type;
using Renrano.Data;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Converter.Sch.CR5000.Utility;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "AnnotateData")]
    public class AnnotateData : AbstractGeometryData
    {
        /// <summary>
        /// Backing field for Display. The constructor fills it with an empty StringDisplayData, so
        /// ToObjects has something to forward to even when no STR child was parsed.
        /// </summary>
        private StringDisplayData _Display;

        public void SetDatas(ParsecData data)
        {
            // A node needs more than one entry because the entry carrying the node's own type name
            // is skipped below. With one entry or none, the whole node is reported as an error
            // with an empty parent name.
            if (data.Propertys?.Count > 1)
            {
                foreach (ParsecData child in data.Propertys)
                {
                    string name = child.GetTypeName();

                    if (name == data.GetTypeName()) continue;

                    if (string.Equals(name, "STR"))
                    {
                        var value = ParsecData.Commands[name].Excecute(child, data.GetTypeName());

                        if (value is StringDisplayData stringData)
                        {
                            this.Display = stringData;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(child, data.GetTypeName());
                        }
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(child, data.GetTypeName());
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
            return this.Display.ToObjects();
        }

        #region INotifyPropertyChanged

        [DataMember]
        public StringDisplayData Display
        {
            get { return this._Display; }
            set
            {
                if (this._Display == null || this._Display.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged("Display", this);
                    this._Display = value;
                    this.OnAfterPropertyChanged("Display", this);
                }
            }
        }

        #endregion

        public AnnotateData()
        {
            this._Display = new StringDisplayData();
            this.OnAfterPropertyChanged("Display", this);
        }
        
        public virtual AnnotateData Clone()
        {
            return this.MemberwiseClone() as AnnotateData;
        }
    }
}
