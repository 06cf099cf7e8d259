/*
 * Records the connected pins of symbols before and after an edit, turns net-name differences into
 * rows for a message list dialog, and shows that dialog. Callers fill the before, after and
 * added-symbol lists through the Set methods, then call CalcDiffMessageList with the project to
 * build rows, then ShowMessage or ShowMessageFromCompare to display them. Rows come from keys
 * found in both lists whose net name changed, keys found in only one list, and every entry of the
 * added-symbol list. Dispose clears and nulls all lists, so any later call on the instance throws
 * NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.Schematic
{
    using DetailCommand;
    using Renrano.Data;
    using Renrano.Data.Interface;
    using Renrano.Interface;
    using Renrano.Interface.Manager;
    using Renrano.Interface.UI.Dialog;
    using Renrano.Interface.UI.Dialog.Type;
    using Renrano.Type;
    using Renrano.Utility;
    using Renrano.Utility.Dialog;
    using Renrano.Utility.Extension;
    namespace DetailCommand
    {
        /// <summary>
        /// The lists only grow until Dispose; a second Set call or a second CalcDiffMessageList
        /// appends rather than replaces, so repeating a call yields duplicate entries and rows.
        /// </summary>
        public class DifferencePinNetNameContainer : IDisposable
        {
            /// <summary>
            /// One connected pin's snapshot. Reference is filled from the pin's SharedNetListName
            /// in GetSymbolPins, and the diff matches on that value, not on the symbol reference
            /// passed to the Set methods.
            /// </summary>
            public class DifferencePinNetNameItem
            {
                public string Reference { get; set; }
                public string NetName { get; set; }
                public string SheetName { get; set; }
                public string SheetPath { get; set; }
                public string Address { get; set; }
                public string FrameRow { get; set; }
                public string FrameColumn { get; set; }

                /// <summary>
                /// Every string starts empty, so a field left unset, such as the address on a sheet
                /// without a frame, becomes a blank cell instead of null.
                /// </summary>
                public DifferencePinNetNameItem()
                {
                    Reference = string.Empty;
                    NetName = string.Empty;
                    SheetName = string.Empty;
                    SheetPath = string.Empty;
                    Address = string.Empty;
                    FrameRow = string.Empty;
                    FrameColumn = string.Empty;
                }
            }

            private IProjectManager _project;
            private List<DifferencePinNetNameItem> _before_information_list;
            private List<DifferencePinNetNameItem> _after_information_list;
            private List<DifferencePinNetNameItem> _add_symbol_information_list;
            /// <summary>
            /// Dialog rows: the five cell strings in column order, plus the action run when the row
            /// is selected.
            /// </summary>
            private List<(string[], Action)> _diff_message_list;

            public DifferencePinNetNameContainer()
            {
                _project = null;
                _before_information_list = new List<DifferencePinNetNameItem>();
                _after_information_list = new List<DifferencePinNetNameItem>();
                _add_symbol_information_list = new List<DifferencePinNetNameItem>();
                _diff_message_list = new List<(string[], Action)>();
            }

            /// <summary>
            /// For each reference, appends the connected pins of every placed symbol found for it.
            /// A reference with no placed symbol or no connected pin adds nothing.
            /// </summary>
            public void SetBeforeSymbolPins(IEnumerable<string> references, IDataCore core)
            {
                foreach (var reference in references)
                {
                    _before_information_list.AddRange(GetSymbolPins(reference, core));
                }
            }

            public void SetAfterSymbolPins(IEnumerable<string> references, IDataCore core)
            {
                foreach (var reference in references)
                {
                    _after_information_list.AddRange(GetSymbolPins(reference, core));
                }
            }

            /// <summary>
            /// These entries are never compared with the before or after lists; CalcDiffMessageList
            /// turns each one into its own added row.
            /// </summary>
            public void SetAddSymbols(IEnumerable<string> references, IDataCore core)
            {
                foreach (var reference in references)
                {
                    _add_symbol_information_list.AddRange(GetSymbolPins(reference, core));
                }
            }

            /// <summary>
            /// Single-reference forms of the methods above; they append in the same way.
            /// </summary>
            public void SetBeforeSymbolPins(string reference, IDataCore core)
            {
                _before_information_list.AddRange(GetSymbolPins(reference, core));
            }

            public void SetAfterSymbolPins(string reference, IDataCore core)
            {
                _after_information_list.AddRange(GetSymbolPins(reference, core));
            }

            public void CalcDiffMessageList(IProjectManager project)
            {
                this._project = project;

                // These are deferred queries over the lists. Intersect and Except return each key
                // once, so a key repeated in a list is still handled only once per loop.
                var bribeforeobject = _before_information_list.Select(x => x.Reference);
                var bribafterobject = _after_information_list.Select(x => x.Reference);

                NetCalculator calculator = project.GetNetCalculator(false);
                // 共通部分の差分を調べ、追加・削除を調べる。
                foreach (var refe in bribeforeobject.Intersect(bribafterobject))
                {
                    // For example, a key whose first before entry has net N1 and whose first after
                    // entry has N2 yields one row built from both names; if both are N1, no row is
                    // added.
                    CalcDiffMessageListCommonSymbol(calculator, refe);
                }

                // 片方にしかない場合は、追加・削除のみ
                foreach (var refe in bribeforeobject.Except(bribafterobject))
                {
                    // Keys only in the before list give delete rows located by the before entry;
                    // keys only in the after list give add rows located by the after entry.
                    CalcDiffMessageListRemoveSymbol(calculator, refe);
                }
                foreach (var refe in bribafterobject.Except(bribeforeobject))
                {
                    CalcDiffMessageListAddSymbol(calculator, refe);
                }

                // ファイルを開いた際のシンボルを見る
                // ここで見るものは、pinの情報をシンボルがない状態で見る。
                foreach (var refe in _add_symbol_information_list.Select(x => x.Reference))
                {
                    CalcDiffMessageListNotExistsSymbol(calculator, refe);
                }
            }

            public void Dispose()
            {
                // Clears each list before nulling it, so any other holder of the same list object
                // also sees it empty.
                _before_information_list.Clear();
                _after_information_list.Clear();
                _add_symbol_information_list.Clear();

                _before_information_list = null;
                _after_information_list = null;
                _add_symbol_information_list = null;

                _diff_message_list.Clear();
                _diff_message_list = null;

                _project = null;
            }

            public void ShowMessage(string message, MessageDialog_CaptionType message_caption_type = MessageDialog_CaptionType.Question)
            {
                // The public form always uses the Information caption for the list dialog.
                this.ShowMessage(message, MessageCaptionType.Information, message_caption_type);
            }

            public void ShowMessageFromCompare(string message, MessageCaptionType message_list_caption_type, MessageDialog_CaptionType message_caption_type = MessageDialog_CaptionType.Question)
            {
                // None is mapped to Information, so the list dialog is never created with a None
                // caption.
                if(message_list_caption_type == MessageCaptionType.None)
                {
                    message_list_caption_type = MessageCaptionType.Information;
                }
                this.ShowMessage(message, message_list_caption_type, message_caption_type);
            }

            private void ShowMessage(string message, MessageCaptionType message_list_caption_type, MessageDialog_CaptionType message_caption_type = MessageDialog_CaptionType.Question)
            {
                // The using block disposes the dialog on every path. The ShowDialog result is not
                // read, so OK and Cancel have the same effect here.
                using (var message_dialog = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OKCancel, message_list_caption_type))
                {
                    message_dialog.ResetColumns();
                    message_dialog.AddColumn(LM.GetResource(SchematicCommandResource.REFERENCE), 100);
                    message_dialog.AddColumn(LM.GetResource(SchematicCommandResource.DIFFERENCE_BEFORE_SHEET), double.NaN);
                    message_dialog.AddColumn(LM.GetResource(SchematicCommandResource.DIFFERENCE_AFTER_SHEET), double.NaN);
                    message_dialog.AddColumn(LM.GetResource(SchematicCommandResource.ADDRESS), double.NaN);
                    message_dialog.AddColumn(LM.GetResource(SchematicCommandResource.COMMENT), 194);

                    // Cells are filled by position: reference, change text, sheet name, address
                    // and comment land in the five columns added above, in that order.
                    foreach (var parameter in _diff_message_list)
                    {
                        var (messages, action) = parameter;
                        var parameter2 = new MessageListDialog.RowArgs()
                        {
                            CaptionType = MessageCaptionType.None,
                            Messages = messages,
                            SelectAction = action,
                        };
                        message_dialog.AddMessage(parameter2);
                    }
                    if (message_dialog.IsValidListMessages)
                    {
                        // The caller's message, when given, is placed above the fixed pin-point
                        // text and separated by a newline.
                        if (message.IsEmpty())
                        {
                            message_dialog.TopMessage = Renrano_.Message(LM.Message.Mes_ChangeNetNameBecausePinPointChanged);
                        }
                        else
                        {
                            message_dialog.TopMessage = message + Constants.NL + Renrano_.Message(LM.Message.Mes_ChangeNetNameBecausePinPointChanged);
                        }
                        message_dialog.ShowDialog();
                    }
                    else if (message.IsPresent())
                    {
                        // With no valid rows, a non-empty message falls back to a plain message
                        // dialog with message_caption_type; with neither, nothing is shown.
                        RenranoModule.UIDialog.MessageDialog_Show(message, message_caption_type);
                    }
                }
            }

            /// <summary>
            /// This iterator is deferred, but every caller drains it at once through AddRange, so
            /// it captures the model at the time of the Set call. The before snapshot must
            /// therefore be taken before the edit.
            /// </summary>
            private IEnumerable<DifferencePinNetNameItem> GetSymbolPins(string reference, IDataCore core)
            {
                foreach (var symbol in ((IProjectManagerData)core.ParentProject).GetPlacedSymbolsFindReference(reference))
                {
                    foreach (var pin in symbol.GetPins())
                    {
                        // Uses the pin's own data core and falls back to the caller's core only
                        // when the pin has none.
                        var data_core = pin.BelongDataCore ?? core;
                        // Only connected pins become entries; unconnected pins never take part in
                        // the diff.
                        if (NetLogic.Instance.IsConnectedPin(data_core, pin))
                        {
                            var information = new DifferencePinNetNameItem()
                            {
                                Reference = pin.SharedNetListName,
                                NetName = pin.SharedNetName,
                                SheetName = data_core?.DocumentName,
                                SheetPath = data_core?.DocumentPath,
                            };

                            var frame = data_core?.DataManager?.Objects?.Frame;
                            // The address is set only when the sheet has a non-empty frame. For
                            // example, row "B" and column "3" give Address "B3".
                            if (frame != null && !frame.IsEmpty)
                            {
                                var (frame_row, frame_column) = frame.GetFrameReferenceRowColumn(pin.PointX, pin.PointY);
                                information.FrameRow = frame_row;
                                information.FrameColumn = frame_column;
                                information.Address = frame_row + frame_column;
                            }

                            yield return information;
                        }
                    }
                }
            }

            private void CalcDiffMessageListCommonSymbol(NetCalculator calculator, string reference)
            {
                // Find returns only the first entry per key, so later pins that share the key are
                // ignored. The null guard covers a key missing from either list.
                var before_item = _before_information_list.Find(x => x.Reference == reference);
                var after_item = _after_information_list.Find(x => x.Reference == reference);
                if (before_item == null || after_item == null) return;
                if (before_item.NetName == after_item.NetName) return;

                var strNetNameOld = calculator.ToDefinedNetName(before_item.NetName);
                var strNetNameNew = calculator.ToDefinedNetName(after_item.NetName);

                var message = Renrano_.Message(LM.String.Str_Diff_LeftToRight, strNetNameOld, strNetNameNew);

                // The row takes the sheet and address from the after entry, the pin's current
                // location.
                var tuple = CalcDiffMessageList(reference, after_item, message, string.Empty);
                _diff_message_list.Add(tuple);
                return;
            }

            private void CalcDiffMessageListNotExistsSymbol(NetCalculator calculator, string reference)
            {
                var item = _add_symbol_information_list
                           .Find(x => x.Reference == reference);
                if (item == null) return;

                var net_name_strings = calculator.ToDefinedNetName(item.NetName);
                var net_name_connect_message = Renrano_.Message(LM.String.Str_Diff_Add, net_name_strings);
                // Only this case fills the comment column; the other cases leave it empty.
                var comment_message = Renrano_.Message(LM.Message.Mes_BePartAssignedNoSymbol);

                var tuple = CalcDiffMessageList(reference, item, net_name_connect_message, comment_message);
                _diff_message_list.Add(tuple);
                return;
            }

            /// <summary>
            /// シンボルの削除分処理
            /// </summary>
            /// <see cref="CalcDiffMessageListAddSymbol"/>
            private void CalcDiffMessageListRemoveSymbol(NetCalculator calculator, string reference)
            {
                var item = _before_information_list
                           .Find(x => x.Reference == reference);
                // Returns without adding a row when no before entry has this key.
                if (item == null) return;

                var net_name_strings = calculator.ToDefinedNetName(item.NetName);
                var net_name_disconnect_message = Renrano_.Message(LM.String.Str_Diff_Delete, net_name_strings);

                var tuple = CalcDiffMessageList(reference, item, net_name_disconnect_message, string.Empty);
                _diff_message_list.Add(tuple);
                return;
            }

            /// <summary>
            /// シンボル追加。
            /// これがある場合は、接続されているピンが増えたことを検知するためのメッセージリストを保存する。
            /// </summary>
            private void CalcDiffMessageListAddSymbol(NetCalculator calculator, string reference)
            {
                var item = _after_information_list
                           .Find(x => x.Reference == reference);
                // Returns without adding a row when no after entry has this key.
                if (item == null) return;

                var net_name_strings = calculator.ToDefinedNetName(item.NetName);
                var net_name_connect_message = Renrano_.Message(LM.String.Str_Diff_Add, net_name_strings);

                var tuple = CalcDiffMessageList(reference, item, net_name_connect_message, string.Empty);
                _diff_message_list.Add(tuple);
                return;
            }

            private (string[], Action) CalcDiffMessageList(string reference, DifferencePinNetNameItem item, string information_message, string comment_message)
            {
                var sheet_name = item.SheetName;
                var sheet_path = item.SheetPath;
                var address = item.Address;

                var messages = new[] { reference, information_message, sheet_name, address, comment_message };
                // Every row gets the same do-nothing action, so selecting a row in the dialog has
                // no effect.
                Action action = NoOp;

                return (messages, action);
            }

            /// <summary>
            /// Shared empty action, so each row's select action is non-null.
            /// </summary>
            internal static void NoOp()
            {
            }
        }
    }
}
