/*
 * Collects conversion warnings in one shared MessageListDialog and shows them on request.
 * SetFailedConvert maps each FailedType to a title from System.Renrano_.Message. For most types it
 * also builds detail text from its arguments; a null argument falls back to the footprint, pad
 * number or layer name that callers set through the CreateSection_ methods. A set of title, info
 * and message keys already added drops exact repeats. ShowFailedMessageDialog shows the list only
 * if it has rows and then calls ReSetFlgs, which replaces the dialog and the set so the next run
 * starts empty.
 */
using System;
using System.Collections.Generic;
using Renrano.Utility.Dialog;
using Renrano.Utility.Interface;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.CSharp;

namespace Renrano.DesignConverter.Utility
{
    public partial class FailedMessageList
    {
        #region メンバ変数
        /// <summary>
        /// ReSetFlgs replaces this dialog, so each reset discards all rows added so far together
        /// with the old dialog's columns.
        /// </summary>
        MessageListDialog FailedMessage;
        static FailedMessageList instance;
        /// <summary>
        /// Holds the keys of the title, info and message triples already added to FailedMessage;
        /// SetFailedConvert adds a row only when its key is new here.
        /// </summary>
        HashSet<string> AlreadyOutPutMessages;
        /// <summary>
        /// This is the fallback for a null footprint-name argument, and its State is set through
        /// CreateSection_CurrentFootPrintName.
        /// </summary>
        StateCondition<string> CurrentFootPrintName = new StateCondition<string>(null, null);
        /// <summary>
        /// This is the fallback for a null pad-number argument in the messages that take a
        /// footprint and a pad.
        /// </summary>
        StateCondition<string> CurrentPadNo = new StateCondition<string>(null, null);
        /// <summary>
        /// This is the fallback for the last argument of KeepoutSharp and SplitPadLand; it holds
        /// the name built by CreateSection_CurrentRenranoLayerName.
        /// </summary>
        StateCondition<string> CurrentQuadceptLayerName = new StateCondition<string>(null, null);
        /// <summary>
        /// This is the fallback for the board layer argument of KeepoutSharp and SplitPadLand, and
        /// for OtherPad's single argument.
        /// </summary>
        StateCondition<string> CurrentBDLayerName = new StateCondition<string>(null, null);
        #endregion

        #region コンストラクタ
        /// <summary>
        /// The constructor is private by default, so the one instance comes from Instance; its
        /// ReSetFlgs call builds the first dialog and key set that SetFailedConvert needs.
        /// </summary>
        FailedMessageList()
        {
            ReSetFlgs();
        }
        #endregion

        /// <summary>
        /// 変換失敗メッセージマネージャのインスタンスを返します。
        /// </summary>
        public static FailedMessageList Instance
        {
            get
            {
                // The instance is created on first access, after which all callers share its
                // dialog, its key set and its current-state fields.
                if (instance == null)
                    instance = new FailedMessageList();
                return instance;
            }
        }

