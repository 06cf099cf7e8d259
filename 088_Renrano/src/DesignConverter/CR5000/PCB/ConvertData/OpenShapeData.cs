/*
 * Holds an open outline parsed from design data as a width plus an ordered vertex list, and turns
 * it into a single Cutout path. SetDatas fills OutlineWidth and appends vertices from the children
 * of a parsed node, reporting anything it cannot use to CommandCheck. ToObjects then reads
 * Vertices in two passes. The first pass replaces each tangent point whose neighbours do not
 * already meet with the vertices that ToShapeVertex produces. The second pass flattens arcs and
 * points into ArcPathVertex and LinePathVertex entries. Vertices must be filled before ToObjects
 * is called, or the cutout comes back with no path.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.DesignConverter.Utility;
using Renrano.Data.PCB;
using Renrano.Utility.Converter;
using Renrano.Type;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(
    Name = "OpenShapeData",
    Namespace = "http://schema.vendor.example/2011/qconv")]
    public class OpenShapeData : AbstractGeometryData
    {
        #region Variables
        private int outlineWidth;
        /// <summary>
        /// Ordered vertices. ToObjects looks up neighbours cyclically, so the first and last
        /// entries count as adjacent.
        /// </summary>
        private ObservableCollection<AbstractVertexData> vertices;
        #endregion

        public OpenShapeData()
        {
            // Starts with an empty collection so SetDatas can append to it at once; only the
            // after-change notice is raised here, with no before-change notice.
            this.vertices = new ObservableCollection<AbstractVertexData>();
            base.OnAfterPropertyChanged("Vertices", this);
        }

        #region [Public Methods]
        [DataMember]
        public int OutlineWidth
        { 
            get
            {
                return this.outlineWidth;
            }
            set
            {
                // Notifies only on a real change, so setting the same width twice raises nothing
                // the second time.
                if (!this.outlineWidth.Equals(value))
                {
                    base.OnBeforePropertyChanged("OutlineWidth", this);
                    this.outlineWidth = value;
                    base.OnAfterPropertyChanged("OutlineWidth", this);
                }
            }
        }

        [DataMember]
        public ObservableCollection<AbstractVertexData> Vertices
        {
            get
            {
                return this.vertices;
            }
            set
            {
                // ObservableCollection does not override Equals, so this compares references:
                // assigning a new collection with the same items still notifies, while reassigning
                // the current instance does nothing.
                if (this.vertices == null || !this.vertices.Equals(value))
                {
                    base.OnBeforePropertyChanged("Vertices", this);
                    this.vertices = value;
                    base.OnAfterPropertyChanged("Vertices", this);
                }
            }
        }

        public virtual OpenShapeData Clone()
        {
            // MemberwiseClone is shallow, so the clone shares the same Vertices collection; a
            // vertex added through either object shows up in both.
            return (OpenShapeData)this.MemberwiseClone();
        }

        /// <summary> ParsecDataから情報を格納するメソッド </summary>
        /// <param name="data"></param>
        public void SetDatas(ParsecData data)
        {
            // A node with no child properties is reported as a whole, with an empty parent name,
            // and leaves the shape unchanged.
            if (data.Propertys != null)
            {
                foreach (ParsecData item in data.Propertys)
                {
                    string tmpTypeName = item.GetTypeName();

                    // Children carrying the parent's own type name are skipped rather than treated
                    // as vertices.
                    if (tmpTypeName == data.GetTypeName())
                    {
                        continue;
                    }
                    else if (string.Equals(tmpTypeName, "O_WIDTH"))
                    {
                        NumericData numData = ParsecData.Commands[NumericData.Key].Excecute(item, string.Empty) as NumericData;
                        if (numData != null)
                        {
                            OutlineWidth = numData.GetInt();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else
                    {
                        // Any other child is converted in the parent's context. Vertices are
                        // appended to the existing list, so calling SetDatas twice doubles them,
                        // and each non-vertex result is reported as an error against that child.
                        foreach (AbstractParsecData obj in item.ToConvertData(data.GetTypeName()))
                        {
                            if (obj is AbstractVertexData)
                            {
                                Vertices.Add(obj as AbstractVertexData);
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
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
        #endregion

        public override List<AbstractData> ToObjects()
        {
            //始点に戻ってくるまでの頂点
            Cutout arcPolylineData = new Cutout();
            // This local list shadows the field and holds the expanded vertex sequence; the stored
            // Vertices are never modified here.
            List<AbstractVertexData> vertices = new List<AbstractVertexData>();
            //開図形をカタログに近い形にする
            for (int i = 0; i < this.Vertices.Count; i++)
            {
                AbstractVertexData vertex = this.Vertices[i];
                //接線点の場合は、調整
                if (vertex as PointVertexData != null)
                {
                    // Only points with a positive tangent arc radius are adjusted; a zero radius
                    // keeps the point as a plain corner.
                    if ((vertex as PointVertexData).TanArcInfo.ArcRadius > 0)
                    {
                        // Neighbours wrap around. In a list of three, index 0 takes index 2 as
                        // previous and index 1 as next, and index 2 takes index 1 and index 0.
                        // With one vertex, both neighbours are that vertex.
                        AbstractVertexData prevVertex = (i == 0) ? this.Vertices.Last() : this.Vertices[i - 1];
                        AbstractVertexData nextVertex = (vertex == this.Vertices.Last()) ? this.Vertices.First() : this.Vertices[i + 1];

                        // If the previous end already equals the next start, there is no gap to
                        // bridge and the point is kept as it is. Otherwise ToShapeVertex builds
                        // replacement vertices from those two endpoints and the point's width.
                        if (prevVertex.EndPointX == nextVertex.StartPointX && prevVertex.EndPointY == nextVertex.StartPointY)
                        {
                            vertices.Add(vertex);
                        }
                        else
                        {
                            List<AbstractVertexData> tanVer = (vertex as PointVertexData).ToShapeVertex(prevVertex.EndPointX, prevVertex.EndPointY, nextVertex.StartPointX, nextVertex.StartPointY, (vertex as PointVertexData).Width);
                            vertices.AddRange(tanVer);
                        }
                    }
                    else
                    {
                        vertices.Add(vertex);
                    }
                }
                else
                {
                    vertices.Add(vertex);
                }
            }

            foreach (AbstractVertexData vertex in vertices)
            {
                if (vertex is ArcVertexData)
                {
                    // An arc vertex may expand to several objects. Each one that stays an arc
                    // keeps its centre, radius, endpoints and direction, while any other object is
                    // written as two line vertices, its start and then its end.
                    foreach (AbstractData data in (vertex as ArcVertexData).ToObjects())
                    {
                        //円弧に収束している場合
                        if (data.ItemType == PCBItemType.Arc)
                        {
                            arcPolylineData.PathVertexes.Add(new ArcPathVertex(
                                data.SharedPointX,
                                data.SharedPointY,
                                data.SharedRadius,
                                data.SharedStartPointX,
                                data.SharedStartPointY,
                                data.SharedEndPointX,
                                data.SharedEndPointY,
                                data.SharedIsClockwise));
                        }
                        //直線に収束している場合
                        else
                        {
                            arcPolylineData.PathVertexes.Add(new LinePathVertex(
                                data.SharedStartPointX,
                                data.SharedStartPointY));
                            arcPolylineData.PathVertexes.Add(new LinePathVertex(
                                data.SharedEndPointX,
                                data.SharedEndPointY));
                        }
                    }
                }
                else
                {
                    // Every non-arc vertex is read as a point and contributes a single line vertex
                    // at its coordinates.
                    PointVertexData point = vertex as PointVertexData;
                    LinePathVertex linePathVertex = new LinePathVertex(point.PointX,point.PointY);
                    arcPolylineData.PathVertexes.Add(linePathVertex);
                }
            }

            // The whole shape is always returned as one cutout; an empty vertex list yields a
            // cutout with no path vertices.
            return new List<AbstractData>() { arcPolylineData };
        }
    }
}
