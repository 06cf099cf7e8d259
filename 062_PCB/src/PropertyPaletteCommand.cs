/*
 * Builds a property set from the object under a click and adds it to the property palette
 * configuration. The object chosen is the first pick result whose item type is in a fixed
 * supported list. GetCopyReservedObjectType maps that object to a display name, a combination of
 * PropertyFlags and a bit mask of the item types the set targets. For each flag present, one
 * labelled command set is added, holding command strings that reapply that setting from the
 * object's current values. After adding a set, or when nothing was picked or a creating mode is
 * active, the method resets mouse and selection state and refreshes the view. The early exits for
 * no document, no supported object or no mapping skip that reset.
 */
using System.Numerics;
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// 選択したオブジェクトの設定をプロパティパレットへ登録するコマンドです。
/// </summary>
internal sealed class PropertyPaletteCommand : PressModeBase
{
    /// <summary>
    /// Single shared instance, created lazily by GetInstance; the constructor is private, so
    /// GetInstance is the only way to obtain the command.
    /// </summary>
    private static PropertyPaletteCommand _instance = null;

    private PropertyPaletteCommand()
    { }

    /// <summary>
    /// インスタンスを返却します。
    /// </summary>
    /// <returns></returns>
    public static PropertyPaletteCommand GetInstance()
    {
        if (_instance == null)
        {
            _instance = new PropertyPaletteCommand();
        }

        return _instance;
    }

