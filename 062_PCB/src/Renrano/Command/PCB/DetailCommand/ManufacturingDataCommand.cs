/*
 * Checks PCB items against manufacturing-output rules and turns each problem into a row for a
 * message list dialog, with a click action that pans the view to the item. CheckManufacturingType
 * sorts one item into a set of ExportFlag bits from its line thickness, line style and font. For
 * an export, GetFatalErrorMessages gathers route and copper items from every given data core,
 * keeps those on enabled output layers of the chosen format's setting, and yields an error row for
 * each thin line. CheckFatalError shows those rows and returns false when any exist.
 * GetFatalWarningMessages checks one item with no layer filter and yields a warning row for each
 * flag it finds; CheckFatalWarning adds those rows to a dialog the caller owns.
 */
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility.Checker;
using static Renrano.Utility.Dialog.MessageListDialog;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// 製造データのコマンドクラスです。
    /// シングルトン。
    /// </summary>
    public class ManufacturingDataCommand
    {
        #region 変数...

        /// <summary>
        /// シングルトンのインスタンス
        /// </summary>
        private static ManufacturingDataCommand _instance;

        #endregion

        #region コンストラクタ...

        /// <summary>
        /// シングルトンのコンストラクタ
        /// </summary>
        private ManufacturingDataCommand()
        {
        }

        #endregion

        #region プロパティ...

        /// <summary>
        /// getter：このクラスインスタンス
        /// </summary>
        public static ManufacturingDataCommand Instance
        {
            get
            {
                // The instance is created on first access, and every later access returns that
                // same instance; it holds no per-call state.
                if (_instance == null)
                {
                    _instance = new ManufacturingDataCommand();
                }

                return _instance;
            }
        }

        #endregion

        #region メソッド...

        /// <summary>
        /// 対象オブジェクトが警告が必要なものかを確認するメソッド
        /// </summary>
        /// <param name="p">対象オブジェクト</param>
        /// <returns>警告の種類を示すビットフィールド</returns>
        private ExportFlag CheckManufacturingType(AbstractData p)
        {
            // The item type is reduced to its bit type so related kinds share one branch below;
            // any bit type not listed falls to default and yields None.
            var pt = p.ItemType.ToBitType();

            switch (pt)
            {
                case PCBItemType.BitType.ComLine:
                case PCBItemType.BitType.Line:
                case PCBItemType.BitType.Retract:
                case PCBItemType.BitType.Template:
                case PCBItemType.BitType.Dam:
                    // A thickness of 100 or less counts as thin: 100 gives ThinLine, while 101
                    // returns None at once, so a thick line is never reported as non-solid.
                    if (p.SharedLineThickness > 100L)
                    {
                        return ExportFlag.None;
                    }

                    var res = ExportFlag.ThinLine;

                    // Non-solid style is only added on top of ThinLine; e.g. thickness 50 with a
                    // non-solid line type gives ThinLine | NonSolidLine = 1 | 65536 = 65537.
                    if (p.SharedLineType != LineType.Solid)
                    {
                        res |= ExportFlag.NonSolidLine;
                    }

                    return res;
                case PCBItemType.BitType.Arc:
                case PCBItemType.BitType.ComArc:
                case PCBItemType.BitType.ArcRoute:
                    // Arc kinds follow the same rule as straight lines: 100 or less is thin, and a
                    // non-solid type adds NonSolidLine.
                    if (p.SharedLineThickness > 100L)
                    {
                        return ExportFlag.None;
                    }

                    var r = ExportFlag.ThinLine;

                    if (p.SharedLineType != LineType.Solid)
                    {
                        r |= ExportFlag.NonSolidLine;
                    }

                    return r;
                case PCBItemType.BitType.Text:
                case PCBItemType.BitType.ComText:
                    // Vector text is judged only by its stroke thickness, with the same limit of
                    // 100; the font name is not looked at in that case.
                    if (p.SharedUseVectorFont)
                    {
                        if (p.SharedTextLineThickness > 100L)
                        {
                            return ExportFlag.None;
                        }

                        return ExportFlag.ThinLine;
                    }

                    // Non-vector text always gets a flag: a font name found in
                    // StringChecker.DotNetDrawingFonts gives DotNetFont, and any other name gives
                    // UnknownFont.
                    if (!StringChecker.DotNetDrawingFonts.Contains(p.SharedFontName))
                    {
                        return ExportFlag.UnknownFont;
                    }

                    return ExportFlag.DotNetFont;
                case PCBItemType.BitType.DynamicCopper:
                case PCBItemType.BitType.Plane:
                    if (p.SharedUseMesh && p.SharedPlaneFilledType == PlaneFilledType.Pattern || p.SharedOutlineThickness > 100L && p.SharedInnerlineThickness > 100L)
                    {
                        return ExportFlag.None;
                    }

                    return ExportFlag.ThinLine;
                case PCBItemType.BitType.Pad:
                case PCBItemType.BitType.HoleLessVia:
                case PCBItemType.BitType.Via:
                case PCBItemType.BitType.Fiducial_PTH:
                case PCBItemType.BitType.MountHole:
                case PCBItemType.BitType.SolidTestPoint:
                case PCBItemType.BitType.Sewing:
                case PCBItemType.BitType.ReferenceDimension:
                case PCBItemType.BitType.Dimension:
                case PCBItemType.BitType.Leader:
                    // These kinds can carry both text and dimension lines, so the flags build up
                    // from None: the text part sets ThinLine or DotNetFont, and the dimension part
                    // can then add ThinLine.
                    var rd = ExportFlag.None;

                    if (p.SharedUseVectorFont)
                    {
                        if (p.SharedTextLineThickness <= 100L)
                        {
                            rd = ExportFlag.ThinLine;
                        }
                    }
                    else
                    {
                        // Without a vector font, the text gives DotNetFont here whatever the font
                        // name is, unlike the Text branch, which can give UnknownFont.
                        rd = ExportFlag.DotNetFont;
                    }

                    // Example: non-vector text with dimension thickness 50 gives DotNetFont |
                    // ThinLine = 257; vector text at thickness 80 with dimension thickness 80
                    // gives ThinLine once, since ORing the same bit changes nothing.
                    if (p.SharedDimensionLineThickness <= 100L)
                    {
                        rd |= ExportFlag.ThinLine;
                    }

                    return rd;
                default:
                    return ExportFlag.None;
            }
        }

        /// <summary>
        /// シェイプが出力レイヤであるかを確認するメソッド
        /// </summary>
        /// <param name="p">ガーバ設定</param>
        /// <param name="x">対象オブジェクト</param>
        /// <returns>出力レイヤ内ならTRUE</returns>
        private bool IsOutputLayer(GerberSetting p, AbstractData x)
        {
            // The first enabled setting whose IsExportLayer accepts the item's layer, layer type
            // and inner-layer type name decides true; disabled settings are skipped, and an empty
            // or all-disabled list gives false.
            foreach (ExportLayerSetting setting in p.ExportLayerSettings)
            {
                if (!setting.IsEnable)
                {
                    continue;
                }

                if (setting.IsExportLayer(x.SharedLayer, x.SharedLayerType, x.ItemType.ToInnerLayerType().ToString()))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// シェイプが出力レイヤであるかを確認するメソッド
        /// </summary>
        /// <param name="p">odb++設定</param>
        /// <param name="x">対象オブジェクト</param>
        /// <returns>出力レイヤ内ならTRUE</returns>
        private bool IsOutputLayer(OdbSetting p, AbstractData x)
        {
            // This runs the same test as the Gerber overload, over the ODB++ layer settings.
            foreach (ExportOdbLayerSetting setting in p.ExportLayerSettings)
            {
                if (!setting.IsEnable)
                {
                    continue;
                }

                if (setting.IsExportLayer(x.SharedLayer, x.SharedLayerType, x.ItemType.ToInnerLayerType().ToString()))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// シェイプが出力レイヤであるかを確認するメソッド
        /// </summary>
        /// <param name="p">IPC設定</param>
        /// <param name="x">対象オブジェクト</param>
        /// <returns>出力レイヤ内ならTRUE</returns>
        private bool IsOutputLayer(IPCSetting p, AbstractData x)
        {
            // This runs the same test over the IPC layer settings; the three overloads differ only
            // in the setting types they walk.
            foreach (ExportIPCLayerSetting setting in p.ExportLayerSettings)
            {
                if (!setting.IsEnable)
                {
                    continue;
                }

                if (setting.IsExportLayer(x.SharedLayer, x.SharedLayerType, x.ItemType.ToInnerLayerType().ToString()))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 致命的なエラーがあるかチェックするメソッド
        /// </summary>
        /// <param name="window">ウィンドウ</param>
        /// <param name="cores">対象DataCore</param>
        /// <param name="export">出力フォーマット（1:ガーバ、2:ODB++、3:IPC）</param>
        /// <returns>致命的なエラーがない場合True</returns>
        public bool CheckFatalError(IPCBDataCore window, List<IPCBDataCoreInfo> cores, int export)
        {
            // The using block disposes the dialog on both return paths, whether it was shown or
            // stayed empty.
            using (var ms = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OK, MessageCaptionType.Error))
            {
                ms.TopMessage = LanguageMessages.GetResource(LanguageMessages.Message._569);

                ms.ResetColumns();
                // Four columns match the order GetFatalErrorMessages fills each row's Messages:
                // item type, layer, position, message. Only the first gets a fixed width of 76;
                // the others are passed NaN.
                ms.AddColumn(LanguageMessages.GetResource(StringTable.GetString(71024)), 76);
                ms.AddColumn(LanguageMessages.GetResource(StringTable.GetString(71033)), double.NaN);
                ms.AddColumn(LanguageMessages.GetResource(StringTable.GetString(71013)), double.NaN);
                ms.AddColumn(LanguageMessages.GetResource(StringTable.GetString(71022)), double.NaN);

                foreach (var item in GetFatalErrorMessages(window, cores, export))
                {
                    ms.AddMessage(item);
                }

                // Any error row blocks: the dialog is shown modally and false is returned. With no
                // rows, nothing is shown and the method returns true.
                if (ms.IsValidListMessages)
                {
                    ms.ShowDialog();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 重大な警告チェック（探索＆フォントチェック）
        /// </summary>
        /// <param name="window">ウィンドウ</param>
        /// <param name="obj">対象のオブジェクト</param>
        /// <param name="msdialog">出力ダイアログ</param>
        /// <param name="isPanel">パネル表示かどうか（選択時のパン方法に影響する）</param>
        /// <returns>警告がある場合True</returns>
        public bool CheckFatalWarning(IPCBDataCore window, AbstractData obj, IMessageListDialog msdialog, bool isPanel)
        {
            // res is a lazy iterator, so the checks run while the foreach adds rows. Any() below
            // starts the iterator again to tell whether at least one row exists.
            var res = GetFatalWarningMessages(window, obj, isPanel);
            
            foreach (var item in res)
            {
                msdialog.AddMessage(item);
            }

            return res.Any();
        }

        /// <summary>
        /// 致命的なエラーのメッセージを取得するイテレータ
        /// </summary>
        /// <param name="window">ウィンドウインスタンス</param>
        /// <param name="cores">対象コア</param>
        /// <param name="export">出力形式（1:ガーバ、2:ODB++、3:IPC）</param>
        /// <returns>メッセージ配列イテレータ</returns>
        public IEnumerable<RowArgs> GetFatalErrorMessages(IPCBDataCore window, IEnumerable<IPCBDataCoreInfo> cores, int export)
        {
            // Count() walks cores once here and the foreach walks it again below, so cores must
            // give the same items on each enumeration. With more than one core, a row's pan action
            // may target an item from another board.
            bool ismultiPcbid = cores.Count() > 1;

            var list = new List<AbstractData>();

            // Only route, arc route, poly route and dynamic copper items are checked for errors;
            // other item kinds on output layers are not reported here.
            foreach (var core in cores)
            {
                list.AddRange(core.DataManager.Objects.ObjectTypeObjects(PCBItemType.Route));
                list.AddRange(core.DataManager.Objects.ObjectTypeObjects(PCBItemType.ArcRoute));
                list.AddRange(core.DataManager.Objects.ObjectTypeObjects(PCBItemType.PolyRoute));
                list.AddRange(core.DataManager.Objects.ObjectTypeObjects(PCBItemType.DynamicCopper));
            }

            GerberSetting gerber = null;
            OdbSetting odb = null;
            IPCSetting ipc = null;

            // The value of export sets at most one of the three settings; for any other value all
            // stay null, no layer filter below runs, and every collected item is checked.
            if (export == 1)
            {
                gerber = window.Environment.GerberSetting;
            }
            else if(export == 2)
            {
                odb = window.Environment.OdbSetting;
            }
            else if(export == 3)
            {
                ipc = window.Environment.IPCSetting;
            }

            foreach (var obj in list)
            {
                if (export == 1)
                {
                    if (!IsOutputLayer(gerber, obj))
                    {
                        continue;
                    }
                }
                else if (export == 2)
                {
                    if (!IsOutputLayer(odb, obj))
                    {
                        continue;
                    }
                }
                else if(export == 3)
                {
                    if (!IsOutputLayer(ipc, obj))
                    {
                        continue;
                    }
                }

                var check = CheckManufacturingType(obj);
                // Items with no flag at all are skipped before any layer lookup or formatting is
                // done.
                if (check == ExportFlag.None)
                {
                    continue;
                }

                // The center point's coordinates are converted to the window's unit and formatted
                // with the string table pattern to give the position column.
                string p = string.Format(StringTable.GetString(70999), obj.CenterPoint().X.Conversion(window.Environment.Unit), obj.CenterPoint().Y.Conversion(window.Environment.Unit));
                // The physical layer is looked up from the item's layer, then the view layer from
                // that physical layer's number and the item's layer type; the layer column reads
                // "physical name:view name".
                AbstractPhysicalLayer pl = window.Environment.LayerSetting.GetPhysicalLayer(obj.SharedLayer);
                AbstractLayer al = window.Environment.LayerSetting.GetLayer(pl.SharedNo, obj.SharedLayerType);
                string el = string.Format("{0}:{1}", pl.SharedName, al.ViewName);

                // ID and area go into locals declared inside the loop, so each row's SelectAction
                // captures its own item rather than the iterator's later state.
                var itemid = obj.ID;
                var itemarea = obj.GetArea();
                // The window must also implement IPCBDataCoreInfo, or this cast throws
                // InvalidCastException when the iterator reaches this line.
                var samecore = ((IPCBDataCoreInfo)window).PCBID == obj.BelongDataCore.PCBID;

                // A row is yielded only when the flags include ThinLine; NonSolidLine, DotNetFont
                // and UnknownFont alone produce no error row in this method.
                if ((check & ExportFlag.ThinLine) == ExportFlag.ThinLine)
                {
                    yield return new RowArgs()
                    {
                        CaptionType = MessageCaptionType.Error,
                        Messages = new string[] { ((QType)obj.ItemType).ToDescription(), el, p, Renrano_.Message(LanguageMessages.Message._1230) },
                        SelectAction = () =>
                        {
                            if (ismultiPcbid && !samecore)
                            {
                                // For an item on another core, the view does not pan by ID; it
                                // pans to the item's area, from (X, Y) to (X + Width, Y + Height).
                                window.CommandManager.Commands.Pan.Exucecute(itemarea.X, itemarea.Y, itemarea.X + itemarea.Width, itemarea.Y + itemarea.Height);
                            }
                            else
                            {
                                window.CommandManager.Commands.Pan.Exucecute(itemid);
                            }
                        }
                    };
                }
            }
        }

        /// <summary>
        /// 重大な警告のメッセージを取得するイテレータ
        /// </summary>
        /// <param name="window">ウィンドウインスタンス</param>
        /// <param name="obj">対象オブジェクト</param>
        /// <param name="isPanel">パネル表示かどうか（選択時のパン方法に影響する）</param>
        /// <returns>メッセージ配列イテレータ</returns>
        public IEnumerable<RowArgs> GetFatalWarningMessages(IPCBDataCore window, AbstractData obj, bool isPanel)
        {
            // Unlike the error check, no output-layer filter runs here; the flags alone decide the
            // rows, and None ends the iterator with no rows.
            var z = CheckManufacturingType(obj);
            if (z == ExportFlag.None)
            {
                yield break;
            }

            string p = string.Format(StringTable.GetString(70978), obj.CenterPoint().X.Conversion(window.Environment.Unit), obj.CenterPoint().Y.Conversion(window.Environment.Unit));
            AbstractPhysicalLayer pl = window.Environment.LayerSetting.GetPhysicalLayer(obj.SharedLayer);
            AbstractLayer al = window.Environment.LayerSetting.GetLayer(pl.SharedNo, obj.SharedLayerType);
            string el = string.Format("{0}:{1}", pl.SharedName, al.ViewName);

            var itemid = obj.ID;
            var itemarea = obj.GetArea();
            // The ?. makes an item with no BelongDataCore compare against null, so it counts as
            // being on a different core.
            var samecore = ((IPCBDataCoreInfo)window).PCBID == obj.BelongDataCore?.PCBID;

            // Each set flag yields its own warning row, in the fixed order ThinLine, NonSolidLine,
            // DotNetFont, UnknownFont; e.g. flags 65537 yield two rows.
            if ((z & ExportFlag.ThinLine) == ExportFlag.ThinLine)
            {
                yield return new RowArgs()
                {
                    CaptionType = MessageCaptionType.Warning,
                    Messages = new string[] { ((QType)obj.ItemType).ToDescription(), el, p, Renrano_.Message(LanguageMessages.Message._1229) },
                    SelectAction = () =>
                    {
                        // The area pan is chosen from isPanel here rather than from the number of
                        // cores; outside panel view, the item is always panned to by ID.
                        if (isPanel && !samecore)
                        {
                            window.CommandManager.Commands.Pan.Exucecute(itemarea.X, itemarea.Y, itemarea.X + itemarea.Width, itemarea.Y + itemarea.Height);
                        }
                        else
                        {
                            window.CommandManager.Commands.Pan.Exucecute(itemid);
                        }
                    }
                };
            }

            // CheckManufacturingType only sets NonSolidLine together with ThinLine, so such an
            // item always gets the thin-line row first.
            if ((z & ExportFlag.NonSolidLine) == ExportFlag.NonSolidLine)
            {
                yield return new RowArgs()
                {
                    CaptionType = MessageCaptionType.Warning,
                    Messages = new string[] { ((QType)obj.ItemType).ToDescription(), el, p, Renrano_.Message(LanguageMessages.Message._1231) },
                    SelectAction = () =>
                    {
                        if (isPanel && !samecore)
                        {
                            window.CommandManager.Commands.Pan.Exucecute(itemarea.X, itemarea.Y, itemarea.X + itemarea.Width, itemarea.Y + itemarea.Height);
                        }
                        else
                        {
                            window.CommandManager.Commands.Pan.Exucecute(itemid);
                        }
                    }
                };
            }
            // DotNetFont comes from non-vector text in the Text branch, or from the pad and
            // dimension kinds when they have no vector font.
            if ((z & ExportFlag.DotNetFont) == ExportFlag.DotNetFont)
            {
                yield return new RowArgs()
                {
                    CaptionType = MessageCaptionType.Warning,
                    Messages = new string[] { ((QType)obj.ItemType).ToDescription(), el, p, Renrano_.Message(LanguageMessages.Message._1226) },
                    SelectAction = () =>
                    {
                        if (isPanel && !samecore)
                        {
                            window.CommandManager.Commands.Pan.Exucecute(itemarea.X, itemarea.Y, itemarea.X + itemarea.Width, itemarea.Y + itemarea.Height);
                        }
                        else
                        {
                            window.CommandManager.Commands.Pan.Exucecute(itemid);
                        }
                    }
                };
            }
            // UnknownFont comes only from non-vector text whose font name is not in the .NET
            // drawing font list.
            if ((z & ExportFlag.UnknownFont) == ExportFlag.UnknownFont)
            {
                yield return new RowArgs()
                {
                    CaptionType = MessageCaptionType.Warning,
                    Messages = new string[] { ((QType)obj.ItemType).ToDescription(), el, p, Renrano_.Message(LanguageMessages.Message._1200) },
                    SelectAction = () =>
                    {
                        if (isPanel && !samecore)
                        {
                            window.CommandManager.Commands.Pan.Exucecute(itemarea.X, itemarea.Y, itemarea.X + itemarea.Width, itemarea.Y + itemarea.Height);
                        }
                        else
                        {
                            window.CommandManager.Commands.Pan.Exucecute(itemid);
                        }
                    }
                };
            }
        }

        #endregion

        /// <summary>
        /// 出力時の警告の種類を示すビットフィールド列挙子
        /// </summary>
        internal enum ExportFlag : int
        {
            /// <summary>
            /// エラーなし
            /// </summary>
            None = 0,
            /// <summary>
            /// 線幅が細い
            /// </summary>
            ThinLine = 1,
            /// <summary>
            /// 線幅が太い
            /// </summary>
            ThickLine = 16,
            /// <summary>
            /// .NETの描画フォントを使用
            /// </summary>
            DotNetFont = 256,
            /// <summary>
            /// フォントが原因で発生するエラー
            /// </summary>
            UnknownFont = 4096,
            /// <summary>
            /// 線が点線で発生するエラー
            /// </summary>
            NonSolidLine = 65536
        }
    }
}
