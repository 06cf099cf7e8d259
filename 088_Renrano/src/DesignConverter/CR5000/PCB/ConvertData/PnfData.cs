/*
 * Holds the top of a parsed design file: header, board container, parameters, library entities and
 * technology entries. SetDatas converts each child property of the node into zero or more objects
 * and files each one by its runtime type. Technology entries are appended and the other parts are
 * replaced, while anything unrecognised goes to the error collector. ToObjects hands on only the
 * board container's objects, so the other parts add no output objects here.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.Utility;
using Renrano.Win32;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = "PnfData", Namespace = "http://schema.example/2011/qconv")]
    public class PnfData : AbstractParsecData
    {
        /// <summary>
        /// Every part starts non-null, so SetDatas can add technology entries straight away and
        /// ToObjects can run on a node without a board container child.
        /// </summary>
        public PnfData()
        {
            technologContainer = new ObservableCollection<TechnologyData>();
            OnAfterPropertyChanged("TechnologContainer", this);
            libraryEntities = new AbstractLibraryEntityData();
            OnAfterPropertyChanged("LibraryEntities", this);
            parameterContainer = new ParameterContainerData();
            OnAfterPropertyChanged("ParameterContainer", this);
            boardContainer = new BoardContainerData();
            OnAfterPropertyChanged("BoardContainer", this);
            pnfHeader = new HeaderData();
            OnAfterPropertyChanged("PnfHeader", this);
        }

        private HeaderData pnfHeader;
        /// <summary>
        /// The setter raises change notifications only when the new header differs from a non-null
        /// current one; a null current header always takes the new value with notifications.
        /// </summary>
        [DataMember (Name = "PnfHeader")]
        public HeaderData PnfHeader { get => pnfHeader; set { if (pnfHeader != null) { if (!pnfHeader.Equals(value)) { OnBeforePropertyChanged("PnfHeader", this); pnfHeader = value; OnAfterPropertyChanged("PnfHeader", this); } } else { OnBeforePropertyChanged("PnfHeader", this); pnfHeader = value; OnAfterPropertyChanged("PnfHeader", this); } } }
        private BoardContainerData boardContainer;
        [DataMember]
        public BoardContainerData BoardContainer { get => boardContainer; set { if (boardContainer != null) { if (!boardContainer.Equals(value)) { OnBeforePropertyChanged("BoardContainer", this); boardContainer = value; OnAfterPropertyChanged("BoardContainer", this); } } else { OnBeforePropertyChanged("BoardContainer", this); boardContainer = value; OnAfterPropertyChanged("BoardContainer", this); } } }
        private ParameterContainerData parameterContainer;
        [DataMember (Name = "ParameterContainer")]
        public ParameterContainerData ParameterContainer { get => parameterContainer; set { if (parameterContainer != null) { if (!parameterContainer.Equals(value)) { OnBeforePropertyChanged("ParameterContainer", this); parameterContainer = value; OnAfterPropertyChanged("ParameterContainer", this); } } else { OnBeforePropertyChanged("ParameterContainer", this); parameterContainer = value; OnAfterPropertyChanged("ParameterContainer", this); } } }
        private AbstractLibraryEntityData libraryEntities;
        [DataMember]
        public AbstractLibraryEntityData LibraryEntities { get => libraryEntities; set { if (libraryEntities != null) { if (!libraryEntities.Equals(value)) { OnBeforePropertyChanged("LibraryEntities", this); libraryEntities = value; OnAfterPropertyChanged("LibraryEntities", this); } } else { OnBeforePropertyChanged("LibraryEntities", this); libraryEntities = value; OnAfterPropertyChanged("LibraryEntities", this); } } }
        private ObservableCollection<TechnologyData> technologContainer;
        [DataMember]
        public ObservableCollection<TechnologyData> TechnologContainer { get => technologContainer; set { if (technologContainer != null) { if (!technologContainer.Equals(value)) { OnBeforePropertyChanged("TechnologContainer", this); technologContainer = value; OnAfterPropertyChanged("TechnologContainer", this); } } else { OnBeforePropertyChanged("TechnologContainer", this); technologContainer = value; OnAfterPropertyChanged("TechnologContainer", this); } } }

        /// <summary>
        /// Shallow copy: the clone shares the same containers, so a technology entry added to one
        /// also shows up in the other.
        /// </summary>
        public virtual PnfData Clone()
        {
            return MemberwiseClone() as PnfData;
        }

        public void SetDatas(ParsecData data)
        {
            if(data.Propertys != null)
            {
                foreach(var p in data.Propertys)
                {
                    if (p.GetTypeName() == data.GetTypeName()) continue;
                    // ToConvertData returns a sequence, so one child property may supply several
                    // parts at once, and each item is checked on its own.
                    var things = p.ToConvertData(data.GetTypeName());
                    foreach(var t in things)
                    {
                        if (t is TechnologyData)
                        {
                            // Technology entries accumulate across properties and across repeated
                            // SetDatas calls, whereas each of the other parts keeps only the last
                            // value seen.
                            TechnologContainer.Add(t as TechnologyData);
                        }
                        else if (t is HeaderData)
                        {
                            PnfHeader = t as HeaderData;
                        }
                        else if (t is BoardContainerData)
                        {
                            BoardContainer = t as BoardContainerData;
                        }
                        else if (t is ParameterContainerData)
                        {
                            ParameterContainer = t as ParameterContainerData;
                        }
                        else if (t is AbstractLibraryEntityData)
                        {
                            LibraryEntities = t as AbstractLibraryEntityData;
                        }
                        else
                        {
                            // The whole child property is reported once for each unrecognised item
                            // it produced, so a property yielding two unknown items is reported
                            // twice.
                            CommandCheck.Instance.SetErrorCommand(p, data.GetTypeName());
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
            // Only the board container contributes objects; the header, parameters, library
            // entities and technology entries add none.
            return BoardContainer.ToObjects();
        }

        /// <summary>
        /// Overrides the base step with an empty body, so this type builds no layer list of its
        /// own.
        /// </summary>
        public override void CreateLayerList()
        {

        }
    }
}
