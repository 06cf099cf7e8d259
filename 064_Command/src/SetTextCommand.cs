/*
 * Changes the text of one object found by ID, choosing the path by the kind of object. Execute
 * takes exactly an ID and a text and calls ApplyTextChange, while ExecuteAtUnitConsideration
 * passes the same pair to the SetTextSilent command. For attribute texts, the attribute's bit type
 * decides what happens. Pin names and numbers go to the SetPinName and SetPinNo commands,
 * references are written to the parent symbol, and other attributes go to the library through
 * SetAttributeValueToLibrary. Labels, and the branches that break out, end by writing SharedText
 * on the object itself.
 */
using System;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Core;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Type;
using ItemType = Renrano.Type.ItemType;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.Operation;

/// <summary>
/// オブジェクトのテキストを設定します
/// </summary>
internal sealed class SetTextCommand : OperationCommand
{
    /// <summary>
    /// Exactly two parameters are required, and ConvertArgs must turn them into an int ID and a
    /// string; otherwise the result is Illegal.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int length = anal.Parameters.Count;
        int type = 2;

        if (length == type)
        {
            //パラメータ変換
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string sText))
            {
                return ApplyTextChange(window, id, sText, mgr);
            }
        }
        return OperationResult.Illegal;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int length = anal.Parameters.Count;
        int type = 2;
        if (length == type)
        {
            //パラメータ変換
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string sText))
            {
                // This path sends the pair through a command instead of calling ApplyTextChange,
                // and it reports true without that command's result.
                window.CommandManager.Commands.SetTextSilent.Exucecute(id, sText);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// An unknown ID returns Completed with no change, and a text equal to the current SharedText
    /// returns Illegal. Both checks come before BeginMemorizing.
    /// </summary>
    public OperationResult ApplyTextChange(IDataCore window, int id, string sText, DetailCommandModeManager mgr)
    {
        //オブジェクト変換
        if (!window.DataManager.AllObjectsContainsKey(id))
        {
            return OperationResult.Completed;
        }
        AbstractData data = window.DataManager.AllObjectsGetObject(id);

        //変化なし
        if (data.SharedText == sText)
        {
            return OperationResult.Illegal;
        }

        data.BeginMemorizing(window, window.History);

        //属性テキスト
        AttributeText attributeText = data as AttributeText;
        if (attributeText != null)
        {
            // The bit type stays None when the attribute has no definitioned form, which sends it
            // to the default branch.
            DefinitionedAttribute.BitType bitType = DefinitionedAttribute.BitType.None;
            DefinitionedAttribute definitioned = attributeText.Attribute.ToDefinitionedAttribute();
            if (definitioned != null)
            {
                bitType = definitioned.ToBitType();
            }
            // Both parents are looked up here and either may be null; each branch checks the one
            // it uses.
            AbstractPin pin = data.GetParentObject<AbstractPin>();
            Symbol symbol = data.GetParentObject<Symbol>();

            switch (bitType)
            {
                case DefinitionedAttribute.BitType.PinName:
                    if (pin != null)
                    {
                        pin.BeginMemorizing(window, window.History);
                        ItemType.BitType pinType = pin.ObjectType.ToBitType();
                        // Port pins and sheet pins need a non-empty name that is not already used
                        // as a net name. If either check fails, a warning dialog is shown and
                        // nothing is renamed.
                        if (pinType == ItemType.BitType.PortPinItem || pinType == ItemType.BitType.SheetPin)
                        {
                            if (sText.IsEmpty())
                            {
                                RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(System.LM.Message.Mes_EmptyOrWrongText, sText), MessageDialog_CaptionType.Warning);
                                return OperationResult.Illegal;
                            }
                            if (window.NetNameLogic.CheckSameSigNetName(id, sText))
                            {
                                RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(System.LM.Message.Mes_SameSigNetName, sText), MessageDialog_CaptionType.Warning);
                                return OperationResult.Illegal;
                            }
                            PortPin portPin = pin as PortPin;
                            if (portPin != null)
                            {
                                window.CommandManager.Commands.SetPinName.Exucecute(pin.ID, sText);
                                // With auto-fit on, a resized copy is computed and aligned if its
                                // align flag is set. Its port length is copied back, and
                                // MoveWireSyncCommand syncs its properties onto the original port
                                // pin.
                                if (portPin.SharedIsAutoFit)
                                {
                                    PortPin resized = portPin.GetResizedPortPinAutoFit();
                                    if (resized.SharedIsAutoFitAlign)
                                    {
                                        resized.AlignPortPinName();
                                    }
                                    portPin.SharedPortLength = resized.PortLength;
                                    MoveWireSyncCommand.GetInstance().SyncObjectProperties(window, portPin, resized, false);
                                }
                                return OperationResult.Successful;
                            }
                        }
                        else
                        {
                            // Pins of other types are renamed without the empty-text and net-name
                            // checks.
                            window.CommandManager.Commands.SetPinName.Exucecute(pin.ID, sText);
                            return OperationResult.Successful;
                        }
                    }
                    // A sheet pin that passes the checks is not a PortPin, so it ends here; its
                    // text is then set by the SharedText write at the end. A missing parent pin
                    // also ends here.
                    break;
                case DefinitionedAttribute.BitType.PinNo:
                    if (pin != null)
                    {
                        pin.BeginMemorizing(window, window.History);
                        window.CommandManager.Commands.SetPinNo.Exucecute(pin.ID, sText);
                        return OperationResult.Successful;
                    }
                    break;
                case DefinitionedAttribute.BitType.Reference:
                    if (symbol != null)
                    {
                        symbol.BeginMemorizing(window, window.History);
                        // The symbol stores the formatted form from FormatToReference, not the raw
                        // text.
                        string reference = StringConverter.Instance.FormatToReference(sText);
                        symbol.Reference = reference;
                    }
                    // Outside symbol editing the command returns Illegal even though the reference
                    // is already written. In symbol editing it goes on to set SharedText as well.
                    if (window.EditType != EditType.Symbol)
                    {
                        return OperationResult.Illegal;
                    }
                    break;
                default:
                    if (symbol != null)
                    {
                        symbol.BeginMemorizing(window, window.History);
                        // Only attributes listed by GetAttributesFromQID(null) are written to the
                        // library, and the notify event then gets an empty string. Otherwise the
                        // notify event gets a message instead. Both cases return Successful.
                        if (symbol.GetAttributesFromQID(null).Any(atb => atb.Attribute == attributeText.Attribute))
                        {
                            window.CommandManager.Commands.SetAttributeValueToLibrary.Exucecute(symbol.ID, attributeText.Attribute, sText);
                            window.RaiseGeneralNotifyEvent(string.Empty);
                        }
                        else
                        {
                            window.RaiseGeneralNotifyEvent(Renrano_.Message(System.LM.Message.Mes_CannotEditAttributeIsNotLibraryHasAttribute));
                        }
                        return OperationResult.Successful;
                    }
                    break;
            }
        }

        //ラベル
        if (data is Label)
        {
            // Labels get the same empty-text and net-name checks as port pins before the text is
            // written.
            if (sText.IsEmpty())
            {
                RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(System.LM.Message.Mes_EmptyOrWrongText, sText), MessageDialog_CaptionType.Warning);
                return OperationResult.Illegal;
            }
            if (window.NetNameLogic.CheckSameSigNetName(id, sText))
            {
                RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(System.LM.Message.Mes_SameSigNetName, sText), MessageDialog_CaptionType.Warning);
                return OperationResult.Illegal;
            }
        }

        // Labels, plain objects and attribute branches that broke out reach this write, which
        // returns Completed rather than Successful.
        data.SharedText = sText;
        return OperationResult.Completed;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int length = anal.Parameters.Count;
        int type = 2;
        // Any count other than two gives Illegal.
        if (length != type)
        {
            return CommandEntryType.Illegal;
        }
        return CommandEntryType.Remember;
    }
    public override string ToString()
    {
        return "cg";
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
