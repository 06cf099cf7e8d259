/*
 * Holds conversion check state in one shared, lazily created instance: an error flag, a message
 * list, a through flag and an instruction list. The private constructor calls ReSetFlgs, so each
 * flag starts false and each list starts as a new empty list. A later ReSetFlgs call discards
 * whatever was held, and GetErrorFlg reports the flag as it stands.
 */
using System.Collections.Generic;
using System.Text;
using System.Data.SQLite;

namespace Renrano.DesignConverter.Utility
{
  public class CommandCheck
  {
    #region プロパティ
    static CommandCheck instance;
    public static CommandCheck Instance
    {
      get
      {
        // The instance is created on first access, and later reads return the same object, so
        // every caller shares its state until ReSetFlgs runs.
        if (instance == null)
        {
          instance = new CommandCheck();
        }
        return instance;
      }
    }
    #endregion

    #region フィールド
    private bool ErrorFlg;
    private List<string> MESSAGES;
    private bool ThoughFlg;
    private List<string> Instraction;
    #endregion

    private CommandCheck()
    {
      ReSetFlgs();
    }

    #region エラー関連

    public void SetErrorCommand(
      Renrano.DesignConverter.CR5000.PCB.Utility.ParsecData value,
      string parent = "")
    {
    }

    public string GetErrorMessage()
    {
        StringBuilder sb = new StringBuilder();

        return sb.ToString();
    }
    #endregion

    #region スルーパラメータチェック

    public void SetThroughParameter(string valueName, string parent)
    {
     
    }

    public string GetThroughMessage()
    {
        StringBuilder sb = new StringBuilder();

        return sb.ToString();
    }

    #endregion

    public void ReSetFlgs()
    {
      ErrorFlg = false;
      MESSAGES = new List<string>();
      ThoughFlg = false;
      Instraction = new List<string>();
    }

    public bool GetErrorFlg()
    {
      return ErrorFlg;
    }
  }
}
