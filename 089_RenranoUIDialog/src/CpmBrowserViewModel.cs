/*
 * View model that ties an embedded QBrowser to the CPM web workspace. On load, it initializes the
 * browser with the user data folder, then builds the workspace URI from the CPMSetting queries on
 * the dispatcher and navigates to it. Navigation hooks cancel authentication requests and reload
 * with authentication marked expired. After any page other than pathlist.jsp finishes, they push
 * the initialize-request parameters into the page by script. Page events arriving through
 * QBrowserEventForCpm go to PushItem, to SelectItem, to a CAD export download, or to a re-send of
 * those parameters.
 */
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Data;
using Renrano.UserControlLibrary;
using Renrano.UI.Dialog.CPM;
using Renrano.UI.Dialog.Force;
using Renrano.UI.Dialog.ProjectObjects.CPM;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Renrano.Data.IO;
using Renrano.Resources;
using Renrano.Utility.Extension;
using System.ComponentModel;
using Path = System.IO.Path;

namespace Renrano.UI.Dialog
{
    internal sealed class CpmBrowserViewModel : AbstractReactivePropertyViewModel
    {
        /// <summary>
        /// Static, so it is shared by every instance; holds the last workspace URI built by
        /// _get_workspace_and_set_uri and is compared against in the navigation-starting check.
        /// </summary>
        private static Uri _uri;

        private QBrowser _browser = null;

        private QBrowserControl _control = null;

        private Dispatcher _dispatcher = null;

        private QBrowserEventForCpm _event_for_qbrowser = null;

        private string _base_uri_value;

        /// <summary>
        /// Caller-supplied dictionary that this class mutates (project_id) and copies into a fresh
        /// CPMSetting.Queries on every load, so changes only reach the browser at the next _load.
        /// </summary>
        private Dictionary<string, string> _queries;
        /// <summary>
        /// Used only for the authentication-request check; the other methods create their own
        /// CPMSetting instances.
        /// </summary>
        private CPMSetting setting = new CPMSetting();

        internal ReactiveProperty<CpmEntity> PushItem { get; private set; }

        internal ReactiveProperty<CpmEntity> SelectItem { get; private set; }

        internal ReactiveProperty<string> URI { get; private set; }

        /// <summary>
        /// PushItem, SelectItem and URI are assigned in _create_property, not here.
        /// </summary>
        internal CpmBrowserViewModel(QBrowser browser, Dispatcher dispatcher, string base_uri, Dictionary<string, string> queries)
        {
            _browser = browser;
            _dispatcher = dispatcher;
            _base_uri_value = base_uri;
            _queries = queries;

            _browser.NavigationStartingCommand = new RelayCommand<QBrowser.NavigationStartingParameter>(_qbrowser_navigation_starting_command);
            _browser.NavigationCompletedCommand = new RelayCommand<QBrowser.NavigationComplatedParameter>(_qbrowser_completed_command);

            _event_for_qbrowser = new QBrowserEventForCpm(browser, _dispatcher, _event_qborwser);
        }

        internal void EventLoaded(object sender, RoutedEventArgs e)
        {
            // With no configured user data folder the browser is neither initialized nor
            // navigated.
            var folder = new CPMSetting().GetUserDataFolderPath();
            if (folder.IsEmpty() == false)
            {
                _browser.Initialize(folder);
                _load();
            }
        }

        internal void EventDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var holder = e.NewValue as ExportFolderHolder;
            int? id;
            if (holder is not null)
            {
                var project_id = holder.ExportFolderID;
                // project_id is written only when both the holder and its ExportFolderID are
                // non-null, for example Id 42 becomes "42"; otherwise any earlier value stays in
                // the queries.
                id = project_id is not null ? new int?(project_id.Id) : null;
                if (id is not null)
                {
                    _queries["project_id"] = id.ToString();
                }
            }
            // Forwarded even when no project id was found; does nothing until
            // InitializeQbrowserControl has run.
            _control?.DataContextChanged(e.NewValue as INotifyPropertyChanged);
        }

        internal void InitializeQbrowserControl()
        {
            // Runs once; later calls keep the first control, which captured the DataContext
            // current at that time and clears PushItem through its callback.
            if (_control is not null)
            {
                return;
            }
            _control = new QBrowserControl(_browser, Renrano.Utility.Wpf.WpfUtility.GetDataContext(this) as INotifyPropertyChanged, () => PushItem.Value = null);
        }