        /// <summary>
        /// 変換失敗のメッセージをリストに格納
        /// </summary>
        /// <param name="type"></param>
        /// <param name="args"></param>
        public void SetFailedConvert(FailedType type,params string[] args)
        {
            // Each of these stays empty unless the chosen case sets it, so title-only types add a
            // row with empty info and message.
            string Title = string.Empty;
            string info = string.Empty;
            string message = string.Empty;
            //デフォルト処理
            if(args == null)
            {
                // Passing null as the array itself, as in
                // SetFailedConvert(FailedType.NegaPad2Cutout, null), lands here. It becomes a
                // one-element array holding null, so it passes the length-1 check and the message
                // uses CurrentFootPrintName.State. A call with no arguments gives an empty array
                // instead, and every case with a length check then throws.
                args = new string[]{null};
            }
            // Every case with a length check throws InvalidProgramException unless args holds
            // exactly that many entries, nulls included. Within those, a null entry means the
            // matching current-state field is used. An empty string is kept as it is, because ??
            // reacts only to null.
            switch ( type )
            {
                case FailedType.LayerAssign:
                    #region レイヤー割り当て不可
                    // LayerAssign passes both strings through unformatted, the first as info and
                    // the second as message, with no current-state fallback.
                    if(args.Length != 2)
                    {
                        throw new InvalidProgramException();
                    }
                    {
                        Title = System.Renrano_.Message(259);
                        info = args.At( 0 );
                        message = args.At( 1 );
                    }
                    #endregion
                    break;
                case FailedType.RectRadiusDrill:
                    #region 矩形のパッドにユーザー指定の径、ドリルを無視
                    if(args.Length != 2)
                    {
                        throw new InvalidProgramException();
                    }
                    {
                        Title = System.Renrano_.Message(291);
                        // The format string from bn.bef(32947) gets two arguments: the footprint
                        // name, then the pad number, each falling back to its current state when
                        // null. PosiThermal, BadPosiThermal, DonutPad, MargeLayerPadlands and
                        // SplitPad2Padstack build their message the same way.
                        message = string.Format( bn.bef(32947),args.At( 0 ) ?? CurrentFootPrintName.State, args.At( 1 ) ?? CurrentPadNo.State );
                    }
                    #endregion
                    break;
                case FailedType.PosiThermal:
                    #region 正の形状でいるサーマルを無視
                    if(args.Length != 2)
                    {
                        throw new InvalidProgramException();
                    }
                    {
                        Title = System.Renrano_.Message(289);
                        message = string.Format( bn.bef(32947),args.At( 0 ) ?? CurrentFootPrintName.State, args.At( 1 ) ?? CurrentPadNo.State );
                    }
                    #endregion
                    break;
                case FailedType.BadPosiThermal:
                    #region 外形が25mil以下の正のサーマルを無視
                    if(args.Length != 2)
                    {
                        throw new InvalidProgramException();
                    }
                    {
                        Title = System.Renrano_.Message(290);
                        message = string.Format( bn.bef(32947),args.At( 0 ) ?? CurrentFootPrintName.State, args.At( 1 ) ?? CurrentPadNo.State );
                    }
                    #endregion
                    break;
                case FailedType.DonutPad:
                    #region ドーナツ状の形状を無視
                    if(args.Length != 2)
                    {
                        throw new InvalidProgramException();
                    }
                    {
                        Title = System.Renrano_.Message(250);
                        message = string.Format( bn.bef(32947),args.At( 0 ) ?? CurrentFootPrintName.State, args.At( 1 ) ?? CurrentPadNo.State );
                    }
                    #endregion
                    break;
                case FailedType.KeepoutSharp:
                    #region 接続禁止領域を鋭角となる形状に変換できず無視
                    if(args.Length != 3)
                    {
                        throw new InvalidProgramException();
                    }
                    {
                        Title = System.Renrano_.Message(257);
                        // The arguments are footprint, board layer and the layer whose fallback is
                        // CurrentQuadceptLayerName, and the board layer after ?? decides the form
                        // of info. For args {"FP1", "", "L2"} it is empty, so info holds only L2
                        // through the one-argument format. With a non-empty board layer, both
                        // names go into the two-argument format from bn.bef(32943).
                        if(string.IsNullOrEmpty( args.At( 1 ) ?? CurrentBDLayerName.State))
                        {
                            info = string.Format( bn.bef(32939),args.At( 2 ) ?? CurrentQuadceptLayerName.State );
                        }
                        else
                        {
                            info = string.Format( bn.bef(32943),args.At( 1 ) ?? CurrentBDLayerName.State,args.At( 2 ) ?? CurrentQuadceptLayerName.State );
                        }
                        message = string.Format( bn.bef(32939),args.At( 0 ) ?? CurrentFootPrintName.State );
                    }
                    #endregion
                    break;
                case FailedType.NegaPad2Cutout:
                    #region ネガパッドを抜き加工に変換できず無視
                    if(args.Length != 1)
                    {
                        throw new InvalidProgramException();
                    }
                    {
                        Title = System.Renrano_.Message(267);
                        message = string.Format( bn.bef(32939),args.At( 0 ) ?? CurrentFootPrintName.State );
                    }
                    #endregion
                    break;
                case FailedType.OtherPad:
                    #region 使用していないパッド形状を無視
                    if(args.Length != 1)
                    {
                        throw new InvalidProgramException();
                    }
                    {
                        Title = System.Renrano_.Message(282);
                        // Unlike the footprint cases, OtherPad fills info rather than message, and
                        // its fallback is the board layer name.
                        info = string.Format( bn.bef(32939),args.At( 0 ) ?? CurrentBDLayerName.State );
                    }
                    #endregion
                    break;
                case FailedType.AngleDimension2Sharp:
                    #region 角度寸法線をシャープに変換できず無視
                    {
                        // Title-only cases accept any number of arguments and ignore them.
                        Title = System.Renrano_.Message(235);
                    }
                    #endregion
                    break;
                case FailedType.DimensionArrow:
                    #region 寸法矢印を無視
                    {
                        Title = System.Renrano_.Message(247);
                    }
                    #endregion
                    break;
                case FailedType.DimensionTextAngle:
                    #region 寸法文字角度を無視
                    {
                        Title = System.Renrano_.Message(248);
                    }
                    #endregion
                    break;
                case FailedType.DimLeader2ArrowText:
                    #region 寸法引き出し線を矢出し線に変換
                    {
                        Title = System.Renrano_.Message(249);
                    }
                    #endregion
                    break;
                case FailedType.LineType2SplitLine:
                    #region ラインタイプを分割して表現
                    {
                        Title = System.Renrano_.Message(262);
                    }
                    #endregion
                    break;
                case FailedType.TextLineBreak:
                    #region 文字列の改行は未対応
                    {
                        Title = System.Renrano_.Message(299);
                    }
                    #endregion
                    break;
                case FailedType.TextFreame2Rectangle:
                    #region 文字列のフレームは未対応
                    {
                        Title = System.Renrano_.Message(298);
                    }
                    #endregion
                    break;
                case FailedType.LineShapeSquare:
                    #region 方形のシェイプは未対応
                    {
                        Title = System.Renrano_.Message(261);
                    }
                    #endregion
                    break;
                case FailedType.FailedSaveFootprint:
                    #region 形状登録失敗
                    if(args.Length != 1)
                    {
                        throw new InvalidProgramException();
                    }
                    {
                        Title = System.Renrano_.Message(255);
                        message = string.Format( bn.bef(32939),args.At( 0 ) ?? CurrentFootPrintName.State );
                    }
                    #endregion
                    break;
                case FailedType.MargeLayerPadlands:
                    #region 重複するレイヤーをマージ(Padlands)
                    if(args.Length != 2)
                    {
                        throw new InvalidProgramException();
                    }
                    {
                        Title = System.Renrano_.Message(266);
                        message = string.Format( bn.bef(32947), args.At( 0 ) ?? CurrentFootPrintName.State, args.At( 1 ) ?? CurrentPadNo.State );
                    }
                    #endregion
                    break;
                case FailedType.SetUniquePinNo:
                    #region 独立ピン番号を設定
                    if(args.Length != 3)
                    {
                        throw new InvalidProgramException();
                    }
                    {
                        Title = System.Renrano_.Message(295);
                        // This is a three-argument format: the footprint and pad number fall back
                        // to current state, but the third argument has no fallback and is
                        // formatted as given.
                        message = string.Format( bn.bef(32920), args.At( 0 ) ?? CurrentFootPrintName.State, args.At( 1 ) ?? CurrentPadNo.State ,args.At( 2 ));
                    }
                    #endregion
                    break;
                case FailedType.SplitPad2Padstack:
                    #region ジャンパー線を経由せずパッドとパッドを結線する為パッドスタックを分割、部品を再配置
                    if(args.Length != 2)
                    {
                        throw new InvalidProgramException();
                    }
                    {
                        Title = System.Renrano_.Message(296);
                        message = string.Format( bn.bef(32947), args.At( 0 ) ?? CurrentFootPrintName.State, args.At( 1 ) ?? CurrentPadNo.State );
                    }
                    #endregion
                    break;
                case FailedType.LowerAssemblyArea:
                    #region 部品配置禁止領域（0.2 未満）の為無視
                    if(args.Length != 1)
                    {
                        throw new InvalidProgramException();
                    }
                    {
                        Title = System.Renrano_.Message(263);
                        message = string.Format( bn.bef(32939), args.At( 0 ) ?? CurrentFootPrintName.State );
                    }
                    #endregion
                    break;
                case FailedType.ComponentOuterAssemblyArea:
                    #region 配置禁止領域と部品外形の間隔（0.2 未満）の為無視
                    if(args.Length != 1)
                    {
                        throw new InvalidProgramException();
                    }
                    {
                        Title = System.Renrano_.Message(264);
                        message = string.Format( bn.bef(32939), args.At( 0 ) ?? CurrentFootPrintName.State );
                    }
                    #endregion
                    break;
                case FailedType.SplitPadLand:
                    #region 分割したパッドをジャンパー線を経由し望んでいないパッドにつなげた為パッドを分割、部品を再配置
                    if(args.Length != 4)
                    {
                        throw new InvalidProgramException();
                    }
                    {
                        Title = System.Renrano_.Message(297);
                        // This is the same layer choice as KeepoutSharp, moved to args 2 and 3
                        // because args 0 and 1 hold the footprint and pad number used in message.
                        if(string.IsNullOrEmpty(args.At( 2 ) ?? CurrentBDLayerName.State ))
                        {
                            info = string.Format( bn.bef(32939), args.At( 3 ) ?? CurrentQuadceptLayerName.State );
                        }
                        else
                        {
                            info = string.Format( bn.bef(32943), args.At( 2 ) ?? CurrentBDLayerName.State, args.At( 3 ) ?? CurrentQuadceptLayerName.State );
                        }
                        message = string.Format( bn.bef(32947), args.At( 0 ) ?? CurrentFootPrintName.State, args.At( 1 ) ?? CurrentPadNo.State );
                    }
                    #endregion
                    break;
                case FailedType.BSideSMDFootprint:
                    #region Bサイド実装時にSMDの形状を設定
                    if(args.Length != 1)
                    {
                        throw new InvalidProgramException();
                    }
                    {
                        Title = System.Renrano_.Message(239);
                        message = string.Format( bn.bef(32939), args.At( 0 ) ?? CurrentFootPrintName.State );
                    }
                    #endregion
                    break;
                case FailedType.ExcludeTearDrop:
                    #region 設計ルールチェックの「ティアドロップ」を無効化
                    {
                        Title = System.Renrano_.Message(254);
                        // Besides setting the title, this case switches off the pad, SMD and via
                        // teardrop checks in the shared PCB design-rule settings. That happens on
                        // every call, even when the row itself is dropped as a repeat.
                        Renrano.DesignConverter.CR5000.PCB.Utility.EnvDatas.PCBEnviroment.DesignRule.Check.TearDropPad.Enable = false;
                        Renrano.DesignConverter.CR5000.PCB.Utility.EnvDatas.PCBEnviroment.DesignRule.Check.TearDropSmd.Enable = false;
                        Renrano.DesignConverter.CR5000.PCB.Utility.EnvDatas.PCBEnviroment.DesignRule.Check.TearDropVia.Enable = false;
                    }
                    #endregion
                    break;
                case FailedType.BoardToLine:
                    #region 基板外形を線情報で設定
                    {
                        Title = System.Renrano_.Message(238);
                    }
                    #endregion
                    break;
                case FailedType.CorrectDuplicateReference:
                    #region 重複する回路部品名称が設定されているので回路部品名を変更
                    if(args.Length != 2)
                    {
                        throw new InvalidProgramException();
                    }
                    {
                        string before = args.At( 0 );
                        string after = args.At( 1 );
                        // Both names go into the title through Message(243, ...), leaving info and
                        // message empty, and neither argument has a fallback.
                        Title = System.Renrano_.Message(243, before, after );
                    }
                    #endregion
                    break; 
                case FailedType.RemoveInvalidViaStack:
                    #region ビアスタックの内層のランドのネット名が異なっているのでビア形状を無視
                    if(args.Length != 1)
                    {
                        throw new InvalidProgramException();
                    }
                    {
                        Title = System.Renrano_.Message(293);
                        // These two via-stack cases fall back to an empty string instead of
                        // CurrentFootPrintName.
                        message = string.Format( bn.bef(32939), args.At( 0 ) ?? string.Empty );
                    }
                    #endregion
                    break;
                case FailedType.CorrectInnerPadViaStack:
                    #region ビアスタックの内層にあるパッドの回路特性をVIAに設定
                    if(args.Length != 1)
                    {
                        throw new InvalidProgramException();
                    }
                    {
                        Title = System.Renrano_.Message(244);
                        message = string.Format( bn.bef(32939), args.At( 0 ) ?? string.Empty );
                    }
                    #endregion
                    break;
                default:
                    // Any FailedType value without a case above ends here and throws.
                    throw new InvalidProgramException();
            }
            // The key joins title, info and message through the format from bn.bef(32905), and
            // HashSet.Add returns false for a key already present. So an identical warning
            // reported twice before ReSetFlgs shows once, while one that differs only in pad
            // number gets its own row.
            if(AlreadyOutPutMessages.Add(
                string.Format(bn.bef(32905),Title,info,message)))
            {
                // Every row is added with the Warning caption type.
                FailedMessage.AddMessage(MessageCaptionType.Warning,Title,info,message);
            }
        }

