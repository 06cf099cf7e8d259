/*
 * Three commands (thickness, underline, visibility) each change one display property of a
 * schematic object chosen by its id. Execute reads raw integer parameters and calls the matching
 * Apply method directly. ExecuteAtUnitConsideration instead converts its values and hands them to
 * the Exucecute entries on window.CommandManager.Commands. Each Apply method first checks that the
 * id exists. It then calls BeginMemorizing on the object, or on its owning symbol and library,
 * before any change, so the window's History holds the prior state. It then sets the property and
 * redraws the view.
 */
using System;
using System.Linq;
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Core;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// Takes two or three parameters: the object id, the thickness in internal units, and an optional
/// flag that also pushes the thickness to objects bound to the target.
/// </summary>
internal sealed class SetThicknessCommand : OperationCommand {
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
        // The when-guard lets a failed conversion fall through to default, so a malformed id or
        // width gives InvalidCommand rather than an exception here.
        case 2 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int obj, out long width):
            return this.ApplyThickness(window, obj, width, mgr);
        case 3 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int obj, out long width, out bool bindKindGroup):
            return this.ApplyThickness(window, obj, width, bindKindGroup, mgr);
        default:
            return OperationResult.InvalidCommand;
        }
    }
    
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
        // The width is read as a double in the schematic environment's current unit. SomeUnit2Du
        // converts it to the internal long value before the SetThickness entry is called.
        case 2 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int obj, out double width):
            window.CommandManager.Commands.SetThickness.Exucecute(obj, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, width));
            return true;
        case 3 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int obj, out double width, out bool bindKindGroup):
            window.CommandManager.Commands.SetThickness.Exucecute(obj, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, width), bindKindGroup);
            return true;
        default:
            return false;
        }
    }
    
    /// <summary>
    /// This overload always forwards with bindKindGroup set to true, so the two-parameter form of
    /// Execute goes through the propagating path of the SetThickness entry.
    /// </summary>
    public OperationResult ApplyThickness(IDataCore window, int existObjectId, long width, DetailCommandModeManager mgr) {
        window.CommandManager.Commands.SetThickness.Exucecute(existObjectId, width, true);
        return OperationResult.InvalidCommand;
    }

    public OperationResult ApplyThickness(IDataCore window, int existObjectId, long width, bool bindKindGroup, DetailCommandModeManager mgr) {
        // Callback handed to Propagate and run for each extra bound object, possibly in another
        // window. It passes false for bindKindGroup, so those objects do not start a further
        // propagation of their own.
        void ExecuteExtraBindObject(IDataCore extraWindow, AbstractData extraObject) {
            extraWindow.CommandManager.Commands.SetThickness.Exucecute(extraObject.ID, width, false);
        }
        // An unknown id is rejected before anything is memorized, so history is left untouched.
        if(!window.DataManager.AllObjectsContainsKey(existObjectId)) {
            return OperationResult.InvalidCommand;
        }
        
        var targetObject = window.DataManager.AllObjectsGetObject(existObjectId);
        // In schematic and device-block editing, a net with a PCB direction entry is refused while
        // VisibleBoldForDirectionNet is on. The object's shared net name is first mapped to its
        // defined net name so that it matches the direction lookup.
        if(((IDataCoreInfo)window).EditType.EqualsAny(EditType.Schematic, EditType.DeviceBlock)) {
            if(window.ParentProject?.ProjectEnvironment is not null) {
                var definedNetName = window.ParentProject.GetNetCalculator().ToDefinedNetName(targetObject.SharedNetName);
                if(window.ParentProject.ProjectEnvironment.ProjectDesignSetting.VisibleBoldForDirectionNet && window.ParentProject.ProjectEnvironment.PCBDirection.GetNet(definedNetName) is not null) {
                    return OperationResult.InvalidCommand;
                }
            }
        }
        
        // Memorizing has to come before both the propagation and the assignment below, so the
        // history records the value as it was before this command.
        targetObject.BeginMemorizing(((IDataCoreInfo)window), window.History); //記憶の受付開始
        // Propagate runs only when bindKindGroup is true. If it returns true, the method returns
        // InvalidCommand and skips setting the target's own thickness and the redraw.
        if(bindKindGroup && NetPropagationCommand.GetInstance().Propagate(window, targetObject, ExecuteExtraBindObject)) {
            return OperationResult.InvalidCommand;
        }
        
        targetObject.SharedThickness = width; //Thicknessの設定
        ViewRefreshCommand.GetInstance().Execute(window); //再描画
        return OperationResult.Success;
    }

    /// <summary>
    /// Only the three-parameter form is registered. Two parameters, or any other count, give
    /// Cancel.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return anal.Parameters.Count switch {
            2 => CommandEntryType.Cancel,
            3 => CommandEntryType.RegisterCommand,
            _ => CommandEntryType.Cancel,
        };
    }
    
    public override string ToString() {
        return CommandConst.SetThicknessSchematics;
    }
    
    /// <summary>
    /// The same enable check is used by all three commands in this file. It depends only on the
    /// current detail mode's execute type.
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    
    /// <summary>
    /// All three commands declare the viewer-level role limit.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Takes exactly two parameters: the object id and the underline flag.
