/*
 * Adds an angle dimension to a PCB data dictionary from either a 27-argument form or a 28-argument
 * form whose extra leading argument is an int id. Execute parses lengths as long and calls the
 * matching AddAngleDimension overload. ExecuteAtUnitConsideration parses lengths as double in the
 * environment's unit, converts them with UnitConverterD.SomeUnit2Du and re-issues the command
 * through the command manager's AddAngleDimension command. The id-less overload likewise re-issues
 * the command with -1 as the id. The id overload resolves the target dictionary through
 * GetTargetDataDictionaryCommand, builds an AngleDimension and adds it, passing pcb.History.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Utility.Converter;

/// <summary>
/// Command object whose argument count, 27 or 28, selects between the id-less and id forms
/// consistently across Execute, ExecuteAtUnitConsideration and IsEntryCatetaker.
/// </summary>
sealed class AddAngleDimensionCommand2 : OperationCommand
{
    /// <summary>
    /// 詳細コマンドの生成
    /// </summary>
    /// <param name="window">調査対象ドキュメントウィンドウ</param>
    /// <param name="anal">実行コマンド情報</param>
    /// <param name="mgr">コマンド実行状態の管理情報を所有する詳細コマンドモードマネージャ</param>
    /// <returns>コマンド処理結果</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The parameter count alone picks the form: 27 means the values start at layerName, 28
        // means an int id comes first, and any other count returns Failed.
        switch (anal.Parameters.Count)
        {
            case 27:
                {
                    // ConvertArgs fills the out variables in parameter order, so the command must
                    // list its values in exactly this order. Lengths are read as long and passed
                    // on unconverted, whereas ExecuteAtUnitConsideration reads the same positions
                    // as double and converts them first.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters
                        , out string layerName
                        , out long originX, out long originY
                        , out long direction, out int R, out UnitType unitType
                        , out string prefix, out string suffix, out long thick
                        , out long heght, out long textSize, out DimensionTextAngleType textAngle
                        , out DimensionTextAlignType textAlign, out DimensionArrowType arrowType
                        , out DimensionArrowAlignType arrowAlign, out long smallX
                        , out long smallY, out int alpha, out string font
                        , out int arc, out TargetPointType smallType
                        , out int big, out TargetPointType bigType
                        , out DimensionZeroSuppressionType suppressionType
                        , out string arrowL, out string arrowS, out double factor))
                    {
                        // The parsed heght value is passed positionally into the height parameter
                        // of the overload.
                        return AddAngleDimension(window,
                            layerName, originX, originY, direction, R, unitType,
                            prefix, suffix, thick, heght, textSize,
                            textAngle, textAlign, arrowType, arrowAlign, smallX, smallY,
                            alpha, font, arc, smallType, big, bigType,
                            suppressionType, arrowL, arrowS, factor, mgr);
                    }
                    // Reached when the 27 values could not be converted; the switch then ends and
                    // the method returns Failed.
                    break;
                }
            case 28:
                {
                    // Same layout as the 27 case with the id prepended; for example, 28 values
                    // whose first is 12 give id 12, and the remaining 27 are parsed exactly as in
                    // the 27 case.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters
                        , out int id
                        , out string layerName, out long originX, out long originY
                        , out long direction, out int R, out UnitType unitType
                        , out string prefix, out string suffix, out long thick
                        , out long heght, out long textSize, out DimensionTextAngleType textAngle
                        , out DimensionTextAlignType textAlign, out DimensionArrowType arrowType
                        , out DimensionArrowAlignType arrowAlign, out long smallX
                        , out long smallY, out int alpha, out string font
                        , out int arc, out TargetPointType smallType
                        , out int big, out TargetPointType bigType
                        , out DimensionZeroSuppressionType suppressionType
                        , out string arrowL, out string arrowS, out double factor))
                    {
                        // The id goes to the overload that uses it to choose the target
                        // dictionary.
                        return AddAngleDimension(window, id,
                            layerName, originX, originY, direction, R, unitType,
                            prefix, suffix, thick, heght, textSize,
                            textAngle, textAlign, arrowType, arrowAlign, smallX, smallY,
                            alpha, font, arc, smallType, big, bigType,
                            suppressionType, arrowL, arrowS, factor, mgr);
                    }
                    // Reached when the 28 values could not be converted, which also ends in
                    // Failed.
                    break;
                }
            default:
                break;
        }
        // Result for an unrecognised argument count or for a conversion that failed in either
        // case.
        return OperationResult.Failed;
    }

    /// <summary>
    /// Accepts the same two argument layouts as Execute, but lengths are typed as double in the
    /// unit held by window.Environment.Unit. Converted with SomeUnit2Du are originX, originY,
    /// direction, thick, heght, textSize, smallX and smallY; R, alpha, arc, big and factor, the
    /// enum values and the strings pass through unchanged.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 27:
            {
                    // Each SomeUnit2Du call reads window.Environment.Unit when the command runs,
                    // so the same numbers give different internal values under different unit
                    // settings.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters
                        , out string layerName
                        , out double originX, out double originY
                        , out double direction, out int R, out UnitType unitType
                        , out string prefix, out string suffix, out double thick
                        , out double heght, out double textSize, out DimensionTextAngleType textAngle
                        , out DimensionTextAlignType textAlign, out DimensionArrowType arrowType
                        , out DimensionArrowAlignType arrowAlign, out double smallX
                        , out double smallY, out int alpha, out string font
                        , out int arc, out TargetPointType smallType
                        , out int big, out TargetPointType bigType
                        , out DimensionZeroSuppressionType suppressionType
                        , out string arrowL, out string arrowS, out double factor))
                    {
                        //見出された図形としての寸法追加を実行
                        _ = window.CommandManager.Commands.AddAngleDimension.Exucecute(
                        layerName, UnitConverterD.SomeUnit2Du(window.Environment.Unit, originX), UnitConverterD.SomeUnit2Du(window.Environment.Unit, originY), UnitConverterD.SomeUnit2Du(window.Environment.Unit, direction), R, unitType,
                        prefix, suffix, UnitConverterD.SomeUnit2Du(window.Environment.Unit, thick), UnitConverterD.SomeUnit2Du(window.Environment.Unit, heght), UnitConverterD.SomeUnit2Du(window.Environment.Unit, textSize),
                        textAngle, textAlign, arrowType, arrowAlign, UnitConverterD.SomeUnit2Du(window.Environment.Unit, smallX), 
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, smallY),
                        alpha, font, arc, smallType, big, bigType,
                        suppressionType, arrowL, arrowS, factor);
                    
                        // True once the arguments parse and the command has been issued; the value
                        // returned by Exucecute is discarded.
                        return true;
                    }
                // A conversion failure breaks out of the case, so the method returns false.
                break;
            }
            case 28:
                {
                    // Identical to the 27 case except that the int id is parsed first and
                    // forwarded as the first argument of Exucecute.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters
                        , out int id
                        , out string layerName, out double originX, out double originY
                        , out double direction, out int R, out UnitType unitType
                        , out string prefix, out string suffix, out double thick
                        , out double heght, out double textSize, out DimensionTextAngleType textAngle
                        , out DimensionTextAlignType textAlign, out DimensionArrowType arrowType
                        , out DimensionArrowAlignType arrowAlign, out double smallX
                        , out double smallY, out int alpha, out string font
                        , out int arc, out TargetPointType smallType
                        , out int big, out TargetPointType bigType
                        , out DimensionZeroSuppressionType suppressionType
                        , out string arrowL, out string arrowS, out double factor))
                    {
                        //見出された図形としての寸法追加を実行
                        _ = window.CommandManager.Commands.AddAngleDimension.Exucecute(id,
                            layerName, UnitConverterD.SomeUnit2Du(window.Environment.Unit, originX), UnitConverterD.SomeUnit2Du(window.Environment.Unit, originY), UnitConverterD.SomeUnit2Du(window.Environment.Unit, direction), R, unitType,
                            prefix, suffix, UnitConverterD.SomeUnit2Du(window.Environment.Unit, thick), UnitConverterD.SomeUnit2Du(window.Environment.Unit, heght), UnitConverterD.SomeUnit2Du(window.Environment.Unit, textSize),
                            textAngle, textAlign, arrowType, arrowAlign, UnitConverterD.SomeUnit2Du(window.Environment.Unit, smallX), 
                            UnitConverterD.SomeUnit2Du(window.Environment.Unit, smallY),
                            alpha, font, arc, smallType, big, bigType,
                            suppressionType, arrowL, arrowS, factor);
                        // As in the 27 case, true only says the arguments parsed and the command
                        // was issued.
                        return true;
                    }
                    break;
                }
            default:
                break;
        }
        // False for any count other than 27 or 28, or when conversion of either form failed.
        return false;
    }

    /// <summary>
    /// 角度寸法の追加コマンドを、ID指定なしで実行する
    /// </summary>
    /// <param name="pcb">調査対象ドキュメントウィンドウ</param>
    /// <param name="layerName">レイヤー</param>
    /// <param name="originX">原点座標X</param>
    /// <param name="originY">原点座標Y</param>
    /// <param name="direction">角度</param>
    /// <param name="R">輪郭線の半径</param>
    /// <param name="unitType">寸法単位</param>
    /// <param name="prefix">寸法テキストの付加文字列（前）</param>
    /// <param name="suffix">寸法テキストの付加文字列（後）</param>
    /// <param name="thick">線の太さ</param>
    /// <param name="height">文字の高さ</param>
    /// <param name="textSize">寸法値の文字数</param>
    /// <param name="textAngle">寸法値の文字の角度</param>
    /// <param name="textAlign">寸法値の文字の位置</param>
    /// <param name="arrowType">矢印スタイル</param>
    /// <param name="arrowAlign">矢印の配置</param>
    /// <param name="smallX">小オブジェクト</param>
    /// <param name="smallY">小オブジェクトの寸法線情報</param>
    /// <param name="alpha">角度</param>
    /// <param name="font">文字フォント</param>
    /// <param name="arc">小オブジェクトのID</param>
    /// <param name="smallType">小オブジェクトの寸法線情報</param>
    /// <param name="big">大オブジェクトのID</param>
    /// <param name="bigType">大オブジェクトの寸法線情報</param>
    /// <param name="suppressionType">ゼロサプレス</param>
    /// <param name="arrowL">矢印（大）</param>
    /// <param name="arrowS">矢印（小）</param>
    /// <param name="factor">係数</param>
    /// <returns>コマンド処理結果</returns>
    public OperationResult AddAngleDimension(IPCBDataCore pcb, string layerName, long originX, long originY, long direction, int R
        , UnitType unitType, string prefix, string suffix, long thick, long height, long textSize
        , DimensionTextAngleType textAngle, DimensionTextAlignType textAlign, DimensionArrowType arrowType, DimensionArrowAlignType arrowAlign
        , long smallX, long smallY, int alpha, string font, int arc, TargetPointType smallType, int big, TargetPointType bigType
        , DimensionZeroSuppressionType suppressionType, string arrowL, string arrowS, double factor, DetailCommandModeManager mgr)
    {
        // The id-less form issues the command again through the command manager, with -1 placed
        // ahead of the other arguments in the id position; the mgr argument is not forwarded.
        _ = pcb.CommandManager.Commands.AddAngleDimension.Exucecute(-1,
            layerName, originX, originY, direction, R, unitType,
            prefix, suffix, thick, height, textSize,
            textAngle, textAlign, arrowType, arrowAlign, smallX, smallY,
            alpha, font, arc, smallType, big, bigType,
            suppressionType, arrowL, arrowS, factor);
        return OperationResult.Failed;
    }

    /// <summary>
    /// PCB角度寸法追加コマンドの実処理
    /// </summary>
    /// <param name="pcb">調査対象ドキュメントウィンドウ</param>
    /// <param name="id">寸法ID</param>
    /// <param name="layerName">レイヤー</param>
    /// <param name="originX">原点座標X</param>
    /// <param name="originY">原点座標Y</param>
    /// <param name="direction">角度</param>
    /// <param name="R">輪郭線の半径</param>
    /// <param name="unitType">寸法単位</param>
    /// <param name="prefix">寸法テキストの付加文字列（前）</param>
    /// <param name="suffix">寸法テキストの付加文字列（後）</param>
    /// <param name="thick">線の太さ</param>
    /// <param name="height">文字の高さ</param>
    /// <param name="textSize">寸法値の文字数</param>
    /// <param name="textAngle">寸法値の文字の角度</param>
    /// <param name="textAlign">寸法値の文字の位置</param>
    /// <param name="arrowType">矢印スタイル</param>
    /// <param name="arrowAlign">矢印の配置</param>
    /// <param name="smallX">小オブジェクト</param>
    /// <param name="smallY">小オブジェクトの寸法線情報</param>
    /// <param name="alpha">角度</param>
    /// <param name="font">文字フォント</param>
    /// <param name="arc">小オブジェクトのID</param>
    /// <param name="smallType">小オブジェクトの寸法線情報</param>
    /// <param name="big">大オブジェクトのID</param>
    /// <param name="bigType">大オブジェクトの寸法線情報</param>
    /// <param name="suppressionType">ゼロサプレス</param>
    /// <param name="arrowL">矢印（大）</param>
    /// <param name="arrowS">矢印（小）</param>
    /// <param name="factor">係数</param>
    /// <returns>コマンド処理結果</returns>
    public OperationResult AddAngleDimension(IPCBDataCore pcb, int id, string layerName, long originX, long originY, long direction, int R
        , UnitType unitType, string prefix, string suffix, long thick, long height, long textSize
        , DimensionTextAngleType textAngle, DimensionTextAlignType textAlign, DimensionArrowType arrowType, DimensionArrowAlignType arrowAlign
        , long smallX, long smallY, int alpha, string font, int arc, TargetPointType smallType, int big, TargetPointType bigType
        , DimensionZeroSuppressionType suppressionType, string arrowL, string arrowS, double factor, DetailCommandModeManager mgr)
    {
        //寸法を行う場合は、新たに寸法データのコレクションも渡してあげないと、古いコレクションに追加されてしまっていて厄介
        //そのためにAbstractDataDictionary型で取得できるならそれを使い、出来ないなら生成して名前で登録して使う
        AbstractDataDictionary dic = GetTargetDataDictionaryCommand.Instance.Execute(pcb, id);

        //指定された辞書が取得できたら、これに追加すればよい
        if (dic != null)
        {
            _ = pcb.DataManager.DataDictionary.AllObjectsContainsKey(arc);
            _ = pcb.DataManager.DataDictionary.AllObjectsContainsKey(big);

            //寸法を生成して登録
            AngleDimension angl = new AngleDimension(
                AbstractDimension.CreateArguments(layerName, originX, originY, direction, 
                R, suppressionType, unitType, prefix, suffix, thick, height, textSize,
                textAngle, textAlign, arrowType, arrowAlign, arrowL, arrowS, factor, 
                smallX, smallY, alpha, font), arc, smallType, big, bigType);
            // The AngleDimension combines the shared dimension settings bundled by
            // AbstractDimension.CreateArguments with the ids of the small and big referenced
            // objects (arc and big) and their TargetPointType values. It is added to the
            // dictionary resolved from id, with pcb.History passed to Add.
            dic.Add(angl,pcb.History);
            // Success is returned only on this path, after Add has been called.
            return OperationResult.Success;
        }
        // Failed is returned when the layer's dictionary is missing.
        return OperationResult.Failed;
    }

    /// <summary>
    /// 入出力カテゴリの設定
    /// </summary>
    /// <param name="window">入出力</param>
    /// <param name="anal">入出力</param>
    /// <param name="mgr">入出力</param>
    /// <returns>コマンド</returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The form decides the entry category: the 28-argument id form is OnlyFootPrint, while the
        // 27-argument form and every other count fall back to Protected.
        switch (anal.Parameters.Count)
        {
            case 27:
                {
                    return CommandEntryType.Protected;
                }
            case 28:
                {
                    return CommandEntryType.OnlyFootPrint;
                }
            default:
                break;
        }

        return CommandEntryType.Protected;
    }

    /// <summary>
    /// コマンド文字列の取得メソッド
    /// </summary>
    /// <returns>コマンド文字列</returns>
    public override string ToString()
    {
        return Cmn.AddAngleDimensionCmdString;
    }

    /// <summary>
    /// コマンドの利用可能タイミング確認
    /// </summary>
    /// <param name="window">入出力</param>
    /// <param name="anal">入出力</param>
    /// <param name="mgr">入出力</param>
    /// <returns>なし</returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);

    /// <summary>
    /// ApplicationRoleで使用する
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
