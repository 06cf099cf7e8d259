/*
 * Turns lowercase tokens read from OrCAD schematic data into enum values, and maps those onto the
 * converter's alignment, rotation and pin electric types, falling back to a fixed default for any
 * unknown token. It also holds two lazily created singletons that collect problems during a
 * conversion. CommandCheck gathers commands that could not be converted, keeping one entry per
 * command and parent. FailedMessageList gathers warnings and tags each one with the page set
 * through a section object, or with a page passed in the arguments. Each collector shows its rows
 * in a dialog and then resets itself, so flags and results must be read before the dialog is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Renrano.Converter.Sch;
namespace Renrano.Converter.Sch.OrCAD
{
  internal sealed class OrCAD_Enums
  {
    public enum LetterType
    {
      a,
      c,
      d,
    }
    /// <summary>
    /// Lowercases the text and accepts it only if it equals a member name, since Enum.IsDefined on
    /// a string checks names only. Null, empty, padded (" c") or numeric ("1") input falls back to
    /// a.
    /// </summary>
    public static LetterType ParseLetterType(string a)
    {
      if (!string.IsNullOrEmpty(a))
      {
        string b = a.ToLower();
        if (Enum.IsDefined(typeof(LetterType), b))
        {
          return (LetterType)Enum.Parse(typeof(LetterType), b);
        }
      }
      return LetterType.a;
    }
    public enum AlignType
    {
      lowerright,
      centerright,
      upperright,
      lowercenter,
      centercenter,
      uppercenter,
      lowerleft,
      centerleft,
      upperleft,
    }
    /// <summary>
    /// Matching ignores case because the input is lowercased first, so "UpperRight" gives
    /// upperright. Any unknown text gives lowerleft.
    /// </summary>
    public static AlignType ParseAlignType(string a)
    {
      if (!string.IsNullOrEmpty(a))
      {
        string b = a.ToLower();
        if (Enum.IsDefined(typeof(AlignType), b))
        {
          return (AlignType)Enum.Parse(typeof(AlignType), b);
        }
      }
      return AlignType.lowerleft;
    }
    public static Renrano.Type.Align ToAlign(string a)
    {
      return ToAlign(ParseAlignType(a));
    }
    /// <summary>
    /// lowerleft has no case of its own and reaches the default, so it maps to LeftBottom, the same
    /// result as unparsed text. For example, "centercenter" maps to MiddleCenter.
    /// </summary>
    public static Renrano.Type.Align ToAlign(AlignType a)
    {
      switch (a)
      {
        case AlignType.lowerright:
          {
            return Renrano.Type.Align.RightBottom;
          }
        case AlignType.centerright:
          {
            return Renrano.Type.Align.RightCenter;
          }
        case AlignType.upperright:
          {
            return Renrano.Type.Align.RightTop;
          }
        case AlignType.lowercenter:
          {
            return Renrano.Type.Align.MiddleBottom;
          }
        case AlignType.centercenter:
          {
            return Renrano.Type.Align.MiddleCenter;
          }
        case AlignType.uppercenter:
          {
            return Renrano.Type.Align.MiddleTop;
          }
        case AlignType.centerleft:
          {
            return Renrano.Type.Align.LeftCenter;
          }
        case AlignType.upperleft:
          {
            return Renrano.Type.Align.LeftTop;
          }
        default:
          {
            return Renrano.Type.Align.LeftBottom;
          }
      }
    }
    public enum AngleType
    {
      r0,
      r90,
      r180,
      r270,
    }
    /// <summary>
    /// Same lowercase name match as the other parsers; for example "R180" gives r180, and anything
    /// else gives r0.
    /// </summary>
    public static AngleType ParseAngleType(string a)
    {
      if (!string.IsNullOrEmpty(a))
      {
        string b = a.ToLower();
        if (Enum.IsDefined(typeof(AngleType), b))
        {
          return (AngleType)Enum.Parse(typeof(AngleType), b);
        }
      }
      return AngleType.r0;
    }
    public static long ToAngle(string a)
    {
      return ToAngle(ParseAngleType(a));
    }
    /// <summary>
    /// Each quarter turn adds 90000000000, so r270 returns 270000000000. r0 and any unparsed text
    /// return 0.
    /// </summary>
    public static long ToAngle(AngleType a)
    {
      switch (a)
      {
        case AngleType.r90:
          {
            return 90000000000;
          }
        case AngleType.r180:
          {
            return 180000000000;
          }
        case AngleType.r270:
          {
            return 270000000000;
          }
        default:
          {
            return 0;
          }
      }
    }
    public enum MirrorType
    {
      none,
      mx,
      my,
    }
    /// <summary>
    /// Unknown or empty text means no mirroring.
    /// </summary>
    public static MirrorType ParseMirrorType(string a)
    {
      if (!string.IsNullOrEmpty(a))
      {
        string b = a.ToLower();
        if (Enum.IsDefined(typeof(MirrorType), b))
        {
          return (MirrorType)Enum.Parse(typeof(MirrorType), b);
        }
      }
      return MirrorType.none;
    }
    public enum PinElectricType
    {
      hiz,
      io,
      dbo_in,
      oc,
      oe,
      dbo_out,
      pas,
      power,
    }
    /// <summary>
    /// Names such as "DBO_IN" match after lowercasing. Unknown text gives hiz, which is the same
    /// value the mapping below uses as its fallback.
    /// </summary>
    public static PinElectricType ParsePinElectricType(string a)
    {
      if (!string.IsNullOrEmpty(a))
      {
        string b = a.ToLower();
        if (Enum.IsDefined(typeof(PinElectricType), b))
        {
          return (PinElectricType)Enum.Parse(typeof(PinElectricType), b);
        }
      }
      return PinElectricType.hiz;
    }
    public static Renrano.Type.ElectricType ToElectricType(string a)
    {
      return ToElectricType(ParsePinElectricType(a));
    }
    /// <summary>
    /// The hiz case and the default both return HiZPin, so an unparsed pin type and an explicit hiz
    /// convert the same way.
    /// </summary>
    public static Renrano.Type.ElectricType ToElectricType(PinElectricType a)
    {
      switch (a)
      {
        case PinElectricType.hiz:
          {
            return Renrano.Type.ElectricType.HiZPin;
          }
        case PinElectricType.io:
          {
            return Renrano.Type.ElectricType.IOPin;
          }
        case PinElectricType.dbo_in:
          {
            return Renrano.Type.ElectricType.InputPin;
          }
        case PinElectricType.oc:
          {
            return Renrano.Type.ElectricType.OpenCollectorPin;
          }
        case PinElectricType.oe:
          {
            return Renrano.Type.ElectricType.EmitterPin;
          }
        case PinElectricType.dbo_out:
          {
            return Renrano.Type.ElectricType.OutputPin;
          }
        case PinElectricType.pas:
          {
            return Renrano.Type.ElectricType.PassivePin;
          }
        case PinElectricType.power:
          {
            return Renrano.Type.ElectricType.PowerPin;
          }
        default:
          {
            return Renrano.Type.ElectricType.HiZPin;
          }
      }
    }
  }
}
namespace Renrano.Converter.Sch.OrCAD.Utility
{
  using Renrano.Converter.Sch;
  using Renrano.Converter.Sch.OrCAD;
  using Renrano.Data;
  using Renrano.Data.Interface;
  using Renrano.Type;
  using Renrano.Utility;
  using Renrano.Utility.Dialog;
  using Renrano.Utility.Interface;
  using Renrano.Utility.Extension;
  using Renrano.Interface;
  using Renrano.Interface.Manager;
  using Renrano.Interface.UI;
  using Renrano.Interface.UI.Window;
  #region 内部クラス
  public class CommandCheck
  {
    #region フィールド

    /// <summary>
    /// Recreated by ReSetFlgs with two columns, command name and parent, so each row added here
    /// carries those two values.
    /// </summary>
    private MessageListDialog ErrorMessageDialog;

    /// <summary>
    /// シングルトン用
    /// </summary>
    static private CommandCheck _instance;

    /// <summary>
    /// Set by SetErrorCommand even when the key is a duplicate. Cleared only by ReSetFlgs.
    /// </summary>
    private bool CommandError;
    /// <summary>
    /// Holds "command&lt;TAB&gt;parent" keys. These drive both the duplicate check and
    /// GetErrorMessage.
    /// </summary>
    private List<string> ErrorCommandList;

    /// <summary>
    /// スルーパラメータを持つコマンドがあるか判定
    /// </summary>
    private bool ThroughError;

    private List<string> ThroughCommandList;
    #endregion フィールド

    #region コンストラクタ

    /// <summary>
    /// プライベートコンストラクタ
    /// </summary>
    private CommandCheck()
    {
      // The lists and the dialog exist only after this call; without it, SetErrorCommand would
      // dereference null fields.
      ReSetFlgs();
    }

    #endregion コンストラクタ

    #region プロパティ

    /// <summary>
    /// Created on first access and then reused, so errors from every caller go into one shared list
    /// until the next reset.
    /// </summary>
    static public CommandCheck Instance
    {
      get
      {
        if (_instance == null)
        {
          _instance = new CommandCheck();
        }
        return _instance;
      }
    }

    #endregion プロパティ

    #region メンバ関数

    public bool SetErrorCommand(ParsecData value, string parent)
    {
      // Each command that could not be converted is listed once per parent; true when it is new.
      CommandError = true;
      // A null value gives an empty command name, so such entries collapse into one key per
      // parent.
      var command = value?.GetTypeName() ?? string.Empty;
      var key = command + "\t" + parent;
      if (ErrorCommandList.Contains(key)) { return false; }
      ErrorCommandList.Add(key);
      ErrorMessageDialog.AddMessage(command, parent);
      return true;
    }

    /// <summary>
    /// Returns one line per recorded key with command and parent separated by a tab, in the order
    /// they were first recorded. Returns an empty string when nothing was recorded.
    /// </summary>
    public string GetErrorMessage()
    {
      var sb = new System.Text.StringBuilder();
      foreach (var str in ErrorCommandList)
      {
        sb.AppendLine(str);
      }
      return sb.ToString();
    }

    public void SetThroughParameter(string valueName, string parent)
    {
    }

    public string GetThroughMessage()
    {
      var sb = new System.Text.StringBuilder();
      return sb.ToString();
    }

    public void ReSetFlgs()
    {
      CommandError = false;
      ThroughError = false;
      ErrorCommandList = new List<string>();
      ThroughCommandList = new List<string>();
      // A fresh dialog is built on every reset, so rows from an earlier run never carry over.
      ErrorMessageDialog = new MessageListDialog(MessageListDialog.ButtonType.OK, MessageCaptionType.None);
      ErrorMessageDialog.ResetColumns();
      ErrorMessageDialog.AddColumn(System.LM.GetResource(Const.LMID_CommandName), 410);
      ErrorMessageDialog.AddColumn(System.LM.GetResource(Const.LMID_Parent), 170);
    }

    /// <summary>
    /// Reports whether any error was recorded since the last reset. ShowFailedMessageDialog clears
    /// it, so read this first.
    /// </summary>
    public bool GetErrorFlg()
    { return CommandError; }

    /// <summary>
    /// The dialog opens only when it has rows, but the reset runs in both cases.
    /// </summary>
    public void ShowFailedMessageDialog()
    {
      if (((IMessageListDialog)ErrorMessageDialog).Count > 0)
      { ErrorMessageDialog.ShowDialog(); }
      ReSetFlgs();
    }

    #endregion メンバ関数
  }
  #endregion 内部クラス
}
namespace Renrano.Converter.Sch.OrCAD.Utility
{
  using Renrano.Converter.Sch;
  using Renrano.Converter.Sch.OrCAD;
  using Renrano.Data;
  using Renrano.Data.Interface;
  using Renrano.Type;
  using Renrano.Utility;
  using Renrano.Utility.CSharp;
  using Renrano.Utility.Dialog;
  using Renrano.Utility.Interface;
  using Renrano.Utility.Extension;
  using Renrano.Interface;
  using Renrano.Interface.Manager;
  using Renrano.Interface.UI;
  using Renrano.Interface.UI.Window;
  using Message = System.LM.Message;
  public class FailedMessageList
  {
    #region メンバ

    /// <summary>
    /// シングルトン用
    /// </summary>
    static private FailedMessageList _instance;

    /// <summary>
    /// Needed only by the row click action that pans to a pin. Rows still appear when it is null,
    /// but clicking does nothing.
    /// </summary>
    public Renrano.Interface.UI.Window.IRenranoWindow MainFrame;

    /// <summary>
    /// Built by ReSetFlgs with three columns (detail, result, target), matching the three values
    /// each row supplies.
    /// </summary>
    private MessageListDialog _failedMessageListDialog;

    /// <summary>
    /// 変換の対象ファイルのパスを示す
    /// </summary>
    public string ProjectPath = string.Empty;

    /// <summary>
    /// 現在定義に失敗を書いた対象少ファイル名を示す
    /// </summary>
    private StateCondition<string> _currentPageName = new StateCondition<string>(null, null);

    /// <summary>
    /// 区変換したものの対照表
    /// </summary>
    private Dictionary<string, IDataCore> _pageNameToPage = new Dictionary<string, IDataCore>();

    #endregion メンバ

    #region コンストラクタ

    /// <summary>
    /// プライベートコンストラクタ
    /// </summary>
    private FailedMessageList()
    {
      // Creates the message set and dialog; SetFailedConvert depends on both existing.
      ReSetFlgs();
    }

    #endregion コンストラクタ

    #region プロパティ

    static public FailedMessageList Instance
    {
      get
      {
        if (_instance == null)
        {
          _instance = new FailedMessageList();
        }
        return _instance;
      }
    }

    #endregion プロパティ

    #region メンバ関数

    /// <summary>
    /// Builds a message from type-specific arguments and rejects a wrong argument count with
    /// InvalidProgramException. It drops the message when no page name results and ignores exact
    /// repeats. When the last argument parses as a pin ID, it adds a row that pans to that pin when
    /// clicked. For example, UnConnectedPowerTypePin with ("P1","U3","5","VCC","42") gives page
    /// "P1", message "name:U3 no:5 VCC" and pin 42.
    /// </summary>
    public void SetFailedConvert(FailedType type, params string[] args)
    {
      var messageType = string.Empty;
      string pageName = string.Empty;
      int pin = -1;
      bool existsPin = false;
      // A null array becomes one null element, so the one-argument cases pass their length check,
      // and string.Format writes the null argument as an empty message.
      if (args == null)
      { args = new string[1]; }

      //現在見ている対象ファイル名をpageNameにセット
      pageName = _currentPageName.State;

      string message = string.Empty;
      switch (type)
      {
        //#番号の#を全角に変更した。
        case FailedType.PinNamePoint:
          if (args.Length != 2)
          { throw new InvalidProgramException(); }
          messageType = System.Renrano_.Message(Message.Mes_Converter_PinNamePoint);
          // Both values are joined with a colon, so "U1" and "A" give "U1:A".
          message = $"{args[0]}:{args[1]}";
          break;

        //#番号を見つけることが出来なかった。
        case FailedType.AddPinNameText:
          if (args.Length != 2)
          { throw new InvalidProgramException(); }
          messageType = System.Renrano_.Message(Message.Mes_Converter_AddPinNameText);
          // The first argument is preferred, and the second is used only when the first is null or
          // empty.
          message = string.Format("{0}", string.IsNullOrEmpty(args[0]) ? args[1] : args[0]);
          break;

        //RefNameがなかった。
        case FailedType.AddReferenceText:
          if (args.Length != 1)
          { throw new InvalidProgramException(); }
          messageType = System.Renrano_.Message(Message.Mes_Converter_AddReferenceText);
          message = string.Format("{0}", args[0]);
          break;

        //Refデータがなかった。
        case FailedType.UnassignedReference:
          if (args.Length != 1)
          { throw new InvalidProgramException(); }
          messageType = System.Renrano_.Message(Message.Mes_Converter_UnassignedReference);
          message = string.Format("{0}", args[0]);
          break;

        //見つけた文字列の_をスラッシュに変えた
        case FailedType.BarToSlash:
          // Has no argument check and no detail text; only the localized message type is recorded.
          messageType = System.Renrano_.Message(Message.Mes_Converter_BarToSlash);
          break;

        //I/Oパーツ
        case FailedType.DeviceBlock:
          if (args.Length != 1)
          { throw new InvalidProgramException(); }
          messageType = System.Renrano_.Message(Message.Mes_Converter_DeviceBlock);
          message = string.Format("{0}", args[0]);
          break;

        //ファイルパスがnullかからだった。
        case FailedType.XmlInvalid:
          if (args.Length != 1)
          { throw new InvalidProgramException(); }
          messageType = System.Renrano_.Message(Message.Mes_Converter_XmlInvalid);
          message = string.Format("{0}", args[0]);
          break;

        case FailedType.UnConnectedPowerTypePin:
          if (args.Length != 5)
          { throw new InvalidProgramException(); }
          messageType = System.Renrano_.Message(Message.Mes_Converter_UnConnectedPowerTypePin);
          // This case and the ones below take the page from args[0] instead of the current
          // section.
          pageName = args[0];
          message = string.Format("name:{0} no:{1} {2}", args[1], args[2], args[3]);
          // A non-numeric ID leaves existsPin false, so the message becomes a plain row with no
          // pan action.
          existsPin = int.TryParse(args[4], out pin);
          break;

        //座標データの重複
        case FailedType.LibraryPinNoOverlap:
          if (args.Length != 3)
          { throw new InvalidProgramException(); }
          messageType = System.Renrano_.Message(Message.Mes_Converter_LibraryPinNoOverlap);
          pageName = args[0];
          message = string.Format("(X,Y) = {0},{1}", args[1], args[2]);
          break;

        case FailedType.CorrectDuplicateReference:
          {
            if (args.Length != 3)
            { throw new InvalidProgramException(); }
            var compName = args[1];
            var refStr = args[2];
            // The component name and reference are formatted into the message type itself, leaving
            // the detail column empty.
            messageType = System.Renrano_.Message(Message.Mes_Converter_CorrectDuplicateReference, compName, refStr);
            pageName = args[0];
            message = string.Empty;
            break;
          }

        // Page, part reference, pin number, the net the pin had before, and the pin's ID.
        case FailedType.FailedDinNotMatchOnOverwriteDocument:
          if (args.Length != 5)
          { throw new InvalidProgramException(); }
          messageType = System.Renrano_.Message(Message.Mes_Converter_FailedDinNotMatchOnOverwriteDocument);
          pageName = args[0];
          message = string.Format("name:{0} no:{1} {2}", args[1], args[2], args[3]);
          // Same argument layout as UnConnectedPowerTypePin, so these rows can also pan to the
          // pin.
          existsPin = int.TryParse(args[4], out pin);
          break;

        default:
          throw new InvalidProgramException();
      }

      // With no open page section and no page argument, the message is silently discarded.
      if (string.IsNullOrEmpty(pageName)) { return; }

      // Two messages with identical type, page and detail are shown only once, since HashSet.Add
      // returns false for a repeat.
      if (_messageList.Add($"{messageType},{pageName},{message}"))
      {
        if (existsPin)
        {
          var row = new MessageListDialog.RowArgs();
          row.CaptionType = MessageCaptionType.Warning;
          row.Messages = new[] { messageType, pageName, message };
          row.SelectAction = () =>
            {
              if (MainFrame != null)
              {
                // Looks the page up when the row is clicked, not when it is added. The page name
                // must therefore have been registered through CreateSection_CurrentPage; a name
                // set only through CreateSection_CurrentPageName has no entry here.
                var pan = new PanInfomationProvider(_pageNameToPage[pageName], pin, true);
                MainFrame.Commands.Pan.Exucecute(pan.ProjectPath, pan.SheetPath, pan.TargetID);
              }
            };
          _failedMessageListDialog.AddMessage(row);
        }
        else
        {
          {
          // Rows without a pin ID get no select action.
          _failedMessageListDialog.AddMessage(MessageCaptionType.Warning, new[] { messageType, pageName, message }); }
        }
      }
    }

    /// <summary>
    /// Also clears MainFrame and ProjectPath, so callers must set them again after each dialog. The
    /// page-to-data map is not cleared here and keeps its entries across resets.
    /// </summary>
    public void ReSetFlgs()
    {
      MainFrame = null;
      ProjectPath = string.Empty;
      _messageList = new HashSet<string>();
      _failedMessageListDialog = new MessageListDialog(MessageListDialog.ButtonType.OK, MessageCaptionType.Information);
      _failedMessageListDialog.TopMessage = System.LM.GetResource(Message.Mes_CQ_Convert_SucceedAndDetailedMessage);
      _failedMessageListDialog.ResetColumns();
      _failedMessageListDialog.AddColumn(System.LM.GetResource(LM.String.Str_Deteil), 410);
      _failedMessageListDialog.AddColumn(System.LM.GetResource(LM.String.Str_Result), 170);
      _failedMessageListDialog.AddColumn(System.LM.GetResource(LM.String.Str_Target), 220);
    }

    /// <summary>
    /// 変換時に一つでも失敗したものがあるかを記録したフラグを返す
    /// </summary>
    /// <returns></returns>
    public bool ShowFailedMessageDialog()
    {
      // True only when at least one warning row was collected and the dialog was shown.
      bool ret = false;
      if (((IMessageListDialog)_failedMessageListDialog).Count > 0)
      {
        _failedMessageListDialog.ShowDialog();
        ret = true;
      }
      // Runs whether or not the dialog opened, so collected messages never carry into the next
      // conversion.
      ReSetFlgs();
      return ret;
    }

    public IDisposable CreateSection_CurrentPage(IDataCore page)
    {
      // Keyed by DocumentName; a later page with the same name replaces the earlier entry, and pan
      // actions then resolve to the newer page.
      _pageNameToPage[page.DocumentName] = page;
      return _currentPageName.CreateSection_Change(page.DocumentName);
    }

    /// <summary>
    /// Changes only the current page name without registering page data, so rows added under it
    /// cannot resolve a pan target.
    /// </summary>
    public IDisposable CreateSection_CurrentPageName(string pageName)
    {
      return _currentPageName.CreateSection_Change(pageName);
    }

    public string GetCurrentPageName() { return _currentPageName.State; }

    #endregion メンバ関数

    #region private

    /// <summary>
    /// Holds "type,page,detail" strings used only to detect duplicates. ReSetFlgs replaces it with
    /// a new empty set.
    /// </summary>
    private HashSet<string> _messageList;

    /// <summary>
    /// コンバート結果表示における失敗の詳細の種類.
    /// </summary>
    public enum FailedType
    {
      /// <summary>
      /// #の文字の位置が手動で変更された場合.
      /// 本来の変換にとっては、重要でないが、記録しておく
      /// </summary>
      PinNamePoint,

      /// <summary>
      /// AddPinNameは、ピン名の中にピン番号がない場合に、その文字列情報から、数字を探し出して、ピン番号に抽出して結果を返す
      /// 値がとれなかった場合のメッセージ。
      /// </summary>
      AddPinNameText,

      /// <summary>
      /// AddReferenceTextの位置情報がないものがある場合は、このメッセージを出す.
      /// </summary>
      AddReferenceText,

      /// <summary>
      /// Propertyにないデータの場合は、このメッセージを出す.
      /// </summary>
      UnassignedReference,

      /// <summary>
      /// ?を置き換え処置するメッセージ.
      /// </summary>
      BarToSlash,

      /// <summary>
      /// データブロックがきた時のメッセージ.
      /// </summary>
      DeviceBlock,

      /// <summary>
      /// パスが無い時にでるメッセージ.
      /// </summary>
      XmlInvalid,

      /// <summary>
      /// 未接続の電源タイプピンがある時に出るメッセージ
      /// </summary>
      UnConnectedPowerTypePin,

      /// <summary>
      /// 同じ座標にピンがおかれた時の場合のメッセージ
      /// </summary>
      LibraryPinNoOverlap,

      /// <summary>
      /// 重複したリファレンスを修正した時のメッセージ
      /// </summary>
      CorrectDuplicateReference,

      // Named by the main frame's schematic import (061): a part pin that an overwritten document puts on another net.
      FailedDinNotMatchOnOverwriteDocument,
    }

    #endregion private
  }
}
