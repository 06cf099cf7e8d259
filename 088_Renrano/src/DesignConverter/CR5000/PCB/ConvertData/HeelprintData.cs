/*
 * Builds a heelprint from a parsed node, taking its minimum rectangle and layout from the child
 * commands, and then turns the layout into output objects. ToObjects replaces each line, plane,
 * shape, polygon and region item with a polygon traced from that item's clearance outline on its
 * own layer, and passes other items through unchanged. Polygons with layer -1 and a plane layer
 * type are gathered and copied onto each inner layer, after all other objects. Unknown child types
 * and unexpected command results go to the error collector.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.DesignConverter.Utility;
using Renrano.Type;
using Renrano.Data.PCB;
using Renrano.Resources;
using Microsoft.Win32;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = "HeelprintData", Namespace = "http://schema.example/2011/qconv")]
    public class HeelprintData: AbstractParsecData
    {
        public void SetDatas(ParsecData data)
        {
            if(data.Propertys != null)
            {
                foreach (var p in data.Propertys)
                {
                    string typeName = p.GetTypeName();
                    if (typeName == data.GetTypeName()) continue;
                    // Child type names with no registered command are reported rather than looked
                    // up; a later MinRect or Layout result replaces an earlier one.
                    if (ParsecData.Commands.ContainsKey(typeName))
                    {
                        var d = ParsecData.Commands[typeName].Excecute(p, data.GetTypeName());
                        if (d is MinRectData)
                        {
                            MinRect = d as MinRectData;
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

            // Plane polygons are held back here because they have no concrete layer yet and are
            // copied per inner layer below.
            HashSet<AbstractData> planes = new HashSet<AbstractData>();

            foreach (var item in Layout.ToObjects())
            {
                switch (item.ItemType.ToBitType())
                {
                    case PCBItemType.BitType.Line:
                    case PCBItemType.BitType.Plane:
                    case PCBItemType.BitType.Shape:
                    case PCBItemType.BitType.Polygon:
                    case PCBItemType.BitType.Region:
                        // The polygon takes its outline from the item's clearance vectors on the
                        // item's layer and copies the item's layer and layer type, so the original
                        // item itself is not output.
                        var vectors = item.GetClearanceVectors(item.SharedLayer);
                        Polygon polygon = new Polygon(item.SharedLayer, item.SharedLayerType) { SharedPathVertexes = new Renrano.Utility.Collection.RaiseEventList<AbstractPathVertex>() };
                        polygon.SharedPathVertexes.AddRange(vectors.ToPathVertex(true));
                        // Layer -1 with layer type "Plane" is the one case spread over inner
                        // layers; a polygon on any other layer goes straight to the result.
                        if (polygon.SharedLayer == -1 && polygon.SharedLayerType == PCBItemType.BitType.Plane.ToString())
                        {
                            planes.Add(polygon);
                        }
                        else
                        {
                            result.Add(polygon);
                        }
                        break;
                    default:
                        result.Add(item);
                        break;
                }
            }

            // Each held plane is cloned once per inner layer number: one plane with inner layers 2
            // and 3 gives two polygons on layers 2 and 3, and if the list is empty the plane
            // yields nothing.
            if (planes.Count > 0)
            {
                var layerList = EnvDatas.GetInnerLayerNoList();
                foreach (var plane in planes)
                {
                    foreach (var layerNo in layerList)
                    {
                        var p = plane.Clone(true);
                        p.SharedLayer = layerNo;
                        result.Add(p);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Starts with an empty layout and rectangle, so ToObjects can run even when the node
        /// supplied neither.
        /// </summary>
        public HeelprintData()
        {
            layout = new LayoutData();
            OnAfterPropertyChanged("Layout", this);
            minRect = new MinRectData();
            OnAfterPropertyChanged("MinRect", this);
        }

        private MinRectData minRect;
        [DataMember]
        public MinRectData MinRect { get => minRect; set { if (minRect != null) { if (!minRect.Equals(value)) { OnBeforePropertyChanged("MinRect", this); minRect = value; OnAfterPropertyChanged("MinRect", this); } } else { OnBeforePropertyChanged("MinRect", this); minRect = value; OnAfterPropertyChanged("MinRect", this); } } }
        private LayoutData layout;
        [DataMember]
        public LayoutData Layout { get => layout; set { if (layout != null) { if (!layout.Equals(value)) { OnBeforePropertyChanged("Layout", this); layout = value; OnAfterPropertyChanged("Layout", this); } } else { OnBeforePropertyChanged("Layout", this); layout = value; OnAfterPropertyChanged("Layout", this); } } }
        public virtual HeelprintData Clone()
        {
            return MemberwiseClone() as HeelprintData;
        }
    }
}
