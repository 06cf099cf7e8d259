/*
 * Collects conversion warnings into a three-column dialog of detail, sheet and description, and
 * lets rows pan the main window to the affected item. The class is one shared instance.
 * CreateSection_CurrentPage records the page under its document name and makes that name the
 * current sheet state. SetFailedConvert then builds localized text for one FailedType from a fixed
 * number of string arguments. It drops any warning that has no sheet or repeats one already added.
 * A parsable item ID makes the row clickable. ShowFailedMessageDialog shows the rows once, then
 * calls ReSetFlgs, which clears the rows and MainFrame but keeps registered documents and the
 * current page state.
 */
namespace Renrano.Converter.Sch.CR5000.Utility
{
    using Renrano.Data;
    using Renrano.Interface.Manager;
    using Renrano.Type;
    using Renrano.Utility.CSharp;
    using Renrano.Utility.Dialog;
    using Renrano.Utility.Extension;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// コンバート失敗メッセージクラス
    /// </summary>
    public class FailedMessageList
    {
        /// <summary>
        /// 失敗メッセージリスト
        /// </summary>
        private Renrano.Utility.Dialog.MessageListDialog message;

        /// <summary>
        /// インスタンス
        /// </summary>
        private static FailedMessageList instance;

        /// <summary>
        /// 複数出力防止用
        /// </summary>
        private HashSet<string> failedMessageHash;
        /// <summary>
        /// Holds the current sheet name; SetFailedConvert uses it as the sheet column unless a
        /// failure type takes the sheet from its own first argument.
        /// </summary>
        private StateCondition<string> currentPageName = new StateCondition<string>(null, null);
        /// <summary>
        /// Maps a document name to its page; it is filled only by CreateSection_CurrentPage and
        /// read by the pan action of clickable rows.
        /// </summary>
        private Dictionary<string, IDataCore> documents_ = new Dictionary<string, IDataCore>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private FailedMessageList()
        {
            // ReSetFlgs creates the hash set and dialog that SetFailedConvert needs; without it
            // the first call would throw on null fields.
            this.ReSetFlgs();
        }

        /// <summary>
        /// インスタンスプロパティ
        /// </summary>
        public static FailedMessageList Instance
        {
            get
            {
                // The instance is created on first access, and every caller then shares its
                // messages, documents and current page.
                if (instance == null)
                {
                    instance = new FailedMessageList();
                }

                return instance;
            }
        }

