/*
 * Writes cross-reference addresses onto the project's port pins. For each pin, it finds the other
 * pins it connects to under the active bus rule and records, per sheet, the frame references at
 * those pins' positions. AddPortAddresses first checks that every sheet holding port pins has a
 * frame with row and column numbers. It then builds one table of all pins grouped by shared pin
 * name, which every sheet pass reads. Inside one batched command section, WriteSheetAddresses
 * walks each sheet, FindLinkedPins chooses the individual- or bundled-bit matching rule, and
 * ApplyAddressTexts updates, hides or adds the pin's address texts; the sheets are refreshed once
 * the section closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Project.Operation;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;

internal sealed class PortAddressCommand : ProjectCommandBase
{
    /// <summary>
    /// Shared instance, created on the first GetInstance call and returned on every later call.
    /// </summary>
    private static PortAddressCommand instance;

    /// <summary>
    /// Private so that instances are obtained only through GetInstance.
    /// </summary>
    private PortAddressCommand()
    {
    }

    public static PortAddressCommand GetInstance()
    {
        return instance ?? (instance = new PortAddressCommand());
    }

    /// <summary>
    /// シート内のポートピンに番地を記入する
    /// </summary>
    /// <param name="projectManager">プロジェクトマネージャ</param>
    /// <param name="pinTable">ポートピンの名前別集合表</param>
    /// <param name="sheet">番地を記入する対象シート</param>
    private void WriteSheetAddresses(IProjectManager projectManager, Dictionary<string, List<Pair<IDataCore, PortPin>>> pinTable, IDataCore sheet)
    {
        //シート番号を求めるためのシートリスト
        var globalDocuments = projectManager.Sheets().OfType<IDataCore>().ToList();

        //使用中のバスルール
        var brt = projectManager.ProjectEnvironment.SOLDAFEN.BusRuleSetting.UsingBusRule.ToBusRuleType();

        //指定シート内のポートピン全てを参照する
        foreach (var pin in sheet.DataManager.Objects.GetObjects<PortPin>())
        {
            //シート番号と、番地リストの辞書
            var sheet_number_refs = new SortedList<int, List<string>>();

            //このポートピンとバスルール上つながるポートピンのリスト
            var yee = FindLinkedPins(pin, pinTable, brt);

            //つながるポートピンがない場合はここでこのポートピンは処理終わり
            if (yee.Count == 0) continue;
            //つながるポートピンがある場合は
            else
            {
                //これを参照する
                foreach (var pair in yee)
                {
                    //自身の場合はスルー
                    if (pair.Type2 == pin)
                    {
                        // The base pin can match itself, so it is skipped here and a pin never
                        // lists its own position; other matching pins on the same sheet are still
                        // counted and give a group with this sheet's own number.
                        continue;
                    }
                    //別物の場合は
                    else
                    {
                        //それのシート番号を控える
                        var d = globalDocuments.IndexOf(pair.Type1);

                        //辞書にこのシート番号が登録されていない場合は
                        if (!sheet_number_refs.ContainsKey(d))
                        {
                            //登録する
                            sheet_number_refs.Add(d, new List<string>());
                        }

                        //対象シートの図枠を参照する
                        var f = pair.Type1.DataManager.Objects.Frame;

                        //図枠が有った場合は
                        if (f != null)
                        {
                            //このシート番号の辞書に図枠参照を一つ追加する
                            sheet_number_refs[d].Add(f.GetFrameReference(pair.Type2.PointX, pair.Type2.PointY));
                        }
                    }
                }

                //シート番号ごとの番地リスト
                var references = new List<PortAddressGroup>();

                // SortedList enumerates sheet indexes in ascending order, so the groups come out
                // in sheet order. If the only match was the pin itself, this loop adds nothing and
                // ApplyAddressTexts then hides every existing address text of the pin, whereas a
                // pin with no matches at all is skipped above and keeps its texts as they were. A
                // sheet without a frame still has a key with an empty list, which gives an empty
                // address string.
                foreach (var pair in sheet_number_refs)
                {
                    //念のため並び変える
                    pair.Value.Sort();

                    //一つのシート番号にまとめた番地を区切り文字で連結したstring
                    var refstr = string.Join(StringTable.cbx(36669), pair.Value.ToArray());

                    // The key is a zero-based index into the full Sheets() list, shown one-based.
                    // For example, matches on index 0 (ref r1) and on index 2 (refs r3, r2) give
                    // group "1" with "r1" and group "3" with "r2" and "r3" joined by the
                    // separator.
                    references.Add(new PortAddressGroup(((int)pair.Key + 1).ToString(), refstr));
                }

                //文字内容を入れる
                ApplyAddressTexts(projectManager, sheet, references, pin);
            }
        }
    }

    /// <summary>
    /// ポートピンの集合表より該当対象とつながるポートピンたちを取得する
    /// </summary>
    /// <param name="pin">対象ポートピン</param>
    /// <param name="pinTable">ポートピンの名前別集合表</param>
    /// <param name="busRule">バスルール設定値</param>
    private List<Pair<IDataCore, PortPin>> FindLinkedPins(PortPin pin, Dictionary<string, List<Pair<IDataCore, PortPin>>> pinTable, BusRuleType busRule)
    {
        //切り替え
        switch (busRule.ToBitType())
        {
            //個別ビットならビット個別ルール適用
            case BusRuleType.BitType.個別ビット:
                // Individual-bit rule: match on the exact shared name and the same bus-rule flag.
                return FindIndividualBitPins(pin, pinTable, busRule);

            //一括ビットなら一括ルール適用
            case BusRuleType.BitType.一括ビット:
            // Any bit type other than individual falls back to the bundled rule.
            default:
                return FindBundledBitPins(pin, pinTable, busRule);
        }
    }

    /// <summary>
    /// ビット個別ルール適用
    /// </summary>
    /// <param name="pin">基準のポートピン</param>
    /// <param name="pinTable">ポートピンの名前別集合表</param>
    /// <param name="busRule">バスルール設定値</param>
    /// <returns>基準ポートピンと同名でバス指定が同じポートピンのリスト</returns>
    private List<Pair<IDataCore, PortPin>> FindIndividualBitPins(PortPin pin, Dictionary<string, List<Pair<IDataCore, PortPin>>> pinTable, BusRuleType busRule)
    {
        //結果表
        var ret = new List<Pair<IDataCore, PortPin>>();

        //参照するポートピンの名前
        var portpin_shared_pinname = pin.SharedPinName;

        //表に名前を確認したあと
        if (pinTable.ContainsKey(portpin_shared_pinname))
        {
            //これを参照する
            bool ccb = pin.GetIsBusRule(busRule.ToBitType());
            // Candidates come only from the entries under exactly the same shared name, and the
            // base pin itself can be among them.
            foreach (var pair in pinTable[portpin_shared_pinname])
            {
                //個別には個別を、一括には一括を返す
                var curr = pair.Type2;
                // A bus-rule pin links only to bus-rule pins of that name and a plain pin only to
                // plain pins, so two same-named pins of different kinds stay unlinked.
                if (ccb == curr.GetIsBusRule(busRule.ToBitType()))
                {
                    ret.Add(pair);
                }
            }
        }

        // Distinct drops repeated entries and keeps the first-seen order; a name absent from the
        // table yields an empty list, which makes the caller skip the pin.
        return ret.Distinct().ToList();
    }

    /// <summary>
    /// 一括ビットルール適用
    /// </summary>
    /// <param name="pin">対象ポートピン</param>
    /// <param name="pinTable">ポートピンの名前別集合表</param>
    /// <param name="busRule">バスルール設定値</param>
    private List<Pair<IDataCore, PortPin>> FindBundledBitPins(PortPin pin, Dictionary<string, List<Pair<IDataCore, PortPin>>> pinTable, BusRuleType busRule)
    {
        //連結先ポートピンのリスト
        var ret = new List<Pair<IDataCore, PortPin>>();

        //一括ルールの場合は個別ビットを演算してすべてを参照する

        //個別名-ポートピンの集合表
        var dict = new Dictionary<string, List<Pair<IDataCore, PortPin>>>();
        // Rebuilds, on every call, a map from each individual name to all pins that cover it, so
        // the work grows with the total pin count for each pin processed.
        foreach (var values in pinTable.Values)
        {
            //参照する
            foreach (var pair in values)
            {
                //対象ポートピンの名前
                var targ1 = pair.Type2;
                // A bus-rule pin is expanded by DefinedBusPortNames into its individual names,
                // while a plain pin contributes only its own name. For example, a bus pin
                // expanding to A and B is filed under both A and B, so a plain pin named A finds
                // it.
                var str_targ1 = targ1.SharedPinName;
                //対象の個別名表1を作る
                var def = targ1.GetIsBusRule(busRule.ToBitType()) ? PortPin.DefinedBusPortNames(str_targ1) : new List<string>() { str_targ1 };
                //表内の個別名について
                foreach (var pinname in def)
                {
                    //登録
                    if (!dict.ContainsKey(pinname))
                    {
                        dict[pinname] = new List<Pair<IDataCore, PortPin>>();
                    }
                    // If an expansion repeats a name, the same pin is filed twice under it; the
                    // Contains check below removes the duplicate.
                    dict[pinname].Add(pair);
                }
            }
        }

        //対象ポートピンの名前
        var targ2 = pin.SharedPinName;
        //対象の個別名表2を作る
        var def1 = pin.GetIsBusRule(busRule.ToBitType()) ? PortPin.DefinedBusPortNames(targ2) : new List<string>() { targ2 };
        //表内の個別名について
        foreach (var pinname in def1)
        {
            // The base pin is expanded in the same way, and the pins filed under any of its
            // individual names are collected; names that no pin covers are passed over.
            if (dict.ContainsKey(pinname))
            {
                foreach (var linked in dict[pinname])
                {
                    // Keeps each pair once even when it shares several individual names with the
                    // base pin, and preserves the first-seen order.
                    if (!ret.Contains(linked))
                    {
                        ret.Add(linked);
                    }
                }
            }
        }

        return ret;
    }

    /// <summary>
    /// ポートピンの番地文字を更新・追加する
    /// </summary>
    /// <param name="projectManager">プロジェクトマネージャ</param>
    /// <param name="sheet">対象シート</param>
    /// <param name="groups">シート番号ごとの番地</param>
    /// <param name="pin">対象ポートピン</param>
    private void ApplyAddressTexts(IProjectManager projectManager, IDataCore sheet, List<PortAddressGroup> groups, PortPin pin)
    {
        //ポートピンにある既存の番地文字と、そのシート番号
        var texts = pin.InnerObjects.GetObjects<AttributeText>()
            .Where(text => text.Attribute == DefinitionedAttribute.PortAddress.ToString())
            .Select(text => (Text: text, Number: text.Content.Sed(StringTable.cbx(36820)).ToStringOrEmpty()))
            .ToArray();

        //既存文字ごとの対応する番地
        var assignments = texts
            .Select(text => (Entry: text, Group: groups.FirstOrDefault(group => group.Number == text.Number)))
            .Select(pair => (pair.Entry, Addresses: pair.Group?.Addresses))
            .ToArray();

        //既存文字のないシート番号の番地
        var newGroups = groups.Where(group => !assignments.Any(assignment => assignment.Entry.Number == group.Number)).ToArray();

        //既存文字内容の更新処理
        foreach (var assignment in assignments)
        {
            //番地がない場合は文字を非表示にする
            if (assignment.Addresses == null)
            {
                // Texts whose sheet number no longer has addresses are rewritten with the
                // number-only format and hidden, not deleted.
                sheet.CommandManager.Commands.SetTextSilent.Exucecute(assignment.Entry.Text.ID, StringTable.cbx(36667).F(new object[] { assignment.Entry.Number }));
                sheet.CommandManager.Commands.SetVisible.Exucecute(assignment.Entry.Text.ID, false);
            }
            //番地があった場合は表示と表記を定義する
            else
            {
                // Matched texts get the number and the joined addresses and are made visible; if
                // two existing texts carry the same number, both receive the same content.
                sheet.CommandManager.Commands.SetTextSilent.Exucecute(assignment.Entry.Text.ID, StringTable.cbx(36661).F(new object[] { assignment.Entry.Number, assignment.Addresses }));
                sheet.CommandManager.Commands.SetVisible.Exucecute(assignment.Entry.Text.ID, true);
            }
        }

        //番地文字内容の新規追加処理

        //文字内容データ作成
        var template = projectManager.SchematicEnvironment.CreateDefaultAttributeText();
        // The default text supplies font, size, colour, style and visibility; only its attribute
        // is set, so the new texts pass the attribute filter at the top of this method on later
        // runs.
        template.Attribute = DefinitionedAttribute.PortAddress.ToString();

        //新規登録する
        foreach (var group in newGroups)
        {
            //追加位置を取得する
            var entryPoint = pin.PortAddressEntryPoint();

            // Uses the same format as the update branch, so new and updated texts read alike.
            var content = StringTable.cbx(36661).F(new object[] { group.Number, group.Addresses });

            // The entry point is read again for each group, after the previous text has been
            // added; its Type3 gives the X and Y position, and Type2 and Type1 are passed as the
            // remaining placement arguments.
            sheet.CommandManager.Commands.AddAttributeTextToGroup.Exucecute(pin.ID, template.Attribute, content, template.FontName, template.Size, template.Color, template.Bold, template.Italic, template.Underline, template.Strikeout, template.Visible, entryPoint.Type3.X, entryPoint.Type3.Y, entryPoint.Type2, entryPoint.Type1);
        }
    }

    /// <summary>
    /// 命令文での運用命令の実行 (通常の呼び出しされ方をするメソッド)
    /// </summary>
    /// <param name="projectManager">プロジェクトマネージャ</param>
    /// <param name="analyzer">コマンドアナライザー</param>
    /// <returns>命令文での運用命令の結果</returns>
    public override ProjectOperationResult Execute8(IProjectManager projectManager, CommandAnalyzer analyzer) => analyzer.Parameters.Count == 0 ? AddPortAddresses(projectManager) : ProjectOperationResult.Error;

    /// <summary>
    /// Returns Error after a warning dialog when a sheet with port pins lacks a frame or lacks its
    /// row or column number attribute. This check covers every sheet before anything is written, so
    /// a failure leaves all sheets unchanged.
    /// </summary>
    public ProjectOperationResult AddPortAddresses(IProjectManager projectManager)
    {
        //準備
        //準備――図枠スキャン

        foreach (var documentLayer in projectManager.SheetsExcludingDeviceBlocks)
        {
            //ポートピンがないシートは対象外
            if (documentLayer.DataManager.Objects.PortPinIDs.Count == 0) continue;

            var frame = documentLayer.DataManager.Objects.Frame;

            //図枠がない場合はエラー中断
            if (frame == null)
            {
                // The message ends with the name of the failing sheet.
                Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_NotFoundFrame) + StringTable.cbx(36810) + documentLayer.DocumentName, Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
                return ProjectOperationResult.Error;
            }

            // Gathers the attribute names of all text objects in the frame into a set, so their
            // order and any repeats do not matter for the check below.
            var attributes = new HashSet<string>(frame.SharedInnerObjects.AttributeTextIDs.Select(id => frame.SharedInnerObjects[id].SharedAttribute.ToStringOrEmpty()));

            //図枠に行番号か列番号がない場合はエラー中断
            if (!attributes.Contains(DefinitionedAttribute.Frame_RowNumber.ToString()) || !attributes.Contains(DefinitionedAttribute.Frame_ColumnNumber.ToString()))
            {
                Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_NotFoundFrameRowColNumber) + StringTable.cbx(36810) + documentLayer.DocumentName, Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
                return ProjectOperationResult.Error;
            }
        }

        //準備――シートとポートピンの集合表用意
        //準備――Ａ．集合表用意
        var refeMemoDict = new Dictionary<string, List<Pair<IDataCore, PortPin>>>();//Key(ポートピン名)/IDataCore(そのポートピンがあるドキュメント)との組み合わせの集合

        // Held in a local and enumerated three times: to build the table, to write the addresses
        // and to refresh.
        var documentsExcludingDeviceBlocks = projectManager.SheetsExcludingDeviceBlocks;

        foreach (var documentLayer in documentsExcludingDeviceBlocks)
        {
            if (documentLayer != null)
            {
                //スキャン
                foreach (var portPin in documentLayer.DataManager.Objects.GetObjects<PortPin>())
                {
                    {
                        var portPinName = portPin.SharedPinName;
                        // Pins with the same name across sheets end up in one list, in sheet order
                        // and then pin order. The table is complete before any sheet is written,
                        // so every sheet pass sees all pins.
                        if (!refeMemoDict.ContainsKey(portPinName))
                        {
                            refeMemoDict.Add(portPinName, new List<Pair<IDataCore, PortPin>>());
                        }

                        refeMemoDict[portPinName].Add(Pair.New(documentLayer, portPin));//登録、その名前の下に参照データ列を作る
                    }
                }
            }
        }
        //準備――Ｂ．一括操作としてまとめる
        using (projectManager.CreateSection_MultiEntryCommand())
        {
            //番地記入進行
            foreach (var d in documentsExcludingDeviceBlocks)
            {
                // Runs inside the batched command section so that all address edits are grouped
                // into one operation; sheets without port pins pass through without change.
                WriteSheetAddresses(projectManager, refeMemoDict, d);
            }
        }

        //再描画
        foreach (var d in documentsExcludingDeviceBlocks)
        {
            // Refresh runs once per sheet, after the batched section has been disposed.
            d.CommandManager.Commands.Refresh.Exucecute();
        }
        return ProjectOperationResult.OK;
    }

    public override string ToString() => StringTable.cbx(36806);

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;

    /// <summary>
    /// 番地記入で使う記録クラス
    /// </summary>
    private class PortAddressGroup
    {
        /// <summary>
        /// One-based position of the sheet in the Sheets() list, as text; it is compared with the
        /// number read from existing address texts.
        /// </summary>
        public string Number;

        /// <summary>
        /// Sorted frame references on that sheet, joined by the separator string.
        /// </summary>
        public string Addresses;

        /// <param name="number">シート番号</param>
        /// <param name="addresses">番地</param>
        public PortAddressGroup(string number, string addresses)
        {
            Number = number;
            Addresses = addresses;
        }
    }
}
