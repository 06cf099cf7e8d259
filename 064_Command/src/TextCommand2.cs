/*
 * Adds a text object from a twelve-argument command carrying content, font, size, colour, four
 * layout flags, position, angle and alignment. Execute parses the values, and CreateText draws a
 * fresh ID from IDManager. It then delegates creation to the command registered as AddTextWithID
 * and maps a false IsOprated to Failed. ExecuteAtUnitConsideration reads size, position and angle
 * as doubles and converts each with its own unit before forwarding to AddText. IsEntryCatetaker
 * always reports InvalidEntry.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Command;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Data.Memento;
using Renrano.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Utility.Identifier;

/// <summary>
/// テキストを追加するコマンドです。
/// </summary>
sealed class TextCommand2 : OperationCommand
{
    /// <summary>
    /// 引数で与えられたコマンドを実行します。コマンドのパラメーター数は12です
    /// </summary>
    /// <param name="window">操作環境</param>
    /// <param name="anal">コマンドの解析結果</param>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Slot order is: text, font, font size, font colour, four bools (character space,
        // clearance, auto size, arbitrary array type), X, Y, angle, align. The four bools share a
        // type, so swapping them would not make conversion fail and must be avoided.
        if (anal.Parameters.Count == 12 &&
            ParameterConverter.Instance.ConvertArgs<string, string, long, uint, bool, bool, bool, bool, long, long, long, Align>(anal.Parameters, out var text, out var font, out var fontSize, out var fontColor,　out var isIncludeCharacterSpace,
out var isGuaranteeClearance,out var isAutoAdujustSize, out var isArbitraryArrayType, out var pointX, out var pointY, out var angle, out var align))
        {
            // Forwards all twelve values in slot order; CreateText supplies the ID.
            return CreateText(window, text, font, fontSize, fontColor,
                isIncludeCharacterSpace, isGuaranteeClearance,isAutoAdujustSize, isArbitraryArrayType, pointX, pointY, angle, align, mgr);
        }
        else
        {
            // A count other than twelve, or any failed conversion, ends here without adding text.
            return OperationResult.Failed;
        }
    }

    /// <summary>
    /// 引数で与えられたコマンドを実行します。コマンドのパラメーター数は12です。
    /// </summary>
    /// <param name="window">操作環境</param>
    /// <param name="anal">コマンドの解析結果</param>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Font size, X, Y and angle are read as doubles; the other slots keep their plain types.
        if (anal.Parameters.Count == 12 &&
            ParameterConverter.Instance.ConvertArgs<string, string, double, uint, bool, bool, bool, bool, double, double, double, Align>(anal.Parameters, out var text, out var font, out var fontSize, out var fontColor, out var isIncludeCharacterSpace,
out var isGuaranteeClearance, out var isAutoAdujustSize, out var isArbitraryArrayType, out var pointX, out var pointY, out var angle, out var align))
        {

            // Font size is converted from the unit named by the word_Point resource and the angle
            // from unit_Deg, while only X and Y use the schematic's current unit. Colour, flags
            // and align pass unchanged.
            window.CommandManager.Commands.AddText.Exucecute(text, font,
                UnitConverterD.SomeUnit2Du(Renrano.Command.Schematic.Properties.Resources.word_Point, fontSize),
                fontColor, isIncludeCharacterSpace, isGuaranteeClearance,
                isAutoAdujustSize, isArbitraryArrayType,UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, pointX),
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, pointY),
                UnitConverterD.SomeUnit2Du(Renrano.Command.Schematic.Properties.Resources.unit_Deg, angle), align);
            // Returns true after parsing, whatever AddText reports.
            return true;
        }
        else
        {

            return false;
        }
    }


    /// <summary>
    /// テキストを追加するコマンドのバックエンドです。
    /// </summary>
    /// <param name="window">操作環境</param>
    /// <param name="text">テキストの内容　文字列型</param>
    /// <param name="font">フォント　文字列型</param>
    /// <param name="fontSize">フォント文字サイズ</param>
    /// <param name="fontColor">線の色 DEVICECOLOR形式で</param>
    /// <param name="isIncludeCharacterSpace">文字間隔を含むかどうか</param>
    /// <param name="isGuaranteeClearance">固定切り出し寸法を保障するかどうか</param>
    /// <param name="isAutoAdujustSize">寸法サイズを自動調整するかどうか</param>
    /// <param name="isArbitraryArrayType">任意配列タイプ</param>
    /// <param name="pointX"> X座標 DEIMAL型</param>
    /// <param name="pointY"> Y座標 DEIMAL型</param>
    /// <param name="angle"> 角度 DEIMAL型</param>
    /// <param name="align"> 配置　ラジオボタン</param>
    /// <returns>実行結果</returns>

    public OperationResult CreateText(IDataCore window, string text,string font,long fontSize,uint fontColor, bool isIncludeCharacterSpace,
        bool isGuaranteeClearance, bool isAutoAdujustSize,
        bool isArbitraryArrayType, long pointX, long pointY, long angle, Align align, DetailCommandModeManager mgr)
    {
        // A new unique ID is taken on every call, before it is known whether the add will succeed.
        int ID = IDManager.Instance.GetUniqueID();

        // Creation is delegated to AddTextWithID with the new ID in front of the parsed values. A
        // false IsOprated on its result becomes Failed.
        if (!window.CommandManager.Commands.AddTextWithID.Exucecute(ID, text, font,
            fontSize, fontColor, isIncludeCharacterSpace, isGuaranteeClearance,
            isAutoAdujustSize, isArbitraryArrayType, pointX, pointY, angle, align).IsOprated) return OperationResult.Failed;

        return OperationResult.Success;
    }

    /// <summary>
    /// このコマンドがAddEntryCommandの時trueを返します。
    /// 記録機が記録するかどうかは別として、Entryかどうかを返してください。
    /// </summary>
    /// <param name="window">操作環境</param>
    /// <param name="anal">コマンドの解析結果</param>
    /// <returns>このオブジェクトがメインコマンドかのBool値</returns>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Always InvalidEntry, regardless of the arguments.
        return CommandEntryType.InvalidEntry;

    }

    /// <summary>
    /// 自身の名前を出力します
    /// </summary>
    /// <returns>この操作機の名前</returns>
    public override string ToString()
    {
        // Returns a localised resource string as the command's display name.
        return  Renrano.Command.Schematic.Properties.Resources.Command_Schematic_Schematic_AddText;
    }

    /// <summary>
    /// テキストを追加できるかどうかをboolで返します
    /// </summary>
    /// <param name="window">操作環境</param>
    /// <param name="anal">コマンドの解析結果</param>
    /// <returns>このビットができるかどうかのBool値</returns>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Negates whether the current mode's execute type matches any entry of the exclusion list;
        // that list has no entries here.
        return !(mgr.CurrentMode.DetailCmdExecuteType).EqualsAny(
            new object[]
            {

            });
    }

    /// <summary>
    /// Fixed at ViewerLimit for this command.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
