/*
 * Reads a parsed node that groups a scale record and a grid-map record. It dispatches each child
 * by its type name to the registered command and keeps the typed result. Unknown children and
 * results of the wrong type go to the shared CommandCheck error list. The constructor supplies
 * empty ScaleData and GridMapData, so both properties hold objects even when a child is missing.
 */
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;
using System;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "NumberDefinitionData")]
    public class NumberDefinitionData : AbstractParsecData
    {
        #region private parameter

        private ScaleData scale;
        private GridMapData gridMap;
        #endregion
        #region Public Method

        public void SetDatas(ParsecData data)
        {
            // Needs more than one property; otherwise the whole node is reported with an empty
            // parent name and no field changes.
            if (data.Propertys?.Count > 1)
            {
                foreach (var prop in data.Propertys)
                {
                    var innerData = prop;
                    string typeName = innerData.GetTypeName();
                    // A child with the parent's own type name is skipped instead of reported.
                    if (typeName == data.GetTypeName())
                    {
                        continue;
                    }
                    // If a scale or grid-map child appears twice, the later one replaces the
                    // earlier.
                    if (string.Equals(typeName, Constants.scale))
                    {
                        if (ParsecData.Commands[typeName].Excecute(innerData, data.GetTypeName()) is ScaleData scale)
                        {
                            Scale = scale;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(innerData, data.GetTypeName());
                        }
                        continue;
                    }
                    if (string.Equals(typeName, Constants.gridMap))
                    {
                        if (ParsecData.Commands[typeName].Excecute(innerData, data.GetTypeName()) is GridMapData gridmap)
                        {
                            GridMap = gridmap;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(innerData, data.GetTypeName());
                        }
                        continue;
                    }
                    // A child matching neither known type is reported, so unknown content is not
                    // silently ignored.
                    CommandCheck.Instance.SetErrorCommand(innerData, data.GetTypeName());
                }
                return;
            }
            CommandCheck.Instance.SetErrorCommand(data, string.Empty);
        }
        #endregion

        #region Constructor

        public NumberDefinitionData()
        {
            gridMap = new GridMapData(); OnAfterPropertyChanged(Constants.gridMap, this);
            // Fields are assigned directly with only after-change notifications, so the setter
            // comparisons do not run for the initial values.
            scale = new ScaleData(); OnAfterPropertyChanged(Constants.scale, this);
        }
        #endregion
        #region Property
        [DataMember]
        public ScaleData Scale
        {
            get { return scale; }
            set { if ((scale == null || !scale.Equals(value))) { OnBeforePropertyChanged(Constants.scale1, this); scale = value; OnAfterPropertyChanged(Constants.scale1, this); } }
        }

        [DataMember]
        public GridMapData GridMap
        {
            get { return gridMap; }
            set { if ((gridMap == null || !gridMap.Equals(value))) { OnBeforePropertyChanged(Constants.gridMap, this); gridMap = value; OnAfterPropertyChanged(Constants.gridMap, this); } }
        }
        #endregion

        #region ICloneble

        public virtual NumberDefinitionData Clone()
        {
            // Shallow copy: the clone and the original share the same ScaleData and GridMapData
            // objects.
            return (NumberDefinitionData)this.MemberwiseClone();
        }

        #endregion
    }
}
