/*
 * Turns the selected routes, arc routes, poly routes, lines, arcs and circles into copper, either
 * as dynamic copper fills or as plain polygons, and removes the originals. Both public methods
 * follow the same path. They collect the selection and group items by layer, layer type and (for
 * routes only) net, leaving items too thin to convert aside. They then pull in teardrops whose two
 * targets are both being converted, and merge each group's clearance shapes into
 * outline-and-cutout sets. Finally they build one void per set, commit the new objects, delete the
 * sources and reselect whatever stayed unconverted.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.Command;
using Renrano.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.CSharp;
using static Renrano.Utility.CSharp.ProgressNavigator;
using Renrano.Utility.Extension;
using PourToCopperCommand = Renrano.Data.PCB.PourToCopperCommand;
#nullable enable
namespace Renrano.Command.PCB
{
  /// <summary>
  /// Keeps no state beyond the data core, so each call works only from the current selection and
  /// one instance can serve repeated calls.
  /// </summary>
  internal sealed class CopperRebuilder
  {
    private IPCBDataCore dataCore;
    public CopperRebuilder(IPCBDataCore dataCore) => this.dataCore = dataCore;
    /// <summary>
    /// Returns false without touching anything when none of the six selection lists holds an ID.
    /// Otherwise it returns true once the commit step has run.
    /// </summary>
    public bool RebuildCopperWithMode()
    {
      using (IClient client = ProgressNavigator.CreateNavigator((string) null))
      {
        AbstractData[] array = ((IEnumerable<AbstractData>) this.GetSelectedObjects(this.dataCore)).ToArray<AbstractData>();
        if (((IEnumerable<AbstractData>) array).IsEmpty<AbstractData>())
          return false;
        // Item1 holds the groups to merge and Item2 the IDs to delete after conversion. Item3
        // holds the IDs of items at or below the minimum thickness, which are never converted and
        // end up reselected.
        ValueTuple<Dictionary<CopperRebuilder.ClearanceKey, CopperRebuilder.ClearanceGroup>, HashSet<int>, HashSet<int>> valueTuple = this.GroupByClearance(array, true);
        Dictionary<CopperRebuilder.ClearanceKey, CopperRebuilder.ClearanceGroup> dictionary = valueTuple.Item1;
        HashSet<int> sourceIds = valueTuple.Item2;
        HashSet<int> intSet = valueTuple.Item3;
        // Must run after grouping, because it checks teardrops against sourceIds, and before
        // copper creation, so teardrop shapes merge into the same outlines. Teardrop IDs join the
        // groups but not sourceIds.
        this.AddTearDrops(this.dataCore, dictionary, sourceIds);
        AbstractModeSetting modeSetting = this.dataCore.Environment.GetModeSetting(PCBDetailCmdExecuteType.CREATE_COPPER);
        // One inner thickness is computed for the whole selection and shared by every copper
        // created below.
        ValueTuple<List<AbstractVoid>, HashSet<int>> created = this.CreateCoppers(modeSetting, this.GetInnerThickness(array, modeSetting), dictionary, client);
        List<AbstractVoid> copperObjects = created.Item1;
        HashSet<int> holeIds = created.Item2;
        // Groups whose merge produced no shapes keep their originals. Their IDs leave the delete
        // set and join the reselect set so the user sees what was not converted.
        sourceIds.ExceptWith((IEnumerable<int>) holeIds);
        intSet.AddRange<int>((IEnumerable<int>) holeIds);
        this.CommitObjects(sourceIds, copperObjects, true, client);
        this.SelectRemainingObjects(intSet);
        return true;
      }
    }

    /// <summary>
    /// Same flow as RebuildCopperWithMode, but it builds polygons carrying only layer and layer
    /// type, with no net, thickness or mode settings. Clearance is not recalculated on commit.
    /// </summary>
    public bool RebuildCopperOutlines()
    {
      using (IClient client = ProgressNavigator.CreateNavigator((string) null))
      {
        AbstractData[] array = ((IEnumerable<AbstractData>) this.GetSelectedObjects(this.dataCore)).ToArray<AbstractData>();
        if (((IEnumerable<AbstractData>) array).IsEmpty<AbstractData>())
          return false;
        ValueTuple<Dictionary<CopperRebuilder.ClearanceKey, CopperRebuilder.ClearanceGroup>, HashSet<int>, HashSet<int>> valueTuple = this.GroupByClearance(array, false);
        Dictionary<CopperRebuilder.ClearanceKey, CopperRebuilder.ClearanceGroup> dictionary = valueTuple.Item1;
        HashSet<int> sourceIds = valueTuple.Item2;
        HashSet<int> intSet = valueTuple.Item3;
        this.AddTearDrops(this.dataCore, dictionary, sourceIds);
        ValueTuple<List<AbstractVoid>, HashSet<int>> valueTuple2 = this.CreatePolygons(dictionary, client);
        List<AbstractVoid> copperObjects = valueTuple2.Item1;
        HashSet<int> holeIds = valueTuple2.Item2;
        sourceIds.ExceptWith((IEnumerable<int>) holeIds);
        intSet.AddRange<int>((IEnumerable<int>) holeIds);
        this.CommitObjects(sourceIds, copperObjects, false, client);
        this.SelectRemainingObjects(intSet);
        return true;
      }
    }

    /// <summary>
    /// Yields the data objects behind the selected IDs in a fixed order: routes, arc routes, poly
    /// routes, lines, arcs, then circles. The combined ID list is copied to an array before the
    /// first lookup.
    /// </summary>
    private IEnumerable<AbstractData> GetSelectedObjects(IPCBDataCore dataCore)
    {
      foreach (int num in ((IEnumerable<int>) dataCore.TempDataManager.SelectedObjects.RouteIDs).Concat<int>((IEnumerable<int>) dataCore.TempDataManager.SelectedObjects.ArcRouteIDs).Concat<int>((IEnumerable<int>) dataCore.TempDataManager.SelectedObjects.PolyRouteIDs).Concat<int>((IEnumerable<int>) dataCore.TempDataManager.SelectedObjects.LineIDs).Concat<int>((IEnumerable<int>) dataCore.TempDataManager.SelectedObjects.ArcIDs).Concat<int>((IEnumerable<int>) dataCore.TempDataManager.SelectedObjects.CircleIDs).ToArray<int>())
        yield return dataCore.DataManager.Objects[num];
    }

    /// <summary>
    /// Returns the smallest of the mode's inner thickness and 90% of each object's line thickness.
    /// Each value is truncated to a long and raised to MinThickness when it falls below it. Objects
    /// whose line thickness is at or below MinThickness are skipped. For example, if MinThickness
    /// were 100 and the mode value 800: a 1000 line gives 900 (no change), a 105 line gives 94,
    /// which is raised to 100 and becomes the result, and a 100 line is skipped.
    /// </summary>
    private long GetInnerThickness(AbstractData[] objects, AbstractModeSetting modeSetting)
    {
      long innerThickness = modeSetting.SharedInnerThickness;
      foreach (AbstractData data in objects)
      {
        long num = (long) ((double) data.SharedLineThickness * 0.9);
        if (num < AbstractCopper.MinThickness)
        {
          if (AbstractCopper.MinThickness >= data.SharedLineThickness)
            continue;
          num = AbstractCopper.MinThickness;
        }
        if (num < innerThickness)
          innerThickness = num;
      }
      return innerThickness;
    }

    /// <summary>
    /// Uses the same at-or-below-MinThickness boundary as GetInnerThickness, so every object that
    /// feeds a group also feeds the thickness calculation. Non-route items get an empty net name,
    /// so all lines, arcs and circles sharing a layer and layer type fall into one group.
    /// </summary>
    private (Dictionary<CopperRebuilder.ClearanceKey, CopperRebuilder.ClearanceGroup> datas, HashSet<int> IDs, HashSet<int> deleteIDs) GroupByClearance(
      AbstractData[] objects,
      bool useModeSetting)
    {
      Dictionary<CopperRebuilder.ClearanceKey, CopperRebuilder.ClearanceGroup> dictionary = new Dictionary<CopperRebuilder.ClearanceKey, CopperRebuilder.ClearanceGroup>();
      HashSet<int> intSet1 = new HashSet<int>();
      HashSet<int> intSet2 = new HashSet<int>();
      foreach (AbstractData abstractData in objects)
      {
        if (abstractData.SharedLineThickness <= AbstractCopper.MinThickness)
        {
          intSet2.Add(abstractData.ID);
        }
        else
        {
          int sharedLayer = abstractData.SharedLayer;
          string sharedLayerType = abstractData.SharedLayerType;
          string netName = abstractData.ItemType.IsRoute() ? abstractData.SharedNetName : string.Empty;
          CopperRebuilder.ClearanceKey key = new CopperRebuilder.ClearanceKey(sharedLayer, sharedLayerType, netName);
          // Groups are created on first use of a key, so every key in the result has at least one
          // object.
          if (!dictionary.ContainsKey(key))
            dictionary[key] = new CopperRebuilder.ClearanceGroup();
          dictionary[key].AddObject(abstractData);
          intSet1.Add(abstractData.ID);
        }
      }
      return (dictionary, intSet1, intSet2);
    }

    /// <summary>
    /// Looks teardrops up by the group's layer and then its net name, so non-route groups are
    /// matched under the empty net name. A teardrop is added only when both its targets are in
    /// sourceIds, which spans all groups, not just the current one. Each of its inner objects then
    /// joins the group's shapes and IDs.
    /// </summary>
    private void AddTearDrops(IPCBDataCore dataCore, Dictionary<CopperRebuilder.ClearanceKey, CopperRebuilder.ClearanceGroup> groups, HashSet<int> sourceIds)
    {
      foreach (CopperRebuilder.ClearanceKey key1 in groups.Keys)
      {
        int num = key1.Layer();
        string netName = key1.NetName();
        if (dataCore.DataManager.TaperObjects.Objects.ContainsKey(num))
        {
          Dictionary<string, IList<AbstractData>> key2 = dataCore.DataManager.TaperObjects.Objects[num];
          if (key2.ContainsKey(netName))
          {
            foreach (TearDrop tearDrop in key2[netName])
            {
              if (sourceIds.Contains(tearDrop.TargetId1) && sourceIds.Contains(tearDrop.TargetId2))
              {
                foreach (AbstractData innerObject in tearDrop.AllInnerObjects)
                  groups[key1].AddObject(innerObject);
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Advances the progress one step per group. Each group's shapes are merged, and each resulting
    /// set becomes one dynamic copper on the group's layer and net. A group that merges to nothing
    /// contributes all its object IDs, teardrops included, to holeIDs instead.
    /// </summary>
    private (List<AbstractVoid> copperObjects, HashSet<int> holeIDs) CreateCoppers(
      AbstractModeSetting modeSetting,
      long innerThickness,
      Dictionary<CopperRebuilder.ClearanceKey, CopperRebuilder.ClearanceGroup> groups,
      IClient client)
    {
      using (ISubClient subClient = client.CreateSubNavigator(0.5, (long) groups.Keys.Count))
      {
        HashSet<int> intSet = new HashSet<int>();
        List<AbstractVoid> abstractVoidList = new List<AbstractVoid>();
        foreach (CopperRebuilder.ClearanceKey key in groups.Keys)
        {
          using (subClient.IncStepCreateSubNavigator(1))
          {
            Renrano.Data.PCB.VectorsSet[] vectorsSets = this.MergeToVectorsSets(groups[key].GetVectors()).ToArray<Renrano.Data.PCB.VectorsSet>();
            if (vectorsSets.Length == 0)
            {
              intSet.AddRange<int>((IEnumerable<int>) groups[key].GetObjectIds());
              continue;
            }
            foreach (Renrano.Data.PCB.VectorsSet vectorsSet in vectorsSets)
              abstractVoidList.Add((AbstractVoid) this.CreateDynamicCopper(modeSetting, innerThickness, key.Layer(), key.NetName(), vectorsSet));
          }
        }
        return (abstractVoidList, intSet);
      }
    }

    /// <summary>
    /// Mirrors CreateCoppers step for step, but each set becomes a polygon on the group's layer and
    /// layer type; the net name plays no part here.
    /// </summary>
    private (List<AbstractVoid> copperObjects, HashSet<int> holeIDs) CreatePolygons(
      Dictionary<CopperRebuilder.ClearanceKey, CopperRebuilder.ClearanceGroup> groups,
      IClient client)
    {
      using (ISubClient subClient = client.CreateSubNavigator(0.5, (long) groups.Keys.Count))
      {
        HashSet<int> intSet = new HashSet<int>();
        List<AbstractVoid> abstractVoidList = new List<AbstractVoid>();
        foreach (CopperRebuilder.ClearanceKey key in groups.Keys)
        {
          using (subClient.IncStepCreateSubNavigator(1))
          {
            Renrano.Data.PCB.VectorsSet[] vectorsSets = this.MergeToVectorsSets(groups[key].GetVectors()).ToArray<Renrano.Data.PCB.VectorsSet>();
            if (vectorsSets.Length == 0)
            {
              intSet.AddRange<int>((IEnumerable<int>) groups[key].GetObjectIds());
              continue;
            }
            foreach (Renrano.Data.PCB.VectorsSet vectorsSet in vectorsSets)
              abstractVoidList.Add((AbstractVoid) this.CreatePolygon(key.Layer(), key.LayerType(), vectorsSet));
          }
        }
        return (abstractVoidList, intSet);
      }
    }

    /// <summary>
    /// Merges the group's shapes through the shared PourToCopperCommand instance and then splits
    /// the result into sets, each with outlines and cutouts.
    /// </summary>
    private List<Renrano.Data.PCB.VectorsSet> MergeToVectorsSets(List<IVectors> vectors) => Renrano.Data.PCB.Vectors.CreateVectorsSets(PourToCopperCommand.Instance.MergeVectors(vectors, false));

    /// <summary>
    /// Passes the same thickness to both thickness parameters and copies the fill, grid and pattern
    /// settings from the mode setting. The merged outline becomes the copper's path, and the set's
    /// cutouts are added afterwards.
    /// </summary>
    private DynamicCopper CreateDynamicCopper(
      AbstractModeSetting modeSetting,
      long thickness,
      int layer,
      string netName,
      Renrano.Data.PCB.VectorsSet vectorsSet)
    {
      DynamicCopper dynamicCopper = new DynamicCopper(netName, thickness, thickness, 0L, true, modeSetting.SharedUseMesh, modeSetting.SharedPlaneFilledType, modeSetting.SharedPlaneGridType, modeSetting.SharedGridPitch, modeSetting.SharedPlanePatternType, modeSetting.SharedPatternDiameter, modeSetting.SharedIsHoundstoothCheckPattern, modeSetting.SharedPatternPitch, modeSetting.SharedPatternOffsetX, modeSetting.SharedPatternOffsetY, layer) { PathVertexes = new RaiseEventList<AbstractPathVertex>((IEnumerable<AbstractPathVertex>) vectorsSet.Outlines.ToPathVertex(true)) };
      this.AddCutouts((AbstractVoid) dynamicCopper, (IEnumerable<Renrano.Data.PCB.Vectors>) vectorsSet.Cutouts);
      return dynamicCopper;
    }

    /// <summary>
    /// Builds a polygon from the set's outline and attaches its cutouts; nothing else about the
    /// source objects carries over.
    /// </summary>
    private Polygon CreatePolygon(int layer, string layerType, Renrano.Data.PCB.VectorsSet vectorsSet)
    {
      Polygon polygon = new Polygon(layer, layerType) { PathVertexes = new RaiseEventList<AbstractPathVertex>((IEnumerable<AbstractPathVertex>) vectorsSet.Outlines.ToPathVertex(true)) };
      this.AddCutouts((AbstractVoid) polygon, (IEnumerable<Renrano.Data.PCB.Vectors>) vectorsSet.Cutouts);
      return polygon;
    }

    /// <summary>
    /// Each cutout is placed on the target's own layer and stored among the target's inner objects,
    /// so AddCutouts must run after the target's layer is set.
    /// </summary>
    private void AddCutouts(AbstractVoid target, IEnumerable<Renrano.Data.PCB.Vectors> cutouts)
    {
      foreach (Renrano.Data.PCB.Vectors vectors in cutouts.ToArray<Renrano.Data.PCB.Vectors>())
      {
        Cutout cutout = new Cutout() { SharedLayer = target.SharedLayer, SharedPathVertexes = new RaiseEventList<AbstractPathVertex>((IEnumerable<AbstractPathVertex>) vectors.ToPathVertex(true)) };
        target.SharedInnerObjects.Add((AbstractData) cutout);
      }
    }

    /// <summary>
    /// Runs the whole commit inside a multi-entry command section and a lazy selection-change
    /// section. New coppers are fixed first, clearance is then computed for each new ID when asked,
    /// and all sources are deleted in one call last. Sources are therefore removed only after every
    /// copper has been created.
    /// </summary>
    private void CommitObjects(
      HashSet<int> sourceIds,
      List<AbstractVoid> copperObjects,
      bool calcClearance,
      IClient client)
    {
      using (this.dataCore.CreateSection_SheetMultiEntryCommand())
      {
        using (this.dataCore.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
        {
          using (ISubClient subClient = client.CreateSubNavigator(1.0, (long) copperObjects.Count))
          {
            HashSet<int> intSet = new HashSet<int>();
            // If fixing any copper throws FenvoDexixObjectException, the remaining coppers, the
            // clearance pass and the deletion of the originals are all skipped. The exception is
            // not rethrown, so the caller still returns true.
            try
            {
              foreach (AbstractVoid copperObject in copperObjects)
              {
                int obj = FixTempObjectsCommand.Instance.FixObjectWithValidation(this.dataCore, -1, (AbstractData) copperObject);
                intSet.Add(obj);
              }
              // Progress steps are advanced only in this loop. With calcClearance false, the
              // sub-navigator sized to copperObjects.Count is never stepped.
              if (calcClearance)
              {
                foreach (int id in intSet)
                {
                  using (subClient.IncStepCreateSubNavigator(1))
                    this.dataCore.CommandManager.Commands.CalcClearance.Exucecute(id);
                }
              }
              ((IPCBCommandsExpansion) this.dataCore.CommandManager.Commands).DeleteObjects.Exucecute(true, ((IEnumerable<int>) sourceIds).ToArray<int>());
            }
            catch (FenvoDexixObjectException)
            {
            }
          }
        }
      }
    }

    /// <summary>
    /// Always clears the temporary data and refreshes. When unconverted IDs remain, it raises a
    /// notification and selects them. Otherwise the selection ends up empty.
    /// </summary>
    private void SelectRemainingObjects(HashSet<int> ids)
    {
      PCBTempDataManager tempDataManager = this.dataCore.TempDataManager;
      tempDataManager.Clear(true);
      if (ids.Count > 0)
      {
        this.dataCore.RaiseGeneralNotifyEvent(LanguageMessages.GetResource(LanguageMessages.Message.id619));
        ((IPCBCommandsExpansion) this.dataCore.CommandManager.Commands).SelectObjects.Exucecute(ids.ToArray<int>());
      }
      this.dataCore.CommandManager.Commands.Refresh.Exucecute();
    }

    /// <summary>
    /// Value key for grouping: two keys are equal when layer, layer type and net name all match,
    /// with strings compared by ordinal equality. GetHashCode calls into both strings, so neither
    /// may be null.
    /// </summary>
    private class ClearanceKey
    {
      private readonly int layer;
      private readonly string layerType;
      private readonly string netName;

      internal int Layer() => this.layer;

      internal string LayerType() => this.layerType;

      internal string NetName() => this.netName;

      public ClearanceKey(int layer, string layerType, string netName)
      {
        this.layer = layer;
        this.layerType = layerType;
        this.netName = netName;
      }

      public override bool Equals(object obj)
      {
        if (!(obj is CopperRebuilder.ClearanceKey other) || this.Layer() != other.Layer() || this.LayerType() != other.LayerType())
          return false;
        return this.NetName() == other.NetName();
      }

      public override int GetHashCode() => this.Layer().GetHashCode() ^ this.LayerType().GetHashCode() ^ this.NetName().GetHashCode();

      /// <summary>
      /// Formats the three fields through a string table entry; it plays no part in equality or
      /// hashing.
      /// </summary>
      public override string ToString() => string.Format(StringTable.GetString(52168), (object) this.Layer(), (object) this.LayerType(), (object) this.NetName());
    }

    /// <summary>
    /// Accumulates the clearance shapes and the IDs of every object added to one group. Shapes and
    /// IDs grow together in AddObject and are only read afterwards.
    /// </summary>
    private class ClearanceGroup
    {
      private readonly List<IVectors> vectors;
      private readonly HashSet<int> objectIds;

      public List<IVectors> GetVectors() => this.vectors;

      public HashSet<int> GetObjectIds() => this.objectIds;

      public ClearanceGroup()
      {
        this.vectors = new List<IVectors>();
        this.objectIds = new HashSet<int>();
      }

      /// <summary>
      /// Records the ID first, so an object counts as part of the group even when its shapes later
      /// merge to nothing. Circles contribute their clearance set including cutouts. When that set
      /// has exactly two outlines, the last outline is also placed, on its own, in Type2. Every
      /// other item contributes plain clearance vectors for its own layer.
      /// </summary>
      public void AddObject(AbstractData data)
      {
        int layer = data.SharedLayer;
        this.GetObjectIds().Add(data.ID);
        if (data.ItemType == PCBItemType.Circle)
        {
          Renrano.Data.PCB.VectorsSet includingCutouts = data.GetClearanceVectorsSetIncludingCutouts((long) layer);
          if (includingCutouts.Outlines.Count == 2)
          {
            includingCutouts.Type2 = new List<Renrano.Data.PCB.Vectors>()
            {
              new Renrano.Data.PCB.Vectors((IEnumerable<AbstractVector>) new AbstractVector[1]
              {
                includingCutouts.Outlines.Last<AbstractVector>()
              })
            };
          }
          this.GetVectors().Add((IVectors) includingCutouts);
        }
        else
        {
          this.GetVectors().Add((IVectors) data.GetClearanceVectors(layer));
        }
      }
    }
  }
}
