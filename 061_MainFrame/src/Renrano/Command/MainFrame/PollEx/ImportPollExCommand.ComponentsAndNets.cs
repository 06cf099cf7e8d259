/*
 * Builds footprint instances from a parsed S-expression tree as part of ImportPollExCommand, along
 * with their reference and attribute texts, land shapes, thermal copper settings and net names.
 * Import2 walks each component group once. It clones a library footprint from footPrints by a
 * 1-based id, rotates it about the origin, moves it to its position and adds it to the data
 * dictionary with the history. On the way it fills the shared fields importedFootPrints,
 * footPrintIndexByName, polygons and AntiPadOwners, and sets copper settings on pad stacks. A
 * second pass over net groups uses importedFootPrints and footPrintIndexByName to find pad IDs and
 * set net names, so the component pass must come first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Data.Manager;
using Renrano.Data.Web;
using Renrano.Utility.Converter;
using Renrano.Utility.Dialog;
using static System.LM;
using Renrano.Interface.Manager;
using Renrano.Utility.CSharp;
using Renrano.Type;
using Renrano.Data.PCB;
using Renrano.Interface.UI.Dialog;
using static Renrano.Command.MainFrame.PollEx.PollExObjects;
using FootPrint = Renrano.Data.PCB.FootPrint;

namespace Renrano.Command.MainFrame.PollEx
{
    public partial class ImportPollExCommand
    {
        /// <summary>
        /// If the component node is absent, nothing happens. Numbers are parsed with Convert, so a
        /// non-numeric attribute throws and stops the import partway, after earlier footprints were
        /// already added.
        /// </summary>
        private void Import2()
        {
            //コンポーネント群
            SexpsParserNode component = rootNode.getNode(ResourceStrings.LookupString(19283));
            // The body ends with an unconditional break, so it runs at most once and works as an
            // if on the component node being present.
            while (component != null)
            {
                // The subnet flag only decides whether attribute texts are attached to the clone
                // before or after it is rotated and moved below.
                bool isSubNet = component.getAttributeValue(ResourceStrings.LookupString(19249)).Equals(ResourceStrings.LookupString(19244));
                List<SexpsParserNode> compGrps = component.getAllNodes(ResourceStrings.LookupString(19239));
                List<SexpsParserNode> subNetComps;
                // Net groups are read from the root node, not from the component node. When they
                // are absent, an empty list keeps the net loop and the progress step count valid.
                SexpsParserNode subNetCompsNode = rootNode.getNode(ResourceStrings.LookupString(19227));
                if (subNetCompsNode != null)
                    subNetComps = subNetCompsNode.getAllNodes(ResourceStrings.LookupString(19204));
                else
                    subNetComps = new List<SexpsParserNode>();

                // The sub-navigator gets one step per component group plus one per net group, and
                // each loop calls IncStep once per item, so the counts match; 3 groups and 2 nets
                // give 5 steps.
                using (ProgressNavigator.IClient cln = ProgressNavigator.CreateNavigator(null))
                using (ProgressNavigator.ISubClient sub = cln.CreateSubNavigator(1.0, compGrps.Count + subNetComps.Count))
                {
                    foreach (SexpsParserNode componentGrp in compGrps)
                    {
                        sub.IncStep();

                        // The id is 1-based: it indexes footPrints at id minus 1, and the pin list
                        // under the root at the same offset, so id 1 takes element 0. An id of 0,
                        // or one above the count, fails those indexers.
                        int funcComponentId = Convert.ToInt32(componentGrp.getAttributeValue(ResourceStrings.LookupString(19192)));
                        string refDes = componentGrp.getAttributeValue(ResourceStrings.LookupString(19186));
                        FootPrint clone = (FootPrint)footPrints[funcComponentId - 1].Clone();

                        // Each clone gets a fresh instance id, so several instances of one library
                        // footprint stay distinct.
                        clone.LibraryInstanceID = AbstractHeader.GenerateNewId();
                        clone.SharedReference = componentGrp.getAttributeValue(ResourceStrings.LookupString(19186));

                        // Positions go through PollExUtility.UnitConv and angles through
                        // Degree2Du, so all coordinates and angles below are in internal units
                        // before any Rotate, Move or angle comparison.
                        long x = PollExUtility.UnitConv(Convert.ToDouble(componentGrp.getAttributeValue(ResourceStrings.LookupString(19168))));
                        long y = PollExUtility.UnitConv(Convert.ToDouble(componentGrp.getAttributeValue(ResourceStrings.LookupString(19172))));
                        long fcRot = UnitConverterD.Degree2Du(Convert.ToDouble(componentGrp.getAttributeValue(ResourceStrings.LookupString(19160))));
                        // isTB compares against the same string the land-shape pass uses as the
                        // name of the last layer. When it is true, the footprint and its layer-1
                        // texts move to layer 255.
                        bool isTB = componentGrp.getAttributeValue(ResourceStrings.LookupString(19166)).Equals(ResourceStrings.LookupString(19146));

                        // Resets parent links inside the clone: each inner object of a pad stack
                        // points to that pad stack, and each pad stack points to the clone. Only
                        // PadStack items are touched; other inner objects keep their ParentData.
                        foreach (AbstractData item in clone.SharedInnerObjects.Objects)
                        {
                            if (item is PadStack)
                            {
                                PadStack padStack = item as PadStack;
                                foreach (AbstractData inner in padStack.SharedInnerObjects.Objects)
                                    inner.ParentData = padStack;
                                padStack.ParentData = clone;
                            }
                        }

                        // This is the same attribute value already assigned above, so
                        // SharedReference ends up as the reference designator either way.
                        clone.SharedReference = refDes;

                        {//属性合成
                            // Texts are collected first and attached later, in one of two orders
                            // chosen by the subnet flag.
                            List<AttributeText> attTexts = new List<AttributeText>();
                            {
                                SexpsParserNode refDesAttNode = componentGrp.getNode(ResourceStrings.LookupString(19139));
                                if (refDesAttNode != null)
                                {
                                    string alertText = string.Empty;

                                    // The reference text takes its text style from the node, while
                                    // texts from the attribute list below always use style 0.
                                    int textStyle = Convert.ToInt32(refDesAttNode.getAttributeValue(ResourceStrings.LookupString(19131)));
                                    alertText = refDesAttNode.getAttributeValue(ResourceStrings.LookupString(19125));
                                    TextStyleItem textItem = ResolveTextStyle(textStyle);

                                    long rota = UnitConverterD.Degree2Du(Convert.ToDouble(refDesAttNode.getAttributeValue(ResourceStrings.LookupString(19160))));
                                    // For this mirror token the text is mirrored and its angle is
                                    // negated, so 30° becomes minus Degree2Du(30).
                                    bool mirror = refDesAttNode.getAttributeValue(ResourceStrings.LookupString(19114)).Equals(ResourceStrings.LookupString(19107));
                                    if (mirror) rota = -rota;
                                    else
                                    {
                                        // For the second token the text is also mirrored, but the
                                        // angle is remapped instead. 180° becomes 0, 0 becomes
                                        // 180°, 90° and 270° stay, and any other angle a becomes
                                        // Degree2Du(180) minus a; 30° gives Degree2Du(180) minus
                                        // Degree2Du(30). Any other value leaves mirror false and
                                        // the angle as read.
                                        mirror = refDesAttNode.getAttributeValue(ResourceStrings.LookupString(19114)).Equals(ResourceStrings.LookupString(19109));
                                        if (mirror)
                                        {
                                            //配置回転+文字回転[センタ]
                                            if (rota == UnitConverterD.Degree2Du(180)) rota = 0;
                                            else if (rota == UnitConverterD.Degree2Du(0)) rota = UnitConverterD.Degree2Du(180);
                                            else if (rota != UnitConverterD.Degree2Du(270) && rota != UnitConverterD.Degree2Du(90)) rota = UnitConverterD.Degree2Du(180) - rota;
                                        }
                                    }

                                    // Text offsets come from the node, and ToQuadAlign turns its
                                    // integer alignment code into an Align.
                                    long tx = PollExUtility.UnitConv(Convert.ToDouble(refDesAttNode.getAttributeValue(ResourceStrings.LookupString(19168))));
                                    long ty = PollExUtility.UnitConv(Convert.ToDouble(refDesAttNode.getAttributeValue(ResourceStrings.LookupString(19172))));
                                    Align align = PollExUtility.ToQuadAlign(Convert.ToInt32(refDesAttNode.getAttributeValue(ResourceStrings.LookupString(19111))));

                                    // Mirrored text goes on layer 255 and plain text on layer 1.
                                    // These are the numbers the land-shape pass gives the last and
                                    // the first layer, and both use one fixed layer name.
                                    int layer = mirror ? 255 : 1;
                                    string layerName = ResourceStrings.LookupString(19093);

                                    // An empty alert text falls back to the reference designator,
                                    // so the text never comes out empty for that reason.
                                    AttributeText attText = new AttributeText(DefinitionedAttribute.Reference.ToString(),
                                        alertText.IsEmpty() ? refDes : alertText, textItem.name, true,
                                        tx, ty, textItem.width, textItem.height, rota, textItem.thickness,
                                        mirror, false, false, TextType.Outline, textItem.space,
                                        align, layer, layerName);
                                    attTexts.Add(attText);
                                }

                                // Each attribute-list child that has a text child adds one more
                                // text. It is built like the reference text but with style 0, and
                                // its layer can come from layerMap. Every text is created under
                                // the Reference attribute name.
                                foreach (SexpsParserNode attLstNode in componentGrp.getChildNodes(ResourceStrings.LookupString(19080)))
                                {
                                    SexpsParserNode attTextNode = attLstNode.GetChild(ResourceStrings.LookupString(19075));
                                    if (attTextNode != null)
                                    {
                                        string alertText = string.Empty;

                                        TextStyleItem textItem = ResolveTextStyle(0);

                                        long rota = UnitConverterD.Degree2Du(Convert.ToDouble(attTextNode.getAttributeValue(ResourceStrings.LookupString(19160))));
                                        bool mirror = attTextNode.getAttributeValue(ResourceStrings.LookupString(19114)).Equals(ResourceStrings.LookupString(19107));
                                        if (mirror) rota = -rota;
                                        else
                                        {
                                            mirror = attTextNode.getAttributeValue(ResourceStrings.LookupString(19114)).Equals(ResourceStrings.LookupString(19109));
                                            if (mirror)
                                            {
                                                //配置回転+文字回転[センタ]
                                                if (rota == UnitConverterD.Degree2Du(180)) rota = 0;
                                                else if (rota == UnitConverterD.Degree2Du(0)) rota = UnitConverterD.Degree2Du(180);
                                                else if (rota != UnitConverterD.Degree2Du(270) && rota != UnitConverterD.Degree2Du(90)) rota = UnitConverterD.Degree2Du(180) - rota;
                                            }
                                        }

                                        long tx = PollExUtility.UnitConv(Convert.ToDouble(attTextNode.getAttributeValue(ResourceStrings.LookupString(19168))));
                                        long ty = PollExUtility.UnitConv(Convert.ToDouble(attTextNode.getAttributeValue(ResourceStrings.LookupString(19172))));
                                        Align align = PollExUtility.ToQuadAlign(Convert.ToInt32(attTextNode.getAttributeValue(ResourceStrings.LookupString(19111))));

                                        int layer = mirror ? 255 : 1;
                                        string layerName = ResourceStrings.LookupString(19093);
                                        // A layer id found in layerMap replaces the 1/255 default
                                        // with its mapped number and name; an unknown id keeps the
                                        // default.
                                        int layerId = Convert.ToInt32(attTextNode.getAttributeValue(ResourceStrings.LookupString(19076)));
                                        if (layerMap.Keys.Contains(layerId))
                                        {
                                            layer = layerMap[layerId].Type1;
                                            layerName = layerMap[layerId].Type2;
                                        }

                                        AttributeText attText = new AttributeText(DefinitionedAttribute.Reference.ToString(),
                                            alertText.IsEmpty() ? refDes : alertText, textItem.name, true,
                                            tx, ty, textItem.width, textItem.height, rota, textItem.thickness,
                                            mirror, false, false, TextType.Outline, textItem.space,
                                            align, layer, layerName);
                                        attTexts.Add(attText);
                                    }
                                }

                                // In this branch the clone is rotated and moved before the texts
                                // are added, so those calls do not act on the texts; their tx, ty
                                // and angle stay as read.
                                if (isSubNet)
                                {
                                    clone.Rotate(new PointL(), fcRot);
                                    // The layer swap changes only texts on layer 1; a text that
                                    // layerMap placed on another layer keeps that layer.
                                    if (isTB)
                                    {
                                        clone.SharedLayer = 255;
                                        foreach (AttributeText at in attTexts)
                                        {
                                            if (at.Layer == 1)
                                                at.Layer = 255;
                                        }
                                    }

                                    clone.Move(x, y);
                                    foreach (AttributeText at in attTexts)
                                        clone.SharedInnerObjects.Add(at);
                                }
                                else
                                {
                                    // Here the texts are already inner objects when the clone is
                                    // rotated and moved, so those calls can act on them together
                                    // with the pads.
                                    foreach (AttributeText at in attTexts)
                                        clone.SharedInnerObjects.Add(at);

                                    // Rotation is about the origin and comes before the move to
                                    // (x, y). Swapping the two calls would swing the placed
                                    // footprint around the origin instead of turning it in place.
                                    clone.Rotate(new PointL(), fcRot);
                                    if (isTB)
                                    {
                                        clone.SharedLayer = 255;
                                        foreach (AttributeText at in attTexts)
                                        {
                                            if (at.Layer == 1)
                                                at.Layer = 255;
                                        }
                                    }
                                    clone.Move(x, y);
                                }

                                clone.SetAttributeVisible(DefinitionedAttribute.Reference.ToString(), true);

                                // Components whose id is in deferredIds are still imported, but a
                                // warning row carrying the reference designator is queued on
                                // MsDialog.
                                if (deferredIds.Contains(funcComponentId))
                                {
                                    MsDialog.AddMessage(new MessageListDialog.RowArgs
                                    {
                                        CaptionType = MessageCaptionType.Warning,
                                        Messages = new string[] {
                                    System.Renrano_.Message((Message)960),
                                    "",
                                    refDes,
                                }
                                    });
                                }
                            }

                            //吸着条件
                            SexpsParserNode assemblyRuleNode = componentGrp.getNode(ResourceStrings.LookupString(19059));
                            // Each rule becomes a hidden attribute unless the clone already has an
                            // attribute of that name. Added rules join clone.Attributes, so a key
                            // repeated within the rules keeps its first value.
                            if (assemblyRuleNode != null)
                            {
                                foreach (SexpsParserNode ruleNode in assemblyRuleNode.children)
                                {
                                    string key = ruleNode.getAttributeValue(ResourceStrings.LookupString(19050));
                                    string value = ruleNode.getAttributeValue(ResourceStrings.LookupString(19044));

                                    bool isDupKey = false;
                                    for (int i = 0; i < clone.Attributes.Count; i++)
                                    {
                                        if (clone.Attributes[i].Name.Equals(key))
                                        {
                                            isDupKey = true;
                                            break;
                                        }
                                    }
                                    if (!isDupKey)
                                    {
                                        clone.Attributes.Add(new FootPrintHasAttribute
                                        {
                                            Name = key,
                                            Value = value,
                                            Visible = false,
                                        });
                                    }
                                }
                            }
                        }

                        // The net pass searches importedFootPrints by reference, so a footprint
                        // not added here can never receive a net name.
                        importedFootPrints.Add(clone);

                        dataCore.DataManager.DataDictionary.Add(clone, dataCore.History);

                        // Pins are taken from the child at index funcComponentId minus 1, the same
                        // offset used for footPrints. pinNodes is then reused by both land-shape
                        // branches below.
                        List<SexpsParserNode> pinNodes
                            = rootNode.GetChild(ResourceStrings.LookupString(19034)).GetChild(funcComponentId - 1).getChildNodes(ResourceStrings.LookupString(19016));
                        foreach (SexpsParserNode pinNode in pinNodes)
                        {
                            //ピンnet
                            int funcBaseId = Convert.ToInt32(pinNode.getAttributeValue(ResourceStrings.LookupString(19020)));
                            string gemPinId = pinNode.getAttributeValue(ResourceStrings.LookupString(19010));

                            // Maps reference plus pin name to the pin's function id, keeping only
                            // the first entry for a key. The net pass rebuilds this key by
                            // concatenating reference, a separator string and PadNumber, so both
                            // ways must give the same text for a match.
                            string patCompPinId = string.Format(ResourceStrings.LookupString(19002), refDes, gemPinId);
                            if (!footPrintIndexByName.Keys.Contains(patCompPinId))
                                footPrintIndexByName.Add(patCompPinId, funcBaseId);
                        }

                        //FootPrintインスタンスファンクションランドサイズ
                        foreach (SexpsParserNode lShape in componentGrp.getAllNodes(ResourceStrings.LookupString(18994)))
                        {
                            // Despite its name, layerId holds the shape's id. It is compared with
                            // the pins' id attribute, the same one stored as funcBaseId above, not
                            // with a layer number.
                            int layerId = Convert.ToInt32(lShape.getAttributeValue(ResourceStrings.LookupString(18986)));
                            // Layer entries of the shape are read through a formatted key,
                            // starting at index 2 and counting up until the parser returns
                            // InvaidIndex.
                            int keyIdx = 2;
                            string layerDef = lShape.getAttributeValue(string.Format(ResourceStrings.LookupString(19002), ResourceStrings.LookupString(18994), keyIdx));
                            while (layerDef != SexpsParserNode.InvaidIndex)
                            {
                                if (layerDef.Equals(ResourceStrings.LookupString(18980)))
                                {
                                    string layerName;
                                    int layer;
                                    // Index to layer: index 2 is layer 1, the index equal to the
                                    // shape's attribute count is 255, and any index between gives
                                    // index minus 1. With 5 attributes, indexes 2, 3, 4 and 5 give
                                    // 1, 2, 3 and 255.
                                    if (keyIdx == 2)
                                    {
                                        layerName = ResourceStrings.LookupString(18968);
                                        layer = 1;
                                    }
                                    else if (keyIdx == lShape.getAttributes().Count)
                                    {
                                        layerName = ResourceStrings.LookupString(19146);
                                        layer = 255;
                                    }
                                    else
                                    {
                                        layerName = ResourceStrings.LookupString(18972);
                                        layer = keyIdx - 1;
                                    }

                                    // Only the first pin with a matching id that yields at least
                                    // one shape is used, and isT breaks the loop after it. Every
                                    // shape of that pin whose name matches is added.
                                    foreach (SexpsParserNode p in pinNodes)
                                    {
                                        bool isT = false;
                                        if (Convert.ToInt32(p.getAttributeValue(ResourceStrings.LookupString(19020))) == layerId)
                                        {
                                            int basePadStackId = Convert.ToInt32(p.getAttributeValue(ResourceStrings.LookupString(18962)));
                                            long localRota = UnitConverterD.Degree2Du(Convert.ToDouble(p.getAttributeValue(ResourceStrings.LookupString(19160))));
                                            long localX = PollExUtility.UnitConv(Convert.ToDouble(p.getAttributeValue(ResourceStrings.LookupString(19168))));
                                            long localY = PollExUtility.UnitConv(Convert.ToDouble(p.getAttributeValue(ResourceStrings.LookupString(19172))));

                                            if (ShapesByLayer.Keys.Contains(basePadStackId))
                                            {
                                                foreach (Pair<string, Polygon> item in ShapesByLayer[basePadStackId])
                                                {
                                                    if (item.Type1 == layerName)
                                                    {
                                                        // The library polygon is cloned, turned by the pin's
                                                        // own angle and moved by its offset, then turned by
                                                        // the footprint angle and moved to the footprint
                                                        // position. This order takes the shape from
                                                        // pin-local to board coordinates.
                                                        Polygon fnslPoly = (Polygon)item.Type2.Clone();
                                                        fnslPoly.Rotate(new PointL(), localRota);
                                                        fnslPoly.Move(localX, localY);
                                                        fnslPoly.Rotate(new PointL(), fcRot);
                                                        fnslPoly.Move(x, y);
                                                        fnslPoly.SharedLayer = layer;
                                                        polygons.Add(fnslPoly);
                                                        isT = true;
                                                    }
                                                }
                                            }
                                        }
                                        if (isT) break;
                                    }
                                }
                                else if (layerDef.Equals(ResourceStrings.LookupString(18944)))
                                {
                                    // Same index-to-layer mapping as above, without a layer name.
                                    int layer;
                                    if (keyIdx == 2) layer = 1;
                                    else if (keyIdx == lShape.getAttributes().Count) layer = 255;
                                    else layer = keyIdx - 1;

                                    bool isT = false;
                                    // The entry is used only if layerMap holds an item with this
                                    // layer number and the same name later given to the new
                                    // RoundPad.
                                    foreach (var item in layerMap)
                                    {
                                        if (item.Value.Type1 == layer && item.Value.Type2 == ResourceStrings.LookupString(18948))
                                        {
                                            isT = true;
                                        }
                                    }

                                    // Without such an item the index is advanced here and the loop
                                    // restarts, skipping the advance at the bottom; without this
                                    // step the same entry would be read forever.
                                    if (!isT)
                                    {
                                        layerDef = lShape.getAttributeValue(string.Format(ResourceStrings.LookupString(19002), ResourceStrings.LookupString(18994), ++keyIdx));
                                        continue;
                                    }

                                    // Pins with a matching id but no entry in
                                    // ThermalSettingsByTurret are passed over and the search goes
                                    // on. The first pin that gets settings ends it.
                                    foreach (SexpsParserNode p in pinNodes)
                                    {
                                        bool isCopperSet = false;
                                        int basePadStackId = Convert.ToInt32(p.getAttributeValue(ResourceStrings.LookupString(19020)));
                                        if (basePadStackId == layerId)
                                        {
                                            var pinName = p.getAttributeValue(ResourceStrings.LookupString(19010));
                                            // target is found on the clone by pin name, so the
                                            // clone must hold a pad stack with that name.
                                            var target = clone.GetPadStack(pinName);
                                            // isTop decides whether settings go into the SMD list
                                            // or the Pad list of a layer setting, from IsSMD of
                                            // the pad stack's layer length.
                                            bool isTop = target.GetLayerLength().IsSMD;
                                            if (ThermalSettingsByTurret.Keys.Contains(basePadStackId))
                                            {
                                                PadConnectionInfo funcPinInfo = ThermalSettingsByTurret[basePadStackId];
                                                // A round copper pad is built from InnerSize with
                                                // zero coordinates on this layer, parented to the
                                                // pad stack and added to it.
                                                RoundPad newPad = new RoundPad(funcPinInfo.InnerSize, 0, 0, layer, ResourceStrings.LookupString(18948))
                                                {
                                                    ParentData = target
                                                };
                                                RoundPad copperPad = newPad;
                                                target.SharedInnerObjects.Add(copperPad);

                                                // A clearance outline is made only when OuterSize is
                                                // positive.
                                                if (funcPinInfo.OuterSize > 0)
                                                {
                                                    // The outline is two arc vertices built from half of
                                                    // OuterSize and moved to the pad stack's point.
                                                    // AntiPadOwners ties it to the copper pad and its
                                                    // settings.
                                                    Polygon clrPoly = new Polygon();
                                                    clrPoly.PathVertexes.Add(new ArcPathVertex(0, 0, funcPinInfo.OuterSize / 2, -funcPinInfo.OuterSize / 2, 0, funcPinInfo.OuterSize / 2, 0, false));
                                                    clrPoly.PathVertexes.Add(new ArcPathVertex(0, 0, funcPinInfo.OuterSize / 2, funcPinInfo.OuterSize / 2, 0, -funcPinInfo.OuterSize / 2, 0, false));
                                                    clrPoly.SharedLayer = layer;
                                                    clrPoly.Move(target.SharedPointX, target.SharedPointY);

                                                    AntiPadOwners.Add(clrPoly, new Pair<RoundPad, PadConnectionInfo>(copperPad, funcPinInfo));
                                                }

                                                // The first time a pad stack gets settings, it also
                                                // gets a layer setting with Layer -1 and Fill for
                                                // round pads; later layers only add their own
                                                // setting.
                                                if (target.CopperConnectSetting == null)
                                                {
                                                    CopperConnectSettingLayerSetting setLayerSlNo = new CopperConnectSettingLayerSetting()
                                                    {
                                                        Layer = -1,
                                                    };
                                                    CopperConnectSettingOfEachShapeSetting setShapeSlSt = new CopperConnectSettingOfEachShapeSetting()
                                                    {
                                                        ShapeType = PCBItemType.RoundPad.ToString(),
                                                    };
                                                    setShapeSlSt.ThermalSetting.SharedConnectType = CopperConnectionSettingType.Fill;

                                                    if (isTop) setLayerSlNo.SMD.Setting.Add(setShapeSlSt);
                                                    else setLayerSlNo.Pad.Setting.Add(setShapeSlSt);

                                                    target.CopperConnectSetting = new CopperConnectSetting();
                                                    target.CopperConnectSetting.LayerSetting.Add(setLayerSlNo);
                                                }

                                                CopperConnectSettingLayerSetting setLayerSl = new CopperConnectSettingLayerSetting()
                                                {
                                                    Layer = layer,
                                                };
                                                CopperConnectSettingOfEachShapeSetting setShapeSt = new CopperConnectSettingOfEachShapeSetting()
                                                {
                                                    ShapeType = PCBItemType.RoundPad.ToString(),
                                                };

                                                setShapeSt.ThermalSetting.SharedConnectType = CopperConnectionSettingType.Thermal;
                                                setShapeSt.ThermalSetting.ConductorThickness = funcPinInfo.LineWidth;
                                                // The air gap is half the difference of the outer
                                                // and inner sizes, so outer 100 and inner 60 give
                                                // 20. There are four spokes only when SpokeMode is 4
                                                // and two for any other value, and skew is on when
                                                // WingDistance is positive.
                                                setShapeSt.ThermalSetting.AirGap = (funcPinInfo.OuterSize - funcPinInfo.InnerSize) / 2;
                                                setShapeSt.ThermalSetting.SharedConductorType = funcPinInfo.SpokeMode == 4 ? CopperConductorType.Four : CopperConductorType.Two;
                                                setShapeSt.ThermalSetting.IsSkew = funcPinInfo.WingDistance > 0;

                                                if (isTop) setLayerSl.SMD.Setting.Add(setShapeSt);
                                                else setLayerSl.Pad.Setting.Add(setShapeSt);

                                                target.CopperConnectSetting.LayerSetting.Add(setLayerSl);

                                                isCopperSet = true;
                                            }
                                        }
                                        // Stops after the first pin that received copper settings
                                        // for this layer entry.
                                        if (isCopperSet) break;
                                    }
                                }

                                // Moves to the next layer entry of the shape after either branch,
                                // and also for entries that match neither token.
                                layerDef = lShape.getAttributeValue(string.Format(ResourceStrings.LookupString(19002), ResourceStrings.LookupString(18994), ++keyIdx));
                            }
                        }
                    }

                    //コンポーネントinNet
                    foreach (SexpsParserNode subNetComp in subNetComps)
                    {
                        sub.IncStep();

                        // Net pass: each net group lists pads, and both pads of each neighbouring
                        // pair receive the net name.
                        string net = subNetComp.getAttributeValue(ResourceStrings.LookupString(18943));
                        List<SexpsParserNode> pads = subNetComp.getAllNodes(ResourceStrings.LookupString(19239));
                        // Pairs are consecutive pads, so A, B, C give (A, B) and (B, C) and middle
                        // pads are set twice with the same name. A group with fewer than two pads
                        // sets nothing.
                        for (int i = 0; i < pads.Count - 1; i++)
                        {
                            SexpsParserNode startNode = pads[i];
                            SexpsParserNode endNode = pads[i + 1];

                            string refDesStart = startNode.getAttributeValue(ResourceStrings.LookupString(19186));
                            int stPinId = Convert.ToInt32(startNode.getAttributeValue(ResourceStrings.LookupString(18935)));

                            string refDesEnd = endNode.getAttributeValue(ResourceStrings.LookupString(19186));
                            int endPinId = Convert.ToInt32(endNode.getAttributeValue(ResourceStrings.LookupString(18935)));

                            // 0 marks a pad not yet found. Only importedFootPrints is searched,
                            // and the search stops once both pads are found.
                            int first = 0, last = 0;
                            foreach (FootPrint pat in importedFootPrints)
                            {
                                if (pat.SharedReference == refDesStart)
                                {
                                    foreach (PadStack ps in pat.GetPins().OfType<PadStack>())
                                    {
                                        // A pad matches when its reference-plus-pad-number key
                                        // exists and maps to the pin id read from the net node.
                                        if (footPrintIndexByName.Keys.Contains(refDesStart + ResourceStrings.LookupString(18925) + ps.PadNumber)
                                            && stPinId == footPrintIndexByName[refDesStart + ResourceStrings.LookupString(18925) + ps.PadNumber])
                                        {
                                            first = ps.ID;
                                            break;
                                        }
                                    }
                                }

                                if (pat.SharedReference == refDesEnd)
                                {
                                    foreach (PadStack ps in pat.GetPins().OfType<PadStack>())
                                    {
                                        if (footPrintIndexByName.Keys.Contains(refDesEnd + ResourceStrings.LookupString(18925) + ps.PadNumber)
                                            && endPinId == footPrintIndexByName[refDesEnd + ResourceStrings.LookupString(18925) + ps.PadNumber])
                                        {
                                            last = ps.ID;
                                            break;
                                        }
                                    }
                                }

                                if (first > 0 && last > 0) break;
                            }

                            // The name is set only when both pads were found. If either is absent
                            // the pair is skipped, and the found pad gets no name from that pair.
                            if (first != 0 && last != 0)
                            {
                                dataCore.CommandManager.Commands.SetNetName.Exucecute(first, net);
                                dataCore.CommandManager.Commands.SetNetName.Exucecute(last, net);
                            }
                        }
                    }
                }

                // Ends the single pass of the while loop.
                break;
            }
        }
    }
}
