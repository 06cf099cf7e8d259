/*
 * A WPF dialog that switches this installation between a server-issued sign file and the license
 * files kept in the license folder, and that also exchanges offline request, license and response
 * files. The constructor binds a freshly loaded view model. The data-context handler watches that
 * view model so that turning on UseNetwork starts network setup. The switch command and the
 * offline commands each end one of two ways: on success they reload the view model, set the
 * licence state flags and close with DialogResult true. On failure they log the error, show a
 * message and may send a support report.
 */
using Renrano;
using System;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;
using System.Windows.Threading;
using Renrano.Sign;
using Renrano.Data.Web;
using Renrano.UI.Sign.ViewModels;
using Renrano.Utility.Extension;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Sign;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Debug;
using Renrano.Utility.Const;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Dialog;
using Renrano.Utility.IO;
using System.IO;
using Rest = Renrano.Data.Web.Rest;
using Path = Renrano.Utility.IO.Path;
using Entity = Renrano.UI.Sign.ViewModels.Entity;
using Directory = System.IO.Directory;
using Environment = System.Environment;
using Teams = Renrano.Data.Web.Teams;

namespace Renrano.UI.Sign
{
    /// <summary> ダイアログ </summary>
    public partial class CertificationSwitchDialog : RenranoWindow, ICertificationSwitchDialog, IDisposable
    {
        /// <summary>
        /// The view model the command handlers read. A successful operation replaces it, together
        /// with DataContext, with a freshly loaded one. The handlers check it for null before they
        /// use it.
        /// </summary>
        private CertificationSwitchViewModel viewModel;

        /// <summary> インスタンス生成 </summary>
        public CertificationSwitchDialog() : base()
        {
            this.viewModel = CertificationSwitchViewModel.LoadView();
            this.InitializeComponent();
            this.DataContext = this.viewModel;
            // This handler is attached after the first DataContext assignment, so it does not run
            // for the initial view model. It only hooks view models assigned later, such as the
            // reloads after a successful switch or offline load.
            this.DataContextChanged += this.OnDataContextChanged;
        }

        /// <summary> 破棄 </summary>
        void IDisposable.Dispose()
        {
            // DataContext is cleared while the handler is still attached. That raises
            // DataContextChanged one last time so the current entity is unsubscribed from
            // PropertyChanged. Only then is the handler itself detached.
            this.DataContext = null;
            this.DataContextChanged -= this.OnDataContextChanged;
            this.DeepDispose();
        }

        /// <summary>
        /// Forwards to Window.DialogResult. Setting it on a window shown modally closes that
        /// window.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The old context is unsubscribed only when it is an Entity. Any other type, or null,
            // is ignored.
            var oldEntity = e.OldValue as Entity;
            {
                if (oldEntity != null) oldEntity.PropertyChanged -= this.OnViewModelPropertyChanged;
            }
            var newEntity = e.NewValue as Entity;
            {
                // Removing before adding keeps the handler attached once. Without it, assigning
                // the same entity again would make each PropertyChanged run the handler twice.
                if (newEntity != null) newEntity.PropertyChanged -= this.OnViewModelPropertyChanged;
                if (newEntity != null) newEntity.PropertyChanged += this.OnViewModelPropertyChanged;
            }
        }

        private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var current = this.viewModel;