        /// <summary>
        /// 失敗メッセージの追加
        /// </summary>
        /// <param name="type">タイプと出力フォーマット</param>
        /// <param name="args">引数</param>
        public void SetFailedConvert(FailedType type, params string[] args)
        {
            string convertError = string.Empty;
            string state = string.Empty;
            string convertDetail = string.Empty;
            // -1 means no target; canPan turns true only when the last argument parses as an
            // integer.
            int pan = -1;
            bool canPan = false;

            if (args == null)
            {
                // A null args becomes a one-element array with a null entry, so only the types
                // that expect exactly one argument, plus BarToSlash, get past their count check.
                args = new string[1];
            }

            // By default the sheet column is the current page name; UnConnectedPowerTypePin,
            // LibraryPinNoOverlap, CorrectDuplicateReference and
            // FailedDinNotMatchOnOverwriteDocument replace it with args[0].
            state = currentPageName.State;

            switch (type)
            {
                case FailedType.NetNameOverride:
                    // Each type needs an exact argument count, and any other count throws
                    // InvalidProgramException before anything is recorded.
                    if (args.Length != 4)
                    {
                        throw new System.InvalidProgramException();
                    }

                    convertError = global::System.Renrano_.Message(global::System.LM.Message.Mes_Converter_NetNameOverride);
                    convertDetail = String_.F("X={0}.Y={1}.Angle={2}", IList_.At(args, 0), IList_.At(args, 1), IList_.At(args, 2));
                    // Example: args {"10","20","90","42"} gives detail "X=10.Y=20.Angle=90" and
                    // pan target 42; if the last value were "abc", canPan would stay false and the
                    // row would not be clickable.
                    canPan = int.TryParse(IList_.At(args, 3), out pan);
                    break;

                case FailedType.LabelOverride:
                    if (args.Length != 5)
                    {
                        throw new System.InvalidProgramException();
                    }

                    convertError = global::System.Renrano_.Message(global::System.LM.Message.Mes_Converter_LabelOverride);
                    convertDetail = String_.F("View={0}.X={1}.Y={2}.Angle={3}", IList_.At(args, 0), IList_.At(args, 1), IList_.At(args, 2), IList_.At(args, 3));
                    // The fifth argument is the pan target; the first four are view, coordinates
                    // and angle.
                    canPan = int.TryParse(IList_.At(args, 4), out pan);
                    break;

                case FailedType.VisiblePinNameText:
                    if (args.Length != 4)
                    {
                        throw new System.InvalidProgramException();
                    }

                    convertError = global::System.Renrano_.Message(global::System.LM.Message.Mes_Converter_VisiblePinNameText);
                    convertDetail = String_.F("X={0}.Y={1}.Angle={2}", IList_.At(args, 0), IList_.At(args, 1), IList_.At(args, 2));
                    canPan = int.TryParse(IList_.At(args, 3), out pan);
                    break;

                case FailedType.PinNameOverride:
                    if (args.Length != 5)
                    {
                        throw new System.InvalidProgramException();
                    }

                    convertError = global::System.Renrano_.Message(global::System.LM.Message.Mes_Converter_PinNameOverride);
                    convertDetail = String_.F("Text={0}.X={1}.Y={2}.Angle={3}", IList_.At(args, 0), IList_.At(args, 1), IList_.At(args, 2), IList_.At(args, 3));
                    canPan = int.TryParse(IList_.At(args, 4), out pan);
                    break;

                case FailedType.PinNamePoint:
                    if (args.Length != 2)
                    {
                        throw new System.InvalidProgramException();
                    }

                    convertError = global::System.Renrano_.Message(global::System.LM.Message.Mes_Converter_PinNamePoint);
                    // This type never sets canPan, so its rows are never clickable.
                    convertDetail = String_.F("PinName={0}.Point={1}", IList_.At(args, 0), IList_.At(args, 1));
                    break;

                case FailedType.AddPinNameText:
                    if (args.Length != 2)
                    {
                        throw new System.InvalidProgramException();
                    }

                    // args[0] picks the message: empty gives the generic text with args[1] as
                    // detail, the name of PowerPinItem or PortPinItem gives their own text, and
                    // any other value is treated as a device name with args[1] as pin number.
                    if (string.IsNullOrEmpty(IList_.At(args, 0)))
                    {
                        convertError = global::System.Renrano_.Message(global::System.LM.Message.Mes_Converter_AddPinNameText);
                        convertDetail = IList_.At(args, 1);
                    }
                    else if (IList_.At(args, 0) == global::Renrano.Type.ItemType.PowerPinItem.ToString())
                    {
                        convertError = global::System.Renrano_.Message(global::System.LM.Message.Mes_Converter_AddPowerPinNameText);
                        convertDetail = IList_.At(args, 1);
                    }
                    else if (IList_.At(args, 0) == global::Renrano.Type.ItemType.PortPinItem.ToString())
                    {
                        convertError = global::System.Renrano_.Message(global::System.LM.Message.Mes_Converter_AddPortPinNameText);
                        convertDetail = IList_.At(args, 1);
                    }
                    else
                    {
                        convertError = global::System.Renrano_.Message(global::System.LM.Message.Mes_Converter_AddPinNameText);
                        convertDetail = String_.F("Device={0}. PinNumber={1}", IList_.At(args, 0), IList_.At(args, 1));
                    }

                    break;

                case FailedType.AddReferenceText:
                    if (args.Length != 1)
                    {
                        throw new System.InvalidProgramException();
                    }

                    convertError = global::System.Renrano_.Message(global::System.LM.Message.Mes_Converter_AddReferenceText);
                    convertDetail = String_.F("DeviceSignLifeID={0}", IList_.At(args, 0));
                    break;

                case FailedType.BarToSlash:
                    // This type reads no arguments and leaves the detail empty, so any args value,
                    // even null, is accepted.
                    convertError = global::System.Renrano_.Message(global::System.LM.Message.Mes_Converter_BarToSlash);
                    break;

                case FailedType.ChangeNetName:
                    if (args.Length != 2)
                    {
                        throw new System.InvalidProgramException();
                    }

                    convertError = global::System.Renrano_.Message(global::System.LM.Message.Mes_Converter_ChangeNetName);
                    convertDetail = String_.F("PinName={0}.SignalName={1}", IList_.At(args, 0), IList_.At(args, 1));
                    break;

                case FailedType.DeviceBlock:
                    if (args.Length != 1)
                    {
                        throw new System.InvalidProgramException();
                    }

                    convertError = global::System.Renrano_.Message(global::System.LM.Message.Mes_Converter_DeviceBlock);
                    convertDetail = String_.F("DeviceSignLifeID={0}", IList_.At(args, 0));
                    break;

                case FailedType.XmlInvalid:
                    if (args.Length != 1)
                    {
                        throw new System.InvalidProgramException();
                    }

                    convertError = global::System.Renrano_.Message(global::System.LM.Message.Mes_Converter_XmlInvalid);
                    convertDetail = String_.F("AreaResistance={0}", IList_.At(args, 0));
                    break;

                case FailedType.UnConnectedPowerTypePin:
                    if (args.Length != 5)
                    {
                        throw new System.InvalidProgramException();
                    }

                    convertError = global::System.Renrano_.Message(global::System.LM.Message.Mes_Converter_UnConnectedPowerTypePin);
                    // The sheet comes from args[0] here, not from the current page, so the warning
                    // can name a sheet other than the active one.
                    state = IList_.At(args, 0);
                    convertDetail = String_.F("Device={0}.PinName={1}.PinNumber={2}", IList_.At(args, 1), IList_.At(args, 2), IList_.At(args, 3));
                    canPan = int.TryParse(IList_.At(args, 4), out pan);
                    break;

                case FailedType.BusNetPinName:
                    if (args.Length != 3)
                    {
                        throw new System.InvalidProgramException();
                    }

                    convertError = global::System.Renrano_.Message(global::System.LM.Message.Mes_Converter_BusNetPinName);
                    convertDetail = String_.F("PinName={0}.SignalName={1}.DeviceName={2}", IList_.At(args, 0), IList_.At(args, 1), IList_.At(args, 2));
                    break;

                case FailedType.BusNetName:
                    if (args.Length != 2)
                    {
                        throw new System.InvalidProgramException();
                    }

                    convertError = global::System.Renrano_.Message(global::System.LM.Message.Mes_Converter_BusNetName);
                    convertDetail = String_.F("PinName={0}.SignalName={1}", IList_.At(args, 0), IList_.At(args, 1));
                    break;

                case FailedType.LibraryPinNoOverlap:
                    if (args.Length != 3)
                    {
                        throw new System.InvalidProgramException();
                    }

                    convertError = global::System.Renrano_.Message(global::System.LM.Message.Mes_Converter_LibraryPinNoOverlap);
                    state = IList_.At(args, 0);
                    convertDetail = String_.F("LibraryName={0}.PinNumber={1}", IList_.At(args, 1), IList_.At(args, 2));
                    break;

                case FailedType.CorrectDuplicateReference:
                    if (args.Length != 3)
                    {
                        throw new System.InvalidProgramException();
                    }

                    string comp1 = IList_.At(args, 1);
                    string comp2 = IList_.At(args, 2);
                    // Both references go into the localized message itself, and the detail column
                    // stays empty.
                    convertError = global::System.Renrano_.Message(global::System.LM.Message.Mes_Converter_CorrectDuplicateReference, comp1, comp2);
                    state = IList_.At(args, 0);
                    break;

                case FailedType.FailedDinNotMatchOnOverwriteDocument:
                    // Page, part reference, pin number, the net the pin had before, and the pin's ID.
                    if (args.Length != 5)
                    {
                        throw new System.InvalidProgramException();
                    }

                    convertError = global::System.Renrano_.Message(global::System.LM.Message.Mes_Converter_FailedDinNotMatchOnOverwriteDocument);
                    state = IList_.At(args, 0);
                    convertDetail = String_.F("Reference={0}.PinNumber={1}.Net={2}", IList_.At(args, 1), IList_.At(args, 2), IList_.At(args, 3));
                    canPan = int.TryParse(IList_.At(args, 4), out pan);
                    break;

                default:
                    // Any FailedType value without a case throws, including values added to the
                    // enum later.
                    throw new System.InvalidProgramException();
            }

            // A warning with no sheet, either because no page section is active or because args[0]
            // is empty, is silently dropped.
            if (string.IsNullOrEmpty(state))
            {
                return;
            }

            // 同じ失敗文が未登録の場合のみ追加
            if (this.failedMessageHash.Add(String_.F(
                    "Message.FailedConvert\n{0}\n{1}\n{2}",
                    convertError,
                    state,
                    convertDetail)))
            {
                // The duplicate key above joins message, sheet and detail but not the pan target,
                // so for identical text only the first call's target is kept.
                if (canPan)
                {
                    // The row's SelectAction captures this call's sheet name and pan value, so a
                    // later click still uses them after the current page has changed.
                    this.message.AddMessage(new MessageListDialog.RowArgs
                    {
                        CaptionType = MessageCaptionType.Warning,
                        Messages = new[] { convertError, state, convertDetail },
                        SelectAction = () =>
                        {
                            // MainFrame is cleared by ReSetFlgs, so a click pans only if a caller
                            // has set it again since the last reset.
                            if (MainFrame != null)
                            {
                                // The lookup needs the sheet name to have been registered through
                                // CreateSection_CurrentPage; the dictionary indexer throws
                                // KeyNotFoundException for a name that was not.
                                PanInfomationProvider provider = new PanInfomationProvider(documents_[state], pan, true);
                                MainFrame.Commands.Pan.Exucecute(provider.ProjectPath, provider.SheetPath, provider.TargetID);
                            }
                        },
                    });
                    return;
                }

                // Rows without a numeric target are added as plain warnings with no click action.
                this.message.AddMessage(MessageCaptionType.Warning, new string[] { convertError, state, convertDetail });
            }
        }

