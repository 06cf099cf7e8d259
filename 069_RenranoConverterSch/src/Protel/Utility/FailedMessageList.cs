/*
 * Collects conversion warnings into one shared message-list dialog, drops repeats, and shows them
 * all at once. A caller opens a page section with CreateSection_CurrentPage, which records the
 * page under its document name and makes that name the current page. SetFailedConvert turns a
 * FailedType and its arguments into type text, page and path columns, skips rows without a page
 * name or already added, and adds a row. When a numeric type ID is given, the row also gets a pan
 * action on selection. ShowFailedMessageDialog shows the dialog only if rows exist, then calls
 * ReSetFlgs, which also clears MainFrame and ProjectPath, so they must be set again for the next
 * run.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Interface;
using System;
using System.Collections.Generic;
using static System.LM;

namespace Renrano.Converter.Sch.Protel.Utility
{
    public class FailedMessageList
    {
        /// <summary>
        /// メインフレーム情報
        /// </summary>
        public Renrano.Interface.UI.Window.IRenranoWindow MainFrame;
        /// <summary>
        /// プロジェクトパス
        /// </summary>
        public string ProjectPath = string.Empty;
        /// <summary>
        /// 変換失敗一覧用ダイアログ
        /// </summary>
        private MessageListDialog _failedConvertDialog;
        /// <summary>
        /// 変換失敗一覧シングルトン
        /// </summary>
        private static FailedMessageList _fml;
        /// <summary>
        /// 出力済みメッセージ
        /// </summary>
        private HashSet<string> _addedMessages;

        /// <summary>
        /// 現在編集中のページ名
        /// </summary>
        private StateCondition<string> _pageCondition = new StateCondition<string>(null, null);

        /// <summary>
        /// 保存用辞書
        /// </summary>
        private Dictionary<string, IDataCore> _tempPages = new Dictionary<string, IDataCore>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private FailedMessageList()
        {
            // Calling ReSetFlgs here creates the dialog and the message set, so SetFailedConvert
            // and ShowFailedMessageDialog never meet them as null on a new instance.
            this.ReSetFlgs();
        }
        /// <summary>
        /// シングルトンインスタンス
        /// </summary>
        public static FailedMessageList Instance
        {
            get
            {
                // The single instance is created lazily on first access and reused afterwards;
                // ReSetFlgs clears its contents but never replaces it.
                if (_fml == null)
                {
                    _fml = new FailedMessageList();
                }
                return _fml;
            }
        }

        /// <summary>
        /// 指定した機能の失敗ログを格納
        /// </summary>
        /// <param name="type">変換エラー機能</param>
        public void SetFailedConvert(FailedType type, params string[] args)
        {
            string failedType = string.Empty;
            string path = string.Empty;
            string pageName = null;
            int typeID = -1;
            bool canPan = false;

            // A null argument array becomes one null element. Cases that expect one argument then
            // pass the length check, and cases expecting two, three or five throw.
            if (args == null)
            {
                args = new string[1];
            }

            // By default the page column is the name from the current page section; some cases
            // below overwrite it from their arguments.
            pageName = _pageCondition.State;

            switch (type)
            {
                // Only this case can enable panning. For example, args "A","B","C","D","12" give
                // path "A.B.C.D", typeID 12 and canPan true. With a fifth value of "x", TryParse
                // fails and the row is added without a click action.
                case FailedType.LabelOverride:
                    if (args.Length != 5)
                    {
                        throw new InvalidProgramException();
                    }
                    failedType = Renrano_.Message(Message.Mes_Converter_LabelOverride);
                    path = (string)@"{0}.{1}.{2}.{3}".F(args.At(0), args.At(1), args.At(2), args.At(3));
                    canPan = int.TryParse(args.At(4), out typeID);
                    break;
                case FailedType.AddReferenceText:
                    if (args.Length != 1)
                    {
                        throw new InvalidProgramException();
                    }
                    failedType = Renrano_.Message(Message.Mes_Converter_AddReferenceText);
                    path = (string)"データID:{0}".F(args.At(0));
                    break;
                // These three cases take no arguments and leave path empty; the argument count is
                // not checked.
                case FailedType.RoundRectangleToRectangle:
                    failedType = Renrano_.Message(Message.Mes_Converter_RoundRectangleToRectangle);
                    break;
                case FailedType.EllipseToArc:
                    failedType = Renrano_.Message(Message.Mes_Converter_EllipseToArc);
                    break;
                case FailedType.NotBezierConvert:
                    failedType = Renrano_.Message(Message.Mes_Converter_NotBezierConvert);
                    break;
                case FailedType.NotAltanateConvert:
                    if (args.Length != 1)
                    {
                        throw new InvalidProgramException();
                    }
                    failedType = Renrano_.Message(Message.Mes_Converter_NotAltanateConvert);
                    path = (string)"データID:{0}".F(args.At(0));
                    break;
                // The page column is taken from the first argument rather than the current
                // section, so this row is kept even when no page section is open.
                case FailedType.LibraryPinNoOverlap:
                    if (args.Length != 3)
                    {
                        throw new InvalidProgramException();
                    }
                    failedType = Renrano_.Message(Message.Mes_Converter_LibraryPinNoOverlap);
                    pageName = (string)"データID:{0}".F(args.At(0));
                    path = (string)"{0} {1}".F(args.At(1), args.At(2));
                    break;
                case FailedType.CorrectDuplicateReference:
                    if (args.Length != 3)
                    {
                        throw new InvalidProgramException();
                    }
                    // The type name and page are passed into the message text itself, and the
                    // first argument becomes the page column; path stays empty.
                    var typeName = args.At(1);
                    var page = args.At(2);
                    failedType = Renrano_.Message(Message.Mes_Converter_CorrectDuplicateReference, typeName, page);
                    pageName = args.At(0);
                    break;
                case FailedType.DeviceBlockSheet:
                    if (args.Length != 2)
                    {
                        throw new InvalidProgramException();
                    }
                    failedType = Renrano_.Message(Message.Mes_Converter_DeviceBlockSheetCopy);
                    pageName = (string)"データID:{0}".F(args.At(0));
                    path = (string)"データID:{0}".F(args.At(1));
                    break;
                case FailedType.EmbedImage:
                    if (args.Length != 1)
                    {
                        throw new InvalidProgramException();
                    }
                    failedType = Renrano_.Message(Message.Mes_ReadImageError);
                    path = (string)"データID:{0}".F(args.At(0));
                    break;
                // Any FailedType without a case here throws, so a new enum member needs its own
                // case.
                default:
                    throw new InvalidProgramException();
            }

            // Rows with no page name are dropped without notice, for example a case that relies on
            // the current page when no section is open.
            if (string.IsNullOrEmpty(pageName))
            {
                return;
            }

            // The key joins the three column texts, so the same type, page and path is shown once
            // until the next ReSetFlgs.
            if (!_addedMessages.Add("{0}¥n{1}¥n{2}".F(failedType, pageName, path)))
            {
                // 既存の出力と同一のため、ログに出力しない
                return;
            }

            // Without a parsed type ID, the row is added as plain text with no selection action.
            if (canPan == false)
            {
                _failedConvertDialog.AddMessage(MessageCaptionType.Warning, failedType, pageName, path);
                return;
            }

            MessageListDialog.RowArgs ra = new MessageListDialog.RowArgs();
            ra.CaptionType = MessageCaptionType.Warning;
            ra.Messages = new string[] { (string)failedType, (string)pageName, (string)path };
            // The action runs later, when the row is selected. It looks up the page recorded for
            // pageName at that time, and it does nothing if MainFrame has been left null.
            ra.SelectAction = () =>
            {
                if (this.MainFrame != null)
                {
                    PanInfomationProvider provider = new PanInfomationProvider(this._tempPages[pageName], typeID, true);
                    this.MainFrame.Commands.Pan.Exucecute(provider.ProjectPath, provider.SheetPath, provider.TargetID);
                }
            };

            _failedConvertDialog.AddMessage(ra);
        }
        /// <summary>
        /// 変換失敗ダイアログに表示する情報を初期化
        /// </summary>
        public void ReSetFlgs()
        {
            // プロジェクトパス
            ProjectPath = string.Empty;
            // メインフレーム情報
            this.MainFrame = null;
            // 出力済みメッセージ
            _addedMessages = new HashSet<string>();
            // 変換失敗一覧用ダイアログ
            _failedConvertDialog = new MessageListDialog(MessageListDialog.ButtonType.OK, MessageCaptionType.Information);
            // The top text and three columns with widths 410, 170 and 220 are set on each new
            // dialog, because ResetColumns runs on a freshly created instance every cycle.
            _failedConvertDialog.TopMessage = LM.GetResource(Message.Mes_CQ_Convert_SucceedAndDetailedMessage);
            _failedConvertDialog.ResetColumns();
            _failedConvertDialog.AddColumn(LM.GetResource("DATAファイル'NAME"), 410);
            _failedConvertDialog.AddColumn(LM.GetResource("オブジェクト種類'ID"), 170);
            _failedConvertDialog.AddColumn(LM.GetResource("貼り付け先"), 220);
        }
        /// <summary>
        /// 失敗ログが存在していたら、ダイアログを表示する
        /// </summary>
        public bool ShowFailedMessageDialog()
        {
            // ログが存在するか認識し、ダイアログを表示する
            bool log = false;
            // Count is reached through the IMessageListDialog interface; only a dialog with at
            // least one row is shown.
            if (((IMessageListDialog)_failedConvertDialog).Count > 0)
            {
                _failedConvertDialog.ShowDialog();
                log = true;
            }

            // 失敗ログ一覧を初期化する
            this.ReSetFlgs();

            // True means at least one warning row existed and the dialog was displayed.
            return log;
        }

        /// <summary>
        /// ページを開く
        /// </summary>
        /// <param name="page"></param>
        /// <returns></returns>
        public IDisposable CreateSection_CurrentPage(IDataCore page)
        {
            // A page with the same document name replaces the earlier entry. ReSetFlgs does not
            // clear this dictionary, so entries stay available to pan actions across cycles.
            _tempPages[page.DocumentName] = page;
            // The page name is made current through the returned section; SetFailedConvert reads
            // it as the default page column.
            return _pageCondition.CreateSection_Change(page.DocumentName);
        }

        /// <summary>
        /// 編集中ページ名を取得する
        /// </summary>
        /// <returns></returns>
        public string GetCurrentPageName()
        {
            // Returns the same value SetFailedConvert uses as its default page name.
            return this._pageCondition.State;
        }

        /// <summary>
        /// 変換失敗の種類列挙
        /// </summary>
        public enum FailedType
        {
            /// <summary>
            /// ラベルの重複
            /// </summary>
            LabelOverride,
            /// <summary>
            /// 参照データ名補助ラベルの配置
            /// </summary>
            AddReferenceText,
            /// <summary>
            /// RoundRectangleをRectangleに
            /// </summary>
            RoundRectangleToRectangle,
            /// <summary>
            /// Ellipseが円形でない
            /// </summary>
            EllipseToArc,
            /// <summary>
            /// Bezier変換に失敗
            /// </summary>
            NotBezierConvert,
            /// <summary>
            /// Altanate対象ではない
            /// </summary>
            NotAltanateConvert,
            /// <summary>
            /// ライブラリのPinの存在しない部分にオブジェクトが存在
            /// </summary>
            LibraryPinNoOverlap,
            /// <summary>
            /// 同一階層内の参照データ名が重複していたために補正を行った
            /// </summary>
            CorrectDuplicateReference,
            /// <summary>
            /// 部品を作成するオブジェクトは、読み込まれない
            /// </summary>
            DeviceBlockSheet,
            /// <summary>
            /// 画像のエンベッドに失敗した
            /// </summary>
            EmbedImage,
        }
    }
}