        /// <summary>
        /// インスタンスの情報をクリアする
        /// </summary>
        public void ReSetFlgs()
        {
            // A new set and a new dialog are made, so nothing collected earlier survives, and a
            // reference to the old dialog sees no new rows.
            AlreadyOutPutMessages = new HashSet<string>();
            FailedMessage = new MessageListDialog(MessageListDialog.ButtonType.OK);
            Action act1 = () =>
                            {
                                FailedMessage.AddColumn(LM.GetResource(bn.bef(32901)), 410);
                                FailedMessage.AddColumn(LM.GetResource(bn.bef(33018)), 170);
                            };
            // The columns are cleared first, then three are added in order, with widths 410, 170
            // and 220.
            FailedMessage.ResetColumns();
            act1();
            FailedMessage.AddColumn(LM.GetResource(bn.bef(33022)), 220);
        }

        /// <summary>
        /// フォームを表示します
        /// </summary>
        public void ShowFailedMessageDialog()
        {
            // Count is read through the IMessageListDialog interface, and when there are no rows
            // nothing is shown.
            if(((IMessageListDialog)FailedMessage).Count > 0)
            {
                FailedMessage.ShowDialog();
            }
            // This runs whether or not the dialog was shown, so the next call starts with an empty
            // list and an empty key set.
            ReSetFlgs();
        }