        /// <summary>
        /// 失敗メッセージのリセット
        /// </summary>
        public void ReSetFlgs()
        {
            // Only MainFrame, the duplicate set and the dialog are renewed; documents_, the
            // current page state and ProjectPath survive a reset.
            this.MainFrame = null;
            this.failedMessageHash = new HashSet<string>();
            // The three columns match the row order {convertError, state, convertDetail}:
            // localized message, sheet name, detail text.
            this.message = new Renrano.Utility.Dialog.MessageListDialog(Renrano.Utility.Dialog.MessageListDialog.ButtonType.OK, Renrano.Type.MessageCaptionType.Information);
            this.message.TopMessage = global::System.LM.GetResource(global::System.LM.Message.Mes_CQ_Convert_SucceedAndDetailedMessage);
            this.message.ResetColumns();
            this.message.AddColumn(global::System.LM.GetResource(global::System.LM.String.Str_Deteil), 410);
            this.message.AddColumn(global::System.LM.GetResource(global::System.LM.String.Str_Sheet), 170);
            this.message.AddColumn(global::System.LM.GetResource(global::System.LM.String.Str_Description), 220);
        }

        /// <summary>
        /// The window whose Pan command clickable rows call; it stays null after each reset until a
        /// caller assigns it.
        /// </summary>
        public Renrano.Interface.UI.Window.IRenranoWindow MainFrame;

