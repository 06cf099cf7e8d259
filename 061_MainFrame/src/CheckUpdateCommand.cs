/*
 * Asks the update server for the newest product version, compares it with the local version and,
 * depending on whether the check is automatic, a remembered choice and the user's answer, starts
 * an update, remembers a declined version or reports that the program is current. Execute accepts
 * one bool argument and passes it to CheckForUpdate. The remembered choice lives in a cache entry
 * keyed by this type's full name, and IsNotSave must report no unsaved work before
 * VersionInfoCommand.UpdateVersion is called.
 */
using System;
using System.Linq;
using Renrano.Utility.Extension;
using Renrano.Utility.Command;
using Renrano.Interface.UI.Window;
using Renrano.Command.MainFrame.Operation;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Data.Web;
using static Renrano.Data.Web.Rest;

/// <summary>
/// CheckUpdateCommand
/// </summary>
sealed class CheckUpdateCommand : CommandBase
{

    #region シングルトン

    private static CheckUpdateCommand instance;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private CheckUpdateCommand()
    { }

    /// <summary>
    /// インスタンスを取得する
    /// </summary>
    /// <returns>インスタンス</returns>
    public static CheckUpdateCommand GetInstance()
    {
        if (instance == null) instance = new CheckUpdateCommand();
        return instance;
    }

    #endregion

    #region メソッド

    /// <summary>
    /// Returns true at the first open project that is temporary, has updated project data, or holds
    /// a dirty sheet or PCB; with no projects open it returns false.
    /// </summary>
    private bool IsNotSave(IRenranoWindow window)
    {
        var arrProject = window.Projects.Values.ToArray();
        foreach (var item in arrProject)
        {
            if (item.IsTemp || item.Project.IsUpdated) return true;

            foreach (var sheet in item.Sheets)
            {
                if (sheet.IsDirty) return true;
            }

            foreach (var pcb in item.PCBs())
            {
                if (pcb.IsDirty) return true;
            }
        }
        return false;
    }

    #endregion

    #region オーバーライドメソッド

    public override MainFrameOprationResult Execute(IRenranoWindow control, CommandAnalyzer analys)
    {
        var paramCount = analys.Parameters.Count;
        var paramIndexer = 0;

        // With paramIndexer at 0 this accepts exactly one parameter; any other count returns
        // Error.
        if(paramCount == paramIndexer + 1)
        {
            bool isAutoCheck;
            if (!ParameterConverter.Instance.ConvertArgs<bool>(analys.Parameters, out isAutoCheck))
            {
                return MainFrameOprationResult.Error;
            }
            return CheckForUpdate(control, isAutoCheck);
        }

        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult CheckForUpdate(IRenranoWindow control, bool isAutoCheck)
    {
        // When IsDisableAutoUpdate is set, the server is never queried and no dialog is shown.
        var isDisableAutoUpdate = ApplicationPath.IsDisableAutoUpdate;
        if (!isDisableAutoUpdate)
        {
            var res = Helper.GetUpdaters();
            //通信エラー
            if (res == null)
            {
                Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.Mes_ServerError), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Error);
                return MainFrameOprationResult.Error;
            }


            var myVer = AppVerInfo.LastVersion;

            // An update is offered only if the server lists a product and AppVerInfo.Max of the
            // first product's name and LastVersion is not LastVersion, that is, the server version
            // compares higher.
            if (res != null
                && 0 < res.Contents.Product.Count()
                && AppVerInfo.Max(res.Contents.Product[0].Name, myVer) != myVer)
            {
                Product product = res.Contents.Product[0];
                var c = Cache.Load(GetType().FullName);

                if (c == null) return MainFrameOprationResult.Error;

                //まず自動か否か
                var isValid = c.GetMetaValue(ResourceStrings.LookupString(20256)).OrDefault(false);
                // A stored true flag counts only for the product name stored with it; for any
                // other server version isValid becomes false and the user is asked again.
                if (c.GetMetaValue(ResourceStrings.LookupString(20253)).OrDefault("") != product.Name)
                {
                    isValid = false;
                }

                //自動であり表示
                if (isAutoCheck)
                {
                    // An automatic check returns silently when the stored flag is true for this
                    // exact version.
                    if (isValid) return MainFrameOprationResult.Error;
                }

                // Three outcomes: true updates at once, null shows the check-update dialog, and
                // false ends without action.
                bool? c2 = Helper.EnqueteUpdate();

                if (c2.GetValueOrDefault())
                {
                    // Unsaved work blocks the update with a warning and leaves the cache
                    // untouched.
                    if (IsNotSave(control))
                    {
                        Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.Mes_UpdateEditCheck), MessageDialog_CaptionType.Exclamation);
                        return MainFrameOprationResult.Error;
                    }

                    // The flag and name are cleared before updating so no remembered choice
                    // carries over to a later version.
                    c.SetMetaValue(ResourceStrings.LookupString(20256), false.ToString());
                    c.SetMetaValue(ResourceStrings.LookupString(20253), "");
                    c.Save();
                    VersionInfoCommand.GetInstance().UpdateVersion(product);
                    return MainFrameOprationResult.Error;
                }
                else if (c2 == null)
                {
                    var QSDialog = Renrano.Interface.RenranoModule.UIDialog.CreateCheckUpdateDialog(isAutoCheck, isValid, product.Name);//ダイアログ作成
                    var result = QSDialog.ShowDialog();
                    if (result.GetValueOrDefault())
                    {
                        if (IsNotSave(control))
                        {
                            Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.Mes_UpdateEditCheck), MessageDialog_CaptionType.Exclamation);
                            return MainFrameOprationResult.Error;
                        }

                        c.SetMetaValue(ResourceStrings.LookupString(20256), false.ToString());
                        c.SetMetaValue(ResourceStrings.LookupString(20253), "");
                        c.Save();
                        VersionInfoCommand.GetInstance().UpdateVersion(product);

                    }
                    else
                    {
                        // A declined dialog stores its IsNotConfirm value with the offered name;
                        // with IsNotConfirm true, the next automatic check for that same name
                        // stops at the isValid test.
                        c.SetMetaValue(ResourceStrings.LookupString(20256), QSDialog.IsNotConfirm.ToString());
                        c.SetMetaValue(ResourceStrings.LookupString(20253), product.Name);
                        c.Save();
                    }
                }
            }
            else
            {
                if (!isAutoCheck)
                {
                    // The up-to-date message is shown only on a manual check and only when
                    // CurrentVer equals LastVersion.
                    if (res == null || AppVerInfo.CurrentVer == myVer)
                    {
                        Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_ItIsLatestVersionAlready), MessageDialog_CaptionType.Information);
                    }
                } 
            }
        }

        return MainFrameOprationResult.Error;
    }



    /// <summary>
    /// コマンドコード文字列
    /// </summary>
    /// <returns>コマンドコード文字列</returns>
    public override string ToString()
    {
        return "update_qs";
    }

    #endregion

    #region プロパティ
    public override ApplicationRole.LimitStateType LimitState
    {
        get { return ApplicationRole.LimitStateType.None; }
    }
    #endregion
}