        /// <summary>
        /// この関数以下、メッセージ詳細に出力用の引数を現在の状態に更新するプロパティの生成
        /// (例で CurrentFootPrintName.State に代入しても現在の状態には反映されない。
        /// この作成関数を使って生成された状態を保存する変数にしないといけない)
        /// </summary>
        /// <param name="footprint_name"></param>
        public IDisposable CreateSection_CurrentFootPrintName(string footprint_name)
        {
            // Each CreateSection_ method passes its value to CreateSection_Change on the matching
            // StateCondition and returns that call's IDisposable. SetFailedConvert reads that
            // field's State when a caller passes null for the argument it stands for.
            return CurrentFootPrintName.CreateSection_Change(footprint_name);
        }
        public IDisposable CreateSection_CurrentPadNo(string padNo)
        {
            return CurrentPadNo.CreateSection_Change(padNo);
        }
        public IDisposable CreateSection_CurrentRenranoLayerName(string plName,string layerType)
        {
            // Stores plName and layerType, with the string from bn.bef(33015) between them, in
            // CurrentQuadceptLayerName.
            return CurrentQuadceptLayerName.CreateSection_Change(plName + bn.bef(33015) + layerType);
        }
        public IDisposable CreateSection_CurrentBDLayerName(string layerName)
        {
            return CurrentBDLayerName.CreateSection_Change(layerName);
        }