        /// <summary>
        /// 失敗メッセージ表示
        /// </summary>
        /// <returns>遷移したか</returns>
        public bool ShowFailedMessageDialog()
        {
            bool ret = false;
            // The loop body runs at most once: it shows the dialog a single time if there is at
            // least one row.
            for (int msgCount = 0; msgCount < ((Renrano.Utility.Interface.IMessageListDialog)this.message).Count; msgCount++)
            {
                this.message.ShowDialog();
                ret = true;
                break;
            }
            // The reset runs even when nothing was shown, which also clears MainFrame.
            this.ReSetFlgs();

            // True only when the dialog was actually shown.
            return ret;
        }

        /// <summary>
        /// タイプリスト
        /// </summary>
        public enum FailedType
        {
            /// <summary>
            /// Each member has its own case in SetFailedConvert, which sets the required argument
            /// count and the detail format.
            /// </summary>
            NetNameOverride = 0,
            LabelOverride = 1,
            VisiblePinNameText = 2,
            PinNameOverride = 3,
            PinNamePoint = 4,
            AddPinNameText = 5,
            AddReferenceText = 6,
            BarToSlash = 7,
            ChangeNetName = 8,
            DeviceBlock = 9,
            XmlInvalid = 10,
            UnConnectedPowerTypePin = 11,
            BusNetPinName = 12,
            BusNetName = 13,
            LibraryPinNoOverlap = 14,
            CorrectDuplicateReference = 15,
            // Named by the main frame's schematic import (061): a part pin that an overwritten document puts on another net.
            FailedDinNotMatchOnOverwriteDocument = 16,
        }

        public string ProjectPath = string.Empty;

        public IDisposable CreateSection_CurrentPage(IDataCore page)
        {
            // The page is stored under its DocumentName so that a pan action created later can
            // find it; an entry with the same name is overwritten.
            documents_[page.DocumentName] = page;
            // The page's name becomes the sheet state through the section returned by the state
            // holder.
            return currentPageName.CreateSection_Change(page.DocumentName);
        }

        public IDisposable CreateSection_CurrentPageName(string pageName)
        {
            // This sets only the name, so rows made under it can pan only if a page of that name
            // was registered through CreateSection_CurrentPage.
            return currentPageName.CreateSection_Change(pageName);
        }

        public string GetCurrentPageName()
        {
            // This is the same value SetFailedConvert uses as the default sheet column.
            return currentPageName.State;
        }
    }
}
