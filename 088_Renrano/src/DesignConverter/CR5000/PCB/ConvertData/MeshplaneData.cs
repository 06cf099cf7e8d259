/*
 * Holds the settings of one mesh-patterned copper plane taken from parsed CR5000 design data and
 * turns them into board objects. SetDatas walks the child nodes of a parsed node and converts each
 * recognised one through the shared ParsecData.Commands table. It stores each result through the
 * notifying properties and reports any child that fails to convert to CommandCheck. ToObjects
 * reads those properties, rounds tangent-arc corners of the outline against their neighbours, and
 * builds one DynamicCopper whose path follows the outline and whose inner objects come from the
 * open shapes. ToObjects builds its output from what SetDatas fills, so SetDatas runs first for
 * the result to carry any geometry.
 */
using Renrano.Data.PCB;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.DesignConverter.Utility;
using Renrano.Type;
using Renrano.Utility.Collection;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
  /// <summary>
  /// Every public property is a DataMember, so all of them, collections and points included, take
  /// part in data-contract serialization.
  /// </summary>
  [DataContract(Name="MeshplaneData", Namespace="http://schema.converter.example/2011/qconv")]
  public class MeshplaneData : AbstractGeometryData
  {
    /// <summary>
    /// Widths, pitch, diameter and clearances are held as read; ToObjects passes the ones it uses
    /// through EnvDatas.UnitConverter.
    /// </summary>
    private int outlineWidth;
    private int fillWidth;
    /// <summary>
    /// Angles are read with GetDouble, unlike the integer settings, which are read with GetInt.
    /// </summary>
    private double fillAngle;
    private bool alreadySpread;
    /// <summary>
    /// Outline vertices collected by the last, catch-all branch of SetDatas; ToObjects turns them
    /// into the copper path in list order.
    /// </summary>
    private ObservableCollection<AbstractVertexData> vertices;
    /// <summary>
    /// Open shapes, also collected by the catch-all branch; ToObjects appends their objects to the
    /// copper's inner objects.
    /// </summary>
    private ObservableCollection<OpenShapeData> openShape;
    /// <summary>
    /// Pattern origin; ToObjects copies its PointX and PointY into the pattern offsets without unit
    /// conversion.
    /// </summary>
    private PointVertexData basePoint;
    private int pitch;
    private string shape;
    private int shapeDiameter;
    private int outlineClearance;
    private string arrangeType;
    /// <summary>
    /// FlagCount and FlagXCount are read as separate numbers; SetDatas does not tie them to how
    /// many entries Flags receives.
    /// </summary>
    private int flagCount;
    private ObservableCollection<int> flags;
    private int flagXCount;
    private double angle;
    private PointVertexData rotatePoint;
    private double figureAngle;
    private int windowClearance;
    private int figureClearance;
    private string vertexName;
    /// <summary>
    /// Separate from vertices: filled only by the one key that has its own branch in SetDatas,
    /// never by the catch-all branch.
    /// </summary>
    private ObservableCollection<AbstractVertexData> vertex;
    private ObservableCollection<SubMeshplaneData> subMeshplane;

    /// <summary>
    /// Creates every collection and both point objects, so SetDatas can append to them and
    /// ToObjects can read BasePoint without a null check. Each field is assigned directly and
    /// followed only by an after-change notification, with no before-change call, unlike the
    /// property setters.
    /// </summary>
    public MeshplaneData()
    {
      subMeshplane = new ObservableCollection<SubMeshplaneData>();
      OnAfterPropertyChanged(bn.bef(42729), (object) this);
      vertex = new ObservableCollection<AbstractVertexData>();
      OnAfterPropertyChanged(bn.bef(42715), (object) this);
      rotatePoint = new PointVertexData();
      OnAfterPropertyChanged(bn.bef(42711), (object) this);
      flags = new ObservableCollection<int>();
      OnAfterPropertyChanged(bn.bef(42694), (object) this);
      basePoint = new PointVertexData();
      OnAfterPropertyChanged(bn.bef(55603), (object) this);
      openShape = new ObservableCollection<OpenShapeData>();
      OnAfterPropertyChanged(bn.bef(55584), (object) this);
      vertices = new ObservableCollection<AbstractVertexData>();
      OnAfterPropertyChanged(bn.bef(55569), (object) this);
    }

    /// <summary>
    /// Value-type setters compare with Equals and return early on an equal value, so assigning the
    /// same number raises neither notification. Otherwise the before-change call runs while the
    /// field still holds the old value, and the after-change call runs with the new one, both under
    /// the same key.
    /// </summary>
    [DataMember]
    public int OutlineWidth
    {
      get => outlineWidth;
      set
      {
        if (outlineWidth.Equals(value))
          return;
        OnBeforePropertyChanged(bn.bef(55567), (object) this);
        outlineWidth = value;
        OnAfterPropertyChanged(bn.bef(55567), (object) this);
      }
    }

    [DataMember]
    public int FillWidth
    {
      get => fillWidth;
      set
      {
        if (fillWidth.Equals(value))
          return;
        OnBeforePropertyChanged(bn.bef(55674), (object) this);
        fillWidth = value;
        OnAfterPropertyChanged(bn.bef(55674), (object) this);
      }
    }

    [DataMember]
    public double FillAngle
    {
      get => fillAngle;
      set
      {
        // double.Equals treats NaN as equal to NaN and 0.0 as equal to -0.0, so setting either of
        // those twice notifies only once.
        if (fillAngle.Equals(value))
          return;
        OnBeforePropertyChanged(bn.bef(55668), (object) this);
        fillAngle = value;
        OnAfterPropertyChanged(bn.bef(55668), (object) this);
      }
    }

    [DataMember]
    public bool AlreadySpread
    {
      get => alreadySpread;
      set
      {
        if (alreadySpread.Equals(value))
          return;
        OnBeforePropertyChanged(bn.bef(55662), (object) this);
        alreadySpread = value;
        OnAfterPropertyChanged(bn.bef(55662), (object) this);
      }
    }

    /// <summary>
    /// Reference-type setters skip only when the current field is non-null and Equals the new
    /// value. ObservableCollection keeps reference equality, so a different collection holding the
    /// same items still notifies. A null current field always lets the assignment through, even
    /// when the new value is null.
    /// </summary>
    [DataMember]
    public ObservableCollection<AbstractVertexData> Vertices
    {
      get => vertices;
      set
      {
        if (vertices != null && vertices.Equals((object) value))
          return;
        OnBeforePropertyChanged(bn.bef(55644), (object) this);
        vertices = value;
        OnAfterPropertyChanged(bn.bef(55644), (object) this);
      }
    }

    [DataMember]
    public ObservableCollection<OpenShapeData> OpenShape
    {
      get => openShape;
      set
      {
        if (openShape != null && openShape.Equals((object) value))
          return;
        OnBeforePropertyChanged(bn.bef(55639), (object) this);
        openShape = value;
        OnAfterPropertyChanged(bn.bef(55639), (object) this);
      }
    }

    [DataMember]
    public PointVertexData BasePoint
    {
      get => basePoint;
      set
      {
        if (basePoint != null && basePoint.Equals((object) value))
          return;
        OnBeforePropertyChanged(bn.bef(55617), (object) this);
        basePoint = value;
        OnAfterPropertyChanged(bn.bef(55617), (object) this);
      }
    }

    [DataMember]
    public int Pitch
    {
      get => pitch;
      set
      {
        if (pitch.Equals(value))
          return;
        OnBeforePropertyChanged(bn.bef(55739), (object) this);
        pitch = value;
        OnAfterPropertyChanged(bn.bef(55739), (object) this);
      }
    }

    /// <summary>
    /// String Equals compares content, so an equal but distinct string is ignored.
    /// </summary>
    [DataMember]
    public string Shape
    {
      get => shape;
      set
      {
        if (shape != null && shape.Equals(value))
          return;
        OnBeforePropertyChanged(bn.bef(55729), (object) this);
        shape = value;
        OnAfterPropertyChanged(bn.bef(55729), (object) this);
      }
    }

    [DataMember]
    public int ShapeDiameter
    {
      get => shapeDiameter;
      set
      {
        if (shapeDiameter.Equals(value))
          return;
        OnBeforePropertyChanged(bn.bef(55735), (object) this);
        shapeDiameter = value;
        OnAfterPropertyChanged(bn.bef(55735), (object) this);
      }
    }

    [DataMember]
    public int OutlineClearance
    {
      get => outlineClearance;
      set
      {
        if (outlineClearance.Equals(value))
          return;
        OnBeforePropertyChanged(bn.bef(55717), (object) this);
        outlineClearance = value;
        OnAfterPropertyChanged(bn.bef(55717), (object) this);
      }
    }

    [DataMember]
    public string ArrangeType
    {
      get => arrangeType;
      set
      {
        if (arrangeType != null && arrangeType.Equals(value))
          return;
        OnBeforePropertyChanged(bn.bef(55700), (object) this);
        arrangeType = value;
        OnAfterPropertyChanged(bn.bef(55700), (object) this);
      }
    }

    [DataMember]
    public int FlagCount
    {
      get => flagCount;
      set
      {
        if (flagCount.Equals(value))
          return;
        OnBeforePropertyChanged(bn.bef(55680), (object) this);
        flagCount = value;
        OnAfterPropertyChanged(bn.bef(55680), (object) this);
      }
    }

    /// <summary>
    /// Replacing Flags swaps the whole collection; SetDatas never assigns it and only appends to
    /// the collection created by the constructor.
    /// </summary>
    [DataMember]
    public ObservableCollection<int> Flags
    {
      get => flags;
      set
      {
        if (flags != null && flags.Equals((object) value))
          return;
        OnBeforePropertyChanged(bn.bef(55802), (object) this);
        flags = value;
        OnAfterPropertyChanged(bn.bef(55802), (object) this);
      }
    }

    [DataMember]
    public int FlagXCount
    {
      get => flagXCount;
      set
      {
        if (flagXCount.Equals(value))
          return;
        OnBeforePropertyChanged(bn.bef(55792), (object) this);
        flagXCount = value;
        OnAfterPropertyChanged(bn.bef(55792), (object) this);
      }
    }

    [DataMember]
    public double Angle
    {
      get => angle;
      set
      {
        if (angle.Equals(value))
          return;
        OnBeforePropertyChanged(bn.bef(55789), (object) this);
        angle = value;
        OnAfterPropertyChanged(bn.bef(55789), (object) this);
      }
    }

    [DataMember]
    public PointVertexData RotatePoint
    {
      get => rotatePoint;
      set
      {
        if (rotatePoint != null && rotatePoint.Equals((object) value))
          return;
        OnBeforePropertyChanged(bn.bef(55779), (object) this);
        rotatePoint = value;
        OnAfterPropertyChanged(bn.bef(55779), (object) this);
      }
    }

    [DataMember]
    public double FigureAngle
    {
      get => figureAngle;
      set
      {
        if (figureAngle.Equals(value))
          return;
        OnBeforePropertyChanged(bn.bef(55775), (object) this);
        figureAngle = value;
        OnAfterPropertyChanged(bn.bef(55775), (object) this);
      }
    }

    [DataMember]
    public int WindowClearance
    {
      get => windowClearance;
      set
      {
        if (windowClearance.Equals(value))
          return;
        OnBeforePropertyChanged(bn.bef(55755), (object) this);
        windowClearance = value;
        OnAfterPropertyChanged(bn.bef(55755), (object) this);
      }
    }

    [DataMember]
    public int FigureClearance
    {
      get => figureClearance;
      set
      {
        if (figureClearance.Equals(value))
          return;
        OnBeforePropertyChanged(bn.bef(55355), (object) this);
        figureClearance = value;
        OnAfterPropertyChanged(bn.bef(55355), (object) this);
      }
    }

    [DataMember]
    public string VertexName
    {
      get => vertexName;
      set
      {
        if (vertexName != null && vertexName.Equals(value))
          return;
        OnBeforePropertyChanged(bn.bef(55339), (object) this);
        vertexName = value;
        OnAfterPropertyChanged(bn.bef(55339), (object) this);
      }
    }

    [DataMember]
    public ObservableCollection<AbstractVertexData> Vertex
    {
      get => vertex;
      set
      {
        if (vertex != null && vertex.Equals((object) value))
          return;
        OnBeforePropertyChanged(bn.bef(55332), (object) this);
        vertex = value;
        OnAfterPropertyChanged(bn.bef(55332), (object) this);
      }
    }

    [DataMember]
    public ObservableCollection<SubMeshplaneData> SubMeshplane
    {
      get => subMeshplane;
      set
      {
        if (subMeshplane != null && subMeshplane.Equals((object) value))
          return;
        OnBeforePropertyChanged(bn.bef(55325), (object) this);
        subMeshplane = value;
        OnAfterPropertyChanged(bn.bef(55325), (object) this);
      }
    }

    /// <summary>
    /// MemberwiseClone copies fields shallowly, so the clone shares the same collections and point
    /// objects, and a vertex added through either instance shows in both. No notifications are
    /// raised.
    /// </summary>
    public virtual MeshplaneData Clone()
    {
      return (MeshplaneData) MemberwiseClone();
    }

    /// <summary>
    /// Matches each direct child's type name against a fixed chain of keys; the first match decides
    /// how the child is parsed, and a name that matches none falls to the final branch. Children
    /// whose type name equals the parent's are skipped. Scalar properties are overwritten, so a
    /// repeated key leaves the last value. Collection keys append, so calling SetDatas twice on one
    /// instance doubles those entries.
    /// </summary>
    public void SetDatas(ParsecData data)
    {
      // A node without child nodes is reported as a whole, with an empty parent name, and nothing
      // is set.
      if (data.Propertys != null)
      {
        foreach (ParsecData propertys in data.Propertys)
        {
          string typeName = propertys.GetTypeName();
          if (typeName != data.GetTypeName())
          {
            if (string.Equals(typeName, bn.bef(55304)))
            {
              // Numeric keys run the NumericData command on the child itself. If the result is not
              // NumericData, the child is reported under the parent's type name and the property
              // keeps its previous value.
              if (ParsecData.Commands[NumericData.Key].Excecute(propertys, string.Empty) is NumericData numericData)
                OutlineWidth = numericData.GetInt();
              else
                CommandCheck.Instance.SetErrorCommand(propertys, data.GetTypeName());
            }
            else if (string.Equals(typeName, bn.bef(55303)))
            {
              if (ParsecData.Commands[NumericData.Key].Excecute(propertys, string.Empty) is NumericData numericData)
                FillWidth = numericData.GetInt();
              else
                CommandCheck.Instance.SetErrorCommand(propertys, data.GetTypeName());
            }
            else if (string.Equals(typeName, bn.bef(55409)))
            {
              if (ParsecData.Commands[NumericData.Key].Excecute(propertys, string.Empty) is NumericData numericData)
                FillAngle = numericData.GetDouble();
              else
                CommandCheck.Instance.SetErrorCommand(propertys, data.GetTypeName());
            }
            else if (string.Equals(typeName, bn.bef(55403)))
            {
              // The flag key uses the BooleanData command in the same way.
              if (ParsecData.Commands[BooleanData.Key].Excecute(propertys, string.Empty) is BooleanData booleanData)
                AlreadySpread = booleanData.Value;
              else
                CommandCheck.Instance.SetErrorCommand(propertys, data.GetTypeName());
            }
            else if (string.Equals(typeName, bn.bef(55385)))
            {
              // Point keys look one level deeper. Each grandchild whose type name differs from the
              // key runs through the command registered under its own type name, with the key as
              // context. Each grandchild that yields a PointVertexData replaces BasePoint, so the
              // last one wins. A failure reports the child, not the grandchild.
              foreach (ParsecData data1 in propertys.Propertys)
              {
                string propertiesTypeName = data1.GetTypeName();
                if (typeName != propertiesTypeName)
                {
                  if (ParsecData.Commands[propertiesTypeName].Excecute(data1, typeName) is PointVertexData pointVertexData)
                    BasePoint = pointVertexData;
                  else
                    CommandCheck.Instance.SetErrorCommand(propertys, data.GetTypeName());
                }
              }
            }
            else if (string.Equals(typeName, bn.bef(55383)))
            {
              if (ParsecData.Commands[NumericData.Key].Excecute(propertys, string.Empty) is NumericData numericData)
                Pitch = numericData.GetInt();
              else
                CommandCheck.Instance.SetErrorCommand(propertys, data.GetTypeName());
            }
            else if (string.Equals(typeName, bn.bef(55361)))
              Shape = RenranoDataIO._2010c.BinEnumConverter.MeshShape(propertys.Propertys[1].Data).ToString();
            else if (string.Equals(typeName, bn.bef(55483)))
            {
              // ShapeDiameter goes through NumericData like the other integers. The Shape branch
              // just before it reads the second grandchild's Data through MeshShape instead,
              // stores the resulting text and reports no error.
              if (ParsecData.Commands[NumericData.Key].Excecute(propertys, string.Empty) is NumericData numericData)
                ShapeDiameter = numericData.GetInt();
              else
                CommandCheck.Instance.SetErrorCommand(propertys, data.GetTypeName());
            }
            else if (string.Equals(typeName, bn.bef(55469)))
            {
              if (ParsecData.Commands[NumericData.Key].Excecute(propertys, string.Empty) is NumericData numericData)
                OutlineClearance = numericData.GetInt();
              else
                CommandCheck.Instance.SetErrorCommand(propertys, data.GetTypeName());
            }
            else if (string.Equals(typeName, bn.bef(55440)))
            {
              // String keys use the StringData command and store its Data unchanged.
              if (ParsecData.Commands[StringData.Key].Excecute(propertys, string.Empty) is StringData stringData)
                ArrangeType = stringData.Data;
              else
                CommandCheck.Instance.SetErrorCommand(propertys, data.GetTypeName());
            }
            else if (string.Equals(typeName, bn.bef(55424)))
            {
              if (ParsecData.Commands[NumericData.Key].Excecute(propertys, string.Empty) is NumericData numericData)
                FlagCount = numericData.GetInt();
              else
                CommandCheck.Instance.SetErrorCommand(propertys, data.GetTypeName());
            }
            else if (string.Equals(typeName, bn.bef(55550)))
            {
              // Each grandchild is parsed as a number and appended to Flags in file order. A
              // grandchild that fails is reported and skipped while the rest are still added: if
              // the second of three fails, Flags gains the first and third, and one error is
              // reported.
              foreach (ParsecData propertys1 in propertys.Propertys)
              {
                if (ParsecData.Commands[NumericData.Key].Excecute(propertys1, string.Empty) is NumericData numericData)
                  Flags.Add(numericData.GetInt());
                else
                  CommandCheck.Instance.SetErrorCommand(propertys, data.GetTypeName());
              }
            }
            else if (string.Equals(typeName, bn.bef(55528)))
            {
              if (ParsecData.Commands[NumericData.Key].Excecute(propertys, string.Empty) is NumericData numericData)
                FlagXCount = numericData.GetInt();
              else
                CommandCheck.Instance.SetErrorCommand(propertys, data.GetTypeName());
            }
            else if (string.Equals(typeName, bn.bef(55513)))
            {
              if (ParsecData.Commands[NumericData.Key].Excecute(propertys, string.Empty) is NumericData numericData)
                Angle = numericData.GetDouble();
              else
                CommandCheck.Instance.SetErrorCommand(propertys, data.GetTypeName());
            }
            else if (string.Equals(typeName, bn.bef(55507)))
            {
              // Same nested lookup as for BasePoint, but it fills RotatePoint.
              foreach (ParsecData data2 in propertys.Propertys)
              {
                string propertiesTypeName = data2.GetTypeName();
                if (typeName != propertiesTypeName)
                {
                  if (ParsecData.Commands[propertiesTypeName].Excecute(data2, typeName) is PointVertexData pointVertexData)
                    RotatePoint = pointVertexData;
                  else
                    CommandCheck.Instance.SetErrorCommand(propertys, data.GetTypeName());
                }
              }
            }
            else if (string.Equals(typeName, bn.bef(55491)))
            {
              if (ParsecData.Commands[NumericData.Key].Excecute(propertys, string.Empty) is NumericData numericData)
                FigureAngle = numericData.GetDouble();
              else
                CommandCheck.Instance.SetErrorCommand(propertys, data.GetTypeName());
            }
            else if (string.Equals(typeName, bn.bef(56115)))
            {
              if (ParsecData.Commands[NumericData.Key].Excecute(propertys, string.Empty) is NumericData numericData)
                WindowClearance = numericData.GetInt();
              else
                CommandCheck.Instance.SetErrorCommand(propertys, data.GetTypeName());
            }
            else if (string.Equals(typeName, bn.bef(56103)))
            {
              if (ParsecData.Commands[NumericData.Key].Excecute(propertys, string.Empty) is NumericData numericData)
                FigureClearance = numericData.GetInt();
              else
                CommandCheck.Instance.SetErrorCommand(propertys, data.GetTypeName());
            }
            else if (string.Equals(typeName, bn.bef(56075)))
            {
              if (ParsecData.Commands[StringData.Key].Excecute(propertys, string.Empty) is StringData stringData)
                VertexName = stringData.Data;
              else
                CommandCheck.Instance.SetErrorCommand(propertys, data.GetTypeName());
            }
            else if (string.Equals(typeName, bn.bef(56184)))
            {
              // Converts the child through ToConvertData with the parent's type name and keeps
              // only vertex results, appending them to Vertex rather than Vertices; each
              // non-vertex result is reported.
              foreach (AbstractParsecData abstractParsecData in propertys.ToConvertData(data.GetTypeName()))
              {
                if (abstractParsecData is AbstractVertexData)
                  Vertex.Add(abstractParsecData as AbstractVertexData);
                else
                  CommandCheck.Instance.SetErrorCommand(propertys, data.GetTypeName());
              }
            }
            else
            {
              // Catch-all for any other name: the converted results are sorted by runtime type
              // into Vertices, OpenShape or SubMeshplane, tested in that order, and any other
              // result is reported once per item.
              foreach (AbstractParsecData abstractParsecData in propertys.ToConvertData(data.GetTypeName()))
              {
                if (abstractParsecData is AbstractVertexData)
                  Vertices.Add(abstractParsecData as AbstractVertexData);
                else if (abstractParsecData is OpenShapeData)
                  OpenShape.Add(abstractParsecData as OpenShapeData);
                else if (abstractParsecData is SubMeshplaneData)
                  SubMeshplane.Add(abstractParsecData as SubMeshplaneData);
                else
                  CommandCheck.Instance.SetErrorCommand(propertys, data.GetTypeName());
              }
            }
          }
        }
      }
      else
        CommandCheck.Instance.SetErrorCommand(data, string.Empty);
    }

    /// <summary>
    /// Builds one DynamicCopper and returns a list holding only that object. The path and inner
    /// objects are filled after the copper is added, and because the list holds the same instance,
    /// those additions show in the returned object.
    /// </summary>
    public override List<AbstractData> ToObjects()
    {
      List<AbstractData> first = new List<AbstractData>();
      // The arrangement text decides the houndstooth flag and the Shape text decides the plane
      // pattern type, both through BinEnumConverter.
      bool isHoundstoothCheckPattern = RenranoDataIO._2010c.BinEnumConverter.IsOn(ArrangeType);
      PlanePatternType planePatternType = RenranoDataIO._2010c.BinEnumConverter.ConvBinToCeptPlanePatternType(Shape);
      // Lengths go through EnvDatas.UnitConverter before use. The local pitch hides the field for
      // the rest of the method; the right side still reads the Pitch property.
      long pitch = EnvDatas.UnitConverter(Pitch);
      long num1 = EnvDatas.UnitConverter(ShapeDiameter);
      List<AbstractVertexData> abstractVertexDataList = new List<AbstractVertexData>();
      long width1 = EnvDatas.UnitConverter(FillWidth);
      long width2 = EnvDatas.UnitConverter(OutlineWidth);
      // Outline width and fill width are passed as the second and third constructor arguments. The
      // pattern takes its pitch, diameter and type from the converted values and its offset from
      // BasePoint. PathVertexes starts as an empty RaiseEventList that the loops below fill.
      DynamicCopper dynamicCopper = new DynamicCopper(string.Empty, width2, width1, true, 1) { SharedUseMesh = true, SharedPlanePatternType = planePatternType, SharedPatternDiameter = num1, SharedIsHoundstoothCheckPattern = isHoundstoothCheckPattern, SharedPatternPitch = pitch, SharedPatternOffsetX = BasePoint.PointX, SharedPatternOffsetY = BasePoint.PointY, PathVertexes = new RaiseEventList<AbstractPathVertex>() };
      DynamicCopper data = dynamicCopper;
      first.Add((AbstractData) data);
      // First pass: only point vertices with a tangent-arc radius above zero are expanded, and any
      // other vertex is copied unchanged. Neighbours wrap around the list: for A, B, C the
      // neighbours of A are C and B, and those of C are B and A.
      for (int index = 0; index < Vertices.Count; ++index)
      {
        AbstractVertexData abstractVertexData = Vertices[index];
        if (abstractVertexData is PointVertexData && (abstractVertexData as PointVertexData).TanArcInfo.ArcRadius > 0)
        {
          AbstractVertexData abstractVertexData1 = index == 0 ? Vertices.Last<AbstractVertexData>() : Vertices[index - 1];
          // The last-vertex test compares references, so the next neighbour wraps to the first
          // vertex only for the object that is Vertices.Last. With a single vertex, both
          // neighbours are that vertex itself.
          AbstractVertexData abstractVertexData2 = (object) abstractVertexData == (object) Vertices.Last<AbstractVertexData>() ? Vertices.First<AbstractVertexData>() : Vertices[index + 1];
          // If the previous vertex ends where the next one starts, the corner is kept as it is.
          // Otherwise ToShapeVertex replaces it with the vertices it returns for the gap between
          // those two points, using the vertex's own width.
          if (abstractVertexData1.EndPointX == abstractVertexData2.StartPointX && abstractVertexData1.EndPointY == abstractVertexData2.StartPointY)
            abstractVertexDataList.Add(abstractVertexData);
          else
            abstractVertexDataList.AddRange((abstractVertexData as PointVertexData).ToShapeVertex(abstractVertexData1.EndPointX, abstractVertexData1.EndPointY, abstractVertexData2.StartPointX, abstractVertexData2.StartPointY, (abstractVertexData as PointVertexData).Width));
        }
        else
          abstractVertexDataList.Add(abstractVertexData);
      }
      // Second pass turns the expanded list into path vertices. Arc vertices expand through their
      // own ToObjects: each Arc item adds one arc path vertex, and each other item adds a start
      // line vertex and an end line vertex.
      foreach (AbstractVertexData abstractVertexData3 in abstractVertexDataList)
      {
        if (abstractVertexData3 is ArcVertexData)
        {
          foreach (AbstractData obj in (abstractVertexData3 as ArcVertexData).ToObjects())
          {
            if (obj.ItemType == PCBItemType.Arc)
              ((AbstractVoid) data).PathVertexes.Add((AbstractPathVertex) new ArcPathVertex(obj.SharedPointX, obj.SharedPointY, obj.SharedRadius, obj.SharedStartPointX, obj.SharedStartPointY, obj.SharedEndPointX, obj.SharedEndPointY, obj.SharedIsClockwise));
            else
            {
              ((AbstractVoid) data).PathVertexes.Add((AbstractPathVertex) new LinePathVertex(obj.SharedStartPointX, obj.SharedStartPointY));
              ((AbstractVoid) data).PathVertexes.Add((AbstractPathVertex) new LinePathVertex(obj.SharedEndPointX, obj.SharedEndPointY));
            }
          }
        }
        else
        {
          // Each vertex that is not an ArcVertexData is read as a point and adds one line vertex
          // at its PointX, PointY.
          PointVertexData pointVertexData = abstractVertexData3 as PointVertexData;
          LinePathVertex linePathVertex = new LinePathVertex(pointVertexData.PointX, pointVertexData.PointY);
          ((AbstractVoid) data).PathVertexes.Add((AbstractPathVertex) linePathVertex);
        }
      }
      // Open shapes are not added to the returned list; their objects are appended to the copper's
      // SharedInnerObjects in collection order.
      foreach (OpenShapeData openShapeData in (IEnumerable<OpenShapeData>) OpenShape)
      {
        List<AbstractData> objects = openShapeData.ToObjects();
        data.SharedInnerObjects.AddRange((IEnumerable<AbstractData>) objects);
      }
      return first;
    }
  }
}