        #region エラーリストの種類
        /// <summary>
        /// SetFailedConvert has a case for each member, and its default throws, so any new member
        /// needs a matching case there.
        /// </summary>
        public enum FailedType
        {
            LayerAssign, //スルー
            RectRadiusDrill, //回路特性の矩形は径を無視
            PosiThermal, //回路特性の正の形状のサーマルは無視
            BadPosiThermal, //外形が25以下の正のサーマルは無視
            DonutPad, //回路特性の正の形状のドーナッツは無視
            KeepoutSharp, //ノイズレール,バイアス部品,接続禁止領域
            NegaPad2Cutout, //ネガパッドを抜きに変換できず無視
            AngleDimension2Sharp, //角度寸法線をシャープに変換できず無視
            DimensionArrow, //寸法線の矢印タイプ無視
            DimensionTextAngle, //寸法線の文字列の傾き無視
            DimLeader2ArrowText, //寸法引き出し線を矢出し線に変換
            LineType2SplitLine, //ラインタイプを分割して表現する
            TextLineBreak, //スルー
            TextFreame2Rectangle, //スルー
            LineShapeSquare, //線情報で方形のシェイプは未対応
            FailedSaveFootprint, //Footprint情報の登録に失敗したので無視
            MargeLayerPadlands, //ネガパッド他でフィルム番号違いで同一層が入っているので一つにまとめる
            SetUniquePinNo, //独立ピン番号を設定
            SplitPad2Padstack, //諸事情によりパッドを分裂して部品を配置し直す
            LowerAssemblyArea, //配置禁止領域とパッドの間隔が狭い線情報を無視
            ComponentOuterAssemblyArea, //部品外形と配置禁止領域の間隔が狭い線情報を無視
            SplitPadLand, //諸事情によりパッドを分裂して部品を配置し直す
            BSideSMDFootprint, //Bサイドからアクセスして部品実装したときのSMDの反転対応
            ExcludeTearDrop, //設計ルールチェックのティアドロップを無効化
            OtherPad,//失敗メッセージではない。フィルム番号が2ではない場合のパッド形状
            BoardToLine,//基板外形をパターン層で作る話
            CorrectDuplicateReference,//重複する部品名の付け替え
            RemoveInvalidViaStack,//ランドのネット違いのスタックビアの無効化
            CorrectInnerPadViaStack,//ビアスタックの内層にあるパッドの回路特性上ランドをVIAに変更
        }
        #endregion
    }
}
