/*
 * Shows a startup tutorial window that the user can choose to suppress for later runs. Create
 * accepts two command strings and maps both to one cache key. It reads a meta value for that key
 * from the window-layout cache and returns null, so no dialog is shown, when the value matches an
 * entry in _dlgGuidPaths. The constructor loads culture-specific panel and link lists into the
 * view model and makes one of two canvases visible. On Dispose, if the continue option is checked,
 * the last _dlgGuidPaths entry is stored under the command key and saved, so the next Create
 * returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Renrano;
using Renrano.Data;
using Renrano.Data.Web;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Dialog;
using Prism.Commands;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// TutorialDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class TutorialDialog : RenranoWindow, ITutorialDialog
    {
        /// <summary>
        /// Fetches the shared layout state keyed by this type's full name. It returns null when the
        /// stored object is not a Cache, and every caller treats null as "do nothing".
        /// </summary>
        static Cache __get_cache()
        {
            // 名前空間またはクラス名が変わるので、注意が必要.
            var _cache = RenranoWindowBase.GetOrCreateWindowLayoutState(typeof(TutorialDialog).FullName);
            if (_cache is Cache cache)
                return cache;
            return null;
        }

        /// <summary>
        /// ダイアログを作成します.
        /// </summary>
        /// <returns></returns>
        public static TutorialDialog Create(string command)
        {
            switch (command)
            {
                case "UP_UI_TUTORIAL": // UIチュートリアル
                case "UP_STARTUP_TUTORIAL": // 起動時チュートリアル
                    {
                        var cache = __get_cache();
                        if (cache is null)
                            return null;

                        // Both accepted commands share one cache key, so a suppression recorded
                        // from either entry point hides the dialog for both.
                        command = "UP_STARTUP_TUTORIAL";

                        var meta_value = cache.GetMetaValue(command);
                        // A missing value becomes an empty string so Contains gets a non-null
                        // argument. The dialog is suppressed only when the stored value equals an
                        // array entry exactly.
                        if (_dlgGuidPaths.Contains(meta_value ?? ""))
                            return null;

                        return new TutorialDialog(command);
                    }
            }

            // Any other command, including null, yields no dialog.
            return null;
        }

        protected override bool IsSaveWindowSize => false;
        protected override bool IsSaveWindowPosition => false;

        /// <summary>
        /// Create checks the stored value against every entry, but Dispose only ever writes the
        /// last one.
        /// </summary>
        static string[] _dlgGuidPaths = new string[]
        {
            "6346BB58-BC6F-4ADA-92E1-1FCFB9CACFCD",
        };

        static string[] _dlgStartupGuidPaths = new string[]
        {
            "6346BB58-BC6F-4ADA-92E1-1FCFB9CACFCD",
        };

        TutorialDialogViewModel _viewModel = new TutorialDialogViewModel();

        string _command;
        string _dlgMetaNo;

        TutorialDialog(string command)
        {
            this.InitializeComponent();

            this._command = command;

            string[] ulpaneljas = new string[]
            {
                "UP_UI_TUTORIAL_2_STARUTUP_JA",
            };

            string[] ulpaneluss = new string[]
            {
                "UP_UI_TUTORIAL_2_STARUTUP_US",
            };

            string[] ulpanelsLink = new string[]
            {
                "https://youtu.be/6NTZTQlZZBg",
            };

            string[] ulpanelsLinkUS = new string[]
            {
                "https://youtu.be/6NTZTQlZZBg",
            };

            // Index into the parallel Panels and Links lists. Each language array holds one entry,
            // so 0 is the only valid index here.
            int new_ulpanel_cnt = 0;
            if (command == "UP_UI_TUTORIAL" || command == "UP_STARTUP_TUTORIAL")
            {
                // Japanese arrays are chosen only when LM.CurrentCulture equals the Japanese
                // culture; every other culture gets the US arrays, copied into new lists.
                _viewModel.Panels = new List<string>(LM.CurrentCulture == Renrano.Type.LanguageType.Japanese.ToCulture() ? ulpaneljas : ulpaneluss);
                _viewModel.Links = new List<string>(LM.CurrentCulture == Renrano.Type.LanguageType.Japanese.ToCulture() ? ulpanelsLink : ulpanelsLinkUS);
                _viewModel.Current = _viewModel.Panels[new_ulpanel_cnt];
                _viewModel.Link = _viewModel.Links[new_ulpanel_cnt];
                _viewModel.IsVisibleContinue = true;

                // Exactly one of the two canvases is made visible, using the same culture test as
                // the lists above.
                if (LM.CurrentCulture != Renrano.Type.LanguageType.Japanese.ToCulture())
                {
                    cltcanvas_en.Visibility = Visibility.Visible;
                }
                else
                {
                    ctlcanvas_ja.Visibility = Visibility.Visible;
                }
            }

            // DataContext is assigned after the view model is fully populated.
            this.DataContext = this._viewModel;
        }

        void IDisposable.Dispose()
        {
            switch (this._command)
            {
                default:
                    // Suppression is recorded only when the continue option is checked. Otherwise
                    // the cache is left alone and the tutorial appears again next time.
                    if (_viewModel.IsContinueChecked == true)
                    {
                        var cache = __get_cache();
                        if (cache is null)
                            return;

                        // _command was set by Create to "UP_STARTUP_TUTORIAL", the same key Create
                        // reads, which closes the suppression loop.
                        cache.SetMetaValue(this._command, _dlgGuidPaths.Last());
                        cache.SafeSave();
                    }
                    break;

                // When no command was stored, the alternate key _dlgMetaNo is used, if set,
                // together with the last _dlgStartupGuidPaths entry.
                case null:
                    if (this._dlgMetaNo != null)
                    {
                        if (this._viewModel.IsContinueChecked == true)
                        {
                            var cache = __get_cache();
                            if (cache is null)
                                return;

                            cache.SetMetaValue(this._dlgMetaNo, _dlgStartupGuidPaths.Last());
                            cache.SafeSave();
                        }
                    }
                    break;
            }
        }

        private void CommandBinding_Close(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return this.DialogResult; }
            set { this.DialogResult = value; }
        }
    }
}
