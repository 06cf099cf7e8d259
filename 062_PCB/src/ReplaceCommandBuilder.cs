/*
 * Turns a before/after pair of PCB objects into a stack of command strings that, when run, move
 * the edited object from its old property values to its new ones. The main method walks a long
 * list of shared properties and adds one command for each value that differs. It then adds blocks
 * that only apply to certain item kinds: connection points, restricted areas, coppers, pad stacks
 * and footprints. A second method does the same for a lone pad stack, using commands that address
 * the stack by ID instead of acting on selected objects. Both methods read the command catalogue
 * and temporary selection from the core passed to the constructor, and commands run in the order
 * they are added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Data.QID;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;

/// <summary>
/// Stateless apart from the core reference, so one instance can build any number of command stacks;
/// each call returns a fresh stack.
/// </summary>
internal sealed class ReplaceCommandBuilder
{
    #region Private Field
    /// <summary>
    /// Source of the command catalogue, the selection and the owner passed to every new
    /// CommandStack; it is assigned once in the constructor and never replaced.
    /// </summary>
    IPCBDataCore _core;
    #endregion

    #region Public Method(Object Property)
    /// <summary>
    /// Compares previous with changed and returns a stack holding only the commands needed to turn
    /// one into the other; if nothing differs, the stack is empty. Both arguments are read through
    /// the same shared properties, so they are expected to be the same kind of item.
    /// </summary>
    public ICommandStacker GetPropertyCommand(AbstractData previous, AbstractData changed)
    {
        // The stack is built around the same core, so the commands it later runs act on the same
        // data these comparisons read.
        CommandStack propertyChange = new CommandStack(_core);
        // Each entry in cmds only formats a command string through GetCommandString; nothing is
        // applied to the data while this method runs.
        var cmds = _core.CommandManager.Commands;
        // Most of the checks from here on use SetSelectedObjects* commands, which take no ID.
        // Their target therefore comes from outside this method, unlike the ID-taking commands in
        // the type-specific blocks further down.
        if (previous.SharedPinNo != changed.SharedPinNo) propertyChange.Add(cmds.SetSelectedObjectsPadNo.GetCommandString(changed.SharedPinNo));
        if (previous.SharedImagePath != changed.SharedImagePath) propertyChange.Add(cmds.SetSelectedObjectsImagePath.GetCommandString(changed.SharedImagePath));
        if (previous.SharedKeepAliveUnderUnconnection != changed.SharedKeepAliveUnderUnconnection) propertyChange.Add(cmds.SetSelectedObjectsKeepAliveUnderUnconnection.GetCommandString(changed.SharedKeepAliveUnderUnconnection));
        if (previous.SharedNetName != changed.SharedNetName) propertyChange.Add(cmds.SetSelectedObjectsNetName.GetCommandString(changed.SharedNetName));
        if (previous.SharedAngle != changed.SharedAngle) propertyChange.Add(cmds.SetSelectedObjectsAngle.GetCommandString(changed.SharedAngle));
        if (previous.SharedEndAngle != changed.SharedEndAngle) propertyChange.Add(cmds.SetSelectedObjectsEndAngle.GetCommandString(changed.SharedEndAngle));
        // X and Y are sent together, so a change to either one resends both. For example, moving
        // the end point from (10,5) to (10,8) still sends SetSelectedObjectsEndPoint with 10 and
        // 8.
        if (previous.SharedEndPointX != changed.SharedEndPointX || previous.SharedEndPointY != changed.SharedEndPointY) propertyChange.Add(cmds.SetSelectedObjectsEndPoint.GetCommandString(changed.SharedEndPointX, changed.SharedEndPointY));
        if (previous.SharedFontName != changed.SharedFontName) propertyChange.Add(cmds.SetSelectedObjectsFont.GetCommandString(changed.SharedFontName));
        if (previous.SharedItalic != changed.SharedItalic) propertyChange.Add(cmds.SetSelectedObjectsItalic.GetCommandString(changed.SharedItalic));
        if (previous.SharedIsReversal != changed.SharedIsReversal) propertyChange.Add(cmds.SetSelectedObjectsIsReversal.GetCommandString(changed.SharedIsReversal));
        if (previous.SharedIsLocked != changed.SharedIsLocked) propertyChange.Add(cmds.SetSelectedObjectsIsLocked.GetCommandString(changed.SharedIsLocked));
        if (previous.SharedTextSizeX != changed.SharedTextSizeX) propertyChange.Add(cmds.SetSelectedObjectsTextWidth.GetCommandString(changed.SharedTextSizeX));
        if (previous.SharedTextSizeY != changed.SharedTextSizeY) propertyChange.Add(cmds.SetSelectedObjectsTextHeight.GetCommandString(changed.SharedTextSizeY));
        if (previous.SharedTextPitch != changed.SharedTextPitch) propertyChange.Add(cmds.SetSelectedObjectsTextPitch.GetCommandString(changed.SharedTextPitch));
        if (previous.SharedTextLineThickness != changed.SharedTextLineThickness) propertyChange.Add(cmds.SetSelectedObjectsTextLineThickness.GetCommandString(changed.SharedTextLineThickness));
        if (previous.SharedLineType != changed.SharedLineType) propertyChange.Add(cmds.SetSelectedObjectsLineType.GetCommandString(changed.SharedLineType));
        if (previous.SharedFilledType != changed.SharedFilledType) propertyChange.Add(cmds.SetSelectedObjectsFilledType.GetCommandString(changed.SharedFilledType));
        if (previous.SharedDimensionLineThickness != changed.SharedDimensionLineThickness) propertyChange.Add(cmds.SetSelectedObjectsLineThickness.GetCommandString(changed.SharedDimensionLineThickness));
        if (previous.SharedDimensionArrowAlignType != changed.SharedDimensionArrowAlignType) propertyChange.Add(cmds.SetSelectedObjectsDimensionArrowAlign.GetCommandString(changed.SharedDimensionArrowAlignType));
        if (previous.SharedDimensionArrowType != changed.SharedDimensionArrowType) propertyChange.Add(cmds.SetSelectedObjectsDimensionArrowType.GetCommandString(changed.SharedDimensionArrowType));
        if (previous.SharedDimensionTextAlignType != changed.SharedDimensionTextAlignType) propertyChange.Add(cmds.SetSelectedObjectsDimensionTextAlign.GetCommandString(changed.SharedDimensionTextAlignType));
        if (previous.SharedDimensionTextAngleType != changed.SharedDimensionTextAngleType) propertyChange.Add(cmds.SetSelectedObjectsDimensionTextAngle.GetCommandString(changed.SharedDimensionTextAngleType));
        if (previous.SharedLengthDimensionType != changed.SharedLengthDimensionType) propertyChange.Add(cmds.SetSelectedObjectsLengthDimensionType.GetCommandString(changed.SharedLengthDimensionType));
        if (previous.SharedPadDimensionType != changed.SharedPadDimensionType) propertyChange.Add(cmds.SetSelectedObjectsPadDimensionType.GetCommandString(changed.SharedPadDimensionType));
        if (previous.SharedCircleDimensionType != changed.SharedCircleDimensionType) propertyChange.Add(cmds.SetSelectedObjectsCircleDimensionType.GetCommandString(changed.SharedCircleDimensionType));
        if (previous.SharedTargetPointType != changed.SharedTargetPointType) propertyChange.Add(cmds.SetSelectedObjectsTargetPointType1.GetCommandString(changed.SharedTargetPointType));
        if (previous.SharedTargetPointType2 != changed.SharedTargetPointType2) propertyChange.Add(cmds.SetSelectedObjectsTargetPointType2.GetCommandString(changed.SharedTargetPointType2));
        if (previous.SharedTargetLayer != changed.SharedTargetLayer) propertyChange.Add(cmds.SetSelectedObjectsTargetLayer.GetCommandString(changed.SharedTargetLayer));
        if (previous.SharedTargetLayerType != changed.SharedTargetLayerType) propertyChange.Add(cmds.SetSelectedObjectsTargetLayerType.GetCommandString(changed.SharedTargetLayerType));
        if (previous.SharedDisplayDigit != changed.SharedDisplayDigit) propertyChange.Add(cmds.SetSelectedObjectsDisplayDigit.GetCommandString(changed.SharedDisplayDigit));
        if (previous.SharedDimensionZeroSuppressionType != changed.SharedDimensionZeroSuppressionType) propertyChange.Add(cmds.SetSelectedObjectsDimensionZeroSuppression.GetCommandString(changed.SharedDimensionZeroSuppressionType));
        if (previous.SharedDisplayUnit != changed.SharedDisplayUnit) propertyChange.Add(cmds.SetSelectedObjectsDisplayUnit.GetCommandString(changed.SharedDisplayUnit));
        if (previous.SharedHeader != changed.SharedHeader) propertyChange.Add(cmds.SetSelectedObjectsHeader.GetCommandString(changed.SharedHeader));
        if (previous.SharedFooter != changed.SharedFooter) propertyChange.Add(cmds.SetSelectedObjectsFooter.GetCommandString(changed.SharedFooter));
        if (previous.SharedArrowSize != changed.SharedArrowSize) propertyChange.Add(cmds.SetSelectedObjectsArrowSize.GetCommandString(changed.SharedArrowSize));
        if (previous.SharedUpperTolerance != changed.SharedUpperTolerance) propertyChange.Add(cmds.SetSelectedObjectsUpperTolerance.GetCommandString(changed.SharedUpperTolerance));
        if (previous.SharedLowerTolerance != changed.SharedLowerTolerance) propertyChange.Add(cmds.SetSelectedObjectsLowerTolerance.GetCommandString(changed.SharedLowerTolerance));
        if (previous.SharedToleranceTextScale != changed.SharedToleranceTextScale) propertyChange.Add(cmds.SetSelectedObjectsToleranceTextScale.GetCommandString(changed.SharedToleranceTextScale));
        // The same pairing as the end point applies here: a change to either coordinate of the
        // point resends both.
        if (previous.SharedPointX != changed.SharedPointX || previous.SharedPointY != changed.SharedPointY) propertyChange.Add(cmds.SetSelectedObjectsPoint.GetCommandString(changed.SharedPointX, changed.SharedPointY));
        if (previous.SharedRadius != changed.SharedRadius) propertyChange.Add(cmds.SetSelectedObjectsRadius.GetCommandString(changed.SharedRadius));
        if (previous.SharedIsClockwise != changed.SharedIsClockwise) propertyChange.Add(cmds.SetSelectedObjectsIsClockwise.GetCommandString(changed.SharedIsClockwise));
        if (previous.SharedAttribute != changed.SharedAttribute) propertyChange.Add(cmds.SetSelectedObjectsAttribute.GetCommandString(changed.SharedAttribute));
        if (previous.SharedVisible != changed.SharedVisible) propertyChange.Add(cmds.SetSelectedObjectsVisible.GetCommandString(changed.SharedVisible));
        if (previous.SharedStartAngle != changed.SharedStartAngle) propertyChange.Add(cmds.SetSelectedObjectsStartAngle.GetCommandString(changed.SharedStartAngle));
        // The start point also sends both coordinates when only one of them changes.
        if (previous.SharedStartPointX != changed.SharedStartPointX || previous.SharedStartPointY != changed.SharedStartPointY) propertyChange.Add(cmds.SetSelectedObjectsStartPoint.GetCommandString(changed.SharedStartPointX, changed.SharedStartPointY));
        if (previous.SharedText != changed.SharedText) propertyChange.Add(cmds.SetSelectedObjectsText.GetCommandString(changed.SharedText));
        if (previous.SharedAlign != changed.SharedAlign) propertyChange.Add(cmds.SetSelectedObjectsAlign.GetCommandString(changed.SharedAlign));
        if (previous.SharedLineThickness != changed.SharedLineThickness) propertyChange.Add(cmds.SetSelectedObjectsLineThickness.GetCommandString(changed.SharedLineThickness));
        if (previous.SharedSupplementalClearance != changed.SharedSupplementalClearance) propertyChange.Add(cmds.SetSelectedObjectsSupplementalClearance.GetCommandString(changed.SharedSupplementalClearance));
        if (previous.SharedWidth != changed.SharedWidth) propertyChange.Add(cmds.SetSelectedObjectsWidth.GetCommandString(changed.SharedWidth));
        if (previous.SharedHeight != changed.SharedHeight) propertyChange.Add(cmds.SetSelectedObjectsHeight.GetCommandString(changed.SharedHeight));
        if (previous.SharedArcCornerLength != changed.SharedArcCornerLength) propertyChange.Add(cmds.SetSelectedObjectsArcCornerLength.GetCommandString(changed.SharedArcCornerLength));
        if (previous.SharedAreaName != changed.SharedAreaName) propertyChange.Add(cmds.SetSelectedObjectsAreaName.GetCommandString(changed.SharedAreaName));
        if (previous.SharedVisibleSilk != changed.SharedVisibleSilk) propertyChange.Add(cmds.SetSelectedObjectsIsVisibleSilk.GetCommandString(changed.SharedVisibleSilk));
        // Footprints are excluded from the mirror check, so a footprint's mirror difference
        // produces no command here.
        if (previous.ItemType != PCBItemType.FootPrint && previous.SharedMirror != changed.SharedMirror) propertyChange.Add(cmds.SetSelectedObjectsMirror.GetCommandString(changed.SharedMirror));
        if (previous.SharedLayer != changed.SharedLayer) propertyChange.Add(cmds.SetSelectedObjectsLayer.GetCommandString(changed.SharedLayer));
        if (previous.SharedLayerType != changed.SharedLayerType) propertyChange.Add(cmds.SetSelectedObjectsLayerType.GetCommandString(changed.SharedLayerType));
        // Attribute texts get a second visibility check through GetAttributeVisible. This can add
        // a SetSelectedObjectsVisible command even when SharedVisible compared equal, or add a
        // second one after the earlier check.
        if (previous is AttributeText)
        {
            bool prevI = previous.GetAttributeVisible(), chanI = changed.GetAttributeVisible();
            if (prevI != chanI)
                propertyChange.Add(cmds.SetSelectedObjectsVisible.GetCommandString(chanI));
        }
        // Connection point nets are replaced, not merged: ClearNetName removes all names by ID,
        // then one AddNetNames command sends the full changed list.
        if (previous.ItemType.Equals(PCBItemType.ConnectionPoint))
        {
            // The test is the != operator on the two SharedNetNames values. The clear-and-add pair
            // follows only when that operator reports a difference.
            if (previous.SharedNetNames != changed.SharedNetNames)
            {
                propertyChange.Add(cmds.ClearNetName.GetCommandString(previous.ID));
                propertyChange.Add(cmds.AddNetNames.GetCommandString(previous.ID, changed.SharedNetNames.ToArray()));
            }
        }
        // The height limit is addressed by the previous object's ID, unlike the selection-based
        // property commands above.
        if (previous.ItemType.Equals(PCBItemType.HeightLimitArea))
        {
            if (previous.SharedHeightLimit != changed.SharedHeightLimit)
                propertyChange.Add(cmds.SetHeightLimit.GetCommandString(previous.ID, changed.SharedHeightLimit));
        }
        // Route-restricted and drill-restricted areas share the same rules for none-net
        // permission, copper-only mode and allowed net names.
        if (previous.ItemType.Equals(PCBItemType.RouteRestrictedArea) || previous.ItemType.Equals(PCBItemType.DrillRestrictedArea))
        {
            if (previous.SharedAllowNoneNet != changed.SharedAllowNoneNet)
                propertyChange.Add(cmds.SetAllowNoneNet.GetCommandString(previous.ID, changed.SharedAllowNoneNet));
            if (previous.SharedIsCopperOnly != changed.SharedIsCopperOnly)
                propertyChange.Add(cmds.SetIsCopperOnly.GetCommandString(previous.ID, changed.SharedIsCopperOnly));

            // d records whether the allowed-net list must be rewritten. A difference in count
            // decides at once; equal counts fall through to the sorted comparison below.
            bool d = false;
            if (previous.SharedAllowedNetNames.Count != changed.SharedAllowedNetNames.Count)
                d = true;
            else
            {
                // Duplicates are removed and the names sorted, so order does not matter. For
                // example, {"B","A"} against {"A","B"} joins to "AB" on both sides and gives no
                // command. {"A","A"} against {"A","B"} has equal counts but joins to "A" versus
                // "AB", so d becomes true.
                var pNames = previous.SharedAllowedNetNames.Distinct().ToList();
                pNames.Sort();
                var cNames = changed.SharedAllowedNetNames.Distinct().ToList();
                cNames.Sort();

                // The joined strings are compared with an empty separator, so each side becomes
                // one plain concatenation of its sorted distinct names.
                if (String.Join("", pNames.ToArray()) != String.Join("", cNames.ToArray()))
                    d = true;
            }
            // The rewrite clears every allowed name, then adds each changed name one command at a
            // time. It loops over the raw changed list, so duplicates there are sent as separate
            // commands.
            if (d)
            {
                propertyChange.Add(cmds.ClearAllowedNetNames.GetCommandString(previous.ID));
                foreach (var allowed in changed.SharedAllowedNetNames)
                    propertyChange.Add(cmds.AddAllowdNetName.GetCommandString(previous.ID, allowed));

            }
        }
        // Both copper kinds are cast to AbstractCopper. The block relies on previous and changed
        // both being coppers, because a failed as-cast leaves p or c null and the next property
        // read throws.
        if (previous.ItemType.Equals(PCBItemType.StaticCopper) || previous.ItemType.Equals(PCBItemType.DynamicCopper))
        {
            AbstractCopper p = previous as AbstractCopper;
            AbstractCopper c = changed as AbstractCopper;

            // This comparison only chooses which of the two thickness commands is added first; it
            // decides no values. In both branches, a changed thickness of 0 is never sent, so zero
            // leaves the old value in place.
            if (p.SharedInnerlineThickness > c.SharedOutlineThickness)
            {
                if (p.SharedInnerlineThickness != c.SharedInnerlineThickness && c.SharedInnerlineThickness != 0)
                    propertyChange.Add(cmds.SetSelectedObjectsInnerLineThickness.GetCommandString(c.SharedInnerlineThickness));
                if (p.SharedOutlineThickness != c.SharedOutlineThickness && c.SharedOutlineThickness != 0)
                    propertyChange.Add(cmds.SetSelectedObjectsOutlineThickness.GetCommandString(c.SharedOutlineThickness));
            }
            else
            {
                // This is the same pair of checks as above in the other order: outline thickness
                // first, then inner line thickness, each skipped when unchanged or zero.
                if (p.SharedOutlineThickness != c.SharedOutlineThickness && c.SharedOutlineThickness != 0)
                    propertyChange.Add(cmds.SetSelectedObjectsOutlineThickness.GetCommandString(c.SharedOutlineThickness));
                if (p.SharedInnerlineThickness != c.SharedInnerlineThickness && c.SharedInnerlineThickness != 0)
                    propertyChange.Add(cmds.SetSelectedObjectsInnerLineThickness.GetCommandString(c.SharedInnerlineThickness));
            }

            // The mesh, pattern, grid and plane settings below are plain field-by-field checks.
            // Each one sends the changed copper's value through the selection-based commands.
            if (p.SharedUseMesh != c.SharedUseMesh)
                propertyChange.Add(cmds.SetSelectedObjectsUseMesh.GetCommandString(c.SharedUseMesh));
            if (p.SharedPatternPitch != c.SharedPatternPitch)
                propertyChange.Add(cmds.SetSelectedObjectsPatternPitch.GetCommandString(c.SharedPatternPitch));
            if (p.SharedPatternDiameter != c.SharedPatternDiameter)
                propertyChange.Add(cmds.SetSelectedObjectsPatternDiameter.GetCommandString(c.SharedPatternDiameter));
            if (p.SharedPatternOffsetX != c.SharedPatternOffsetX)
                propertyChange.Add(cmds.SetSelectedObjectsPatternOffsetX.GetCommandString(c.SharedPatternOffsetX));
            if (p.SharedPatternOffsetY != c.SharedPatternOffsetY)
                propertyChange.Add(cmds.SetSelectedObjectsPatternOffsetY.GetCommandString(c.SharedPatternOffsetY));
            if (p.SharedGridPitch != c.SharedGridPitch)
                propertyChange.Add(cmds.SetSelectedObjectsGridPitch.GetCommandString(c.SharedGridPitch));
            if (p.SharedPlaneFilledType != c.SharedPlaneFilledType)
                propertyChange.Add(cmds.SetSelectedObjectsPlaneFilledType.GetCommandString(c.SharedPlaneFilledType));
            if (p.SharedPlaneGridType != c.SharedPlaneGridType)
                propertyChange.Add(cmds.SetSelectedObjectsPlaneGridType.GetCommandString(c.SharedPlaneGridType));
            if (p.SharedPlanePatternType != c.SharedPlanePatternType)
                propertyChange.Add(cmds.SetSelectedObjectsPlanePatternType.GetCommandString(c.SharedPlanePatternType));
            if (p.SharedIsHoundstoothCheckPattern != c.SharedIsHoundstoothCheckPattern)
                propertyChange.Add(cmds.SetSelectedObjectsIsHoundstoothCheckPattern.GetCommandString(c.SharedIsHoundstoothCheckPattern));
            if (p.SharedIsStatic != c.SharedIsStatic)
                propertyChange.Add(cmds.SetSelectedObjectsIsStatic.GetCommandString(c.SharedIsStatic));

            // Only a previous DynamicCopper reaches the AssingPad check. The changed side is also
            // cast and guarded below, because it may not be a DynamicCopper.
            if (previous is DynamicCopper)
            {
                DynamicCopper pd = previous as DynamicCopper;
                DynamicCopper cd = changed as DynamicCopper;

                // If changed is not a DynamicCopper, cd is null and the AssingPad check is
                // skipped, not thrown.
                if (cd != null)
                {
                    if (pd.AssingPad != cd.AssingPad)
                        propertyChange.Add(cmds.SetSelectedObjectsCopperAssingPad.GetCommandString(cd.AssingPad));
                }
            }
        }

        // The pad stack block writes pad swap ID, description and tear-drop setting through the
        // selection, then handles drill, pads and copper connection in that order.
        if (previous is PadStack)
        {
            if (previous.SharedPadSwapID != changed.SharedPadSwapID)
                propertyChange.Add(cmds.SetSelectedObjectsPadSwapID.GetCommandString(changed.SharedPadSwapID));
            if (previous.SharedDescription != changed.SharedDescription)
                propertyChange.Add(cmds.SetSelectedObjectsDescription.GetCommandString(changed.SharedDescription));
            if (previous.SharedRefusingTearDrop != changed.SharedRefusingTearDrop)
                propertyChange.Add(cmds.SetSelectedObjectsRefusingTearDrop.GetCommandString(changed.SharedRefusingTearDrop));

            // prev and chan are the same two objects typed as PadStack. The body reads chan's
            // members without a null check, so it relies on changed also being a PadStack.
            PadStack prev = previous as PadStack;
            PadStack chan = changed as PadStack;

            // The drill can be absent on either side; the null checks below decide between delete,
            // create and replace.
            var pD = prev.SharedDrill;
            var cD = chan.SharedDrill;
            // The outer test lets the branches below run only when the drills compare unequal. The
            // field-by-field test inside then drops a pair whose kind, plating, size and
            // tolerances all match, so a different object with identical values sends nothing.
            if (pD != cD)
            {
                // Losing the drill sends a delete for the selection. When the previous stack had
                // no drill, or any listed field differs, the changed drill is sent again in full.
                if (cD == null)
                    propertyChange.Add(cmds.DeleteSelectedObjectsDrillFromPadStack.GetCommandString());
                else if (prev.SharedDrill == null || pD.ItemType != cD.ItemType || pD.Plated != cD.Plated
                    || pD.SharedDiameter != cD.SharedDiameter || pD.PlusTolerance != cD.PlusTolerance || pD.MinusTolerance != cD.MinusTolerance
                    || pD.SharedWidth != cD.SharedWidth || pD.SharedHeight != cD.SharedHeight)
                {
                    // The command is chosen by drill kind. Round and square drills send diameter;
                    // slot and rectangle drills send width and height; all four send both
                    // tolerances and plating. Any other kind falls through with no command.
                    if (cD.ItemType.Equals(PCBItemType.RoundDrill))
                        propertyChange.Add(cmds.SetSelectedObjectsCircleDrillToPadStack.GetCommandString(cD.SharedDiameter, cD.PlusTolerance, cD.MinusTolerance, cD.Plated));
                    else if (cD.ItemType.Equals(PCBItemType.SquareDrill))
                        propertyChange.Add(cmds.SetSelectedObjectsSquareDrillToPadStack.GetCommandString(cD.SharedDiameter, cD.PlusTolerance, cD.MinusTolerance, cD.Plated));
                    else if (cD.ItemType.Equals(PCBItemType.SlotDrill))
                        propertyChange.Add(cmds.SetSelectedObjectsOvalDrillToPadStack.GetCommandString(cD.SharedWidth, cD.SharedHeight, cD.PlusTolerance, cD.MinusTolerance, cD.Plated));
                    else if (cD.ItemType.Equals(PCBItemType.RectangleDrill))
                        propertyChange.Add(cmds.SetSelectedObjectsRectangleDrillToPadStack.GetCommandString(cD.SharedWidth, cD.SharedHeight, cD.PlusTolerance, cD.MinusTolerance, cD.Plated));
                }
            }

            // Pad layers are diffed in two passes. Layers that exist only in the old stack are
            // deleted whole, then each layer of the changed stack is diffed pad by pad.
            List<int> pL = prev.PadLayerNos();
            List<int> cL = chan.PadLayerNos();

            // Except yields the distinct layers found in pL but not in cL. For example, pL {1,2,3}
            // with cL {2,3,4} deletes only layer 1; layer 4 is handled by the per-layer loop
            // below.
            var rL = pL.Except(cL);

            // This DeletePadFromPadStack call takes only a layer number and removes that layer
            // from the stack addressed by prev.ID.
            foreach (int r in rL)
                propertyChange.Add(cmds.DeletePadFromPadStack.GetCommandString(prev.ID, r));
            // Layers that appear only in cL get an empty previous name list, so every pad on them
            // is treated as new.
            foreach (int a in cL)
            {
                // The inner pad names on a layer are the keys of that layer's dictionary. A layer
                // missing from the dictionary gives an empty array, not an exception.
                var prevINames = prev.SharedInnerObjects.LayerObjects.ContainsKey(a) ? prev.SharedInnerObjects.LayerObjects[a].Keys.ToArray() : new string[0];
                var chanINames = chan.SharedInnerObjects.LayerObjects.ContainsKey(a) ? chan.SharedInnerObjects.LayerObjects[a].Keys.ToArray() : new string[0];

                // Names present before but gone now get a delete with layer and name, which
                // removes one pad and leaves the rest of the layer in place.
                var rNames = prevINames.Except(chanINames);

                foreach (var rn in rNames)
                    propertyChange.Add(cmds.DeletePadFromPadStack.GetCommandString(prev.ID, a, rn));

                // Each current pad name is looked up on both sides; a name new to this layer has a
                // null prevP and is always sent in full.
                foreach (var innerName in chanINames)
                {
                    var prevP = prev.GetPad(a, innerName, false);
                    var chanP = chan.GetPad(a, innerName, false);
                    // When GetPad returns null for both sides there is nothing to compare, so the
                    // name is skipped.
                    if (prevP != null || chanP != null)
                    {
                        // A name listed in the changed stack can still yield no pad from GetPad.
                        // That case is sent as a delete, like a removed name.
                        if (chanP == null)
                            propertyChange.Add(cmds.DeletePadFromPadStack.GetCommandString(prev.ID, a, innerName));
                        else if (prevP == null || prevP.ItemType != chanP.ItemType || prevP.SharedChamferLength != chanP.SharedChamferLength || prevP.SharedOffsetX != chanP.SharedOffsetX || prevP.SharedOffsetY != chanP.SharedOffsetY
                            || prevP.SharedDiameter != chanP.SharedDiameter || prevP.SharedInnerDiameter != chanP.SharedInnerDiameter || prevP.SharedWidth != chanP.SharedWidth || prevP.SharedHeight != chanP.SharedHeight
                            || prevP.SharedAdditionalSize != chanP.SharedAdditionalSize || prevP.SharedRectRadius != chanP.SharedRectRadius)
                        {
                            // The command is chosen by the changed pad's kind, and the new values
                            // are sent, not a diff. Round and square pads take diameter; oblong,
                            // rectangle and octagon pads take width and height; square and
                            // rectangle pads also send the corner radius; octagon pads send the
                            // chamfer length.
                            if (chanP.ItemType.Equals(PCBItemType.RoundPad))
                                propertyChange.Add(cmds.SetSelectedObjectsCirclePadToPadStack.GetCommandString(chanP.Layer, chanP.SharedLayerType,chanP.SharedDiameter, chanP.SharedOffsetX, chanP.SharedOffsetY));
                            else if (chanP.ItemType.Equals(PCBItemType.SquarePad))
                                propertyChange.Add(cmds.SetSelectedObjectsSquarePadToPadStack.GetCommandString(chanP.Layer, chanP.SharedLayerType, chanP.SharedDiameter, chanP.SharedOffsetX, chanP.SharedOffsetY, chanP.SharedRectRadius));
                            else if (chanP.ItemType.Equals(PCBItemType.OblongPad))
                                propertyChange.Add(cmds.SetSelectedObjectsOvalPadToPadStack.GetCommandString(chanP.Layer, chanP.SharedLayerType, chanP.SharedWidth, chanP.SharedHeight, chanP.SharedOffsetX, chanP.SharedOffsetY));
                            else if (chanP.ItemType.Equals(PCBItemType.RectanglePad))
                                propertyChange.Add(cmds.SetSelectedObjectsRectanglePadToPadStack.GetCommandString(chanP.Layer, chanP.SharedLayerType, chanP.SharedWidth, chanP.SharedHeight, chanP.SharedOffsetX, chanP.SharedOffsetY, chanP.SharedRectRadius));
                            else if (chanP.ItemType.Equals(PCBItemType.OctagonPad))
                                propertyChange.Add(cmds.SetSelectedObjectsOctagonPadToPadStack.GetCommandString(chanP.Layer, chanP.SharedLayerType, chanP.SharedWidth, chanP.SharedHeight, chanP.SharedChamferLength, chanP.SharedOffsetX, chanP.SharedOffsetY));
                            else if (chanP.ItemType.Equals(PCBItemType.CustomPad))
                            {
                                // A custom pad is written once for each ID currently in the
                                // selection, not only for prev.ID. The pad header goes first,
                                // followed by the vertex commands built from the changed pad's
                                // path.
                                foreach (var id in _core.TempDataManager.SelectedIDs)
                                {
                                    propertyChange.Add(cmds.SetCustomPadToPadStack.GetCommandString(id, chanP.Layer, chanP.SharedLayerType, chanP.SharedOffsetX, chanP.SharedOffsetY));

                                    // CreateFixVoidVertexCommands supplies a sequence of command
                                    // strings for one ID. Each string is added on its own so the
                                    // stack keeps the order it was produced in.
                                    foreach (var vCmd in Renrano.Command.PCB.DetailCommand.FixTempObjectsCommand.Instance.CreateFixVoidVertexCommands(_core, id, chanP.SharedPathVertexes))
                                        propertyChange.Add(vCmd);
                                }
                            }
                            else if (chanP.ItemType.Equals(PCBItemType.ImitationPad))
                                propertyChange.Add(cmds.SetSelectedObjectsImitationPadToPadStack.GetCommandString(chanP.Layer, chanP.SharedLayerType, chanP.SharedAdditionalSize, chanP.SharedOffsetX, chanP.SharedOffsetY));                             
                        }
                    }
                }
            }

            var changedP = chan;
            // Copper connection settings are rebuilt whole: clear first, then one set command per
            // layer setting. If the changed stack has none but the old one had some, only the
            // clear is sent.
            if (chan.CopperConnectSetting != null)
            {
                propertyChange.Add(cmds.ClearCopperConnectSettingOfPadStack.GetCommandString(previous.ID));
                foreach (var layerSetting in changedP.CopperConnectSetting.LayerSetting)
                {
                    // Each layer sends the values of just one particle from GetAnyParicle, so
                    // per-layer settings are written as one connect type, conductor type,
                    // thickness, air gap and skew flag.
                    var particle = layerSetting.GetAnyParicle();
                    propertyChange.Add(cmds.SetCopperConnectSettingToPadStack.GetCommandString(
                        previous.ID, layerSetting.Layer, particle.SharedConnectType, particle.SharedConductorType, particle.ConductorThickness,
                        particle.AirGap, particle.IsSkew));
                }
            }
            else if (prev.CopperConnectSetting != null)
                propertyChange.Add(cmds.ClearCopperConnectSettingOfPadStack.GetCommandString(previous.ID));

        }

        // The footprint block builds attribute commands in a separate list and puts them at the
        // front of the stack. It then appends library footprint, shape, type and pin swap ID
        // changes after everything added so far.
        if (previous.ItemType.Equals(PCBItemType.FootPrint))
        {
            // fpL collects the attribute commands; it stays empty when the attributes compare
            // equal.
            List<string> fpL = new List<string>();
            FootPrint p = previous as FootPrint;
            FootPrint c = changed as FootPrint;

            // Any attribute difference rewrites the whole set: clear all attributes, then resend
            // reference, reference visibility, silk visibility and every non-reference attribute.
            if (!p.EqualsAttributes(c.Attributes))
            {
                // The clear comes first in fpL, so the reference and attribute commands that
                // follow run against an empty attribute set.
                fpL.Add(cmds.ClearAttributes.GetCommandString(c.ID));
                if (p.SharedReference != c.SharedReference)
                    fpL.Add(cmds.SetReference.GetCommandString(c.ID, c.Reference));
                if (p.SharedReferenceVisible != c.SharedReferenceVisible)
                    fpL.Add(cmds.SetSelectedObjectsReferenceVisible.GetCommandString(c.SharedReferenceVisible));
                // This silk check repeats the one made for every object earlier, so a silk change
                // on a footprint whose attributes differ can produce two IsVisibleSilk commands.
                if (p.SharedVisibleSilk != c.SharedVisibleSilk)
                    fpL.Add(cmds.SetSelectedObjectsIsVisibleSilk.GetCommandString(changed.SharedVisibleSilk));

                // Attributes are re-added in the changed footprint's list order, each with its
                // name, value, visibility and QID.
                for (int i = 0; i < c.Attributes.Count; i++)
                {
                    var attr = c.Attributes[i];
                    // The reference attribute is skipped here because SetReference above already
                    // writes it.
                    if (attr.Name != DefinitionedAttribute.Reference.ToString())
                        fpL.Add(cmds.AddFootPrintHasAttribute.GetCommandString(c.ID, attr.Name, attr.Value, attr.Visible, attr.QID));
                }

                // The HashSet gathers text IDs once each, even when several removed attributes
                // yield the same text.
                var deletedTexts = new HashSet<int>();
                foreach (var prevAttr in p.Attributes)
                {
                    var conatainsByName = false;

                    // Names are matched exactly with ==; an attribute that is only renamed counts
                    // as removed.
                    foreach (var chanAttr in c.Attributes)
                    {
                        if (chanAttr.Name == prevAttr.Name)
                        {
                            conatainsByName = true;
                            break;
                        }
                    }

                    // For each attribute name missing from the changed list, its inner texts are
                    // looked up on the changed footprint and queued for deletion.
                    if (!conatainsByName)
                    {
                        foreach (var innerText in c.GetInnerAttributeTexts(prevAttr.Name))
                            deletedTexts.Add(innerText.ID);
                    }
                }

                // All collected texts go out in one DeleteObjects command, and only when at least
                // one was found.
                if (deletedTexts.Any())
                    fpL.Add(cmds.DeleteObjects.GetCommandString(false, false, false, deletedTexts.ToArray()));
            }
            // Inserting at index 0 puts the attribute commands ahead of every command already in
            // the stack. This runs even when fpL is empty, in which case the stack is unchanged.
            propertyChange.InsertCommands(0, fpL);

            // The active library paths for the top and bottom sides are read from both footprints.
            // A change on either side resends both as strings.
            Path previousTop = p.TopFootprints.GetActivePath();
            Path previousBottom = p.BottomFootprints.GetActivePath();
            Path changedTop = c.TopFootprints.GetActivePath();
            Path changedBottom = c.BottomFootprints.GetActivePath();
            // Path values are compared with != and converted with an explicit (string) cast when
            // sent.
            if (previousTop != changedTop || previousBottom != changedBottom)
            {
                propertyChange.Add(cmds.SetActiveFootprintToLibrary.GetCommandString(c.ID, (string)changedTop, (string)changedBottom));
            }

            // A change in whether the bottom footprint is used sends no value;
            // UpdateFootprintShape is sent with the footprint ID only.
            if (p.UseBottomFootprint != c.UseBottomFootprint)
            {
                propertyChange.Add(cmds.UpdateFootprintShape.GetCommandString(c.ID));
            }
            // The test compares FootPrintType, but the command sends SharedFootPrintType from the
            // changed footprint.
            if (p.FootPrintType != c.FootPrintType)
                propertyChange.Add(cmds.SetFootPrintType.GetCommandString(c.ID, c.SharedFootPrintType));


            // Pins are paired by pin number, not by ID or position, so swap IDs are compared
            // between pins that share a number.
            PadStack[] pPins = p.GetPins().ToArray();
            PadStack[] cPins = c.GetPins().ToArray();

            // Keys are pin numbers. If two pins share a number, the later one in GetPins order
            // overwrites the earlier one.
            var pPadStackDic = new Dictionary<String, PadStack>();
            var cPadStackDic = new Dictionary<String, PadStack>();
            foreach (PadStack padstack in pPins)
                pPadStackDic[padstack.SharedPinNo] = padstack;
            foreach (PadStack padstack in cPins)
                cPadStackDic[padstack.SharedPinNo] = padstack;


            // Only pin numbers on both sides are compared. Pins that exist on only one side send
            // no swap ID command here.
            var commonKeys = pPadStackDic.Keys.Intersect(cPadStackDic.Keys);
            foreach (String pinKey in commonKeys)
            {
                PadStack previousPadStack = pPadStackDic[pinKey];
                PadStack changedPadStack = cPadStackDic[pinKey];

                // The swap ID is set by the previous pad stack's ID, so the command targets the
                // pin that already exists.
                if (previousPadStack.SharedPadSwapID != changedPadStack.SharedPadSwapID)
                {
                    propertyChange.Add(cmds.SetPadSwapID.GetCommandString(previousPadStack.ID, changedPadStack.SharedPadSwapID));
                }
            }
            
        }
        // The stack is returned unexecuted; the caller decides when to run it.
        return propertyChange;
    }
    /// <summary>
    /// Pad stack overload: diffs two stand-alone pad stacks into ID-addressed commands. It covers
    /// tear drop, keep-alive, drill, pads and copper connection, without the general property
    /// checks or a pad swap check.
    /// </summary>
    public ICommandStacker GetPropertyCommand(PadStack previous, PadStack changed)
    {
        CommandStack propertyChange = new CommandStack(_core);
        var cmds = _core.CommandManager.Commands;

        // A null previous returns an empty stack, since there is no existing stack to address by
        // ID. A null changed is not guarded.
        if (previous != null)
        {
            var prev = previous;
            var chan = changed;

            // Tear drop is set by ID here, unlike the selection-based command in the main
            // overload.
            if (prev.SharedRefusingTearDrop != chan.SharedRefusingTearDrop)
                propertyChange.Add(cmds.SetRefusingTearDrop.GetCommandString(prev.ID, chan.SharedRefusingTearDrop));

            // Keep-alive still goes through the selection-based command, so it does not target
            // prev.ID the way the other commands in this method do.
            if (prev.SharedKeepAliveUnderUnconnection != chan.SharedKeepAliveUnderUnconnection)
                propertyChange.Add(cmds.SetSelectedObjectsKeepAliveUnderUnconnection.GetCommandString(chan.SharedKeepAliveUnderUnconnection));

            var pD = prev.SharedDrill;
            var cD = chan.SharedDrill;
            // The drill logic matches the main overload: the same null and field checks, but every
            // command carries previous.ID.
            if (pD != cD)
            {
                // Deleting the drill by ID leaves the stack's pads and copper settings as they
                // are.
                if (cD == null)
                    propertyChange.Add(cmds.DeleteDrillFromPadStack.GetCommandString(previous.ID));
                else if (prev.SharedDrill == null || pD.ItemType != cD.ItemType || pD.Plated != cD.Plated
                    || pD.SharedDiameter != cD.SharedDiameter || pD.PlusTolerance != cD.PlusTolerance || pD.MinusTolerance != cD.MinusTolerance
                    || pD.SharedWidth != cD.SharedWidth || pD.SharedHeight != cD.SharedHeight)
                {
                    // The drill kind chooses the command as before; a kind outside these four
                    // sends nothing.
                    if (cD.ItemType.Equals(PCBItemType.RoundDrill))
                        propertyChange.Add(cmds.SetCircleDrillToPadStack.GetCommandString(previous.ID, cD.SharedDiameter, cD.PlusTolerance, cD.MinusTolerance, cD.Plated));
                    else if (cD.ItemType.Equals(PCBItemType.SquareDrill))
                        propertyChange.Add(cmds.SetSquareDrillToPadStack.GetCommandString(previous.ID, cD.SharedDiameter, cD.PlusTolerance, cD.MinusTolerance, cD.Plated));
                    else if (cD.ItemType.Equals(PCBItemType.SlotDrill))
                        propertyChange.Add(cmds.SetOvalDrillToPadStack.GetCommandString(previous.ID, cD.SharedWidth, cD.SharedHeight, cD.PlusTolerance, cD.MinusTolerance, cD.Plated));
                    else if (cD.ItemType.Equals(PCBItemType.RectangleDrill))
                        propertyChange.Add(cmds.SetRectangleDrillToPadStack.GetCommandString(previous.ID, cD.SharedWidth, cD.SharedHeight, cD.PlusTolerance, cD.MinusTolerance, cD.Plated));
                }
            }

            // Layers are diffed the same way as in the main overload, with removed layers deleted
            // whole before the per-layer pad comparison.
            List<int> pL = prev.PadLayerNos();
            List<int> cL = chan.PadLayerNos();

            // This is a distinct set difference. For example, pL {1,1,2} with cL {2} deletes layer
            // 1 once.
            var rL = pL.Except(cL);

            foreach (int r in rL)
                propertyChange.Add(cmds.DeletePadFromPadStack.GetCommandString(prev.ID, r));
            // Each changed layer is checked, including ones the old stack lacked; those get an
            // empty previous name list.
            foreach (int a in cL)
            {
                var prevINames = prev.SharedInnerObjects.LayerObjects.ContainsKey(a) ? prev.SharedInnerObjects.LayerObjects[a].Keys.ToArray() : new string[0];
                var chanINames = chan.SharedInnerObjects.LayerObjects.ContainsKey(a) ? chan.SharedInnerObjects.LayerObjects[a].Keys.ToArray() : new string[0];

                var rNames = prevINames.Except(chanINames);

                // Removed pad names are deleted by stack ID, layer and name.
                foreach (var rn in rNames)
                    propertyChange.Add(cmds.DeletePadFromPadStack.GetCommandString(prev.ID, a, rn));

                // Each remaining or new pad name goes through the same null handling and field
                // comparison as in the main overload.
                foreach (var innerName in chanINames)
                {
                    var prevP = prev.GetPad(a, innerName, false);
                    var chanP = chan.GetPad(a, innerName, false);
                    if (prevP != null || chanP != null)
                    {
                        // The same eleven-field comparison decides whether the changed pad is
                        // resent.
                        if (chanP == null)
                            propertyChange.Add(cmds.DeletePadFromPadStack.GetCommandString(prev.ID, a, innerName));
                        else if (prevP == null || prevP.ItemType != chanP.ItemType || prevP.SharedChamferLength != chanP.SharedChamferLength || prevP.SharedOffsetX != chanP.SharedOffsetX || prevP.SharedOffsetY != chanP.SharedOffsetY
                            || prevP.SharedDiameter != chanP.SharedDiameter || prevP.SharedInnerDiameter != chanP.SharedInnerDiameter || prevP.SharedWidth != chanP.SharedWidth || prevP.SharedHeight != chanP.SharedHeight
                            || prevP.SharedAdditionalSize != chanP.SharedAdditionalSize || prevP.SharedRectRadius != chanP.SharedRectRadius)
                        {
                            // Every pad command here begins with prev.ID. Only these six pad kinds
                            // produce a command; a kind not listed sends nothing.
                            if (chanP.ItemType.Equals(PCBItemType.RoundPad))
                                propertyChange.Add(cmds.SetCirclePadToPadStack.GetCommandString(prev.ID, chanP.Layer, chanP.SharedLayerType,chanP.SharedDiameter, chanP.SharedOffsetX, chanP.SharedOffsetY));
                            else if (chanP.ItemType.Equals(PCBItemType.SquarePad))
                                propertyChange.Add(cmds.SetSquarePadToPadStack.GetCommandString(prev.ID, chanP.Layer, chanP.SharedLayerType, chanP.SharedDiameter, chanP.SharedOffsetX, chanP.SharedOffsetY, chanP.SharedRectRadius));
                            else if (chanP.ItemType.Equals(PCBItemType.OblongPad))
                                propertyChange.Add(cmds.SetOvalPadToPadStack.GetCommandString(prev.ID, chanP.Layer, chanP.SharedLayerType, chanP.SharedWidth, chanP.SharedHeight, chanP.SharedOffsetX, chanP.SharedOffsetY));
                            else if (chanP.ItemType.Equals(PCBItemType.RectanglePad))
                                propertyChange.Add(cmds.SetRectanglePadToPadStack.GetCommandString(prev.ID, chanP.Layer, chanP.SharedLayerType, chanP.SharedWidth, chanP.SharedHeight, chanP.SharedOffsetX, chanP.SharedOffsetY, chanP.SharedRectRadius));
                            else if (chanP.ItemType.Equals(PCBItemType.OctagonPad))
                                propertyChange.Add(cmds.SetOctagonPadToPadStack.GetCommandString(prev.ID, chanP.Layer, chanP.SharedLayerType, chanP.SharedWidth, chanP.SharedHeight, chanP.SharedChamferLength, chanP.SharedOffsetX, chanP.SharedOffsetY));
                            else if (chanP.ItemType.Equals(PCBItemType.ImitationPad))
                                propertyChange.Add(cmds.SetImitationPadToPadStack.GetCommandString(prev.ID, chanP.Layer, chanP.SharedLayerType, chanP.SharedAdditionalSize, chanP.SharedOffsetX, chanP.SharedOffsetY));
                        }
                    }
                }
            }

            var changedP = chan;
            // Copper connection follows the same clear-then-set rule as the main overload. A
            // changed stack without settings clears them only when the old one had some.
            if (chan.CopperConnectSetting != null)
            {
                propertyChange.Add(cmds.ClearCopperConnectSettingOfPadStack.GetCommandString(previous.ID));
                // One set command is sent per layer setting, using one particle's values for that
                // layer.
                foreach (var layerSetting in changedP.CopperConnectSetting.LayerSetting)
                {
                    var particle = layerSetting.GetAnyParicle();
                    propertyChange.Add(cmds.SetCopperConnectSettingToPadStack.GetCommandString(
                        previous.ID, layerSetting.Layer, particle.SharedConnectType, particle.SharedConductorType, particle.ConductorThickness,
                        particle.AirGap, particle.IsSkew));
                }
            }
            else if (prev.CopperConnectSetting != null)
                propertyChange.Add(cmds.ClearCopperConnectSettingOfPadStack.GetCommandString(previous.ID));
        }

        // An empty stack is returned when previous is null or nothing differs.
        return propertyChange;
    }        
    #endregion

    #region Constructor
    /// <summary>
    /// The core is stored as given and used by both overloads to create stacks and look up
    /// commands.
    /// </summary>
    public ReplaceCommandBuilder(IPCBDataCore core)
    {
        _core = core;
    }
    #endregion
}
