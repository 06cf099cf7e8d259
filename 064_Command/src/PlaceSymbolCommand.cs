/*
 * Loads a symbol from a parts definition, clears its library linkage and fills in its attributes.
 * It then sets a reference name and places the symbol at the window's last pointer position as the
 * only temporary object, in symbol-creation mode. The setup runs inside two sections, one for
 * selection changes and one for detail command mode changes. The change notifications, net-name
 * reset and connection-line refresh are called at the end, once the temporary content is final.
 * FAULT is returned only when the parts cannot be loaded.
 */
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using Renrano.Data.Manager;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Extension;
using System;

/// <summary>
/// パーツからシンボルを配置するコマンド
/// </summary>
internal sealed class PlaceSymbolCommand
{
    private static PlaceSymbolCommand _instance;

    private PlaceSymbolCommand()
    {
    }

    /// <summary>
    /// インスタンス取得
    /// </summary>
    public static PlaceSymbolCommand Instance()
    {
        var instance = _instance ?? new PlaceSymbolCommand();
        _instance = instance;

        return instance;
    }

    public CommandResult PlaceSymbol(IDataCore window, string partsName, string reference, string reference_name, bool reference_name_visible, DetailCommandModeManager detailManager)
    {
        var symbol = Parts.LoadObjectIncludingForce<Symbol>(partsName);

        // A part that cannot be loaded stops here, before any window or temporary data has been
        // changed.
        if (symbol == null)
        {
            return CommandResult.FAULT;
        }

        // ライブラリに登録されていない場合はnull
        var is_from_lib = !symbol.GateInstanceID.IsEmpty();

        // ライブラリから読み込んだ場合
        if (is_from_lib || !symbol.LibraryInstanceID.IsEmpty())
        {
            // ライブラリから持ってくるシンボルはnullを入れておく
            symbol.GateInstanceID = null;
            // Both IDs are cleared together whenever either one is set, so a placed symbol never
            // keeps a partial link to a library or gate.
            symbol.LibraryInstanceID = null;
        }

        // 属性値で欠損しているものは非表示で追加する
        symbol.AddMissingAttributes();

        // 属性値を初期化
        symbol.InitializeOrKeepSystemAttribute();

        // This runs after AddMissingAttributes and InitializeOrKeepSystemAttribute, so the removal
        // also applies to anything those steps added.
        if (Parts.ShareIO.Exists(partsName))
        {
            // PartsPathを持っているシンボルはPinCountをRemove
            symbol.RemoveSymbolHasAttribute(DefinitionedAttribute.PinCount.ToString());
        }

        // The selection section is created outside the try and disposed in finally, so it is
        // released even if placement throws. The null-conditional call allows for the manager
        // returning no section.
        var temp_section = window.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged();

        try
        {
            using (detailManager.CreateSection_LazyDetailCommandModeChanged())
            {
                // 参照名が空白の場合はシステムの入力文字を使用する
                if (reference_name.IsEmpty())
                {
                    reference_name = Language.DefaultReferenceText;
                }

                // UniqueでないReferenceの場合、サフィックス付与
                if(reference_name == Renrano.Utility.Math.Instance.GetReferenceString(reference_name))
                {
                    reference_name += TempObjectFixCommand.Instance().GetReferenceAddedSequence(window, reference_name);
                }

                // setSymbolHasAttributevalueによる、参照名入力値検証ルール適用にBelongDataCoreを利用しているので暫定的に代入する
                var org_data_core = symbol.BelongDataCore;
                // A window is assigned only when the symbol has no owner; an existing owner is
                // left alone, and the line after SetSymbolHasAttribute restores the saved value
                // either way.
                if (symbol.BelongDataCore == null)
                {
                    symbol.BelongDataCore = window;
                }

                symbol.SetSymbolHasAttribute(DefinitionedAttribute.Reference, reference_name, reference_name_visible, null);

                // 参照名をセット後BelongDataCoreは元に戻す
                symbol.BelongDataCore = org_data_core;

                var point = window.GetOldPoint();

                window.DocConfig.CreatingMode = CreatingMode.MODE_PARTS;
                detailManager.SetCommandMode(DetailCmdExecuteType.CREATE_SYMBOL);
                // Clearing before the add leaves the new symbol as the only temporary object,
                // replacing whatever was there before.
                window.TempDataManager.Clear();
                symbol.Move(point.X, point.Y);

                window.TempDataManager.Objects.Add(symbol);

                // Reference uniqueness and instance-ID resolution work on the temporary data, so
                // they must follow the Add above. The notifications and refreshes come after them,
                // so they see the final IDs and references.
                SetUniqeReferenceToTempObjectsCommand.Instance.SetUniqReferenceForPreview(window);
                ResetInstanceIDToTempObjectsCommand.Instance.Execute(window.TempDataManager);
                detailManager.OnDetailCommandModeChanged();
                window.TempDataManager.SelectedObjects.OnSelectionChanged();
                ((NetNameLogic)window.NetNameLogic).ResetTempObjectsNetNames();
                new UpdateConnectionLineCommand().UpdateTempConnectionLines(window);
            }
        }
        finally
        {
            temp_section?.Dispose();
        }

       return CommandResult.SUCCESS;
    }
}
