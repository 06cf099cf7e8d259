/*
 * Gathers the children of a contents node into four lists: figures, pages, off-page connectors and
 * comment graphics. SetDatas converts each child with ToConvertData and files the results by
 * runtime type, reporting anything else to CommandCheck. ToObjects turns figures and comment
 * graphics into output objects. Pages and off-page connectors produce no objects; they are
 * registered with CR5000FileHelper under the name of the last cell in its table. So at least one
 * cell must already be in that table before ToObjects runs.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;
using Renrano.Type;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "ContentsData")]
    public class ContentsData : AbstractParsecData
    {
        private ObservableCollection<FigureData> figureList;
        private ObservableCollection<PageData> pageList;
        private ObservableCollection<OffPageConnectorData> offpageConnectorList;
        private ObservableCollection<CommentGraphicsData> commentGraphics;

        public void SetDatas(ParsecData data)
        {
            // Fewer than two children means the node is reported with an empty parent type, and
            // nothing is collected.
            if (data.Propertys == null || data.Propertys.Count <= 1)
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                return;
            }

            foreach (ParsecData p in data.Propertys)
            {
                // Children of the node's own type are skipped rather than converted.
                if (p.GetTypeName() == data.GetTypeName())
                {
                    continue;
                }

                // Each converted object goes to the first list whose type test it passes.
                foreach (AbstractParsecData op in p.ToConvertData(data.GetTypeName()))
                {
                    if (op is FigureData)
                    {
                        this.FigureList.Add((FigureData)op);
                    }
                    else if (op is PageData)
                    {
                        this.PageList.Add((PageData)op);
                    }
                    else if (op is OffPageConnectorData)
                    {
                        this.OffPageConnectorList.Add((OffPageConnectorData)op);
                    }
                    else if (op is CommentGraphicsData)
                    {
                        this.CommentGraphics.Add((CommentGraphicsData)op);
                    }
                    else
                    {
                        // The report names the source child p. A child whose conversion yields
                        // several unrecognised objects is reported once per object.
                        CommandCheck.Instance.SetErrorCommand(p, data.GetTypeName());
                    }
                }
            }
        }

        public override List<AbstractData> ToObjects()
        {
            List<AbstractData> objects = new List<AbstractData>();

            // Enumerable.Last throws InvalidOperationException when Cells is empty. Which cell
            // counts as last depends on the enumeration order of Cells.Values.
            string lastCellName = CR5000FileHelper.Instance.Cells.Values.Last().Name.GetNameString();

            foreach (FigureData data in FigureList)
            {
                objects.AddRange(data.ToObjects());
            }

            // Pages are registered under the cell name and their display name.
            foreach (PageData data in PageList)
            {
                CR5000FileHelper.Instance.AddPage(lastCellName, data.Name.GetNameString(), data);
            }

            foreach (OffPageConnectorData data in OffPageConnectorList)
            {
                // Off-page connectors are registered with both their system name and their display
                // name.
                CR5000FileHelper.Instance.AddOffPageConnector(lastCellName, data.Name.SystemName, data.Name.GetNameString());
            }

            // Comment-graphics objects follow the figure objects in the output.
            foreach (CommentGraphicsData data in CommentGraphics)
            {
                objects.AddRange(data.ToObjects());
            }

            return objects;
        }

        /// <summary>
        /// All four lists are created here, so SetDatas can add to them straight away.
        /// </summary>
        public ContentsData()
        {
            this.commentGraphics = new ObservableCollection<CommentGraphicsData>();
            this.OnAfterPropertyChanged("CommentGraphics", this);
            this.offpageConnectorList = new ObservableCollection<OffPageConnectorData>();
            this.OnAfterPropertyChanged("OffPageConnectorList", this);
            this.pageList = new ObservableCollection<PageData>();
            this.OnAfterPropertyChanged("PageList", this);
            this.figureList = new ObservableCollection<FigureData>();
            this.OnAfterPropertyChanged("FigureList", this);
        }

        [DataMember]
        public ObservableCollection<FigureData> FigureList
        {
            get
            {
                return this.figureList;
            }

            set
            {
                // Replacement is skipped only when the same collection instance is assigned again.
                // The other three setters work the same way.
                if (this.figureList != null && this.figureList.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("FigureList", this);
                this.figureList = value;
                this.OnAfterPropertyChanged("FigureList", this);
            }
        }

        [DataMember]
        public ObservableCollection<PageData> PageList
        {
            get
            {
                return this.pageList;
            }

            set
            {
                if (this.pageList != null && this.pageList.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("PageList", this);
                this.pageList = value;
                this.OnAfterPropertyChanged("PageList", this);
            }
        }

        [DataMember]
        public ObservableCollection<OffPageConnectorData> OffPageConnectorList
        {
            get
            {
                return this.offpageConnectorList;
            }

            set
            {
                if (this.offpageConnectorList != null && this.offpageConnectorList.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("OffPageConnectorList", this);
                this.offpageConnectorList = value;
                this.OnAfterPropertyChanged("OffPageConnectorList", this);
            }
        }

        [DataMember]
        public ObservableCollection<CommentGraphicsData> CommentGraphics
        {
            get
            {
                return this.commentGraphics;
            }

            set
            {
                if (this.commentGraphics != null && this.commentGraphics.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("CommentGraphics", this);
                this.commentGraphics = value;
                this.OnAfterPropertyChanged("CommentGraphics", this);
            }
        }
      
        /// <summary>
        /// 自身のメモリーコピーを返す
        /// </summary>
        public virtual ContentsData Clone()
        {
            // A shallow copy: the clone shares all four lists with the original.
            return (ContentsData)MemberwiseClone();
        }
    }
}
