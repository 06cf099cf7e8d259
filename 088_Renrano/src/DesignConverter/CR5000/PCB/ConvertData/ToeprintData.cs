/*
 * Builds a toeprint from a parsed node: the node's own string value becomes the pin number, and
 * child commands supply its point, minimum rectangle, layout and any number of bondwires.
 * ToObjects walks the layout objects in one pass. Pad stacks are tagged with the pin number and
 * split, items whose clearance outline contains the toeprint point become custom pads relative to
 * that point, and the rest pass through. The collected pad stacks and custom pads are then
 * combined into pad stacks appended after the pass-through objects. Unknown children go to the
 * error collector.
 */
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.DesignConverter.Utility;
using Renrano.Type;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = "ToeprintData", Namespace = "http://schema.example/2011/qconv")]
    public class ToeprintData : AbstractParsecData
    {
        public void SetDatas(ParsecData data)
        {
            var ps = data.Propertys;
            if(ps != null)
            {
                // The string command runs on the node itself, not on a child, to read the pin
                // number; if it yields no StringData, PinNumber keeps its previous value.
                StringData strData = ParsecData.Commands[StringData.Key].Excecute(data, string.Empty) as StringData;
                if (strData != null)
                {
                    PinNumber = strData.Data;
                }

                foreach (var p in data.Propertys)
                {
                    // Children whose data equals the pin number are skipped, so the pin string is
                    // not reported as an unknown command; any other child with the same text is
                    // skipped too.
                    if (p.Data == PinNumber) continue;
                    string typeName = p.GetTypeName();
                    if (typeName == data.GetTypeName()) continue;
                    if (ParsecData.Commands.ContainsKey(typeName))
                    {
                        var d = ParsecData.Commands[typeName].Excecute(p, data.GetTypeName());
                        if (d is PointVertexData)
                        {
                            Point = d as PointVertexData;
                        }
                        else if (d is MinRectData)
                        {
                            MinRect = d as MinRectData;
                        }
                        else if (d is BondwireData)
                        {
                            // Bondwires accumulate, while a later point, rectangle or layout
                            // replaces an earlier one.
                            Bondwire.Add(d as BondwireData);
                        }
                        else if (d is LayoutData)
                        {
                            Layout = d as LayoutData;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(p, data.GetTypeName());
                        }
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(p, data.GetTypeName());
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
            List<AbstractData> result = new List<AbstractData>();

            HashSet<PadStack> padStacks = new HashSet<PadStack>();
            // Value-tuple equality counts an identical pad, position and net only once; the
            // position is always the toeprint point, so entries differ by pad or net.
            HashSet<(CustomPad pad, long x, long y, string net)> customPads = new HashSet<(CustomPad, long, long, string)>();

            foreach (var item in Layout.ToObjects())
            {
                if (item.ItemType == PCBItemType.PadStack)
                {
                    // No copy is made: the net name is cleared and the pin number set on the
                    // object Layout.ToObjects returned, before DividePadStack splits it.
                    var padStack = item;
                    padStack.SharedNetName = string.Empty;
                    padStack.SharedPinNo = PinNumber;
                    padStacks.AddRange(Renrano.FormatData.DividePadStack(padStack));
                }
                else if (item.GetClearanceVectors(item.SharedLayer).Contains(Point.PointX, Point.PointY))
                {
                    // Reached only by items that are not pad stacks and whose clearance outline on
                    // their own layer contains the toeprint point. The item's net name travels
                    // with the custom pad, unlike pad stacks, whose net is cleared.
                    var cp = Renrano.FormatData.ConvertToCustomPadLocal(item, Point.PointX, Point.PointY);
                    customPads.Add((cp, Point.PointX, Point.PointY, item.SharedNetName));
                }
                else
                {
                    // Items that are neither pad stacks nor cover the point are output unchanged,
                    // ahead of the combined pad stacks.
                    result.Add(item);
                }
            }

            // Pad stacks and custom pads are combined only after the whole layout is scanned, so
            // pads from several items meet in one call.
            result.AddRange(Renrano.FormatData.CreatePadStack(padStacks, customPads));

            return result;
        }

        /// <summary>
        /// All object parts start non-null, so SetDatas can append bondwires and ToObjects can read
        /// Point and Layout on a bare node; PinNumber and ExitDirection start null.
        /// </summary>
        public ToeprintData()
        {
            layout = new LayoutData();
            OnAfterPropertyChanged("Layout", this);
            bondwire = new ObservableCollection<BondwireData>();
            OnAfterPropertyChanged("Bondwire", this);
            minRect = new MinRectData();
            OnAfterPropertyChanged("MinRect", this);
            point = new PointVertexData();
            OnAfterPropertyChanged("Point", this);
        }

        private string pinNumber;
        [DataMember]
        public string PinNumber { get => pinNumber; set { if (pinNumber != null) { if (!pinNumber.Equals(value)) { OnBeforePropertyChanged("PinNumber", this); pinNumber = value; OnAfterPropertyChanged("PinNumber", this); } } else { OnBeforePropertyChanged("PinNumber", this); pinNumber = value; OnAfterPropertyChanged("PinNumber", this); } } }
        private PointVertexData point;
        [DataMember]
        public PointVertexData Point { get => point; set { if (point != null) { if (!point.Equals(value)) { OnBeforePropertyChanged("Point", this); point = value; OnAfterPropertyChanged("Point", this); } } else { OnBeforePropertyChanged("Point", this); point = value; OnAfterPropertyChanged("Point", this); } } }
        private MinRectData minRect;
        [DataMember]
        public MinRectData MinRect { get => minRect; set { if (minRect != null) { if (!minRect.Equals(value)) { OnBeforePropertyChanged("MinRect", this); minRect = value; OnAfterPropertyChanged("MinRect", this); } } else { OnBeforePropertyChanged("MinRect", this); minRect = value; OnAfterPropertyChanged("MinRect", this); } } }
        private ObservableCollection<BondwireData> bondwire;
        [DataMember (Name = "Bondwire")]
        public ObservableCollection<BondwireData> Bondwire { get => bondwire; set { if (bondwire != null) { if (!bondwire.Equals(value)) { OnBeforePropertyChanged("Bondwire", this); bondwire = value; OnAfterPropertyChanged("Bondwire", this); } } else { OnBeforePropertyChanged("Bondwire", this); bondwire = value; OnAfterPropertyChanged("Bondwire", this); } } }
        private LayoutData layout;
        [DataMember]
        public LayoutData Layout { get => layout; set { if (layout != null) { if (!layout.Equals(value)) { OnBeforePropertyChanged("Layout", this); layout = value; OnAfterPropertyChanged("Layout", this); } } else { OnBeforePropertyChanged("Layout", this); layout = value; OnAfterPropertyChanged("Layout", this); } } }
        private string exitDirection;
        [DataMember (Name = "ExitDirection")]
        public string ExitDirection { get => exitDirection; set { if (exitDirection != null) { if (!exitDirection.Equals(value)) { OnBeforePropertyChanged("ExitDirection", this); exitDirection = value; OnAfterPropertyChanged("ExitDirection", this); } } else { OnBeforePropertyChanged("ExitDirection", this); exitDirection = value; OnAfterPropertyChanged("ExitDirection", this); } } }

        /// <summary>
        /// Shallow copy: the clone shares Point, Layout and the Bondwire collection with this
        /// object.
        /// </summary>
        public virtual ToeprintData Clone()
        {
            return MemberwiseClone() as ToeprintData;
        }
    }
}
