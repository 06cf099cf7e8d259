/*
 * Holds a board's parsed contents: components, component groups, nets, buses, sub-boards, one
 * layout, a flag and property entries. It turns them into one flat list of conversion objects.
 * SetDatas fills the collections from a parsed node by routing each child's converted results by
 * runtime type, and ToObjects then reads those collections. ToObjects puts the nets into the
 * shared NetDataList singleton, expands each component, and sorts layout objects into cutouts,
 * static polygons and dynamic copper. It then attaches overlapping cutouts to polygons and copper,
 * renames duplicate footprint references and clears the net list. Conversion problems are recorded
 * through the FailedMessageList and CommandCheck singletons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

using System.Collections.ObjectModel;
using Renrano.Data.PCB;
using Renrano.DesignConverter.Utility;
using static Renrano.Utility.CSharp.ProgressNavigator;
using ProgressNavigator = Renrano.Utility.CSharp.ProgressNavigator;
using Renrano.Type;
using Renrano.Data.Interface;
using Renrano.Utility.Extension;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
  /// <summary>
  /// ボードの情報を管理するデータクラスです。
  /// </summary>
      [DataContract(Name = "BoardContainerData", Namespace = "http://schema.vendor.example/2011/qconv")]
  public class BoardContainerData : AbstractParsecData
  {
    /// <summary>
    /// コンポーネントの全情報を保持する変数
    /// </summary>
    private ObservableCollection<ComponentData> _components;

    /// <summary>
    /// コンポーネントグループの全情報を保持する変数
    /// </summary>
    private ObservableCollection<CompGroupData> _componentsGroups;

    /// <summary>
    /// ネットの全情報を保持する変数
    /// </summary>
    private ObservableCollection<NetData> _nets;

    /// <summary>
    /// バスの全情報を保持する変数
    /// </summary>
    private ObservableCollection<BusData> _busses;
    /// <summary>
    /// サブボードの全情報を保持する変数
    /// </summary>
    private ObservableCollection<SubBoardData> _subBoards;
    /// <summary>
    /// ボードのレイアウト（内容物）を保持する変数
    /// </summary>
    private LayoutData _boardLayout;

    /// <summary>
    /// フットプリントに存在しないコンポーネントのフラグ
    /// </summary>
    private bool _outCompValid;

    /// <summary>
    /// プロパティ情報を全て保持する変数
    /// </summary>
    private ObservableCollection<PropertyData> _property;

    /// <summary>
    /// ボードデータのコンストラクタ
    /// </summary>
    public BoardContainerData()
      : base()
    {
      // Every collection and an empty layout are created here, so SetDatas can Add to them
      // straight away. Each creation raises only an after-change notification, with no matching
      // before-change call.
      this._property = new ObservableCollection<PropertyData>();
      this.OnAfterPropertyChanged("Property", this);
      this._boardLayout = new LayoutData();
      this.OnAfterPropertyChanged("BoardLayout", this);
      this._subBoards = new ObservableCollection<SubBoardData>();
      this.OnAfterPropertyChanged("SubBoards", this);
      this._busses = new ObservableCollection<BusData>();
      this.OnAfterPropertyChanged("Busses", this);
      this._nets = new ObservableCollection<NetData>();
      this.OnAfterPropertyChanged("Nets", this);
      this._componentsGroups = new ObservableCollection<CompGroupData>();
      this.OnAfterPropertyChanged("ComponentsGroups", this);
      this._components = new ObservableCollection<ComponentData>();
      this.OnAfterPropertyChanged("Components", this);
    }

    /// <summary>
    /// コンポーネントの全情報を保持するプロパティ
    /// </summary>
    [DataMember]
    public ObservableCollection<ComponentData> Components
    {
      get { return this._components; }
      set
      {
        // ObservableCollection does not override Equals, so this is reference equality: assigning
        // a different collection holding the same items still raises both notifications. A null
        // field always accepts the new value. The same pattern is used by every collection setter
        // below.
        if (this._components == null || !this._components.Equals(value))
        {
          this.OnBeforePropertyChanged("Components", this);
          this._components = value;
          this.OnAfterPropertyChanged("Components", this);
        }
      }
    }

    /// <summary>
    /// コンポーネントグループの全情報を保持するプロパティ
    /// </summary>
    [DataMember]
    public ObservableCollection<CompGroupData> ComponentsGroups 
    {
      get { return this._componentsGroups; }
      set
      {
        if (this._componentsGroups == null || !this._componentsGroups.Equals(value))
        {
          this.OnBeforePropertyChanged("ComponentsGroups", this);
          this._componentsGroups = value;
          this.OnAfterPropertyChanged("ComponentsGroups", this);
        }
      }
    }

    /// <summary>
    /// ネットの全情報を保持するプロパティ
    /// </summary>
    [DataMember]
    public ObservableCollection<NetData> Nets
    {
      get { return this._nets; }
      set
      {
        if (this._nets == null || !this._nets.Equals(value))
        {
          this.OnBeforePropertyChanged("Nets", this);
          this._nets = value;
          this.OnAfterPropertyChanged("Nets", this);
        }
      }
    }

    /// <summary>
    /// バスの全情報を保持するプロパティ
    /// </summary>
    [DataMember]
    public ObservableCollection<BusData> Busses
    {
      get { return this._busses; }
      set
      {
        if (this._busses == null || !this._busses.Equals(value))
        {
          this.OnBeforePropertyChanged("Busses", this);
          this._busses = value;
          this.OnAfterPropertyChanged("Busses", this);
        }
      }
    }

    /// <summary>
    /// サブボードの全情報を保持するプロパティ
    /// </summary>
    [DataMember]
    public ObservableCollection<SubBoardData> SubBoards
    {
      get { return this._subBoards; }
      set
      {
        if (this._subBoards == null || !this._subBoards.Equals(value))
        {
          this.OnBeforePropertyChanged("SubBoards", this);
          this._subBoards = value;
          this.OnAfterPropertyChanged("SubBoards", this);
        }
      }
    }

    /// <summary>
    /// ボードのレイアウト（内容物）の情報を保持するプロパティ
    /// </summary>
    [DataMember]
    public LayoutData BoardLayout
    {
      get { return this._boardLayout; }
      set
      {
        if (this._boardLayout == null || !this._boardLayout.Equals(value))
        {
          this.OnBeforePropertyChanged("BoardLayout", this);
          this._boardLayout = value;
          this.OnAfterPropertyChanged("BoardLayout", this);
        }
      }
    }
    /// <summary>
    /// フットプリントに存在しないコンポーネントのフラグの情報を保持するプロパティ
    /// </summary>
    [DataMember]
    public bool OutComponentValid
    {
      get { return this._outCompValid; }
      set
      {
        // A bool compares by value, so notifications fire only when the flag actually flips.
        if (this._outCompValid != value)
        {
          this.OnBeforePropertyChanged("OutComponentValid", this);
          this._outCompValid = value;
          this.OnAfterPropertyChanged("OutComponentValid", this);
        }
      }
    }
    /// <summary>
    /// プロパティ情報を全て保持するプロパティ
    /// </summary>
    [DataMember]
    public ObservableCollection<PropertyData> Property
    {
      get { return this._property; }
      set
      {
        if (this._property == null || !this._property.Equals(value))
        {
          this.OnBeforePropertyChanged("Property", this);
          this._property = value;
          this.OnAfterPropertyChanged("Property", this);
        }
      }
    }

    /// <summary>
    /// 型別情報の複製を返すことができます。
    /// </summary>
    /// <returns>型別情報の複製</returns>
    public virtual BoardContainerData Clone()
    {
      // MemberwiseClone is shallow: the copy shares the same collection instances and layout
      // object, so adding to the clone's Components also changes the original's.
      return (BoardContainerData)this.MemberwiseClone();
    }

    /// <summary>
    /// パースしたデータを保持
    /// </summary>
    /// <param name="data">パースしたデータ</param>
    public void SetDatas(ParsecData data)
    {
      // If the node has no child properties, nothing is filled and the whole node is reported as
      // an error command with an empty parent type name.
      if (data.Propertys != null)
      {

        foreach (ParsecData item in data.Propertys)
        {
          string type = item.GetTypeName();

          // Children whose type name matches the parent node's own type name are skipped.
          if (type == data.GetTypeName()) continue;

          // The COMPOUTLIB child holds a boolean read through the BooleanData command. A result
          // that is not BooleanData is reported as an error and leaves OutComponentValid
          // unchanged.
          if (type.Equals(PCBConverter.COMPOUTLIB))
          {
            BooleanData flag = ParsecData.Commands[BooleanData.Key].Excecute(item, string.Empty) as BooleanData;

            if (flag != null)
              this.OutComponentValid = flag.Value;
            else
              CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
          }
          else
          {
            // Every other child is converted with the parent type name as context, and each result
            // is routed by runtime type. The collections keep growing across SetDatas calls, but a
            // LayoutData replaces the current layout, so the last one seen wins. Unmatched types
            // are reported against the child.
            foreach (AbstractParsecData convertData in item.ToConvertData(data.GetTypeName()))
            {
              if (convertData is ComponentData)
                Components.Add(convertData as ComponentData);
              else if (convertData is CompGroupData)
                ComponentsGroups.Add(convertData as CompGroupData);
              else if (convertData is NetData)
                Nets.Add(convertData as NetData);
              else if (convertData is BusData)
                Busses.Add(convertData as BusData);
              else if (convertData is SubBoardData)
                SubBoards.Add(convertData as SubBoardData);
              else if (convertData is LayoutData)
                this.BoardLayout = convertData as LayoutData;
              else
                CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
            }
          }
        }
      }
      else
        CommandCheck.Instance.SetErrorCommand(data, string.Empty);
    }

    /// <summary>
    /// 変換作業用矛盾したオブジェクトを扱うリストを生成する
    /// </summary>
    public override List<AbstractData> ToObjects()
    {
      // Each stage runs inside a sub-navigator created with rising first arguments from 0.3 to
      // 1.0. The last stage has an empty body.
      using (IClient nvgtr = ProgressNavigator.CreateNavigator(null))
      {
        List<AbstractData> retList = new List<AbstractData>();

        // cutoutList gathers cutouts from both components and layout for later attachment.
        // polygonList holds layout polygons that are not on the board layer. dynamicPolygonList
        // holds dynamic copper plus copper made from board-layer polygons.
        List<AbstractData> cutoutList = new List<AbstractData>();

        List<AbstractData> polygonList = new List<AbstractData>();

        List<AbstractData> dynamicPolygonList = new List<AbstractData>();

        // The nets go into a process-wide singleton that is cleared before returning, so they are
        // available to the conversion calls below only for the duration of this method.
        NetDataList nets = NetDataList.Instance;

        ObservableCollection<NetData> nst = this.Nets;
        nets.SetNetDatas(nst);

        // The static IsComponent flag is true while components are expanded and false during the
        // layout stage.
        EnvDatas.IsComponent = true;
        using (ISubClient nvgtrc = nvgtr.CreateSubNavigator(0.3, 100))
        {
          foreach (ComponentData item in this.Components)
          {
            // Each component is converted inside a section opened with its reference designator.
            // EnvDatas.IsFootToLib chooses between library and footprint output.
            using (FailedMessageList.Instance.CreateSection_CurrentFootPrintName(item.ReferenceDesignator))
              foreach (AbstractData data in (EnvDatas.IsFootToLib) ? item.ToLibrary() : item.ToFootPrint())
              {
                // Cutouts produced by components are not returned directly. Each goes to
                // cutoutList and records a NegaPad2Cutout message.
                if (data is Cutout)
                {
                  cutoutList.Add(data);
                  FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.NegaPad2Cutout);
                }
                else
                  retList.Add(data);
              }
          }
        }

        EnvDatas.IsComponent = false;
        using (ISubClient nvgtrc = nvgtr.CreateSubNavigator(0.4, 100))
        {
          foreach (AbstractData data in this.BoardLayout.ToObjects())
          {
            // Assembly areas without a parent are dropped with a message; assembly areas owned by
            // a parent pass through to the result.
            if (data.ItemType.Equals(PCBItemType.AssemblyArea) && data.ParentData == null)
            {
              FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.ComponentOuterAssemblyArea);
              continue;
            }
            else if (data.ItemType.Equals(PCBItemType.Cutout))
            {
              cutoutList.Add(data);
              continue;
            }
            else if (data.ItemType.Equals(PCBItemType.Polygon))
            {
              // Board-layer polygons are turned into copper by PolygonHelper and handled like
              // dynamic copper. Other polygons wait for the static cutout pass.
              if (data.SharedLayerType == BoardLayerNameList.Instance.BOARD)
              {
                dynamicPolygonList.AddRange(PolygonHelper.PolygonToCopper(data, string.Empty, false, 0, 0));
                continue;
              }
              else
              {
                polygonList.Add(data);
                continue;
              }
            }
            else if (data.ItemType.Equals(PCBItemType.DynamicCopper))
            {
              dynamicPolygonList.Add(data);
              continue;
            }
            else if (data.ItemType.EqualsAny(PCBItemType.ViaStack))
            {
              // Via stacks with fewer than two usable inner layers are dropped. The remaining
              // stacks are checked for an inner pad and then returned.
              ViaStack viaStack = data as ViaStack;
              if (viaStack != null)
              {
                if (RemoveInnerViaStack(viaStack))
                  continue;
                else
                  CorrectInnerPadCheck(viaStack);
              }
            }
            // Anything not diverted by a continue, including the via stacks that were kept, is
            // returned unchanged.
            retList.Add(data);
          }
        }
        using (ISubClient nvgtrc = nvgtr.CreateSubNavigator(0.5, 100))
        {
          foreach (var item in polygonList)
          {

            // Each static polygon first receives copies of the cutouts touching its clearance
            // outline, and is then appended after the layout objects.
            CopyToProperty(cutoutList, item);
            retList.Add(item);
          }
        }
        using (ISubClient nvgtrc = nvgtr.CreateSubNavigator(0.8, 100))
        {
          // Shared by every dynamic copper item, this dictionary caches each cutout's clearance
          // vectors so they are computed once per cutout.
          Dictionary<AbstractData, Vectors> vector = new Dictionary<AbstractData, Vectors>();
          foreach (var item in dynamicPolygonList)
          {
            CopyToProperty(cutoutList, vector, item);

            retList.Add(item);
          }
        }
        using (ISubClient nvgtrc = nvgtr.CreateSubNavigator(0.9, 100))
        {
          // Only FootPrint objects in the final list are checked, in list order, so the first
          // occurrence of a reference keeps its name.
          CorrectSameReference(retList.OfType<FootPrint>());
        }
        using (ISubClient nvgtrc = nvgtr.CreateSubNavigator(1.0, 100))
        {
        }
        NetDataList.Instance.Clear();
        return retList;
      }
    }


    private bool RemoveInnerViaStack(ViaStack viaStack)
    {
      // List.Remove deletes only the first -1 entry before counting. Example: layers {-1, 2}
      // become {2}, a count of 1, so the stack is reported and dropped; {1, 2, 3} gives 3 and the
      // stack is kept.
      var innerLayer = viaStack.SharedInnerObjects.LayerNos.ToList();
      innerLayer.Remove(-1);
      var innerLayerCnt = innerLayer.Count;

      switch (innerLayerCnt)
      {
        case 1:
        case 0:
          FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.RemoveInvalidViaStack, viaStack.Description);
          return true;
      }
      return false;
    }

    private void CorrectInnerPadCheck(ViaStack viaStack)
    {
      const string VIAPAD = "via_pad";
      // Looks up a pad named via_pad on layer -1. If none exists, a RoundPad with zero arguments
      // on layer -1 is added under that name and a correction message is recorded.
      AbstractPad innerObj = viaStack.GetPad(-1, VIAPAD);

      if (innerObj == null)
      {
        RoundPad roundPad = new RoundPad(0, 0, 0, -1 , VIAPAD);
        viaStack.InnerObjects.Add(roundPad);

        FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.CorrectInnerPadViaStack, viaStack.Description);
      }
    }
    

    private void CopyToProperty(List<AbstractData> list, AbstractData item)
    {
      // The polygon's clearance is computed on its own layer. Only cutouts with the same layer and
      // layer type are tested. The original cutout stays in the list, so one cutout can be copied
      // into several polygons; each copy is re-parented to this polygon.
      Vectors vectors = item.GetClearanceVectors(item.SharedLayer);
      foreach (var target in list)
      {
        if (target.SharedLayer != item.SharedLayer || target.SharedLayerType != item.SharedLayerType) continue;

        if (IntersectsCutOut(vectors, target))
        {
          AbstractData addData = target.Clone(true);
          addData.ParentData = item;
          addData.SharedLayer = item.SharedLayer;
          addData.SharedLayerType = item.SharedLayerType;
          item.SharedInnerObjects.Add(addData);
        }
      }
    }

    /// <summary>
    /// For each static copper inside the dynamic copper, cutouts on the same layer with overlapping
    /// areas are checked against the copper's clearance outline. Flag a marks that the cutout
    /// touches the outline; flag b marks that one of its edges crosses it. Crossing cutouts are
    /// merged into the static copper's outline when that gives one shape. Otherwise, cutouts lying
    /// fully inside are attached under it, merged if there are several, and copied into the dynamic
    /// copper at the end.
    /// </summary>
    private void CopyToProperty(List<AbstractData> list, Dictionary<AbstractData, Vectors> vectors, AbstractData dynamicCopper)
    {
      long[] lineLineCross1 = null;
      long[] lineLineCross2 = null;
      long[] lineArcCross1 = null;
      long[] lineArcCross2 = null;
      long[] arcArcCross1 = null;
      long[] arcArcCross2 = null;
      // This polygon is built from the dynamic copper's layer and vertices, and is used only to
      // get its clearance outline.
      Polygon copy = new Polygon(dynamicCopper.SharedLayer, dynamicCopper.SharedLayerType);
      copy.SharedPathVertexes = dynamicCopper.SharedPathVertexes;
      Vectors clearance = copy.GetClearanceVectors();
      List<AbstractData> collectedCutouts = new List<AbstractData>();

      foreach (AbstractData cutout in dynamicCopper.SharedInnerObjects.StaticCoppers)
      {
        {
          foreach (AbstractData target in list)
          {
            if (cutout.SharedLayer != target.SharedLayer) continue;
            // The bounding areas must overlap before any vertex-level test is run.
            if (!cutout.GetArea().IsHit(target.GetArea()))
              continue;

            bool a = false;
            bool b = false;

            foreach (AbstractPathVertex vertex in target.SharedPathVertexes)
            {
              if (vertex is LinePathVertex)
              {
                // For a line vertex, a is set if either endpoint lies in the clearance; otherwise
                // the next vertex is tried. Line segments of the clearance are tested with
                // LineToLine. Other segment types are tested with LineToArc using their centre,
                // radius and angles. The first crossing found sets b.
                if (CutoutList.Contants(clearance, new PointL(vertex.SharedStartPointX, vertex.SharedStartPointY)))
                  a = true;
                else if (CutoutList.Contants(clearance, new PointL(vertex.SharedEndPointX, vertex.SharedEndPointY)))
                  a = true;

                if (!a)
                  continue;

                foreach (AbstractVector clear in clearance)
                {
                  if (clear.VectorType == AbstractVector.EnumVectorType.Line)
                  {
                    if (!CrossTest.LineToLine(new PointL(vertex.SharedStartPointX, vertex.SharedStartPointY), new PointL(vertex.SharedEndPointX, vertex.SharedEndPointY), clear.StartPoint(), clear.EndPoint()))
                      continue;
                    b = true;
                    break;
                  }
                  if (CrossTest.Instance.LineToArc(vertex.SharedStartPointX, vertex.SharedStartPointY, vertex.SharedEndPointX, vertex.SharedEndPointY,
                    clear.SharedPointX, clear.SharedPointY, clear.SharedRadius, clear.SharedStartAngle, clear.SharedEndAngle, out lineLineCross1, out lineLineCross2))
                  {
                    b = true;
                    break;
                  }
                }
                // A crossing ends the vertex scan. Otherwise a stays set from this vertex while
                // the later vertices are still tested for crossings.
                if (!b)
                  continue;
                else
                  break;
              }
              else if (vertex is ArcPathVertex)
              {
                // For an arc vertex, the endpoint check sets a only when the arc's centre lies
                // inside the clearance area. Any crossing with a clearance line or arc sets both a
                // and b.
                if (clearance.GetArea().Contains(vertex.SharedPointX, vertex.SharedPointY))
                {
                  if (clearance.GetArea().Contains(vertex.SharedStartPointX, vertex.SharedStartPointY))
                    a = true;
                  else if (clearance.GetArea().Contains(vertex.SharedEndPointX, vertex.SharedEndPointY))
                    a = true;
                }
                foreach (AbstractVector clear in clearance)
                {
                  if (clear.VectorType == AbstractVector.EnumVectorType.Line)
                  {
                    if (!CrossTest.Instance.LineToArc(clear.SharedStartPointX, clear.SharedStartPointY, clear.SharedEndPointX, clear.SharedEndPointY,
                      vertex.SharedPointX, vertex.SharedPointY, vertex.SharedRadius, vertex.SharedStartAngle, vertex.SharedEndAngle, out lineArcCross1, out lineArcCross2))
                      continue;
                    a = b = true;
                    break;
                  }
                  if (CrossTest.Instance.ArcToArc(clear.SharedPointX, clear.SharedPointY, clear.SharedRadius, clear.SharedStartAngle, clear.SharedEndAngle,
                    vertex.SharedPointX, vertex.SharedPointY, vertex.SharedRadius, vertex.SharedStartAngle, vertex.SharedEndAngle, out arcArcCross1, out arcArcCross2))
                  {
                    a = b = true;
                    break;
                  }
                }
                if (b)
                  break;
              }
            }

            // Cutouts that never touch the clearance stay where they are.
            if (!a)
              continue;

            if (!vectors.ContainsKey(target))
              vectors[target] = target.GetClearanceVectors(target.SharedLayer);

            Vectors cutoutVector = vectors[target];
            if(b)
            {
              // On a crossing, the static copper is merged with the cutout's clearance. Only when
              // exactly one shape results is the copper's outline replaced and the cutout skipped.
              // Zero or several results fall through to the containment test.
              List<Vectors> polyList = PourToCopperCommand.Instance.MergeCopperWithVectors(cutout as StaticCopper, new List<Vectors> { cutoutVector }, 0, false, false);

              if (polyList.Count == 1)
              {
                cutout.SharedPathVertexes = new RaiseEventList<AbstractPathVertex>();
                cutout.SharedPathVertexes.AddRange(new Vectors(polyList.First()).ToPathVertex(true));
                continue;
              }
            }

            // The cutout is attached under the static copper only if all of its vectors lie inside
            // or on the clearance.
            if (!clearance.ContainsOrOnlineAllVector(cutoutVector, false)) continue;

            target.ParentData = cutout;
            cutout.SharedLayer = cutout.SharedLayer;
            cutout.SharedLayerType = cutout.SharedLayerType;
            cutout.SharedInnerObjects.Add(target);
          }

          // When more than one cutout is attached, they are all removed and replaced by the pieces
          // of their merged clearance outlines.
          if (cutout.SharedInnerObjects.Cutouts.Count() > 1)
          {
            HashSet<IVectors> vectorsList = new HashSet<IVectors>();

            // A clone of the first cutout with an empty vertex list serves as the template, so
            // every merged piece keeps that cutout's other attributes.
            AbstractData baseData = cutout.SharedInnerObjects.Cutouts.First().Clone(false);
            baseData.SharedPathVertexes = new RaiseEventList<AbstractPathVertex>();

            // ToArray takes a snapshot because Remove changes the collection during the loop.
            foreach (AbstractData deleteCutout in cutout.SharedInnerObjects.Cutouts.ToArray())
            {
              vectorsList.Add(deleteCutout.GetClearanceVectors(deleteCutout.SharedLayer));
              cutout.SharedInnerObjects.Remove(deleteCutout);
            }
            var polygon = PadList.MergeVectors(vectorsList.ToList());
            foreach (Vectors.HierarchalVectors_old merges in Vectors.CreateHierarchy(polygon, false))
            {
              AbstractData addData = baseData.Clone(true);
              addData.ParentData = cutout;
              addData.SharedLayer = cutout.SharedLayer;
              addData.SharedLayerType = cutout.SharedLayerType;
              addData.SharedPathVertexes.AddRange(merges.Vectors.ToPathVertex(true));
              cutout.SharedInnerObjects.Add(addData);
            }
          }

          // The static copper keeps its own cutout instances. Clones of all collected cutouts are
          // added to the dynamic copper after every static copper has been processed.
          collectedCutouts.AddRange(cutout.SharedInnerObjects.Cutouts);
        }
        

      }
      foreach (AbstractData collectedCutout in collectedCutouts)
        dynamicCopper.SharedInnerObjects.Add(collectedCutout.Clone(true));
    }

    private bool IntersectsCutOut(Vectors target, AbstractData item)
    {
      // Only points are tested, never edges. For a line vertex, its point is tested; for an arc
      // vertex, its start and end points are tested. The first point that lies in the target, with
      // the third argument true, returns true.
      foreach (AbstractPathVertex vertex in item.SharedPathVertexes)
      {
        LinePathVertex line = vertex as LinePathVertex;
        if (line != null)
        {
          if (target.Contains(vertex.SharedPointX, vertex.SharedPointY, true))
            return true;
        }
        else if (vertex is ArcPathVertex)
        {
          if (target.Contains(vertex.SharedStartPointX, vertex.SharedStartPointY, true))
            return true;
          if (target.Contains(vertex.SharedEndPointX, vertex.SharedEndPointY, true))
            return true;
        }
      }
      return false;
    }

    private void CorrectSameReference(IEnumerable<FootPrint> items)
    {
      var allReference = new List<string>();
      // The item count bounds the suffix search below.
      int itemsCount  = items.Count();
      foreach (FootPrint footPrint in items)
      {
        string reference  =footPrint.SharedReference;

        // Later duplicates get " (n)" with the smallest free n from 1 up to count-1. Example with
        // three footprints all named R1: the second becomes "R1 (1)"; for the third, "R1 (1)" is
        // taken, so it becomes "R1 (2)". Each rename records a message with the old and new names.
        if (allReference.Contains(reference))
        {
          for (int loopCnt = 1; loopCnt < itemsCount; loopCnt++)
          {
            string tempRef = string.Format("{0} ({1})", reference, loopCnt);

            if (!allReference.Contains(tempRef))
            {
              footPrint.SharedReference = tempRef;
              allReference.Add(tempRef);
              FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.CorrectDuplicateReference, reference, tempRef);
              break;
            }
          }
        }
        else
          allReference.Add(reference);
      }
    }

  }
}
