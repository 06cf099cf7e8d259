/*
 * Gathers a technology command's number definition and figure groups, then turns them into output
 * objects. SetDatas runs the number-definition command and keeps its result, and converts every
 * other entry, accepting only FigureGroupData. ToObjects first hands the number definition to the
 * shared CR5000FileHelper. It then joins the objects of each figure group in list order into one
 * result.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Runtime.Serialization;
using Renrano.Data;
using Renrano.Converter.Sch.CR5000.Utility;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "TechnologyData")]
    public class TechnologyData : AbstractParsecData
    {
        public void SetDatas(ParsecData data)
        {
            // Fewer than two entries causes the command to be reported as an error, and nothing is
            // read.
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                foreach (var input in data.Propertys)
                {
                    var inputType = input.GetTypeName();
                    if (inputType == data.GetTypeName())
                    {
                        continue;
                    }
                    if (inputType == BrainParam.NumberDefinitionParam.TYPE)
                    {
                        // A result other than NumberDefinitionData is reported. When several
                        // definitions appear, the last valid one is kept.
                        if (ParsecData.Commands[inputType].Excecute(input, data.GetTypeName()) is NumberDefinitionData res)
                        {
                            NumberDefinition = res;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(input, data.GetTypeName());
                        }
                    }
                    else
                    {
                        // One entry can yield several elements. Each FigureGroupData is appended,
                        // and any other element is reported against the entry and dropped.
                        var output = input.ToConvertData(data.GetTypeName());
                        foreach (var elem in output)
                        {
                            // FigureGroupData型
                            if (elem is FigureGroupData figure)
                            {
                                FigureGroupList.Add(figure);
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(input, data.GetTypeName());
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
            List<AbstractData> res = new List<AbstractData>();
            // The setting is stored on the shared helper before any figure group is converted.
            // Without a definition entry, it is the default instance created by the constructor.
            CR5000FileHelper.Instance.SetSetting(NumberDefinition);
            foreach (var figureGroup in FigureGroupList)
            {
                res.AddRange(figureGroup.ToObjects());
            }
            return res;
        }

        #region Property
        private NumberDefinitionData _numberDefinition;
        [DataMember]
        public NumberDefinitionData NumberDefinition
        {
            set
            {
                // The change events fire only when the new definition is not equal to the current
                // one; a first assignment over a null field always fires them.
                if (_numberDefinition == null || !_numberDefinition.Equals(value))
                {
                    OnBeforePropertyChanged(MethodBase.GetCurrentMethod().Name, this);
                    _numberDefinition = value;
                    OnAfterPropertyChanged(MethodBase.GetCurrentMethod().Name, this);
                }
            }
            get { return _numberDefinition; }
        }
        private ObservableCollection<FigureGroupData> _figureGroupList;
        [DataMember]
        public ObservableCollection<FigureGroupData> FigureGroupList
        {
            set
            {
                if (_figureGroupList == null || !_figureGroupList.Equals(value))
                {
                    OnBeforePropertyChanged(MethodBase.GetCurrentMethod().Name, this);
                    _figureGroupList = value;
                    OnAfterPropertyChanged(MethodBase.GetCurrentMethod().Name, this);
                }
            }
            get { return _figureGroupList; }
        }
        #endregion

        /// <summary>
        /// Starts with an empty figure group list and a default definition, so SetDatas can add
        /// groups directly and ToObjects has a definition to pass even when none was read.
        /// </summary>
        public TechnologyData()
        {
            _figureGroupList = new ObservableCollection<FigureGroupData>();
            OnAfterPropertyChanged(nameof(FigureGroupList), this);
            _numberDefinition = new NumberDefinitionData();
            OnAfterPropertyChanged(nameof(NumberDefinition), this);
        }

        public virtual TechnologyData Clone()
        {
            // Shallow copy: the clone shares the definition object and the figure group list with
            // the original.
            return (TechnologyData)MemberwiseClone();
        }
    }
}