        private void _event_qborwser(QBrowserNotifyEvent arg)
        {
            // ペイン用のアイテムを押下
            if (arg is QBrowserPushNotifyEvent push)
            {
                PushItem.Value = push.Entity;
                // Makes WPF re-query CanExecute so commands that depend on the pushed item
                // refresh.
                CommandManager.InvalidateRequerySuggested();
            }
            // ワークスペース用のアイテムを押下
            else if (arg is QBrowserSelectNotifyEvent select)
            {
                SelectItem.Value = select.Entity;
                CommandManager.InvalidateRequerySuggested();
            }
            // アイテムのダウンロード
            else if (arg is QBrowserDownloadCadItemEvent download)
            {
                // The download is handled only when Project.CpmIO is a ProjectCpmIO; otherwise the
                // event is ignored.
                if(Renrano.Data.IO.Project.CpmIO is ProjectCpmIO io)
                {
                    try
                    {
                        var file = io.DownloadCadExportFile(new CpmFileId(CpmFileType.CadExportFile, download.Entity.Id));
                        var folder = Renrano.Utility.IO.Path.DownloadPath;
                        // A zip is written to a temporary file and extracted into a subfolder
                        // named after the file, so "parts.zip" ends up in DownloadPath\parts;
                        // other files are written straight into the download folder, replacing an
                        // existing file of that name.
                        if (download.IsZip)
                        {
                            //一時ファイルにzipを書き出し
                            using var work_file = new TemporaryFile(false);
                            using (FileStream fs = new FileStream(work_file.Path, FileMode.OpenOrCreate, FileAccess.Write))
                            {
                                fs.Write(file.File.Body, 0, file.File.Length);
                            }

                            //一時ファイルに書き出したzipを解凍
                            folder = Path.Combine(folder, Path.GetFileNameWithoutExtension(file.Info.FileName));
                            using var zip = new Renrano.QFileCreator.QFile(work_file.Path);
                            zip.Extract(folder);
                        }
                        else
                        {
                            using FileStream fs = new FileStream(_get_path_in_folder(folder, file.Info.FileName), FileMode.Create, FileAccess.Write);
                            fs.Write(file.File.Body, 0, file.File.Length);
                        }

                        // On Yes, the folder that is opened is the extraction subfolder for a zip
                        // and the download folder otherwise.
                        var result = MessageDialog.Show(Renrano_.Message(LM.Message.CpmDownloadCompleted), MessageDialog_CaptionType.Information, MessageBoxButton.YesNo);

                        if (result == MessageBoxResult.Yes)
                        {
                            Process.Start(folder, null);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure in downloading, writing, extracting or opening the folder is
                        // shown to the user instead of propagating.
                        ExceptionTool.Trap_ShowMessage(ex);
                    }
                }
            }
            else if (arg is QBrowserCpmErrorNotifyEvent)
            {
                // Same re-initialization as after navigation; without parameters, no script is
                // run.
                var parameter = new CPMSetting().GetInitializeRequestParameter();
                if (parameter is null)
                {
                    Setting.Break();
                    return;
                }
    
                _browser.Eval($"ChangeProjectInitializeResponse({parameter.ToJsonString()})");
            }
        }

        /// <summary>
        /// Resolves name inside folder and throws if the result leaves it. The trailing separator
        /// stops a sibling such as C:\Dl2 from matching C:\Dl. With folder C:\Dl and name
        /// "..\a.txt", the result is C:\a.txt, which does not start with C:\Dl\, so it throws. The
        /// comparison ignores case.
        /// </summary>
        private static string _get_path_in_folder(string folder, string name)
        {
            var base_path = Path.GetFullPath(folder);
            if (!base_path.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                base_path += Path.DirectorySeparatorChar;
            }
            var full_path = Path.GetFullPath(Path.Combine(base_path, name));
            if (!full_path.StartsWith(base_path, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidDataException("The file name points outside the download folder.");
            }
            return full_path;
        }

        private void _qbrowser_navigation_starting_command(QBrowser.NavigationStartingParameter arg)
        {
            //認証が要求された
            if (setting
                .IsAuthenticationRequest(arg, _uri))
            {
                // The navigation is cancelled and the URI rebuilt with authentication marked
                // expired.
                arg.Cancel = true;
                _load(true);
            }
        }

        private void _qbrowser_completed_command(QBrowser.NavigationComplatedParameter arg)
        {
            if (arg.IsSuccess)
            {
                // URI changes only on success, but the initialize step below runs whether or not
                // the navigation succeeded.
                URI.Value = arg.Uri.ToStringOrNull();
            }

            //Form_CPMが表示しているのがパスではない
            //本来CpmCeeでは一度Context取得後にパスに移動してSendEventするが
            //他で作ったXbapの中は配置場所が異なるため、ここでしかFormが動かない
            if (!arg.Uri.ToStringOrEmpty().Contains("pathlist.jsp"))
            {
                // With no initialize parameters, Setting.Break is called and nothing is sent to
                // the page.
                var parameter = new CPMSetting().GetInitializeRequestParameter();
                if (parameter is null)
                {
                    Setting.Break();
                    return;
                }

                _browser.Eval($"ChangeProjectInitializeResponse({parameter.ToJsonString()})");
            }
        }

        protected void _load(bool auth = false)
        {
            // Queued asynchronously, so the URI and PushItem are not yet updated when this
            // returns.
            _dispatcher.BeginInvoke(new Action<bool>(_get_workspace_and_set_uri), new object[] { auth });
        }

        private void _get_workspace_and_set_uri(bool auth)
        {
            var CPMSetting = new CPMSetting();
            if (auth)
            {
                // Marked expired before the queries are copied and the URI is requested.
                CPMSetting.AuthenticationExpired();
            }
            {
                foreach (var item in _queries)
                {
                    // Entries with the same key are overwritten by the values in _queries.
                    CPMSetting.Queries[item.Key] = item.Value;
                }
            }

            // Renranoに表示させるパスのURIを取得
            _uri = CPMSetting.GetWorkspaceUri(_base_uri_value);

            _browser.Uri = _uri;
            // Each navigation setup clears the pushed item.
            PushItem.Value = null;
        }

        public override void Dispose()
        {
            base.Dispose();
            // Both helpers are released and nulled after the base disposal.
            _control?.SafeDispose();
            _control = null;
            _event_for_qbrowser.SafeDispose();
            _event_for_qbrowser = null;
        }

        protected override void _create_property()
        {
            // Registered in _cd so they are released together with it.
            PushItem = new ReactiveProperty<CpmEntity>().AddTo(_cd);
            SelectItem = new ReactiveProperty<CpmEntity>().AddTo(_cd);
            URI = new ReactiveProperty<string>().AddTo(_cd);
        }

        /// <summary>
        /// No commands are created.
        /// </summary>
        protected override void _create_command()
        {
        }
    }
}