    /// <summary>
    /// コマンド種別
    /// </summary>
    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            return PCBDetailCmdExecuteType.PIC_PROPERTY;
        }
    }

    /// <summary>
    /// オーバーライド
    /// </summary>
    /// <param name="p"></param>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <returns></returns>
    public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, DetailCommandModeManager ab)
    {
        // With no active document the method returns at once, skipping the reset and refresh steps
        // at the end.
        if (p.ActiveDocument == null)
        {
            return OperationResult.NONE;
        }

        // dev is never reassigned, so every GetCommandString call below is built with -1.
        int dev = -1;

        // Picking happens only when no object is being created. In any other creating mode the
        // method goes straight to the reset steps.
        if (p.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.None)
        {
            // Gathers objects under the click from both the stored and the temporary data, in the
            // order GetSortedPicObjects returns them.
            List<AbstractData> picObjects = p.ActiveDocument.GetSortedPicObjects(p.Environment, p.DataManager, p.TempDataManager, x, y);
            if (picObjects.Count > 0)
            {
                // Only these item types can yield a property set. PolyRoute is listed here but has
                // no case of its own in GetCopyReservedObjectType, so it falls through to the
                // signal-track check there.
                List<PCBItemType> targetItemTypes = new List<PCBItemType>
                {
                    PCBItemType.Line,
                    PCBItemType.Rectangle,
                    PCBItemType.Circle,
                    PCBItemType.Arc,
                    PCBItemType.Text,
                    PCBItemType.AttributeText,
                    PCBItemType.PadStack,
                    PCBItemType.ViaStack,
                    PCBItemType.Route,
                    PCBItemType.ArcRoute,
                    PCBItemType.PolyRoute,
                    PCBItemType.Polygon,
                    PCBItemType.AssemblyArea,
                    PCBItemType.DesignRuleArea,
                    PCBItemType.RouteRestrictedArea,
                    PCBItemType.ComponentRestrictedArea,
                    PCBItemType.DrillRestrictedArea,
                    PCBItemType.HeightLimitArea,
                };

                // The first supported, non-null entry wins. An unsupported object earlier in the
                // sorted list does not block a supported one after it.
                AbstractData target = picObjects.FirstOrDefault(q => q != null && targetItemTypes.Contains(q.ItemType));
                if (target == null)
                {
                    return OperationResult.NONE;
                }

                // A null result means the type has no mapping. This happens, for example, for a
                // Route, ArcRoute or PolyRoute that is not a signal track; the method then returns
                // before the reset steps.
                Pair<string, PropertyFlags, BigInteger> reserved = GetCopyReservedObjectType(target);
                if (reserved == null)
                {
                    return OperationResult.NONE;
                }

                // Name2 is the display name and TargetType is the item-type mask. For a polygon or
                // any area the mask covers all seven polygon and area types, so the set applies to
                // any of them.
                PropertySet propertySet = new PropertySet { Name2 = reserved.Type1, TargetType = reserved.Type3 };

                // Each flag adds one command set made of a label and the command strings that set
                // the value. The label is a StringTable format filled with the object's value. For
                // example, a Circle maps to LineThickness, LineType and Radius, so three sets are
                // added in that order. Every non-null mapping carries at least one flag, so a set
                // that reaches the palette always holds at least one command set.
                if ((reserved.Type2 & PropertyFlags.LineThickness) != 0)
                {
                    // The label shows the length converted to the environment's unit, while the
                    // command receives the raw stored value.
                    propertySet.AddNewCommandSet(StringTable.GetString(85190).F(GetUnitType(p, target.SharedLineThickness)),
                                                 p.CommandManager.Commands.SetLineThickness.GetCommandString(dev, target.SharedLineThickness));
                }

                if ((reserved.Type2 & PropertyFlags.LineType) != 0)
                {
                    propertySet.AddNewCommandSet(StringTable.GetString(85042).F(target.SharedLineType),
                                                 p.CommandManager.Commands.SetLineType.GetCommandString(dev, target.SharedLineType));
                }

                if ((reserved.Type2 & PropertyFlags.Radius) != 0)
                {
                    propertySet.AddNewCommandSet(StringTable.GetString(85027).F(GetUnitType(p, target.SharedRadius)),
                                                 p.CommandManager.Commands.SetRadius.GetCommandString(dev, target.SharedRadius, false));
                }

                // Applying the drill set first deletes the drill and the inner objects. It then
                // runs the pad stack commands that FixTempObjectsCommand generates from the picked
                // target, in the order they are yielded.
                if ((reserved.Type2 & PropertyFlags.Drill) != 0)
                {
                    List<string> drillCommands = new List<string>
                    {
                        p.CommandManager.Commands.DeleteDrillFromPadStack.GetCommandString(dev),
                        p.CommandManager.Commands.DeleteInnerObjects.GetCommandString(dev),
                    };
                    foreach (string command in FixTempObjectsCommand.Instance.GetFixPadStackDataCommand(p, dev, target))
                    {
                        drillCommands.Add(command);
                    }
                    propertySet.AddNewCommandSet(StringTable.GetString(85014), drillCommands);
                }

                if ((reserved.Type2 & PropertyFlags.Angle) != 0)
                {
                    // Angles are labelled through the one-argument GetUnitType overload, which
                    // formats the value as degrees. The command again takes the raw value.
                    propertySet.AddNewCommandSet(StringTable.GetString(85021).F(GetUnitType(target.SharedAngle)),
                                                 p.CommandManager.Commands.SetAngle.GetCommandString(dev, target.SharedAngle));
                }

                if ((reserved.Type2 & PropertyFlags.NetName) != 0)
                {
                    // A dummy or empty net becomes an empty string in both the label and the
                    // SetNetName command, so the object's placeholder net is not copied.
                    string netName = target.SharedNetName.IsDummyNetOrEmptyNet() ? string.Empty : target.SharedNetName;
                    propertySet.AddNewCommandSet(StringTable.GetString(84993).F(netName),
                                                 p.CommandManager.Commands.SetNetName.GetCommandString(dev, netName));
                }

                if ((reserved.Type2 & PropertyFlags.Text) != 0)
                {
                    // All text settings go into one command set with six commands: width, height,
                    // line thickness, alignment, font and pitch.
                    List<string> textCommands = new List<string>
                    {
                        p.CommandManager.Commands.SetTextWidth.GetCommandString(dev, target.SharedTextSizeX),
                        p.CommandManager.Commands.SetTextHeight.GetCommandString(dev, target.SharedTextSizeY),
                        p.CommandManager.Commands.SetTextLineThickness.GetCommandString(dev, target.SharedTextLineThickness),
                        p.CommandManager.Commands.SetAlign.GetCommandString(dev, target.SharedAlign),
                        p.CommandManager.Commands.SetFont.GetCommandString(dev, target.SharedFontName),
                        p.CommandManager.Commands.SetTextPitch.GetCommandString(dev, target.SharedTextPitch),
                    };
                    propertySet.AddNewCommandSet(StringTable.GetString(85107), textCommands);
                }

                // The path set clears the existing vertices before adding the commands built from
                // the target's vertex list, so applying it replaces the path rather than extending
                // it.
                if ((reserved.Type2 & PropertyFlags.VoidPath) != 0)
                {
                    List<string> pathCommands = new List<string>
                    {
                        p.CommandManager.Commands.ClearPathVertix.GetCommandString(dev),
                    };
                    pathCommands.AddRange(FixTempObjectsCommand.Instance.CreateFixVoidVertexCommands(p, dev, target.SharedPathVertexes));
                    propertySet.AddNewCommandSet(StringTable.GetString(85113), pathCommands);
                }

                if ((reserved.Type2 & PropertyFlags.Height) != 0)
                {
                    List<string> heightCommands = new List<string>
                    {
                        p.CommandManager.Commands.SetHeight.GetCommandString(dev, target.SharedHeight),
                    };
                    propertySet.AddNewCommandSet(StringTable.GetString(85103), heightCommands);
                }

                if ((reserved.Type2 & PropertyFlags.AreaName) != 0)
                {
                    List<string> areaNameCommands = new List<string>
                    {
                        p.CommandManager.Commands.SetAreaName.GetCommandString(dev, target.SharedAreaName),
                    };
                    propertySet.AddNewCommandSet(StringTable.GetString(85078), areaNameCommands);
                }

                // Route-restricted areas carry supplemental clearance plus the copper-only and
                // none-net settings, then one AddAllowdNetName command per allowed net. With no
                // allowed nets only the three setters remain.
                if ((reserved.Type2 & PropertyFlags.AllowedNets) != 0)
                {
                    List<string> allowedNetCommands = new List<string>
                    {
                        p.CommandManager.Commands.SetSupplementalClearance.GetCommandString(dev, target.SharedSupplementalClearance),
                        p.CommandManager.Commands.SetIsCopperOnly.GetCommandString(dev, target.SharedIsCopperOnly),
                        p.CommandManager.Commands.SetAllowNoneNet.GetCommandString(dev, target.SharedAllowNoneNet),
                    };
                    foreach (string allowedNetName in target.SharedAllowedNetNames)
                    {
                        allowedNetCommands.Add(p.CommandManager.Commands.AddAllowdNetName.GetCommandString(dev, allowedNetName));
                    }
                    propertySet.AddNewCommandSet(StringTable.GetString(85083), allowedNetCommands);
                }

                // Component-restricted areas copy only the supplemental clearance.
                if ((reserved.Type2 & PropertyFlags.Clearance) != 0)
                {
                    List<string> clearanceCommands = new List<string>
                    {
                        p.CommandManager.Commands.SetSupplementalClearance.GetCommandString(dev, target.SharedSupplementalClearance),
                    };
                    propertySet.AddNewCommandSet(StringTable.GetString(85067), clearanceCommands);
                }

                // Drill-restricted areas use the allowed-net data without the copper-only setting.
                // The none-net setting comes first, then one command per allowed net, with
                // supplemental clearance last.
                if ((reserved.Type2 & PropertyFlags.AllowedNetClearance) != 0)
                {
                    List<string> allowedNetClearanceCommands = new List<string>
                    {
                        p.CommandManager.Commands.SetAllowNoneNet.GetCommandString(dev, target.SharedAllowNoneNet),
                    };
                    foreach (string allowedNetName in target.SharedAllowedNetNames)
                    {
                        allowedNetClearanceCommands.Add(p.CommandManager.Commands.AddAllowdNetName.GetCommandString(dev, allowedNetName));
                    }
                    allowedNetClearanceCommands.Add(p.CommandManager.Commands.SetSupplementalClearance.GetCommandString(dev, target.SharedSupplementalClearance));
                    propertySet.AddNewCommandSet(StringTable.GetString(85927), allowedNetClearanceCommands);
                }

                // Height-limit areas copy both the height limit and the supplemental clearance in
                // one set.
                if ((reserved.Type2 & PropertyFlags.HeightLimit) != 0)
                {
                    List<string> heightLimitCommands = new List<string>
                    {
                        p.CommandManager.Commands.SetHeightLimit.GetCommandString(dev, target.SharedHeightLimit),
                        p.CommandManager.Commands.SetSupplementalClearance.GetCommandString(dev, target.SharedSupplementalClearance),
                    };
                    propertySet.AddNewCommandSet(StringTable.GetString(85911), heightLimitCommands);
                }

                AbstractConfig.PropertyPaletteConfig.PropertySets.Add(propertySet);
            }
        }

        // These reset steps run after a set is added, and also when nothing was picked or a
        // creating mode is active. They clear the left-button and area-move states, remove the
        // selection area and call SetDevice before the refresh.
        p.Environment.IsLeftMouseDown = false;
        p.Environment.IsUnCheck_StartArea2MoveObject = false;
        p.ActiveDocument.ClearSelectedArea();
        p.ActiveDocument.SetDevice();

        p.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.NONE;
    }

    /// <summary>
    /// Returns the display name, the property flags and the target item-type mask. By default the
    /// mask is just the object's own type bit. Polygons and every area type replace it with one
    /// shared mask of seven types, and only their label and flags differ. Route, ArcRoute and any
    /// unlisted type reach the default branch. There the object is accepted only when IsSignalTrack
    /// is true, and the set then targets Route, ArcRoute and PolyRoute together; otherwise the
    /// method returns null.
    /// </summary>
    private Pair<string, PropertyFlags, BigInteger> GetCopyReservedObjectType(AbstractData data)
    {
        BigInteger copyReservedType = data.ItemType.ToBit();

        switch (data.ItemType.ToBitType())
        {
            // Lines and rectangles copy only line thickness and line type, and target their own
            // type alone.
            case PCBItemType.BitType.Line:
            case PCBItemType.BitType.Rectangle:
                return new Pair<string, PropertyFlags, BigInteger>(data.ItemType.ToString(), PropertyFlags.LineThickness | PropertyFlags.LineType, copyReservedType);

            // Circles and arcs add the radius to the line settings.
            case PCBItemType.BitType.Circle:
            case PCBItemType.BitType.Arc:
                return new Pair<string, PropertyFlags, BigInteger>(data.ItemType.ToString(), PropertyFlags.LineThickness | PropertyFlags.LineType | PropertyFlags.Radius, copyReservedType);

            case PCBItemType.BitType.Polygon:
                copyReservedType = PCBItemType.Polygon.ToBit()
                                 | PCBItemType.AssemblyArea.ToBit()
                                 | PCBItemType.DesignRuleArea.ToBit()
                                 | PCBItemType.RouteRestrictedArea.ToBit()
                                 | PCBItemType.ComponentRestrictedArea.ToBit()
                                 | PCBItemType.DrillRestrictedArea.ToBit()
                                 | PCBItemType.HeightLimitArea.ToBit();
                return new Pair<string, PropertyFlags, BigInteger>(StringTable.GetString(85325), PropertyFlags.VoidPath, copyReservedType);     //アートワークエリア

            case PCBItemType.BitType.Text:
            case PCBItemType.BitType.AttributeText:
                return new Pair<string, PropertyFlags, BigInteger>(StringTable.GetString(85314), PropertyFlags.Angle | PropertyFlags.Text, copyReservedType);    //文字

            case PCBItemType.BitType.PadStack:
            case PCBItemType.BitType.ViaStack:
                // Pad and via stacks are named by their ViewName in millimetres rather than by a
                // StringTable entry. Their set copies the drill, the angle and the net name.
                return new Pair<string, PropertyFlags, BigInteger>(((AbstractData)(data as PadStack)).ViewName(UnitType.mm), PropertyFlags.Drill | PropertyFlags.Angle | PropertyFlags.NetName, copyReservedType);

            case PCBItemType.BitType.AssemblyArea:
                copyReservedType = PCBItemType.Polygon.ToBit()
                                 | PCBItemType.AssemblyArea.ToBit()
                                 | PCBItemType.DesignRuleArea.ToBit()
                                 | PCBItemType.RouteRestrictedArea.ToBit()
                                 | PCBItemType.ComponentRestrictedArea.ToBit()
                                 | PCBItemType.DrillRestrictedArea.ToBit()
                                 | PCBItemType.HeightLimitArea.ToBit();
                return new Pair<string, PropertyFlags, BigInteger>(StringTable.GetString(85320), PropertyFlags.VoidPath | PropertyFlags.Height, copyReservedType);        //実装エリア
            case PCBItemType.BitType.DesignRuleArea:
                copyReservedType = PCBItemType.Polygon.ToBit()
                                 | PCBItemType.AssemblyArea.ToBit()
                                 | PCBItemType.DesignRuleArea.ToBit()
                                 | PCBItemType.RouteRestrictedArea.ToBit()
                                 | PCBItemType.ComponentRestrictedArea.ToBit()
                                 | PCBItemType.DrillRestrictedArea.ToBit()
                                 | PCBItemType.HeightLimitArea.ToBit();
                return new Pair<string, PropertyFlags, BigInteger>(StringTable.GetString(85179), PropertyFlags.VoidPath | PropertyFlags.AreaName, copyReservedType);    //設計ルールエリア
            case PCBItemType.BitType.RouteRestrictedArea:
                copyReservedType = PCBItemType.Polygon.ToBit()
                                 | PCBItemType.AssemblyArea.ToBit()
                                 | PCBItemType.DesignRuleArea.ToBit()
                                 | PCBItemType.RouteRestrictedArea.ToBit()
                                 | PCBItemType.ComponentRestrictedArea.ToBit()
                                 | PCBItemType.DrillRestrictedArea.ToBit()
                                 | PCBItemType.HeightLimitArea.ToBit();
                return new Pair<string, PropertyFlags, BigInteger>(StringTable.GetString(85164), PropertyFlags.VoidPath | PropertyFlags.AllowedNets, copyReservedType);   //配線禁止エリア
            case PCBItemType.BitType.ComponentRestrictedArea:
                copyReservedType = PCBItemType.Polygon.ToBit()
                                 | PCBItemType.AssemblyArea.ToBit()
                                 | PCBItemType.DesignRuleArea.ToBit()
                                 | PCBItemType.RouteRestrictedArea.ToBit()
                                 | PCBItemType.ComponentRestrictedArea.ToBit()
                                 | PCBItemType.DrillRestrictedArea.ToBit()
                                 | PCBItemType.HeightLimitArea.ToBit();
                return new Pair<string, PropertyFlags, BigInteger>(StringTable.GetString(85144), PropertyFlags.VoidPath | PropertyFlags.Clearance, copyReservedType);    //部品禁止エリア
            case PCBItemType.BitType.DrillRestrictedArea:
                copyReservedType = PCBItemType.Polygon.ToBit()
                                 | PCBItemType.AssemblyArea.ToBit()
                                 | PCBItemType.DesignRuleArea.ToBit()
                                 | PCBItemType.RouteRestrictedArea.ToBit()
                                 | PCBItemType.ComponentRestrictedArea.ToBit()
                                 | PCBItemType.DrillRestrictedArea.ToBit()
                                 | PCBItemType.HeightLimitArea.ToBit();
                return new Pair<string, PropertyFlags, BigInteger>(StringTable.GetString(85232), PropertyFlags.VoidPath | PropertyFlags.AllowedNetClearance, copyReservedType);   //ドリル禁止エリア
            case PCBItemType.BitType.HeightLimitArea:
                copyReservedType = PCBItemType.Polygon.ToBit()
                                 | PCBItemType.AssemblyArea.ToBit()
                                 | PCBItemType.DesignRuleArea.ToBit()
                                 | PCBItemType.RouteRestrictedArea.ToBit()
                                 | PCBItemType.ComponentRestrictedArea.ToBit()
                                 | PCBItemType.DrillRestrictedArea.ToBit()
                                 | PCBItemType.HeightLimitArea.ToBit();
                return new Pair<string, PropertyFlags, BigInteger>(StringTable.GetString(85228), PropertyFlags.VoidPath | PropertyFlags.HeightLimit, copyReservedType);    //部品高さ制限エリア

            case PCBItemType.BitType.Route:
            case PCBItemType.BitType.ArcRoute:
            default:
                // Route,ArcRoute,PolyRouteの判別方法がないので個別指定する。
                if (data.IsSignalTrack)
                {
                    // Any signal track maps to all three route types, so a set picked from one
                    // kind of route can be applied to the other two.
                    copyReservedType = PCBItemType.Route.ToBit() | PCBItemType.ArcRoute.ToBit() | PCBItemType.PolyRoute.ToBit();
                    return new Pair<string, PropertyFlags, BigInteger>(StringTable.GetString(85212), PropertyFlags.LineThickness | PropertyFlags.NetName, copyReservedType);
                }
                break;
        }

        // Reached only through the break in the default branch, that is, when the object is not a
        // signal track.
        return null;
    }

    // 通常ビュー
    private string GetUnitType(IPCBDataCore p, long lValue)
    {
        // Converts lValue with Du2SomeUnit into the environment's unit and formats it with
        // ToString for a label. The result is used only for display, never in the command strings.
        return Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(p.Environment.Unit, lValue).ToString();
    }

    // 角度
    private string GetUnitType(long lValue)
    {
        // Converts lValue with Du2Degree and formats it for the angle label.
        return Renrano.Utility.Converter.UnitConverterD.Du2Degree(lValue).ToString();
    }

    /// <summary>
    /// Each flag is a distinct power of two, so flags can be OR-ed in GetCopyReservedObjectType and
    /// tested with &amp; in HandleMouseDown. The order of those tests, not these values, decides
    /// the order of the command sets in a property set.
    /// </summary>
    private enum PropertyFlags : int
    {
        LineThickness = 1,
        LineType = 2,
        Radius = 4,
        Drill = 8,
        Angle = 16,
        Text = 32,
        NetName = 64,
        VoidPath = 128,
        Height = 256,
        AreaName = 512,
        AllowedNets = 1024,
        Clearance = 2048,
        AllowedNetClearance = 4096,
        HeightLimit = 8192,
    }
}