/// </summary>
internal sealed class SetUnderlineCommand : OperationCommand {
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
        case 2 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int obj, out bool isUnderline):
            return this.ApplyUnderline(window, obj, isUnderline, mgr);
        default:
            return OperationResult.InvalidCommand;
        }
    }
    
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
        case 2 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int obj, out bool isUnderline):
            window.CommandManager.Commands.SetUnderline.Exucecute(obj, isUnderline);
            return true;
        default:
            return false;
        }
    }
    
    /// <summary>
    /// Follows the same check, memorize, set and redraw sequence as ApplyWidth, with no propagation
    /// to other objects.
    /// </summary>
    public OperationResult ApplyUnderline(IDataCore window, int existObjectId, bool isUnderline, DetailCommandModeManager mgr) {
        if(!window.DataManager.AllObjectsContainsKey(existObjectId)) {
            return OperationResult.InvalidCommand;
        }
        
        var targetObject = window.DataManager.AllObjectsGetObject(existObjectId);
        targetObject.BeginMemorizing(((IDataCoreInfo)window), window.History); //記憶の受付開始
        targetObject.SharedUnderline = isUnderline; //Underlineの設定
        ViewRefreshCommand.GetInstance().Execute(window); //再描画
        return OperationResult.Success;
    }

    /// <summary>
    /// Two parameters register the command; any other count cancels it.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return anal.Parameters.Count switch {
            2 => CommandEntryType.RegisterCommand,
            _ => CommandEntryType.Cancel,
        };
    }
    
    public override string ToString() {
        return CommandConst.SetUnderlineSchematics;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Takes exactly two parameters: the object id and the visibility flag. The work is done by
/// ApplyVisible, whose effect depends on the object's type and parent.
/// </summary>
internal sealed class SetVisibleCommand : OperationCommand {
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
        case 2 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int obj, out bool isVisible):
            return this.ApplyVisible(window, obj, isVisible, mgr);
        default:
            return OperationResult.InvalidCommand;
        }
    }
    
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
        case 2 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int obj, out bool isVisible):
            window.CommandManager.Commands.SetVisible.Exucecute(obj, isVisible);
            return true;
        default:
            return false;
        }
    }
    
    /// <summary>
    /// object(Pin, Symbol, Attribute, Label, Wire, Com)をVisible設定をする
    /// </summary>
    /// <param name="window"></param>
    /// <param name="existObjectId"></param>
    /// <param name="isVisible">可視，不可視</param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult ApplyVisible(IDataCore window, int existObjectId, bool isVisible, DetailCommandModeManager mgr) {
        // 存在確認
        if(!window.DataManager.AllObjectsContainsKey(existObjectId)) {
            // A missing id triggers the debug break hook before returning InvalidCommand.
            Renrano.Utility.Debug.Setting.Break();
            return OperationResult.InvalidCommand;
        }
        // オブジェクト取得
        var currentObject = window.DataManager.AllObjectsGetObject(existObjectId);
        // 記憶
        if(currentObject.ObjectType == ItemType.AttributeItem && currentObject.Parent is AbstractData parentData) { //属性要求
            // For an attribute, what gets memorized depends on its parent's bit type. If the
            // parent is a symbol item, its own parent symbol (and that symbol's library, when
            // present) is memorized. Otherwise the parent itself is memorized, so the undo point
            // covers the container that owns the attribute.
            switch(parentData.ObjectType.ToBitType()) {
            case ItemType.BitType.SymbolItem: //親がシンボルであればライブラリの情報に添付と保存
                var midLayerSymbol = parentData.Parent as Symbol;
                if(midLayerSymbol?.ParentLibrary is not null) {
                    midLayerSymbol.ParentLibrary.BeginMemorizing(window, window.History);
                    midLayerSymbol.BeginMemorizing(window, window.History);
                } else if(midLayerSymbol is not null) {
                    midLayerSymbol.BeginMemorizing(window, window.History);
                } else {
                    parentData.BeginMemorizing(window, window.History);
                }
                break;
            // If the parent is classed as Library and is a Symbol with a library, both are
            // memorized. Otherwise only the parent is.
            case ItemType.BitType.Library: //親がライブラリであればそのシンボルと保存
                if(parentData is Symbol symbol && symbol.ParentLibrary is not null) {
                    symbol.ParentLibrary.BeginMemorizing(window, window.History);
                    symbol.BeginMemorizing(window, window.History);
                } else {
                    parentData.BeginMemorizing(window, window.History);
                }
                break;
            // Attributes under any other kind of parent memorize only themselves.
            default:
                currentObject.BeginMemorizing(window, window.History);
                break;
            }
        } else { //親無しの属性，または属性以外
            // A symbol item with no attribute role memorizes its parent symbol, and that symbol's
            // library if there is one. It falls back to itself when its parent is not a Symbol.
            if(currentObject.ObjectType.ToBitType() is ItemType.BitType.SymbolItem) //シンボルであれば親のシンボルと保存
            {
                var parentSymbol = currentObject.Parent as Symbol;
                if(parentSymbol?.ParentLibrary is not null) {
                    parentSymbol.ParentLibrary.BeginMemorizing(window, window.History);
                    parentSymbol.BeginMemorizing(window, window.History);
                } else if(parentSymbol is not null) {
                    parentSymbol.BeginMemorizing(window, window.History);
                } else {
                    currentObject.BeginMemorizing(window, window.History);
                }
            } else {
                currentObject.BeginMemorizing(window, window.History);
            }
        }
        // Every AttributeText branch below that succeeds returns early and skips the redraw at the
        // end of the method.
        if(currentObject is AttributeText attributeText) { //AttributeTextの時は親を調べる
            // An attribute attached to a pin: showing it also forces the pin visible. The pin's
            // unlinked visible type is copied onto its linked side.
            if(attributeText.Parent is ILinkedPin shareLinkedPin) { //シンボルに含まれている場合
                if(isVisible) { //表示の時は直下Pinを強制的に表示する
                    ((Pin)shareLinkedPin).Visible = true;
                }
                attributeText.Visible = isVisible;
                // The copied visible type is then applied to every unlinked pin chained to this
                // one across all project sheets. Hidden chained pins are forced visible as well
                // when showing.
                var pinVisible = shareLinkedPin.PinVisibleType = ((IUnLinkedPin)shareLinkedPin).PinVisibleType;
                if(window.ParentProject is not null) {
                    foreach(var id in shareLinkedPin.Chains(((IProjectManagerData)window.ParentProject).Sheets()).OfType<IUnLinkedPin>()) {
                        if(isVisible) { //表示の時は直下Pinを強制的に表示する
                            ((Pin)id).Visible = true;
                        }
                        id.PinVisibleType = pinVisible;
                    }
                }
                return OperationResult.Success;
            } else if(attributeText is ILinkedAttribute linkedAttribute) {
                //発見したオブジェクトが「${Project」から始るか，「${Sheet」から始まれば，それはプロジェクトまたはシートに付随するの属性として一つに要素に対する変更ですべての要素に同じく適用する
                if(window.CreateIdsetInFrameObject().Contains(attributeText.ID)) {
                    if(attributeText.SharedAttribute.IndexOf(DefinitionedAttributePrefixs.Project_.ToString()) is 0 && window.ParentProject is not null) {
                        foreach(var id in window.ParentProject.Sheets) {
                            foreach(var elem in id.CreateIdsetInFrameObject()) {
                                if(attributeText.ID != elem) {
                                    var temp = id.DataManager.Objects[elem];
                                    if(temp.ObjectType.Equals(ItemType.AttributeItem) && attributeText.SharedAttribute.Equals(temp.SharedAttribute)) {
                                        if(temp is ILinkedAttribute linkedAttributeA) {
                                            linkedAttributeA.Visible = isVisible;
                                            // Each sheet that receives a change is marked dirty so
                                            // that it gets saved, since memorizing covered only
                                            // the current object's window.
                                            id.IsDirty = true;
                                        }
                                    }
                                }
                            }
                        }
                    } else if(attributeText.SharedAttribute.IndexOf(DefinitionedAttributePrefixs.Sheet_.ToString()) is 0) {
                        foreach(var elem in window.CreateIdsetInFrameObject()) {
                            if(attributeText.ID != elem) {
                                var temp = window.DataManager.Objects[elem];
                                if(temp.ObjectType.Equals(ItemType.AttributeItem) && attributeText.SharedAttribute.Equals(temp.SharedAttribute)) {
                                    if(temp is ILinkedAttribute linkedAttributeA) {
                                        linkedAttributeA.Visible = isVisible;
                                        window.IsDirty = true;
                                    }
                                }
                            }
                        }
                    }
                }
                // The attribute itself is always updated, whether or not any frame propagation
                // happened.
                linkedAttribute.Visible = isVisible;
                return OperationResult.Success;
            } else {
                // An AttributeText that is neither pin-linked nor a linked attribute hits the
                // debug break and then falls through to the generic handling below.
                Renrano.Utility.Debug.Setting.Break();
            }
        }
        // Showing a pin sets it visible and restores the linked visible type from the unlinked
        // one. Hiding a pin sets the linked type to Hidden but leaves Visible as it is.
        if(currentObject is Pin shareNoLinkedPin) {
            if(isVisible) { //表示の時は直下Pinを強制的に表示する
                shareNoLinkedPin.Visible = true;
                ((ILinkedPin)shareNoLinkedPin).PinVisibleType = ((IUnLinkedPin)shareNoLinkedPin).PinVisibleType;
            } else {
                ((ILinkedPin)shareNoLinkedPin).PinVisibleType = PinVisibleType.Hidden;
                // On schematic sheets, a hidden pin is moved onto a fresh unique net. Its former
                // net is then optimized, so the pin no longer joins that net.
                if(window.CommandManager.EditType.IsSchematicSheetType()) {
                    var oldName = shareNoLinkedPin.NetName;
                    window.CommandManager.Commands.SetNetName.Exucecute(shareNoLinkedPin.ID, window.GetUniqeNetName());
                    NetLogic.Instance.OptimizeNetObject(window, oldName);
                }
            }
        } else {
            // Every other object type just takes the shared visible flag.
            currentObject.SharedVisible = isVisible; //Visibleの設定
        }
        ViewRefreshCommand.GetInstance().Execute(window); //再描画
        return OperationResult.Success;
    }
    
    /// <summary>
    /// Two parameters register the command; any other count cancels it.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return anal.Parameters.Count switch {
            2 => CommandEntryType.RegisterCommand,
            _ => CommandEntryType.Cancel,
        };
    }
    
    public override string ToString() {
        return CommandConst.SetVisibleSchematics;
    }
    
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