            {
                if (current == null) return;
            }
            // Only UseNetwork changes matter here. Setup is queued only when UseNetwork has just
            // become true and ActiveNetwork is still false, so turning it off, or turning it on
            // when already active, does nothing.
            var isUseNetwork = e.PropertyName == "UseNetwork";
            if (isUseNetwork)
            {
                if (this.viewModel.UseNetwork)
                {
                    if (!this.viewModel.ActiveNetwork)
                    {
                        // Queued at Background priority, so SetupNetwork runs after the current
                        // property notification returns and after higher-priority dispatcher work
                        // such as input and rendering.
                        this.Dispatcher.BeginInvoke(
                            new Action(this.viewModel.SetupNetwork),
                            DispatcherPriority.Background
                        );
                    }
                }
            }
        }

        private void OnListViewLoaded(object sender, RoutedEventArgs e)
        {
            if (!(sender is ListView listView)) return;
            // Detaching on the first Loaded makes this a one-time scroll. Later Loaded events,
            // such as after the list is reloaded into the visual tree, leave the user's scroll
            // position alone.
            listView.Loaded -= this.OnListViewLoaded;
            // Only TeamLicense items are considered. The list scrolls to the first one marked
            // Active and stops there, so later active items are never brought into view.
            foreach (var license in listView.ItemsSource.Tap().OfType<TeamLicense>())
            {
                if (license.Active)
                {
                    listView.ScrollIntoView(license);
                    break;
                }
            }
        }

        private void OnSwitchLicenseCanExecute(
            object sender,
            System.Windows.Input.CanExecuteRoutedEventArgs e
        )
        {
            // CanExecute starts false, and each return below leaves it false. The command is
            // disabled with no view model or when UseNetwork is off.
            var current = this.viewModel;
            {
                if (current == null) return;
            }
            var useNetwork = this.viewModel.UseNetwork;
            if (!useNetwork) return;
            var useStandalone = this.viewModel.UseStandalone;
            // In standalone mode the command is enabled if any circuit or PCB license is Active.
            // For example, a single active PCB license with no active circuit license enables it.
            // Otherwise it is enabled when the view model is a zombie or a QLic is currently held.
            if (useStandalone)
            {
                foreach (var license in Enumerable
                    .Concat(this.viewModel.Cir_Licenses, this.viewModel.Pcb_Licenses))
                {
                    if (license.Active)
                    {
                        e.CanExecute = true;
                    }
                }
            }
            else
            {
                if (this.viewModel.IsZombie)
                {
                    e.CanExecute = true;
                }
                if (Rest.QLic != null)
                {
                    e.CanExecute = true;
                }
            }
        }


        private void OnSwitchLicenseExecuted(
            object sender,
            System.Windows.Input.ExecutedRoutedEventArgs e
        )
        {
            // The section is held for the whole operation. The using block disposes it on every
            // exit, including the early returns from the catch blocks and from the missing license
            // folder. Those returns skip the reload and DialogResult below, so the dialog stays
            // open.
            using (var section = LimitMessageDialog.Silent.CreateSection_Change(true))
            {

                if (this.viewModel.UseStandalone)
                {
                    Logger.Default.Out("Use Network License");
                    // 管理ファイルの場所を作る
                    ApplicationPath.CreateSafeDirectory(ApplicationPath.GetLicensePath());

                    try
                    {
                        // An already readable license file aborts the operation before anything is
                        // written. The exception lands in the generic catch, which shows the
                        // transaction error.
                        if (SignTool.ReadLicFile() != null)
                            throw new Exception("Admin file exists.");
                        if (this.viewModel.UseNetwork == false)
                            throw new NotSupportedException();
                        // Environment.UserName is made safe as a file name. If nothing is left,
                        // "Default" is used, giving for example License_Default.data and
                        // Sign_Default.data in the license folder.
                        var userName = Path.SanitizeFileName(Environment.UserName);
                        if (userName.IsEmpty())
                            userName = "Default";
                        var adminFile = ApplicationPath.GetLicensePath("License_{0}.data".F(userName));
                        var signFile = ApplicationPath.GetLicensePath("Sign_{0}.data".F(userName));
                        Logger.Default.Out($"admin file = {adminFile}");
                        Logger.Default.Out($"sign file = {signFile}");
                        // A new sign object is prepared with spuit(true) and must pass verify().
                        // Its exported bytes become the admin file that the create request
                        // uploads.
                        var sign = SignTool.CreateQSign();
                        sign.spuit(true);
                        Logger.Default.Out("spuit");

                        if (!sign.verify())
                            throw new Exception("spuit fail.");
                        File.WriteAllBytes(adminFile, sign.export());

                        // When several licenses in one list are Active, the last one wins. A list
                        // with none leaves its ID null, and that null is sent in the create
                        // request.
                        string cirLicenseId = null;
                        string pcbLicenseId = null;
                        var assignedStandalone = false;
                        foreach (var license in this.viewModel.Cir_Licenses)
                        {
                            if (license.Active)
                                cirLicenseId = license.ID;
                        }
                        foreach (var license in this.viewModel.Pcb_Licenses)
                        {
                            if (license.Active)
                                pcbLicenseId = license.ID;
                        }
                        // True when any circuit or PCB license is assigned to this user's
                        // signature with AssignStandalone set. It picks the update request instead
                        // of creating a new transfer.
                        foreach (var license in Enumerable
                            .Concat(this.viewModel.Cir_Licenses, this.viewModel.Pcb_Licenses))
                        {
                            if (license.AssignUserSignature == ApplicationPath.CurrentUserSignature)
                            {
                                if (license.AssignStandalone)
                                    assignedStandalone = true;
                            }
                        }

                        if (assignedStandalone)
                        {
                            Logger.Default.Out("assigned standalone license");
                            // The update request sends only the first "machine" attribute of the
                            // sign object, which is null when it has none. The admin file just
                            // written is not uploaded on this path.
                            var machine = sign.GetAttributes("machine").FirstOrDefault();
                            using (var response = Rest.ApiCall(Rest.APIs.standalone_transfer_update, machine))
                            {
                                // A null response or any status other than 200 throws into the
                                // generic catch. Only a 200 body is written to the sign file.
                                if (response == null)
                                    throw new Exception("fail api access");
                                if (response.StatusCode != HttpStatusCode.OK)
                                    throw new Exception("fail api access, code = {0}".F((int)response.StatusCode));
                                response.ResponseMemoryStore.ExportFile(signFile);
                                Logger.Default.Out("response size = {0}".F(response.ResponseBinary.Length));
                            }
                        }
                        else
                        {
                            Logger.Default.Out("assign network license");
                            // The create request uploads the admin file with both active license
                            // IDs. Its response body is saved as the sign file, the same way as
                            // the update path.
                            using (var response = Rest.ApiCall(Rest.APIs.standalone_transfer_create, new FileInfo(adminFile), cirLicenseId, pcbLicenseId))
                            {
                                if (response == null)
                                    throw new Exception("fail api access");
                                if (response.StatusCode != HttpStatusCode.OK)
                                    throw new Exception("fail api access, code = {0}".F((int)response.StatusCode));
                                response.ResponseMemoryStore.ExportFile(signFile);
                                Logger.Default.Out("response size = {0}".F(response.ResponseBinary.Length));
                            }
                        }

                        // The license is read back and loaded with the downloaded sign data. It
                        // must then pass verify and both support checks, in that order, before
                        // authentication. The first check that fails throws, and AuthSign is never
                        // reached.
                        var lic = SignTool.ReadLicFile();
                        var signData = File.ReadAllBytes(signFile);
                        lic.import(signData);
                        if (!lic.verify())
                            throw new Exception("license verify fail.");
                        if (!lic.support(false))
                            throw new Exception("license support(false) fail.");
                        if (!lic.support(true))
                            throw new Exception("license support(true) fail.");
                        Logger.Default.Out("auth sign");
                        Teams.Authentication.AuthSign(lic);
                    }
                    catch (Utility.WebHttp40xException ex)
                    {
                        Logger.Default.Out($"fail web api\r\n{ex.ToString()}");

                        if (ex.StatusCode == HttpStatusCode.Unauthorized)
                        {
                            MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Web_InvalidResponse), MessageDialog.CaptionType.Error, MessageBoxButton.OK);
                        }
                        else if (
                            MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Standalone_TransactionError), MessageDialog.CaptionType.Error, MessageBoxButton.YesNo) == MessageBoxResult.Yes
                        )
                        {
                            Rest.Helper.SendSupportReport("fail web api << Manegement way / network");
                        }

                        Logger.Default.Out("proc end");
                        return;
                    }
                    catch (Exception ex)
                    {
                        // A WindowsUserAuthorizedException gets its own message text. Either way a
                        // Yes answer sends a support report, and the method returns without
                        // reloading or closing.
                        Logger.Default.Out($"fail web api\r\n{ex.ToString()}");
                        MessageBoxResult result = MessageBoxResult.None;
                        if (ex is WindowsUserAuthorizedException == false)
                        {
                            result = MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Standalone_TransactionError), MessageDialog.CaptionType.Error, MessageBoxButton.YesNo);
                        }
                        else
                        {
                            result = MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Standalone_TransactionError_WindowsUserAuthorized), MessageDialog.CaptionType.Error, MessageBoxButton.YesNo);
                        }

                        if (result == MessageBoxResult.Yes)
                        {
                            Rest.Helper.SendSupportReport("fail web api << Manegement way / network");
                        }
                        return;
                    }

                    Logger.Default.Out("proc end");
                }
                else
                {
                    Logger.Default.Out("Use Standalone License");

                    try
                    {
                        var licensePath = ApplicationPath.GetLicensePath();
                        // If there is no license folder there is nothing to release. The method
                        // returns silently with no message, and the dialog stays open.
                        if (Directory.Exists(licensePath) == false)
                            return;
                        // In the zombie state the newest .lic file is released through the server.
                        // Otherwise the newest .lir file is unsigned online.
                        if (this.viewModel.IsZombie)
                        {
                            Logger.Default.Out("Reauth Standalone License");
                            // 最終書き込みが最も新しい.licファイルを探す
                            var licFile = string.Empty;
                            // default(DateTime) is earlier than any real write time, so the first
                            // file always replaces it. The strict comparison keeps the file found
                            // first when two files share the newest time.
                            var latest = default(DateTime);
                            var files = Directory.GetFiles(licensePath, "*.lic");
                            for (var index = 0; index < files.Length; index++)
                            {
                                var file = files[index];
                                var writeTime = File.GetLastWriteTime(file);
                                if (latest < writeTime)
                                {
                                    latest = writeTime;
                                    licFile = file;
                                }
                                Logger.Default.Out($"{writeTime} {file}");
                            }
                            // No .lic file in the folder means there is nothing to release. This
                            // throws into the catch below.
                            if (licFile.IsEmpty())
                                throw new Exception("fail get licfile");
                            var licData = File.ReadAllBytes(licFile);
                            // The raw bytes of the chosen .lic file are the request body. A null
                            // response or any non-200 status is treated as a failure.
                            using (var response = Rest.ApiCall(Rest.APIs.standalone_transfer_release, licData))
                            {
                                if (response == null)
                                    throw new Exception("fail LIC_COMP_STANDALONE access");
                                if (response.StatusCode != HttpStatusCode.OK)
                                    throw new Exception(string.Format("fail LIC_COMP_STANDALONE access, code = {0}", (int)response.StatusCode));
                            }
                        }
                        else
                        {
                            // 最終書き込みが最も新しい.lirファイルを探す
                            var lirFile = string.Empty;
                            var latest = default(DateTime);
                            var files = Directory.GetFiles(licensePath, "*.lir");
                            for (var index = 0; index < files.Length; index++)
                            {
                                var file = files[index];
                                var writeTime = File.GetLastWriteTime(file);
                                if (latest < writeTime)
                                {
                                    latest = writeTime;
                                    lirFile = file;
                                }
                                Logger.Default.Out($"{writeTime} {file}");
                            }

                            {
                                // The newest .lir file found above is loaded and released online.
                                // Any exception it raises is handled by the catch below like the
                                // other failures in this branch.
                                var unsign = SignTool.CreateQUnsign();
                                unsign.import_qlic(lirFile);
                                unsign.unsign_online();
                            }
                        }

                        // The held QLic is cleared after either release path succeeds. In
                        // non-standalone mode the switch command then depends only on IsZombie
                        // until the reload below.
                        Rest.QLic = null;
                    }
                    catch (Exception ex)
                    {
                        Logger.Default.Out($"fail web api\r\n{ex.ToString()}");
                        var result = MessageBoxResult.None;
                        if (ex is WindowsUserAuthorizedException == false)
                        {
                            result = MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Standalone_TransactionError), MessageDialog.CaptionType.Error, MessageBoxButton.YesNo);
                        }
                        else
                        {
                            result = MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Standalone_TransactionError_WindowsUserAuthorized), MessageDialog.CaptionType.Error, MessageBoxButton.YesNo);
                        }

                        if (result == MessageBoxResult.Yes)
                        {
                            Rest.Helper.SendSupportReport($"fail network access << Manegement way / standalone");
                        }
                        return;
                    }

                    Logger.Default.Out("proc end");
                }

                // データを最新化する
                var refreshed = this.viewModel = CertificationSwitchViewModel.LoadView();
                this.DataContext = refreshed;
                MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Standalone_CompleteMessage), MessageDialog.CaptionType.Information);

                {
                    // Flags are only ever set to true here, and only for an active license with a
                    // non-empty ID. A missing license leaves the existing state as it was.
                    if (this.viewModel.Cir_ActiveLicense != null)
                    {
                        if (this.viewModel.Cir_ActiveLicense.ID.IsEmpty() == false)
                        {
                            LicenceStateManager.Instance.SetSchLicence(true);
                        }
                    }
                    if (this.viewModel.Pcb_ActiveLicense != null)
                    {
                        if (this.viewModel.Pcb_ActiveLicense.ID.IsEmpty() == false)
                        {
                            LicenceStateManager.Instance.SetPcbLicence(true);
                        }
                    }
                }
            }

            // Reached only when the using block finished without returning. Setting it closes the
            // modal dialog with a true result.
            this.DialogResult = true;
        }


        /// <summary>
        /// Closing is always allowed, even while no view model is loaded.
        /// </summary>
        private void OnCloseCanExecute(
            object sender,
            System.Windows.Input.CanExecuteRoutedEventArgs e
        )
        {
            e.CanExecute = true;
        }

        private void OnCloseExecuted(
            object sender,
            System.Windows.Input.ExecutedRoutedEventArgs e
        )
        {
            // Closing this way leaves DialogResult unset, unlike the successful switch or load,
            // which set it to true.
            this.Close();
        }


        private void OnOfflineCanExecute(
            object sender,
            System.Windows.Input.CanExecuteRoutedEventArgs e
        )
        {
            // CanExecute stays false with no view model or in the zombie state. That includes the
            // state SaveBuffer sets after writing a response, which disables all three offline
            // commands.
            var current = this.viewModel;
            {
                if (current == null) return;
            }
            var isZombie = this.viewModel.IsZombie;
            if (isZombie) return;
            // The command parameter picks the action. Saving and loading a request need standalone
            // mode, and saving the response buffer needs the other mode. An unknown or null
            // parameter leaves the command disabled.
            var command = e.Parameter.ToStringOrNull();
            switch (command)
            {
                case "SaveRequest":
                    {
                        if (this.viewModel.UseStandalone)
                        {
                            e.CanExecute = true;
                        }
                        break;
                    }
                case "LoadRequest":
                    {
                        if (this.viewModel.UseStandalone)
                        {
                            e.CanExecute = true;
                        }
                        break;
                    }
                case "SaveBuffer":
                    {
                        if (this.viewModel.UseStandalone == false)
                        {
                            e.CanExecute = true;
                        }
                        break;
                    }
                default:
                    return;
            }
        }


        private void OnOfflineExecuted(
            object sender,
            System.Windows.Input.ExecutedRoutedEventArgs e
        )
        {
            // Uses the same file-name rule as the switch command. An empty sanitized name becomes
            // "Default", so the suggested file is "Default_request.rir".
            var userName = Path.SanitizeFileName(Environment.UserName);
            if (userName.IsEmpty())
                userName = "Default";

            try
            {
                var command = e.Parameter.ToStringOrNull();
                switch (command)
                {
                    case "SaveRequest":
                        {
                            // A cancelled save dialog writes nothing. The dialog stays open either
                            // way, because this case never sets DialogResult.
                            using (var dialog = FileDialog.CreateSaveLirFileDialog())
                            {
                                dialog.FileName = userName + "_request.rir";
                                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    var requestFile = dialog.FileName;
                                    Logger.Default.Out($"request file = {requestFile}");

                                    // This builds the same spuit/verify/export data as the admin
                                    // file in the switch command. The difference is that it goes
                                    // to the user's chosen file instead of the server.
                                    var sign = SignTool.CreateQSign();
                                    sign.spuit(true);
                                    Logger.Default.Out("spuit");

                                    if (sign.verify() == false)
                                    {
                                        throw new Exception("spuit and verify failed");
                                    }
                                    File.WriteAllBytes(requestFile, sign.export());
                                }
                            }

                            break;
                        }
                    case "LoadRequest":
                        {
                            // The section and the file dialog are disposed on every exit,
                            // including the early returns after a failed check.
                            using (var section = LimitMessageDialog.Silent.CreateSection_Change(true))
                            using (var dialog = FileDialog.CreateOpenLicFileDialog())
                            {
                                dialog.FileName = userName + ".lir";
                                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    // 選択ファイルに対してオンライン認証を実施する
                                    var data = File.ReadAllBytes(dialog.FileName);
                                    var license = SignTool.CreateQLic();
                                    // An import failure is only logged. The verify call below then
                                    // decides, so a file that cannot be read is reported as an
                                    // unsupported license file.
                                    try
                                    {
                                        license.import(data);
                                    }
                                    catch (Exception ex)
                                    {
                                        Logger.Default.Out($"lic import fail. <{ex.Message}>");
                                    }
                                    
                                    // The checks run in a fixed order, and each failure shows its
                                    // own message and returns with the dialog still open. Failing
                                    // verify or support(true) shows the unsupported-file message.
                                    // Failing support(false) shows the computer-mismatch message.
                                    if (license.verify() == false)
                                    {
                                        MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Standalone_UnSupportLicFileError), MessageDialog.CaptionType.Error);
                                        return;
                                    }
                                    if (license.support(false) == false)
                                    {
                                        MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Standalone_UnMatchComputerError), MessageDialog.CaptionType.Error);
                                        return;
                                    }
                                    if (license.support(true) == false)
                                    {
                                        MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Standalone_UnSupportLicFileError), MessageDialog.CaptionType.Error);
                                        return;
                                    }
                                    
                                    Logger.Default.Out("take request");

                                    // 選択ファイルをライセンスフォルダへ複製する
                                    var fileName = System.IO.Path.GetFileName(dialog.FileName);
                                    var destination = ApplicationPath.GetLicensePath(fileName);
                                    ApplicationPath.CreateSafeDirectory(ApplicationPath.GetLicensePath());
                                    File.Copy(dialog.FileName, destination, true);
                                    Logger.Default.Out("copy license file = {0}", destination);

                                    // Authentication happens only after the copy succeeds. If the
                                    // copy throws, the outer catch reports the failure and no
                                    // licence flags change.
                                    Teams.Authentication.AuthSign(license);

                                    // データを最新化する
                                    var refreshed = this.viewModel = CertificationSwitchViewModel.LoadView();
                                    this.DataContext = refreshed;
                                    MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Standalone_CompleteMessage), MessageDialog.CaptionType.Information);

                                    if (this.viewModel.Cir_ActiveLicense != null)
                                    {
                                        if (this.viewModel.Cir_ActiveLicense.ID.IsEmpty() == false)
                                        {
                                            LicenceStateManager.Instance.SetSchLicence(true);
                                        }
                                    }
                                    if (this.viewModel.Pcb_ActiveLicense != null)
                                    {
                                        if (this.viewModel.Pcb_ActiveLicense.ID.IsEmpty() == false)
                                        {
                                            LicenceStateManager.Instance.SetPcbLicence(true);
                                        }
                                    }
                                    this.DialogResult = true;
                                }
                            }
                            break;
                        }
                    case "SaveBuffer":
                        {
                            using (var section = LimitMessageDialog.Silent.CreateSection_Change(true))
                            {
                                // If the folder is missing or holds no .lir file, this stays empty
                                // and is still passed to import_qlic below.
                                var lirFile = string.Empty;    // 対象ファイルのパスが入る
                                var latest = default(DateTime);   // .lirファイルのうち、最終書き込みが最も新しい日付が入る
                                var licensePath = ApplicationPath.GetLicensePath();
                                if (Directory.Exists(licensePath))
                                {
                                    var files = Directory.GetFiles(licensePath, "*.lir");
                                    for (var index = 0; index < files.Length; index++)
                                    {
                                        var file = files[index];
                                        var writeTime = File.GetLastWriteTime(file);
                                        if (latest < writeTime)
                                        {
                                            latest = writeTime;
                                            lirFile = file;
                                        }
                                        Logger.Default.Out($"{writeTime} {file}");
                                    }
                                }

                                // 上記からファイルを見つけて読み込む
                                {
                                    using (var dialog = FileDialog.CreateSaveLrrFileDialog())
                                    {
                                        dialog.OverwritePrompt = true;
                                        dialog.FileName = userName + "_response.lrr";
                                        if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                        {
                                            // unsign_offlineの結果をファイル（拡張子.lrr）に書き込む
                                            var unsign = SignTool.CreateQUnsign();
                                            // Import errors are matched by exact message text to a
                                            // specific dialog, and anything else gets the generic
                                            // transaction error. Each one returns without a
                                            // support report and without reaching the outer catch.
                                            try
                                            {
                                                unsign.import_qlic(lirFile);
                                            }
                                            catch (Exception ex)
                                            {
                                                var message = ex.Message;
                                                if (message == "Admin file is not found.")
                                                {
                                                    MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Standalone_403Error), MessageDialog.CaptionType.Error);
                                                }
                                                else if (message == "Admin file is broken.")
                                                {
                                                    MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Standalone_UnSupportLicFileError), MessageDialog.CaptionType.Error);
                                                }
                                                else if (message == "Operation is no permission.")
                                                {
                                                    MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Standalone_UnMatchComputerError), MessageDialog.CaptionType.Error);
                                                }
                                                else
                                                {
                                                    MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Standalone_TransactionError), MessageDialog.CaptionType.Error);
                                                }
                                                return;
                                            }
                                            // The response is written only when unsign_offline
                                            // returns data. The "ok" log line below is written
                                            // even when it returned null.
                                            var response = unsign.unsign_offline();
                                            if (response != null)
                                            {
                                                File.WriteAllBytes(dialog.FileName, response);

                                                // 認証データをクリアして新規取得と同等の扱いにする。
                                                this.viewModel.IsZombie = true;
                                                this.viewModel.Cir_ActiveLicense = null;
                                                this.viewModel.Pcb_ActiveLicense = null;
                                                Rest.QLic = null;
                                            }

                                            Logger.Default.Out("save offline license response ok");
                                        }
                                    }
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // The format puts the command parameter first, then the full exception text. The
                // parameter is also included in the support report if the user answers Yes.
                Logger.Default.Out("fail process {1}\r\n{0}".F(ex.ToString(), e.Parameter.ToStringOrEmpty()));
                var result = MessageBoxResult.None;
                if (ex is WindowsUserAuthorizedException == false)
                {
                    result = MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Standalone_TransactionError), MessageDialog.CaptionType.Error, MessageBoxButton.YesNo);
                }
                else
                {
                    result = MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Standalone_TransactionError_WindowsUserAuthorized), MessageDialog.CaptionType.Error, MessageBoxButton.YesNo);
                }

                if (result == MessageBoxResult.Yes)
                {
                    var report = $"fail dialog << offline way, file={e.Parameter}";
                    Rest.Helper.SendSupportReport(report);
                }
            }
        }
    }
}
