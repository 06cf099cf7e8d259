/*
 * Promotes temporary objects (held in window.TempDataManager) into the main document by replaying
 * each one as commands through window.CommandManager, and reads the new id from
 * DataManager.Objects.LastAddedID after each add. Execute is the entry point: it walks every
 * temporary object, works out its parent id, fixes it through FixObject, and collects the distinct
 * new ids. It then optimizes routes and copper, and remaps dimension targets from temporary ids to
 * the new ids. FixObject dispatches on the item's bit type and recurses for containers: void
 * outlines and inner objects, text children, and footprints, which are rebuilt by a private
 * overload. The shared singleton keeps one flag that switches off copper merging for cutouts, and
 * static helpers delete dimensions whose targets no longer exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Core;
using Renrano.Data.PCB;
using QMessage = System.LM.Message;
using Renrano.Data.Web;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Utility.Extension;
using Renrano.Type;
using static Renrano.Type.PCBItemType;
using Renrano.Interface.Command;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Collection;
using Renrano.Resources;
using Image = Renrano.Data.PCB.Image;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// A singleton whose only mutable state is StateManager. Every caller of Instance therefore
    /// shares the cutout-merge switch.
    /// </summary>
    public class FixTempObjectsCommand
    {
        /// <summary>
        /// The constructor is private, so Instance is the only way in. The flag starts false, which
        /// means cutouts merge with copper by default.
        /// </summary>
        private FixTempObjectsCommand()
        {
            this.StateManager = new Utility.CSharp.StateCondition<bool>(false);
        }

        private static FixTempObjectsCommand _Instance = null;
        /// <summary>
        /// The instance is created on first access and the same one is returned afterwards. There
        /// is no locking around the null check.
        /// </summary>
        public static FixTempObjectsCommand Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new FixTempObjectsCommand();
                return _Instance;
            }
        }

        /// <summary>
        /// While State is true, the Cutout branch of FixObject adds the cutout without calling
        /// MergeCopperWithCutoutCommand. CreateSectionDisableMergeCutouts is the only member here
        /// that asks to change it.
        /// </summary>
        private Utility.CSharp.StateCondition<bool> StateManager;

        /// <summary>
        /// Only forwards to FixVoidVertexCommands with the same arguments. The void and cutout code
        /// paths call this name.
        /// </summary>
        public void FixVoidVertexs(IPCBDataCore window, int void_id, IList<AbstractPathVertex> vertexs)
        {
            this.FixVoidVertexCommands(window, void_id, vertexs);
        }

        /// <summary>
        /// Vertices are replayed in list order, so the path on void_id keeps the same vertex
        /// sequence as the source. Entries that are neither LinePathVertex nor ArcPathVertex are
        /// skipped without a command, and an empty list adds nothing.
        /// </summary>
        public void FixVoidVertexCommands(IPCBDataCore window, int void_id, IList<AbstractPathVertex> vertexs)
        {
            //頂点をコピーする
            foreach (AbstractPathVertex vertex in vertexs)
            {
                if (vertex is LinePathVertex)
                {
                    LinePathVertex line_vertex = vertex as LinePathVertex;
                    // A line vertex contributes a single point, its X and Y.
                    window.CommandManager.Commands.AddLinePathVertix.Exucecute(void_id, line_vertex.X, line_vertex.Y);
                }
                else if (vertex is ArcPathVertex)
                {
                    ArcPathVertex arc_vertex = vertex as ArcPathVertex;
                    // An arc vertex carries its center, radius, start and end points and
                    // direction, so the replayed arc keeps its sweep.
                    window.CommandManager.Commands.AddArcPathVertix.Exucecute(void_id, arc_vertex.CenterX, arc_vertex.CenterY,
                        arc_vertex.Radius, arc_vertex.StartPointX, arc_vertex.StartPointY, arc_vertex.EndPointX, arc_vertex.EndPointY,
                        arc_vertex.IsClockwise);
                }
            }
        }

        /// <summary>
        /// Same dispatch as FixVoidVertexCommands, but it yields command strings instead of
        /// executing them. The iterator is lazy: no string is built until the caller enumerates it,
        /// as GetFixPadStackDataCommand does through AddRange.
        /// </summary>
        public IEnumerable<string> CreateFixVoidVertexCommands(IPCBDataCore window, int void_id, IList<AbstractPathVertex> vertexs)
        {
            foreach (AbstractPathVertex vertex in vertexs)
            {
                if (vertex is LinePathVertex)
                {
                    LinePathVertex line_vertex = vertex as LinePathVertex;
                    yield return window.CommandManager.Commands.AddLinePathVertix.GetCommandString(void_id, line_vertex.X, line_vertex.Y);
                }
                else if (vertex is ArcPathVertex)
                {
                    ArcPathVertex arc_vertex = vertex as ArcPathVertex;
                    yield return window.CommandManager.Commands.AddArcPathVertix.GetCommandString(void_id, arc_vertex.CenterX, arc_vertex.CenterY,
                       arc_vertex.Radius, arc_vertex.StartPointX, arc_vertex.StartPointY, arc_vertex.EndPointX, arc_vertex.EndPointY,
                       arc_vertex.IsClockwise);
                }
            }
        }

        /// <summary>
        /// オブジェクトを一時オブジェクトから本オブジェクトに格上げする。
        /// </summary>
        public int FixObject(IPCBDataCore window, int parent_id, AbstractData obj)
        {
            // Both flags default to true, so a footprint fixed through this overload gets fresh
            // library and instance ids.
            return this.FixObject(window, parent_id, obj, true, true);
        }

        /// <summary>
        /// オブジェクトを一時オブジェクトから本オブジェクトに格上げする。
        /// </summary>
        public int FixObject(IPCBDataCore window, int parent_id, AbstractData obj, bool do_recalc_net, bool do_recalc_instance_id)
        {
            // -1 is the result for unhandled item types and for poly routes that are dropped.
            // Execute stores whatever comes back, including -1.
            int id = -1;
            // Each branch issues an add command and then reads LastAddedID. That read assumes
            // nothing else was added to Objects between the command and the read.
            switch (obj.ItemType.ToBitType())
            {
                case PCBItemType.BitType.Line:
                    window.CommandManager.Commands.AddLine.Exucecute(parent_id, obj.SharedStartPointX,
                        obj.SharedStartPointY, obj.SharedEndPointX, obj.SharedEndPointY,
                        obj.SharedLineType, obj.SharedLineThickness, obj.SharedLayer, obj.SharedLayerType);
                    id = window.DataManager.Objects.LastAddedID;
                    break;

                case PCBItemType.BitType.Rectangle:
                    window.CommandManager.Commands.AddRectangle.Exucecute(parent_id, obj.SharedWidth, obj.SharedHeight,
                        obj.SharedStartPointX, obj.SharedStartPointY, obj.SharedAngle, obj.SharedMirror,
                        obj.SharedLineType, obj.SharedLineThickness, obj.SharedArcCornerLength,
                        obj.SharedLayer, obj.SharedLayerType);
                    id = window.DataManager.Objects.LastAddedID;
                    break;

                case PCBItemType.BitType.Circle:
                    window.CommandManager.Commands.AddCircle.Exucecute(parent_id, obj.SharedPointX, obj.SharedPointY,
                        obj.SharedRadius, obj.SharedLineType, obj.SharedLineThickness, obj.SharedLayer, obj.SharedLayerType);
                    id = window.DataManager.Objects.LastAddedID;
                    break;

                case PCBItemType.BitType.Arc:
                    window.CommandManager.Commands.AddArc.Exucecute(parent_id, obj.SharedPointX, obj.SharedPointY, obj.SharedRadius,
                        obj.SharedStartPointX, obj.SharedStartPointY, obj.SharedEndPointX, obj.SharedEndPointY,
                        obj.SharedLineType, obj.SharedLineThickness, obj.SharedIsClockwise, obj.SharedLayer, obj.SharedLayerType);
                    id = window.DataManager.Objects.LastAddedID;
                    break;

                case PCBItemType.BitType.Text:
                    window.CommandManager.Commands.AddText.Exucecute(parent_id, obj.SharedText, obj.SharedFontName,
                        obj.SharedPointX, obj.SharedPointY, obj.SharedTextSizeX, obj.SharedTextSizeY,
                        obj.SharedAngle, obj.GetTextLineThicknessFromVectorFontSetting(), obj.SharedMirror,
                        obj.SharedItalic, obj.SharedTextType, obj.SharedTextPitch, obj.SharedAlign,
                        obj.SharedLayer, obj.SharedLayerType, obj.SharedIsReversal, obj.SharedIsLocked);
                    id = window.DataManager.Objects.LastAddedID;

                    // Inner objects of a text are fixed with the new text's id as their parent.
                    // The three-argument overload is used, so both flags reset to true for them.
                    if (obj.SharedInnerObjects != null)
                        foreach (AbstractData new_obj in obj.SharedInnerObjects.Objects)
                            this.FixObject(window, id, new_obj);
                    break;

                case PCBItemType.BitType.AttributeText:
                    // The incoming text and visibility are the defaults. In footprint editing they
                    // may be overridden below by an existing attribute text.
                    string comment = obj.SharedText;
                    bool visible = obj.GetAttributeVisible();
                    if (((IPCBDataCoreInfo)window).EditType == EditType.FootPrint)
                    {
                        // In footprint editing, an attribute text already in the document with the
                        // same SharedAttribute wins: its text and visibility replace the incoming
                        // ones.
                        Renrano.Data.PCB.AbstractData attr_text = window.DataManager.Objects.AttributeTexts.FirstOrDefault(p => p.SharedAttribute == obj.SharedAttribute);
                        if (attr_text != null)
                        {
                            bool do_dirty = false;
                            if (comment != attr_text.SharedText)
                            {
                                comment = attr_text.SharedText;
                                do_dirty = true;
                            }
                            if (visible != attr_text.GetAttributeVisible())
                            {
                                visible = attr_text.GetAttributeVisible();
                                do_dirty = true;
                            }
                            // The message event is raised at most once per object, even when both
                            // the text and the visibility differed.
                            if (do_dirty)
                            {
                                window.RaiseGeneralNormalEvent(Renrano_.Message(QMessage.FCP000008));
                            }
                        }
                    }
                    // Unlike the plain Text branch, the thickness passed here is
                    // SharedLineThickness as stored, not
                    // GetTextLineThicknessFromVectorFontSetting.
                    window.CommandManager.Commands.AddAttributeText.Exucecute(parent_id, obj.SharedAttribute, comment, obj.SharedFontName,
                        visible, obj.SharedPointX, obj.SharedPointY, obj.SharedTextSizeX, obj.SharedTextSizeY, obj.SharedAngle,
                        obj.SharedLineThickness, obj.SharedMirror, obj.SharedItalic, obj.SharedTextType, obj.SharedTextPitch,
                        obj.SharedAlign, obj.SharedLayer, obj.SharedLayerType,obj.SharedIsReversal);
                    id = window.DataManager.Objects.LastAddedID;
                    break;

                case PCBItemType.BitType.Image:
                    // Objects that are not an Image data instance keep SharedImagePath as their
                    // image path.
                    string image_path = obj.SharedImagePath;
                    if (obj is Image image)
                    {
                        // Image bytes are stored in a nested user-temporary file cache keyed by
                        // the MD5 of HexBinary. They are written only when the cached entry is
                        // invalid, so identical images share one entry. The hash then replaces the
                        // path handed to AddImage.
                        var md5 = image.HexBinary.ToMD5();
                        var cache = Utility.Cache.FileCache_v4_1.CreateNestedUserTemporary();
                        if (cache.Get(md5).IsInvalid())
                        {
                            cache.Set(md5, hex: image.HexBinary);
                        }
                        image_path = md5;
                    }
                    // AddImage takes no parent id. The angle is applied afterwards with a separate
                    // SetAngle command on the new id.
                    window.CommandManager.Commands.AddImage.Exucecute(image_path, obj.SharedImageName, obj.SharedWidth,
                        obj.SharedHeight, obj.SharedLayer, obj.SharedLayerType, obj.SharedPointX, obj.SharedPointY);
                    id = window.DataManager.Objects.LastAddedID;
                    window.CommandManager.Commands.SetAngle.Exucecute(id, obj.SharedAngle);
                    break;

                case PCBItemType.BitType.Route:
                    window.CommandManager.Commands.AddRoute.Exucecute(parent_id, obj.SharedNetName, obj.SharedStartPointX,
                        obj.SharedStartPointY, obj.SharedEndPointX, obj.SharedEndPointY,
                        obj.SharedLineThickness, obj.SharedLineCap, obj.SharedLayer);
                    id = window.DataManager.Objects.LastAddedID;
                    break;

                case PCBItemType.BitType.PolyRoute:
                    // A poly route whose GetLength is below 50000 is not added. The method returns
                    // -1 at once, which also skips the dimension retargeting at the end.
                    if (obj.GetLength() < 50000L)
                        return -1;
                    window.CommandManager.Commands.AddPolyRoute.Exucecute(parent_id, obj.SharedNetName, obj.SharedLineThickness, obj.SharedLineCap, obj.SharedLayer);
                    id = window.DataManager.Objects.LastAddedID;
                    // Points are added one at a time, pairing SharedPointXs[i] with
                    // SharedPointYs[i]. The Y list must therefore have at least as many entries as
                    // the X list.
                    for (int index = 0; index < obj.SharedPointXs.Count; index++)
                        window.CommandManager.Commands.AddPointToPolygon.Exucecute(id, obj.SharedPointXs[index], obj.SharedPointYs[index]);
                    break;

                case PCBItemType.BitType.ThermalLine:
                    window.CommandManager.Commands.AddThermalLine.Exucecute(parent_id, obj.SharedNetName, obj.SharedStartPointX,
                        obj.SharedStartPointY, obj.SharedEndPointX, obj.SharedEndPointY, obj.SharedLineThickness,
                        obj.SharedLayer, obj.SharedLayerType);
                    id = window.DataManager.Objects.LastAddedID;
                    break;

                case PCBItemType.BitType.ArcRoute:
                    window.CommandManager.Commands.AddArcRoute.Exucecute(parent_id, obj.SharedNetName, obj.SharedPointX, obj.SharedPointY,
                        obj.SharedRadius, obj.SharedStartPointX, obj.SharedStartPointY, obj.SharedEndPointX, obj.SharedEndPointY,
                        obj.SharedLineThickness, obj.SharedIsClockwise, obj.SharedLayer);
                    id = window.DataManager.Objects.LastAddedID;
                    break;

                case PCBItemType.BitType.Polygon:
                    // The polygon is created empty first. The private AbstractVoid overload then
                    // adds its outline vertices and inner objects under the new id.
                    window.CommandManager.Commands.AddPolygon.Exucecute(parent_id, obj.SharedLayer, obj.SharedLayerType);
                    id = window.DataManager.Objects.LastAddedID;

                    this.FixObject(window, id, obj as AbstractVoid);
                    break;

                case PCBItemType.BitType.AssemblyArea:
                    window.CommandManager.Commands.AddAssemblyArea.Exucecute(parent_id, obj.SharedHeight, obj.SharedLayer);
                    id = window.DataManager.Objects.LastAddedID;

                    this.FixObject(window, id, obj as AbstractVoid);
                    break;

                case PCBItemType.BitType.DynamicCopper:
                    // Dynamic copper is not added through a command. It is constructed here and
                    // added straight to the dictionary that GetTargetDataDictionaryCommand returns
                    // for parent_id, recording history.
                    DynamicCopper old_copper = obj as DynamicCopper;
                    AbstractDataDictionary dic = GetTargetDataDictionaryCommand.Instance.Execute(window, parent_id);
                    if (dic != null)
                    {
                        // An empty net name is replaced with a fresh dummy net from
                        // OptimizeDummyNetCommand. Otherwise the source net name is kept.
                        DynamicCopper new_copper = new DynamicCopper(old_copper.SharedNetName.IsEmpty() ?
                            OptimizeDummyNetCommand.GetNewDummyNet(window, true) : old_copper.SharedNetName,
                            old_copper.SharedOutlineThickness, old_copper.SharedInnerlineThickness, old_copper.SharedSupplementalClearance,
                            old_copper.SharedIsStatic, old_copper.SharedUseMesh, old_copper.SharedPlaneFilledType, old_copper.SharedPlaneGridType,
                            old_copper.SharedGridPitch, old_copper.SharedPlanePatternType, old_copper.SharedPatternDiameter,
                            old_copper.SharedIsHoundstoothCheckPattern, old_copper.SharedPatternPitch, old_copper.SharedPatternOffsetX,
                            old_copper.SharedPatternOffsetY, old_copper.SharedLayer)
                        {
                            AssingPad = old_copper.AssingPad,
                            ParentData = old_copper.ParentData
                        };
                        dic.Add(new_copper, window.History);
                        // NetMap is told that the new copper belongs under the source's net name,
                        // even when a dummy net was substituted above.
                        window.NetMap.RecalcNetName.AddCopper(old_copper.SharedNetName, new_copper);
                    }
                    // The id is read after dic.Add, and the outline and inner objects are then
                    // fixed under it like the other void types.
                    id = window.DataManager.Objects.LastAddedID;
                    this.FixObject(window, id, obj as AbstractVoid);
                    break;

                case PCBItemType.BitType.StaticCopper:
                    window.CommandManager.Commands.AddStaticCopper.Exucecute(parent_id, obj.SharedNetName, obj.SharedOutlineThickness,
                        obj.SharedInnerlineThickness, obj.SharedSupplementalClearance, obj.SharedIsStatic, obj.SharedLayer);
                    id = window.DataManager.Objects.LastAddedID;
                    this.FixObject(window, id, obj as AbstractVoid);
                    break;

                case PCBItemType.BitType.FillingShape:
                    FillingShape filling_shape = obj as FillingShape;
                    // The outline coordinates are set on the filling shape through the
                    // IPCBCommandsExpansion view of the command set.
                    window.CommandManager.Commands.AddFillingShape.Exucecute(parent_id, filling_shape.RegionIndex, filling_shape.GroupNumber);
                    id = window.DataManager.Objects.LastAddedID;
                    ((IPCBCommandsExpansion)window.CommandManager.Commands).SetPathPointXs.Exucecute(id, filling_shape.PointX);
                    ((IPCBCommandsExpansion)window.CommandManager.Commands).SetPathPointYs.Exucecute(id, filling_shape.PointY);
                    // Each hole is added first and then filled. The SetPoint…ToLastAddedHoleShape
                    // commands target the hole added just before them, so each AddHoleShape must
                    // precede its two point commands. Regular holes pass false and mesh holes pass
                    // true.
                    foreach (FillingShape.HoleShape hole_shape in filling_shape.HoleShapes)
                    {
                        window.CommandManager.Commands.AddHoleShape.Exucecute(id, false);
                        ((IPCBCommandsExpansion)window.CommandManager.Commands).SetPointXsToLastAddedHoleShape.Exucecute(id, false, hole_shape.PointX);
                        ((IPCBCommandsExpansion)window.CommandManager.Commands).SetPointYsToLastAddedHoleShape.Exucecute(id, false, hole_shape.PointY);
                    }
                    foreach (FillingShape.HoleShape mesh_hole_shape in filling_shape.MeshHoleShapes)
                    {
                        window.CommandManager.Commands.AddHoleShape.Exucecute(id, true);
                        ((IPCBCommandsExpansion)window.CommandManager.Commands).SetPointXsToLastAddedHoleShape.Exucecute(id, true, mesh_hole_shape.PointX);
                        ((IPCBCommandsExpansion)window.CommandManager.Commands).SetPointYsToLastAddedHoleShape.Exucecute(id, true, mesh_hole_shape.PointY);
                    }
                    break;

                case PCBItemType.BitType.Cutout:
                    // The outline target supplies the cutout's layer.
                    AbstractVoid outline_target = null;
                    // For a top-level cutout (negative parent_id), the target is the source's
                    // ParentData if set. Otherwise it is the object at the environment's
                    // CreatingVoidTargetID, used only if that id exists in the document. For a
                    // positive parent_id, the target is the object with that id.
                    if (parent_id < 0)
                    {
                        if (obj.ParentData != null)
                        {
                            outline_target = obj.ParentData as AbstractVoid;
                        }
                        else if (window.DataManager.Objects.AllObjectsContainsKey(window.Environment.CreatingVoidTargetID))
                        {
                            outline_target = window.DataManager.Objects[window.Environment.CreatingVoidTargetID] as AbstractVoid;
                        }
                    }
                    else
                    {
                        outline_target = window.DataManager.Objects[parent_id] as AbstractVoid;
                    }
                    // The cutout is added with parent_id unchanged, then its vertices are replayed
                    // onto the new cutout id.
                    window.CommandManager.Commands.AddCutout.Exucecute(parent_id, outline_target.SharedLayer);
                    id = window.DataManager.Objects.LastAddedID;
                    this.FixVoidVertexs(window, id, obj.SharedPathVertexes);
                    // Merging is skipped while a section from CreateSectionDisableMergeCutouts has
                    // set State to true.
                    if (!this.StateManager.State)
                        MergeCopperWithCutoutCommand.Instance.Execute(window, outline_target);
                    break;

                case PCBItemType.BitType.RouteRestrictedArea:
                    window.CommandManager.Commands.AddRouteRestrictedArea.Exucecute(parent_id, obj.SharedSupplementalClearance,
                        obj.SharedAllowNoneNet, obj.SharedLayer, obj.SharedIsCopperOnly);
                    id = window.DataManager.Objects.LastAddedID;
                    // Each allowed net name is a separate command on the new area, added before
                    // the outline and inner objects.
                    foreach (string net in obj.SharedAllowedNetNames)
                        window.CommandManager.Commands.AddAllowdNetName.Exucecute(id, net);

                    this.FixObject(window, id, obj as AbstractVoid);
                    break;

                case PCBItemType.BitType.ComponentRestrictedArea:
                    window.CommandManager.Commands.AddComponentRestrictedArea.Exucecute(parent_id, obj.SharedSupplementalClearance, obj.SharedLayer);
                    id = window.DataManager.Objects.LastAddedID;
                    this.FixObject(window, id, obj as AbstractVoid);
                    break;

                case PCBItemType.BitType.DrillRestrictedArea:
                    window.CommandManager.Commands.AddDrillRestrictedArea.Exucecute(parent_id, obj.SharedSupplementalClearance, obj.SharedAllowNoneNet, obj.SharedLayer);
                    id = window.DataManager.Objects.LastAddedID;
                    foreach (string net in obj.SharedAllowedNetNames)
                        window.CommandManager.Commands.AddAllowdNetName.Exucecute(id, net);

                    this.FixObject(window, id, obj as AbstractVoid);
                    break;

                case PCBItemType.BitType.HeightLimitArea:
                    window.CommandManager.Commands.AddHeightLimitArea.Exucecute(parent_id, obj.SharedHeightLimit, obj.SharedSupplementalClearance,
                        obj.SharedLayer);
                    id = window.DataManager.Objects.LastAddedID;
                    this.FixObject(window, id, obj as AbstractVoid);
                    break;

                case PCBItemType.BitType.DesignRuleArea:
                    // A design rule area gets only its path vertices. Unlike the AbstractVoid
                    // path, no inner objects are fixed for it.
                    window.CommandManager.Commands.AddDesignRuleArea.Exucecute(parent_id, obj.SharedAreaName, obj.SharedLayer);
                    id = window.DataManager.Objects.LastAddedID;

                    this.FixVoidVertexs(window, id, obj.SharedPathVertexes);
                    break;

                case PCBItemType.BitType.Panel:
                    Panel panel = obj as Panel;
                    // Panel fields are read from the Panel instance itself rather than from the
                    // Shared* accessors.
                    window.CommandManager.Commands.AddPanel.Exucecute(parent_id, panel.ProjectPath, panel.PCBPath, panel.PointX, panel.PointY, panel.Angle, panel.IsMirror);
                    id = window.DataManager.Objects.LastAddedID;
                    break;

                case PCBItemType.BitType.PadStack:
                    {
                        // The two parts of GetLayerLength are passed as Type1 and Type2 to the add
                        // command.
                        LayerLength layers = obj.GetLayerLength();
                        window.CommandManager.Commands.AddPadStack.Exucecute(parent_id, obj.SharedNetName, obj.SharedPinNo,
                            obj.SharedPointX, obj.SharedPointY, obj.SharedAngle, obj.SharedMirror, obj.SharedRefusingTearDrop,
                            obj.SharedPadSwapID, obj.SharedDescription, layers.Type1, layers.Type2);
                        id = window.DataManager.Objects.LastAddedID;
                        // Drill and pad definitions are replayed as command strings sent in order,
                        // drill first, then one per pad.
                        this.FixPadsWithFootprintData(window, id, obj);

                        PadStack pad_stack_ = obj as PadStack;
                        if (pad_stack_.CopperConnectSetting != null)
                        {
                            CopperConnectSetting copper_setting = pad_stack_.CopperConnectSetting;
                            // The source pad stack's copper-connect setting is tuned against the
                            // current physical layer numbers before it is replayed. This step
                            // exists only in the pad stack branch, not the via branch.
                            pad_stack_.TuningExceptLayerSetting(window.Environment.LayerSetting.GetPhysicalLayerNos());
                            foreach (CopperConnectSettingLayerSetting setting in copper_setting.LayerSetting)
                            {
                                // For each layer setting, a single particle from GetAnyParicle
                                // supplies every connection value sent for that layer.
                                CopperConnectSettingParticle particle = setting.GetAnyParicle();
                                window.CommandManager.Commands.SetCopperConnectSettingToPadStack.Exucecute(id, setting.Layer,
                                    particle.SharedConnectType, particle.SharedConductorType, particle.ConductorThickness,
                                    particle.AirGap, particle.IsSkew);
                            }
                        }
                        // For top-level pad stacks, the source object's pin number is advanced
                        // after the add has already used the old value. The step is
                        // PadStackIncrement times the number of temporary pad stacks; for example,
                        // an increment of 1 with 3 temporary pad stacks gives a step of 3.
                        if (parent_id < 0)
                        {
                            obj.SharedPinNo = GetIncrementedUniqePadNumberCommand.Instance.Execute(window, obj.SharedPinNo,
                                window.Environment.PadStackIncrement * window.TempDataManager.Objects.PadStackIDs.Count());
                        }
                    }
                    break;

                case PCBItemType.BitType.ViaStack:
                    {
                        LayerLength layers = obj.GetLayerLength();
                        window.CommandManager.Commands.AddViaStack.Exucecute(parent_id, obj.SharedNetName, obj.SharedPointX, obj.SharedPointY, obj.SharedAngle,
                            obj.SharedMirror, obj.SharedRefusingTearDrop, obj.SharedDescription, obj.SharedKeepAliveUnderUnconnection,
                            layers.Type1, layers.Type2, obj.SharedIsAvailable);
                        id = window.DataManager.Objects.LastAddedID;
                        this.FixPadsWithFootprintData(window, id, obj);

                        PadStack pad_stack_ = obj as PadStack;
                        if (pad_stack_.CopperConnectSetting != null)
                        {
                            foreach (CopperConnectSettingLayerSetting setting in pad_stack_.CopperConnectSetting.LayerSetting)
                            {
                                var particle = setting.GetAnyParicle();
                                window.CommandManager.Commands.SetCopperConnectSettingToPadStack.Exucecute(id, setting.Layer,
                                    particle.SharedConnectType, particle.SharedConductorType, particle.ConductorThickness,
                                    particle.AirGap, particle.IsSkew);
                            }
                        }
                    }
                    break;

                case PCBItemType.BitType.ConnectionPoint:
                    // The connection point is added without a parent id, then receives all its net
                    // names in one command. Its instance id is then copied or regenerated by
                    // FixInstanceID.
                    window.CommandManager.Commands.AddConnectionPoint.Exucecute(obj.SharedPointX, obj.SharedPointY, obj.SharedLayer);
                    id = window.DataManager.Objects.LastAddedID;
                    ((IPCBCommandsExpansion)window.CommandManager.Commands).AddNetNames.Exucecute(id, obj.SharedNetNames.ToArray());
                    this.FixInstanceID(window, ref id, obj.SharedInstanceID);
                    break;

                case PCBItemType.BitType.MountPoint:
                    window.CommandManager.Commands.AddMountPoint.Exucecute(parent_id, obj.SharedPointX, obj.SharedPointY);
                    id = window.DataManager.Objects.LastAddedID;
                    break;

                case PCBItemType.BitType.FootPrint:
                    {
                        FootPrint fp = obj as FootPrint;
                        // When do_recalc_instance_id is true, both the library id and the instance
                        // id are freshly generated. When false, the footprint's own ids are kept.
                        string new_library_id = do_recalc_instance_id ? AbstractHeader.GenerateNewId() : fp.LibraryInstanceID;
                        string new_instance_id = do_recalc_instance_id ? AbstractHeader.GenerateNewId() : fp.InstanceID;
                        // Footprints bypass the command pattern and are rebuilt by the private
                        // overload, which returns the new id.
                        id = this.FixObject(window, fp, new_library_id, new_instance_id);
                        break;
                    }

                case PCBItemType.BitType.LengthDimension:
                    window.CommandManager.Commands.AddLengthDimension.Exucecute(parent_id, obj.SharedFontName,
                        obj.SharedTextSizeX, obj.SharedTextSizeY, obj.SharedTextPitch, obj.SharedDisplayDigit,
                        obj.SharedDisplayUnit, obj.SharedHeader, obj.SharedFooter, obj.GetTextLineThicknessFromVectorFontSetting(),
                        obj.SharedDimensionLineThickness, obj.SharedArrowSize, obj.SharedDimensionTextAngleType,
                        obj.SharedDimensionTextAlignType, obj.SharedDimensionArrowType, obj.SharedDimensionArrowAlignType, obj.SharedPointX,
                        obj.SharedPointY, obj.SharedLayer, obj.SharedLayerType, obj.SharedLengthDimensionType, obj.SharedTargetID,
                        obj.SharedDimensionZeroSuppressionType, obj.SharedUpperTolerance, obj.SharedLowerTolerance, obj.SharedToleranceTextScale);
                    id = window.DataManager.Objects.LastAddedID;
                    break;

                case PCBItemType.BitType.CircleDimension:
                    window.CommandManager.Commands.AddCircleDimension.Exucecute(parent_id, obj.SharedFontName,
                        obj.SharedTextSizeX, obj.SharedTextSizeY, obj.SharedTextPitch, obj.SharedDisplayDigit,
                        obj.SharedDisplayUnit, obj.SharedHeader, obj.SharedFooter,obj.GetTextLineThicknessFromVectorFontSetting(),
                        obj.SharedDimensionLineThickness, obj.SharedArrowSize, obj.SharedDimensionTextAngleType,
                        obj.SharedDimensionTextAlignType, obj.SharedDimensionArrowType, obj.SharedDimensionArrowAlignType,
                        obj.SharedPointX, obj.SharedPointY, obj.SharedLayer, obj.SharedLayerType, obj.SharedCircleDimensionType,
                        obj.SharedTargetID, obj.SharedDimensionZeroSuppressionType, obj.SharedUpperTolerance, obj.SharedLowerTolerance, obj.SharedToleranceTextScale);
                    id = window.DataManager.Objects.LastAddedID;
                    break;

                case PCBItemType.BitType.PadDimension:
                    window.CommandManager.Commands.AddPadDimension.Exucecute(parent_id, obj.SharedFontName,
                        obj.SharedTextSizeX, obj.SharedTextSizeY, obj.SharedTextPitch, obj.SharedDisplayDigit,
                        obj.SharedDisplayUnit, obj.SharedHeader, obj.SharedFooter,obj.GetTextLineThicknessFromVectorFontSetting(),
                        obj.SharedDimensionLineThickness, obj.SharedArrowSize, obj.SharedDimensionTextAngleType,
                        obj.SharedDimensionTextAlignType, obj.SharedDimensionArrowType, obj.SharedDimensionArrowAlignType, obj.SharedPointX,
                        obj.SharedPointY, obj.SharedLayer, obj.SharedLayerType, obj.SharedPadDimensionType, obj.SharedTargetID,
                        obj.SharedTargetLayer, obj.SharedTargetLayerType, obj.SharedDimensionZeroSuppressionType, obj.SharedUpperTolerance, obj.SharedLowerTolerance, obj.SharedToleranceTextScale);
                    id = window.DataManager.Objects.LastAddedID;
                    break;

                case PCBItemType.BitType.DistanceDimension:
                    window.CommandManager.Commands.AddDistanceDimension.Exucecute(parent_id, obj.SharedFontName,
                        obj.SharedTextSizeX, obj.SharedTextSizeY, obj.SharedTextPitch, obj.SharedDisplayDigit,
                        obj.SharedDisplayUnit, obj.SharedHeader, obj.SharedFooter, obj.GetTextLineThicknessFromVectorFontSetting(),
                        obj.SharedDimensionLineThickness, obj.SharedArrowSize, obj.SharedDimensionTextAngleType,
                        obj.SharedDimensionTextAlignType, obj.SharedDimensionArrowType, obj.SharedDimensionArrowAlignType, obj.SharedPointX,
                        obj.SharedPointY, obj.SharedLayer, obj.SharedLayerType, obj.SharedLengthDimensionType,
                        obj.SharedTargetID, obj.SharedTargetPointType, obj.SharedTargetID2, obj.SharedTargetPointType2,
                        obj.SharedTargetLayer, obj.SharedTargetLayerType, obj.SharedTargetLayer2, obj.SharedTargetLayerType2,
                        obj.SharedDimensionZeroSuppressionType, obj.SharedUpperTolerance, obj.SharedLowerTolerance, obj.SharedToleranceTextScale);
                    id = window.DataManager.Objects.LastAddedID;
                    break;

                case PCBItemType.BitType.AngleDimension:
                    window.CommandManager.Commands.AddAngleDimension.Exucecute(parent_id, obj.SharedFontName,
                        obj.SharedTextSizeX, obj.SharedTextSizeY, obj.SharedTextPitch, obj.SharedDisplayDigit,
                        obj.SharedDisplayUnit, obj.SharedHeader, obj.SharedFooter, obj.GetTextLineThicknessFromVectorFontSetting(),
                        obj.SharedDimensionLineThickness, obj.SharedArrowSize, obj.SharedDimensionTextAngleType,
                        obj.SharedDimensionTextAlignType, obj.SharedDimensionArrowType, obj.SharedDimensionArrowAlignType, obj.SharedPointX,
                        obj.SharedPointY, obj.SharedLayer, obj.SharedLayerType, obj.SharedTargetID, obj.SharedTargetPointType,
                        obj.SharedTargetID2, obj.SharedTargetPointType2, obj.SharedDimensionZeroSuppressionType, obj.SharedUpperTolerance,
                        obj.SharedLowerTolerance, obj.SharedToleranceTextScale);
                    id = window.DataManager.Objects.LastAddedID;
                    break;

                case PCBItemType.BitType.CornerCDimension:
                    window.CommandManager.Commands.AddCornerCDimension.Exucecute(parent_id, obj.SharedFontName,
                        obj.SharedTextSizeX, obj.SharedTextSizeY, obj.SharedTextPitch, obj.SharedDisplayDigit,
                        obj.SharedDisplayUnit, obj.SharedHeader, obj.SharedFooter, obj.GetTextLineThicknessFromVectorFontSetting(),
                        obj.SharedDimensionLineThickness, obj.SharedArrowSize, obj.SharedDimensionTextAngleType,
                        obj.SharedDimensionTextAlignType, obj.SharedDimensionArrowType, obj.SharedDimensionArrowAlignType, obj.SharedPointX,
                        obj.SharedPointY, obj.SharedLayer, obj.SharedLayerType, obj.SharedTargetID, obj.SharedDimensionZeroSuppressionType,
                        obj.SharedUpperTolerance, obj.SharedLowerTolerance, obj.SharedToleranceTextScale);
                    id = window.DataManager.Objects.LastAddedID;
                    break;

                case PCBItemType.BitType.CornerRDimension:
                    window.CommandManager.Commands.AddCornerRDimension.Exucecute(parent_id, obj.SharedFontName,
                        obj.SharedTextSizeX, obj.SharedTextSizeY, obj.SharedTextPitch, obj.SharedDisplayDigit,
                        obj.SharedDisplayUnit, obj.SharedHeader, obj.SharedFooter, obj.GetTextLineThicknessFromVectorFontSetting(),
                        obj.SharedDimensionLineThickness, obj.SharedArrowSize, obj.SharedDimensionTextAngleType,
                        obj.SharedDimensionTextAlignType, obj.SharedDimensionArrowType, obj.SharedDimensionArrowAlignType,
                        obj.SharedPointX, obj.SharedPointY, obj.SharedLayer, obj.SharedLayerType, obj.SharedTargetID,
                        obj.SharedDimensionZeroSuppressionType, obj.SharedUpperTolerance, obj.SharedLowerTolerance, obj.SharedToleranceTextScale);
                    id = window.DataManager.Objects.LastAddedID;
                    break;

                case PCBItemType.BitType.FreeDimension:
                    window.CommandManager.Commands.AddFreeDimension.Exucecute(parent_id, obj.SharedFontName,
                        obj.SharedTextSizeX, obj.SharedTextSizeY, obj.SharedTextPitch, obj.SharedDisplayDigit,
                        obj.SharedDisplayUnit, obj.SharedHeader, obj.SharedFooter, obj.GetTextLineThicknessFromVectorFontSetting(),
                        obj.SharedDimensionLineThickness, obj.SharedArrowSize, obj.SharedDimensionTextAngleType,
                        obj.SharedDimensionTextAlignType, obj.SharedDimensionArrowType, obj.SharedDimensionArrowAlignType,
                        obj.SharedPointX, obj.SharedPointY, obj.SharedLayer, obj.SharedLayerType, obj.SharedLengthDimensionType,
                        obj.SharedStartPointX, obj.SharedStartPointY, obj.SharedEndPointX, obj.SharedEndPointY,
                        obj.SharedDimensionZeroSuppressionType, obj.SharedUpperTolerance, obj.SharedLowerTolerance, obj.SharedToleranceTextScale);
                    id = window.DataManager.Objects.LastAddedID;
                    break;

                case PCBItemType.BitType.RectangleDimension:
                    window.CommandManager.Commands.AddRectangleDimension.Exucecute(parent_id, obj.SharedFontName,
                        obj.SharedTextSizeX, obj.SharedTextSizeY, obj.SharedTextPitch, obj.SharedDisplayDigit,
                        obj.SharedDisplayUnit, obj.SharedHeader, obj.SharedFooter, obj.GetTextLineThicknessFromVectorFontSetting(),
                        obj.SharedDimensionLineThickness, obj.SharedArrowSize, obj.SharedDimensionTextAngleType,
                        obj.SharedDimensionTextAlignType, obj.SharedDimensionArrowType, obj.SharedDimensionArrowAlignType,
                        obj.SharedPointX, obj.SharedPointY, obj.SharedLayer, obj.SharedLayerType, obj.SharedPadDimensionType,
                        obj.SharedTargetID, obj.SharedDimensionZeroSuppressionType, obj.SharedUpperTolerance, obj.SharedLowerTolerance, obj.SharedToleranceTextScale);
                    id = window.DataManager.Objects.LastAddedID;
                    break;

                case PCBItemType.BitType.ArrowText:
                    window.CommandManager.Commands.AddArrowText.Exucecute(parent_id, obj.SharedFontName,
                        obj.SharedTextSizeX, obj.SharedTextSizeY, obj.SharedTextPitch, obj.SharedDisplayDigit,
                        obj.SharedDisplayUnit, obj.SharedHeader, obj.SharedFooter, obj.GetTextLineThicknessFromVectorFontSetting(), obj.SharedDimensionLineThickness, obj.SharedArrowSize, obj.SharedDimensionTextAngleType,
                        obj.SharedDimensionTextAlignType, obj.SharedDimensionArrowType, obj.SharedDimensionArrowAlignType,
                        obj.SharedPointX, obj.SharedPointY, obj.SharedLayer, obj.SharedLayerType, obj.SharedStartPointX,
                        obj.SharedStartPointY, obj.SharedText, obj.SharedUpperTolerance, obj.SharedLowerTolerance, obj.SharedToleranceTextScale);
                    id = window.DataManager.Objects.LastAddedID;
                    break;

                default:
                    return -1;
            }
            // When the current execute type is paste, dimension retargeting and cleanup are
            // skipped entirely.
            if (window.CommandManager.CurrentType == PCBDetailCmdExecuteType.PASTE)
            {
                //貼り付け時、OK
            }
            else
            {
                // Each dimension in the document that points at obj's old id is moved to the new
                // id. This happens only when nothing in the document already occupies that old id
                // and the old id is not a key among the temporary objects.
                foreach (AbstractData tmp in window.DataManager.Objects.AllDimensionShapes)
                {
                    if (tmp.SharedTargetID == obj.ID)
                    {
                        // A live object with that id means the dimension's target is still valid,
                        // so it is left alone.
                        if (window.DataManager.Objects[tmp.SharedTargetID] != null)
                            continue;
                        if (!window.TempDataManager.Objects.AllObjectsContainsKey(obj.ID))
                        {
                            // BeginMemorizing with History runs before the target is changed, so
                            // the retarget is recorded.
                            tmp.BeginMemorizing(window, window.History, false);
                            tmp.SharedTargetID = id;
                            // Draw data is refreshed only when the new target still fails
                            // IsExistDimensionTarget.
                            if (!IsExistDimensionTarget(window, tmp as AbstractDimension))
                                tmp.RefreshDrawData();
                        }
                    }
                    // The second target follows the same rules as the first, written as nested
                    // conditions instead of a continue.
                    if (tmp.SharedTargetID2 == obj.ID)
                    {
                        if (window.DataManager.Objects[tmp.SharedTargetID2] == null)
                            if (!window.TempDataManager.Objects.AllObjectsContainsKey(obj.ID))
                            {
                                tmp.BeginMemorizing(window, window.History, false);
                                tmp.SharedTargetID2 = id;
                                if (!IsExistDimensionTarget(window, tmp as AbstractDimension))
                                    tmp.RefreshDrawData();
                            }
                    }
                }
                // Runs after every non-paste fix, including each recursive call for child objects.
                // Any dimension whose target is now missing is deleted.
                DeleteDimensionWithDeletedTarget(window);
            }
            return id;
        }

        /// <summary>
        /// オブジェクトを一時オブジェクトから本オブジェクトに格上げする。(Validationされる)
        /// </summary>
        public int FixObjectWithValidation(IPCBDataCore window, int parent_id, AbstractData obj)
        {
            // Both flags default to true, matching the unvalidated FixObject overload.
            return this.FixObjectWithValidation(window, parent_id, obj, true, true);
        }

        /// <summary>
        /// オブジェクトを一時オブジェクトから本オブジェクトに格上げする。(Validationされる)
        /// </summary>
        public int FixObjectWithValidation(IPCBDataCore window, int parent_id, AbstractData obj, bool do_recalc_net, bool do_recalc_instance_id)
        {
            // For a layer the object cannot be placed on, an error dialog names the physical layer
            // and object type, and FenvoDexixObjectException is thrown to the caller before
            // anything is added.
            if (!Validate(obj))
            {
                // The message names the physical layer of obj.SharedLayer and the description of
                // the object's item type.
                string layerName = window.Environment.LayerSetting.GetPhysicalLayerName(obj.SharedLayer);
                string message = Renrano_.Message(QMessage.E00594, layerName, obj.ItemType.ToDescription());
                Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(message, Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Error);
                throw new Utility.FenvoDexixObjectException();
            }
            return this.FixObject(window, parent_id, obj, do_recalc_net, do_recalc_instance_id);
        }

        /// <summary>
        /// Returns the section object from CreateSection_Change(true) on the shared StateManager.
        /// While it has State at true, fixed cutouts are not merged with copper.
        /// </summary>
        public IDisposable CreateSectionDisableMergeCutouts()
        {
            return this.StateManager.CreateSection_Change(true);
        }

        /// <summary>
        /// 配置可能なレイヤーか確認する
        /// </summary>
        private bool Validate(AbstractData p)
        {
            // Only objects implementing ILimitedPlaceableLayer can fail. Every other object
            // passes.
            if (p is ILimitedPlaceableLayer layer)
            {
                return layer.IsPlaceableLayer();
            }
            return true;
        }

        /// <summary>
        /// A null dimension is reported as missing. A target id of zero or less counts as "no
        /// target" and passes. For example, a dimension whose two target ids are both 0 returns
        /// true.
        /// </summary>
        public static bool IsExistDimensionTarget(IPCBDataCoreInfo window, AbstractDimension dimension)
        {
            if (dimension == null)
                return false;

            if (dimension.SharedTargetID > 0)
            {
                // A positive target id must exist as a key and resolve to a non-null object, or
                // the target is missing.
                if (!window.DataManager.Objects.AllObjectsContainsKey(dimension.SharedTargetID))
                    return false;
                AbstractData target = window.DataManager.Objects[dimension.SharedTargetID];
                int target_layer = dimension.SharedTargetLayer;
                string target_layer_type = dimension.SharedTargetLayerType;
                if (target == null)
                    return false;
                // For pad and via stacks the object alone is not enough. A land must also exist on
                // the dimension's stored target layer and layer type, or the dimension is treated
                // as orphaned.
                if (target.ItemType.EqualsAny(PCBItemType.PadStack, PCBItemType.ViaStack)
                    && dimension.GetTargetPadLand(target as PadStack, target_layer, target_layer_type) == null)
                    return false;
            }

            // The second target is checked under the same rules as the first, with its own layer
            // and layer type.
            if (dimension.SharedTargetID2 > 0)
            {
                if (!window.DataManager.Objects.AllObjectsContainsKey(dimension.SharedTargetID2))
                    return false;
                AbstractData target2 = window.DataManager.Objects[dimension.SharedTargetID2];
                int target_layer2 = dimension.SharedTargetLayer2;
                string target_layer_type2 = dimension.SharedTargetLayerType2;
                if (target2 == null)
                    return false;
                if (target2.ItemType.EqualsAny(PCBItemType.PadStack, PCBItemType.ViaStack)
                    && dimension.GetTargetPadLand(target2 as PadStack, target_layer2, target_layer_type2) == null)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// A null dimension is ignored.
        /// </summary>
        public static void DeleteDimension(IPCBDataCoreInfo window, AbstractDimension dimension)
        {
            if (dimension == null)
                return;

            // A dimension nested in a parent is removed from the parent's inner objects with
            // history. Before that, the parent's cache is cleared and its area is flagged for
            // recalculation. The dimension is then detached and removed from Objects without the
            // history argument.
            if (dimension.ParentData != null)
            {
                dimension.ParentData.ClearCache();
                dimension.ParentData._doRecalcArea = true;
                dimension.ParentData.SharedInnerObjects.Remove(dimension, window.History);
                dimension.ParentData = null;
                window.DataManager.Objects.Remove(dimension.ID);
            }
            else
            {
                // A top-level dimension is removed from Objects with history recorded.
                window.DataManager.Objects.Remove(dimension.ID, window.History);
            }

            // The deleted id is also dropped from the selection, but only when something is
            // selected.
            if (window.TempDataManager.SelectedObjects.Keys.Any())
                window.TempDataManager.SelectedObjects.Remove(dimension.ID);
        }

        /// <summary>
        /// Ids are collected first and deleted afterwards, so DimensionShapeIDs is not modified
        /// while it is being enumerated.
        /// </summary>
        public static void DeleteDimensionWithDeletedTarget(IPCBDataCoreInfo window)
        {
            List<int> delete_ids = new List<int>();
            foreach (int dimension_id in window.DataManager.Objects.DimensionShapeIDs)
            {
                AbstractDimension dimension = window.DataManager.Objects[dimension_id] as AbstractDimension;
                if (!IsExistDimensionTarget(window, dimension))
                    delete_ids.Add(dimension_id);
            }
            foreach (int delete_id in delete_ids)
            {
                // Each id is looked up again before deleting, and ids that no longer resolve are
                // skipped.
                AbstractData target = window.DataManager.Objects[delete_id];
                if (target != null)
                    DeleteDimension(window, target as AbstractDimension);
            }
        }

        /// <summary>
        /// Runs only in footprint editing and only when temporary pad stacks exist. It sorts them
        /// by pin number and then gives each a unique pin number in that order.
        /// </summary>
        internal void RenumberTempPadStacks(IPCBDataCore window)
        {
            if (!window.CommandManager.EditType.Equals(EditType.FootPrint))
                return;
            if (!window.TempDataManager.Objects.PadStackIDs.Any())
                return;
            List<int> ids = new List<int>(window.TempDataManager.Objects.PadStackIDs);
            // The comparer splits each pin number into a prefix and a trailing run of digits. It
            // compares numerically only when both are non-empty, both have digits and the prefixes
            // match; otherwise it returns 0. For example, "A2" against "A10" gives 2 - 10 = -8, so
            // A2 sorts first, while "A2" against "B1" gives 0.
            ids.Sort(delegate (int first, int second)
            {
                string v1 = window.TempDataManager.Objects[first].SharedPinNo;
                string v2 = window.TempDataManager.Objects[second].SharedPinNo;
                if (string.IsNullOrEmpty(v1) || string.IsNullOrEmpty(v2))
                    return 0;
                string num1 = "";
                string num2 = "";

                int tmp;
                int i = 0;
                // The scan stops at the last non-digit, leaving i at its index, or at -1 when
                // every character is a digit. For "PAD12", i stops at 2, so the prefix is "PAD"
                // and the digits are "12"; for "12" the prefix is empty.
                for (i = v1.Length - 1; i >= 0; i--)
                {
                    if (!int.TryParse(v1[i].ToString(), out tmp))
                        break;
                    num1 = v1[i].ToString() + num1;
                }
                string pref1 = v1.Substring(0, i + 1);

                for (i = v2.Length - 1; i >= 0; i--)
                {
                    if (!int.TryParse(v2[i].ToString(), out tmp))
                        break;
                    num2 = v2[i].ToString() + num2;
                }
                string pref2 = v2.Substring(0, i + 1);
                if (num1.Length == 0 || num2.Length == 0)
                    return 0;
                if (!pref1.Equals(pref2))
                    return 0;
                // List.Sort is not stable, so pairs the comparer reports as equal may come out in
                // either order.
                return int.Parse(num1) - int.Parse(num2);
            });

            foreach (var id in ids)
            {
                var obj = window.TempDataManager.Objects[id];
                // Each pin number, in sorted order, is passed through GetUniqePadNumberCommand.
                // The offset is PadStackIncrement times the temporary pad stack count, the same
                // offset used in the PadStack branch.
                obj.SharedPinNo = GetUniqePadNumberCommand.Instance.Execute(window, obj.SharedPinNo, window.Environment.PadStackIncrement * window.TempDataManager.Objects.PadStackIDs.Count());
            }
        }

        /// <summary>
        /// An empty or null instance id leaves the object untouched. An id already used by an
        /// object in the document is replaced with a new GUID string before it is set on the object
        /// with id x.
        /// </summary>
        private void FixInstanceID(IPCBDataCore p, ref int x, string y)
        {
            if (string.IsNullOrEmpty(y))
                return;
            if (p.DataManager.Objects.FindObjectByInstanceID(y) != null)
            {
                var tmp = Guid.NewGuid();
                y = tmp.ToString();
            }
            p.CommandManager.Commands.SetInstanceID.Exucecute(x, y);
        }

        /// <summary>
        /// Sends every string from GetFixPadStackDataCommand in list order: drill first, then the
        /// pads.
        /// </summary>
        private void FixPadsWithFootprintData(IPCBDataCore window, int id, AbstractData obj)
        {
            foreach (string new_command in this.GetFixPadStackDataCommand(window, id, obj))
                window.CommandManager.Send(new_command);
        }

        /// <summary>
        /// Returns an empty list for anything that is not a PadStack. At most one drill command is
        /// produced, for round, square, slot or rectangle drills; other drill types produce none. A
        /// slot drill maps to the oval drill command.
        /// </summary>
        public List<string> GetFixPadStackDataCommand(IPCBDataCore window, int id, AbstractData obj)
        {
            List<string> commands = new List<string>();

            PadStack pad_stack = obj as PadStack;
            if (pad_stack != null)
            {
                // Drill
                if (obj.SharedDrill != null)
                {
                    if (obj.SharedDrill.ItemType.Equals(PCBItemType.RoundDrill))
                        commands.Add(window.CommandManager.Commands.SetCircleDrillToPadStack
                            .GetCommandString(id, obj.SharedDrill.SharedDiameter, obj.SharedDrill.SharedPlusTolerance, obj.SharedDrill.SharedMinusTolerance, obj.SharedDrill.Plated));
                    else if (obj.SharedDrill.ItemType.Equals(PCBItemType.SquareDrill))
                        commands.Add(window.CommandManager.Commands.SetSquareDrillToPadStack
                            .GetCommandString(id, obj.SharedDrill.SharedDiameter, obj.SharedDrill.SharedPlusTolerance, obj.SharedDrill.SharedMinusTolerance, obj.SharedDrill.Plated));
                    else if (obj.SharedDrill.ItemType.Equals(PCBItemType.SlotDrill))
                        commands.Add(window.CommandManager.Commands.SetOvalDrillToPadStack
                            .GetCommandString(id, obj.SharedDrill.SharedWidth, obj.SharedDrill.SharedHeight, obj.SharedDrill.SharedPlusTolerance, obj.SharedDrill.SharedMinusTolerance, obj.SharedDrill.Plated));
                    else if (obj.SharedDrill.ItemType.Equals(PCBItemType.RectangleDrill))
                        commands.Add(window.CommandManager.Commands.SetRectangleDrillToPadStack
                            .GetCommandString(id, obj.SharedDrill.SharedWidth, obj.SharedDrill.SharedHeight, obj.SharedDrill.SharedPlusTolerance, obj.SharedDrill.SharedMinusTolerance, obj.SharedDrill.Plated));
                }
                // One command per pad, chosen by pad type. Pad types not listed produce no
                // command.
                foreach (AbstractData pad in pad_stack.AllPads())
                {
                    if (pad.ItemType.Equals(PCBItemType.RoundPad))
                        commands.Add(window.CommandManager.Commands.SetCirclePadToPadStack
                            .GetCommandString(id, pad.SharedLayer, pad.SharedLayerType, pad.SharedDiameter, pad.SharedOffsetX, pad.SharedOffsetY));
                    else if (pad.ItemType.Equals(PCBItemType.SquarePad))
                        commands.Add(window.CommandManager.Commands.SetSquarePadToPadStack
                            .GetCommandString(id, pad.SharedLayer, pad.SharedLayerType, pad.SharedDiameter, pad.SharedOffsetX, pad.SharedOffsetY, pad.SharedRectRadius));
                    else if (pad.ItemType.Equals(PCBItemType.DonutPad))
                        commands.Add(window.CommandManager.Commands.SetDonutPadToPadStack
                            .GetCommandString(id, pad.SharedLayer, pad.SharedLayerType, pad.SharedDiameter, pad.SharedInnerDiameter, pad.SharedOffsetX, pad.SharedOffsetY));
                    else if (pad.ItemType.Equals(PCBItemType.OblongPad))
                        commands.Add(window.CommandManager.Commands.SetOvalPadToPadStack
                            .GetCommandString(id, pad.SharedLayer, pad.SharedLayerType, pad.SharedWidth, pad.SharedHeight, pad.SharedOffsetX, pad.SharedOffsetY));
                    else if (pad.ItemType.Equals(PCBItemType.RectanglePad))
                        commands.Add(window.CommandManager.Commands.SetRectanglePadToPadStack
                            .GetCommandString(id, pad.SharedLayer, pad.SharedLayerType, pad.SharedWidth, pad.SharedHeight, pad.SharedOffsetX, pad.SharedOffsetY, pad.SharedRectRadius));
                    else if (pad.ItemType.Equals(PCBItemType.OctagonPad))
                        commands.Add(window.CommandManager.Commands.SetOctagonPadToPadStack
                            .GetCommandString(id, pad.SharedLayer, pad.SharedLayerType, pad.SharedWidth, pad.SharedHeight, pad.SharedChamferLength, pad.SharedOffsetX, pad.SharedOffsetY));
                    else if (pad.ItemType.Equals(PCBItemType.CustomPad))
                    {
                        commands.Add(window.CommandManager.Commands.SetCustomPadToPadStack
                            .GetCommandString(id, pad.SharedLayer, pad.SharedLayerType, pad.SharedOffsetX, pad.SharedOffsetY));
                        // A custom pad's path vertices come right after its SetCustomPadToPadStack
                        // string, addressed with the pad stack id, so Send replays them in that
                        // order.
                        commands.AddRange(this.CreateFixVoidVertexCommands(window, id, pad.SharedPathVertexes));
                    }
                    else if (pad.ItemType.Equals(PCBItemType.ImitationPad))
                        commands.Add(window.CommandManager.Commands.SetImitationPadToPadStack
                            .GetCommandString(id, pad.SharedLayer, pad.SharedLayerType, pad.SharedAdditionalSize, pad.SharedOffsetX, pad.SharedOffsetY));
                }
            }

            return commands;
        }

        /// <summary>
        /// Builds a new FootPrint from the source's fields, with the given library id and an empty
        /// inner list. It copies the CCM workspace and both revisions, then adds the footprint to
        /// the data dictionary with history. Attributes and inner objects are added afterwards
        /// under the new id.
        /// </summary>
        private int FixObject(IPCBDataCore window, AbstractData object_, string new_library_id, string new_instance_id)
        {
            FootPrint fp = object_ as FootPrint;

            FootPrint new_item = new FootPrint(fp.Path, fp.Name, fp.SharedPointX, fp.SharedPointY, fp.IsExportNetlist,
                fp.IsExportBom, fp.IsOutputBom, fp.IsUnAnnotateReference, fp.SharedIsLocked,
                fp.SharedVisibleSilk, fp.SharedAngle, fp.SharedMirror, fp.SharedFootPrintType, fp.LibraryPath, new_library_id, new List<AbstractData>());
            Ccm2Workspace ccm_base = new_item.CcmWorkspace;
            Ccm2Workspace ccm_new = fp.CcmWorkspace;
            // The new footprint's workspace is updated from the source's workspace. The revisions
            // below are shallow copies from the source.
            ccm_base.Update(ccm_new, false);
            Revision new_item_revision = new_item.LibraryRevision;
            Revision fp_revision = fp.LibraryRevision;
            new_item_revision.ShallowCopy(fp_revision);
            new_item.FootprintRevision.ShallowCopy(fp.FootprintRevision);

            window.DataManager.DataDictionary.Add(new_item, window.History);
            // The id is read immediately after the dictionary add, before the cache update or any
            // child fixes can add further objects.
            int new_id = window.DataManager.Objects.LastAddedID;
            this.UpdateCache(window, fp);

            this.AddFootPrintHasAttributeAndInnerObject(window, new_id, new_instance_id, fp, new_item);
            return new_id;
        }

        /// <summary>
        /// Collects the footprint's library path and every assigned top and bottom footprint path.
        /// The project cache is updated only when a parent project exists. The project window is
        /// refreshed only when that update returns true.
        /// </summary>
        private void UpdateCache(IPCBDataCore window, FootPrint footprint)
        {
            List<string> updateIds = new List<string>();
            updateIds.Add(footprint.LibraryPath);
            foreach (var ppu in footprint.TopFootprints.AssignedFootprints)
            {
                updateIds.Add((string)ppu.Path);
            }
            foreach (var ppu in footprint.BottomFootprints.AssignedFootprints)
            {
                updateIds.Add((string)ppu.Path);
            }
            if (window.ParentProject != null && updateIds.Any())
            {
                if (window.ParentProject.UpdateCache(updateIds, false))
                {
                    window.ParentWindow.ProjectWindow.RefreshForCache();
                }
            }
        }

        /// <summary>
        /// Sets the instance id, fixes inner objects under the new footprint id, and remaps the
        /// dimensions inside it. It then replays assigned footprints and attributes, and copies 3D
        /// bodies and active-footprint settings from the source.
        /// </summary>
        private void AddFootPrintHasAttributeAndInnerObject(IPCBDataCore window, int id, string new_instance_id, FootPrint old_data, FootPrint new_data)
        {
            this.FixInstanceID(window, ref id, new_instance_id);

            if (old_data.SharedInnerObjects != null)
            {
                // Maps each old dimension target id to itself, then overwrites the entry with the
                // new id once that child is fixed. For example, a dimension targeting 12 starts
                // with 12→12 and becomes 12→57 when child 12 is fixed as 57. Unmatched entries
                // keep their identity mapping, so those targets are unchanged.
                Dictionary<int, int> win_dict = new Dictionary<int, int>();
                foreach (AbstractData obj in old_data.SharedInnerObjects.AllDimensionShapes)
                {
                    if (obj.SharedTargetID > 0)
                        win_dict[obj.SharedTargetID] = obj.SharedTargetID;
                    if (obj.SharedTargetID2 > 0)
                        win_dict[obj.SharedTargetID2] = obj.SharedTargetID2;
                }
                // Children are fixed in SortedObjectsToFix order, each with the footprint's new id
                // as its parent.
                foreach (AbstractData new_obj in old_data.SharedInnerObjects.SortedObjectsToFix)
                {
                    int id_tmp = this.FixObject(window, id, new_obj);
                    if (win_dict.ContainsKey(new_obj.ID))
                        win_dict[new_obj.ID] = id_tmp;
                }
                if (new_data != null && new_data.SharedInnerObjects != null)
                {
                    // Dimensions inside the new footprint are retargeted through the map filled
                    // above.
                    foreach (AbstractData new_obj in new_data.SharedInnerObjects.AllDimensionShapes)
                    {
                        if (win_dict.ContainsKey(new_obj.SharedTargetID))
                            new_obj.SharedTargetID = win_dict[new_obj.SharedTargetID];
                        if (win_dict.ContainsKey(new_obj.SharedTargetID2))
                            new_obj.SharedTargetID2 = win_dict[new_obj.SharedTargetID2];
                    }
                }
            }

            // The assigned footprint lists are copied with ToArray before commands run. Top
            // entries are sent with true and bottom entries with false.
            foreach (IAssignedFootprint p in old_data.TopFootprints.AssignedFootprints.ToArray())
                window.CommandManager.Commands.AddAssignedFootPrint.Exucecute(id, (string)p.Path, p.SerializedName, true);
            foreach (IAssignedFootprint p in old_data.BottomFootprints.AssignedFootprints.ToArray())
                window.CommandManager.Commands.AddAssignedFootPrint.Exucecute(id, (string)p.Path, p.SerializedName, false);

            // Each attribute is added by command. When both footprints hold an attribute text of
            // that name, the new one takes a shallow copy of the old one's settings.
            foreach (FootPrintHasAttribute header in old_data.GetAttributes())
            {
                window.CommandManager.Commands.AddFootPrintHasAttribute.Exucecute(id, header.Name, header.Value, header.Visible, header.QID);
                AttributeText at1 = old_data.GetInnerAttributeText(header.Name);
                AttributeText at2 = new_data.GetInnerAttributeText(header.Name);

                if (at1 != null && at2 != null)
                {
                    at2.ShallowCopyFrom(at1, false);
                }
            }

            // 3D bodies are cloned, so the new footprint does not share body instances with the
            // source.
            foreach (Body3D body3D in old_data.Body3Ds)
            {
                new_data.Body3Ds.Add(body3D.Clone() as Body3D);
            }
            new_data.UseBottomFootprint = old_data.UseBottomFootprint;
            new_data.SetActiveFootprintPath(old_data.TopFootprints.GetActivePath(), old_data.BottomFootprints.GetActivePath());

            // Unless the last left-mouse-down execute type was paste, layers used by the inner
            // objects but missing from the layer setting are added. The layer panel is notified
            // only when at least one layer was added.
            if (window.Environment.OldLeftMouseDownDetailCmdExecuteType != PCBDetailCmdExecuteType.PASTE)
            {
                if (old_data.SharedInnerObjects.AddNoneExistLayer(window.Environment.LayerSetting) > 0)
                {
                    Renrano.Interface.RenranoModule.UIDialog.PCBLayerSettingPanel_OnNotifyLayerEditedEvent();
                }
            }
        }

        /// <summary>
        /// Adds the void's outline vertices to the object with parent_id, which is the void just
        /// created. Any inner objects are then fixed as its children under the same id.
        /// </summary>
        private void FixObject(IPCBDataCore window, int parent_id, AbstractVoid Void)
        {
            int parent_void_id = parent_id;
            this.FixVoidVertexs(window, parent_void_id, Void.SharedPathVertexes);
            if (Void.SharedInnerObjects != null)
                this.FixObject(window, parent_id, Void.SharedInnerObjects);
        }

        /// <summary>
        /// Children are fixed in SortedObjectsToFix order rather than raw collection order.
        /// </summary>
        private void FixObject(IPCBDataCore window, int parent_id, AbstractDataDictionary objects)
        {
            foreach (AbstractData new_obj in objects.SortedObjectsToFix)
                this.FixObject(window, parent_id, new_obj);
        }

        /// <summary>
        /// 貼り付けた後または切り貼りした後、そのデータをもうリフアサインにしておく
        /// </summary>
        public List<int> Execute(IPCBDataCore window)
        {
            // Both flags default to true: references are made unique, temporary pad stacks are
            // renumbered, and the default recalculation flag is passed.
            return this.Execute(window, true, true);
        }

        /// <summary>
        /// 貼り付けた後または切り貼りした後、そのデータをもうリフアサインにしておく
        /// </summary>
        public List<int> Execute(IPCBDataCore window, bool is_refreash_same_reference, bool recalc_rat)
        {
            List<int> new_ids = new List<int>();

            // When the limit observer rejects the temporary pad stack count, an empty list is
            // returned and nothing is fixed.
            bool IsLimited = window.ParentWindow.LimitObserver.FixTempObjectsCheck(window, window.TempDataManager.Objects.AllPadStackIDs.Count());
            if (IsLimited)
            {
                return new_ids;
            }
            // Reference uniqueness and pad renumbering happen before any object is fixed, so the
            // fixed objects carry the adjusted values.
            if (is_refreash_same_reference)
            {
                SetUniqeReferenceToTempObjectsCommand.Instance.Execute(window);

                this.RenumberTempPadStacks(window);
            }

            // Dummy nets are applied to the temporary objects before fixing, so copper and routes
            // already carry them when their commands run.
            OptimizeDummyNetCommand.AfterSetDummyNetToTempData(window, window.TempDataManager.Objects.Objects);

            HashSet<int> copper_ids = new HashSet<int>();
            Dictionary<int, int> win_clone_dict = new Dictionary<int, int>();
            // Identity map of every positive dimension target id among the temporary objects. It
            // is filled with the new ids as objects are fixed and applied to all dimensions at the
            // end.
            foreach (AbstractData win in window.TempDataManager.Objects.AllDimensionShapes)
            {
                if (win.SharedTargetID > 0)
                    win_clone_dict[win.SharedTargetID] = win.SharedTargetID;
                if (win.SharedTargetID2 > 0)
                    win_clone_dict[win.SharedTargetID2] = win.SharedTargetID2;
            }
            // All fixes run inside the section from CreateSection_LazyUpdateCache.
            using (window.CreateSection_LazyUpdateCache())
            {
                HashSet<int> check_set = new HashSet<int>();
                // Iterates a ToArray snapshot of the temporary objects.
                foreach (AbstractData new_obj in window.TempDataManager.Objects.Objects.ToArray())
                {
                    //RATはcopyしないので。
                    if (!(new_obj.ItemType == PCBItemType.Rat))
                    {
                        // -1 marks a top-level object. Only cutouts and objects whose parent is a
                        // footprint receive their parent's id; other parented objects are still
                        // fixed with -1.
                        int parent_id = -1;
                        if (new_obj.ParentData != null)
                        {
                            if (new_obj.ItemTypeBit == PCBItemType.BitType.Cutout)
                            {
                                if (new_obj.ParentData == null)
                                    continue;
                                parent_id = new_obj.ParentData.ID;
                            }
                            else if (new_obj.ParentData.ItemType == PCBItemType.FootPrint)
                                parent_id = new_obj.ParentData.ID;
                        }
                        // The result may be -1 for unhandled or dropped objects. It is still
                        // recorded in the clone map and in new_ids.
                        int fixed_object_id = this.FixObject(window, parent_id, new_obj);
                        if (win_clone_dict.ContainsKey(new_obj.ID))
                            win_clone_dict[new_obj.ID] = fixed_object_id;
                        // 貼り付けた銅箔オブジェクトが存在する場合はOptimizeCopperObjectの対象とする。
                        if (new_obj.ParentData != null && new_obj.ParentData.ItemType == PCBItemType.DynamicCopper)
                        {
                            // For an object inside dynamic copper, the id added is the parent's id
                            // as held by the temporary object, not a newly fixed id.
                            copper_ids.Add(new_obj.ParentData.ID);
                        }
                        else if (new_obj.ItemType == PCBItemType.DynamicCopper)
                        {
                            copper_ids.Add(fixed_object_id);
                        }
                        else if (new_obj.ItemType == PCBItemType.FootPrint)
                        {
                            // For a footprint, every dynamic copper inside the newly fixed
                            // footprint is queued for copper optimization.
                            var new_fp_obj = window.DataManager.Objects[fixed_object_id];
                            if (new_fp_obj != null)
                            {
                                var coppers = new_fp_obj.SharedInnerObjects.DynamicCoppers.ToArray();
                                copper_ids.AddRange(coppers.Select(p => p.ID));
                            }
                        }

                        // check_set keeps new_ids free of duplicates, so a repeated id, including
                        // -1, is listed once.
                        if (check_set.Add(fixed_object_id))
                        {
                            new_ids.Add(fixed_object_id);
                        }
                    }
                }
            }
            // The lookup is deferred and drops ids that no longer resolve to an object, so a -1
            // entry contributes nothing to route optimization.
            IEnumerable<AbstractData> actions = new_ids.Select(p => window.DataManager.Objects[p]).Where(p=>p!=null);
            window.NetMap.ExecuteOptimizeRouteObject(actions);
            NetLogic.Instance.OptimizeCopperObject(window, copper_ids);

            // Once everything is fixed, each dimension whose target appears in the clone map is
            // pointed at the corresponding new id.
            foreach (AbstractData dim in window.DataManager.Objects.AllDimensionShapes)
            {
                if (win_clone_dict.ContainsKey(dim.SharedTargetID))
                    dim.SharedTargetID = win_clone_dict[dim.SharedTargetID];
                if (win_clone_dict.ContainsKey(dim.SharedTargetID2))
                    dim.SharedTargetID2 = win_clone_dict[dim.SharedTargetID2];
            }
            // Custom snap data, if present, is reloaded so it sees the new objects.
            window.Environment.CustomSnap?.Reload();
            return new_ids;
        }

        /// <summary>
        /// Gathers the non-empty references of all symbols and passes them to
        /// InitializeNewReferences. It returns the Type1 value for the given reference as a string,
        /// or "0" when the reference is not in the result.
        /// </summary>
        public string GetReferenceNumberForInit(IPCBDataCore window, string reference)
        {
            HashSet<string> already_inited_reference = new HashSet<string>();

            foreach (int id in window.DataManager.Objects.SymbolIDs.Union(window.DataManager.Objects.SymbolIDs))
            {
                AbstractData symbol = window.DataManager.Objects[id];
                if (string.IsNullOrEmpty(symbol.SharedReference))
                    continue;

                already_inited_reference.Add(symbol.SharedReference);
            }

            var init_dic = Utility.Math.Instance.InitializeNewReferences(already_inited_reference.ToList());
            if (init_dic.ContainsKey(reference))
                return init_dic[reference].Type1.ToString();
            return "0";
        }

        /// <summary>
        /// Splits both strings into a prefix and a trailing digit run. Returns true only when both
        /// have digits, the prefixes are equal and the left number is larger. For example, ("R10",
        /// "R9") gives true, while ("R10", "C9"), ("R", "R1") and an empty input give false.
        /// </summary>
        public bool IsLeftStringNumberLarger(string str1, string str2)
        {
            if (string.IsNullOrEmpty(str1))
                return false;
            if (string.IsNullOrEmpty(str2))
                return false;

            string tmp1 = "";
            string tmp2 = "";
            int dummy;
            for (int i = str1.Length - 1; i >= 0; i--)
            {
                if (!int.TryParse(str1[i].ToString(), out dummy))
                    break;
                tmp1 = str1[i].ToString() + tmp1;
            }
            // The prefix is what remains after removing the digit suffix. For "R10" that is "R";
            // for "123" it is empty.
            string pre1 = str1.Substring(0, str1.Length - tmp1.Length);

            for (int i = str2.Length - 1; i >= 0; i--)
            {
                if (!int.TryParse(str2[i].ToString(), out dummy))
                    break;
                tmp2 = str2[i].ToString() + tmp2;
            }
            string pre2 = str2.Substring(0, str2.Length - tmp2.Length);

            if (tmp1.Length == 0 || tmp2.Length == 0)
                return false;


            if (pre1.Equals(pre2))
                return int.Parse(tmp1) > int.Parse(tmp2);
            else
                return false;
        }

    }
}
