/*
 * Decides whether a how-to dialog opens, and stores the user's continue choice in a layout cache
 * keyed by this type's full name. Create always builds the dialog for the report-view route and
 * returns null for every other launch except startup. For startup it also returns null once the
 * cache holds a listed sheet path. Dispose writes that path back for startup, and for Routing
 * stores either the all-language path or the current session token.
 */
using Renrano.Data.Web;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
    public partial class HowToDialog
        : RenranoWindow,
          IHowToDialog,
          IDisposable
    {
        private HowToDialog_Launches mLaunch;

        private LM.String mNeedle;

        /// <summary>
        /// Startup marker list: Create suppresses the dialog when the cached value equals any
        /// entry, and Dispose writes the last entry.
        /// </summary>
        private static string[] _howToSheets = {@"resources\howtodata_ja_JP.json"};

        private static string[] _howToSheetsAllLang = {@"resources\howtodata_all.json"};

        private HowToDialogViewModel mViewModel;

        private static Cache _cache
        {
            // Looked up again on every access; the as cast yields null when the stored state is
            // not a Cache, and callers then skip their cache work.
            get { return GetOrCreateWindowLayoutState(typeof(HowToDialog).FullName) as Cache; }
        }

        public static HowToDialog Create(HowToDialog_Launches launch, LM.String needle = LM.String.None)
        {
            if (launch == HowToDialog_Launches.RoutingFromReportView)
            {
                return new HowToDialog(launch, needle);
            }

            if (launch != HowToDialog_Launches.from_renrano_startuped)
            {
                return null;
            }

            var cache = _cache;
            if (cache == null)
            {
                return null;
            }

            var value = cache.GetMetaValue(launch.ToString());
            // A missing value becomes an empty string, which matches no entry, so the dialog keeps
            // showing until Dispose stores the marker.
            if (_howToSheets.Contains(value ?? ""))
            {
                return null;
            }

            return new HowToDialog(launch, LM.String.Never);
        }

        private void CommandBinding_Close(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            Close();
        }

        protected override bool IsSaveWindowSize => false;

        protected override bool IsSaveWindowPosition => false;

        void System.IDisposable.Dispose()
        {
            switch (mLaunch)
            {
                case HowToDialog_Launches.from_renrano_startuped:
                {
                    var isContinue = mViewModel.IsContinueChecked;
                    if (isContinue == true)
                    {
                        var cache = _cache;
                        if (cache == null)
                        {
                            break;
                        }

                        // Only a true IsContinueChecked stores the marker; false or null leaves
                        // the cache unchanged, so the next startup shows the dialog again.
                        cache.SetMetaValue(mLaunch.ToString(), _howToSheets.Last());
                        cache.SafeSave();
                    }

                    break;
                }

                case HowToDialog_Launches.Routing:
                {
                    var cache = _cache;
                    if (cache == null)
                    {
                        break;
                    }

                    if (mViewModel.IsContinueChecked == true)
                    {
                        cache.SetMetaValue(mLaunch.ToString(), _howToSheetsAllLang.Last());
                    }
                    else
                    {
                        // The key gets a trailing hyphen so the session token is kept apart from
                        // the marker stored under the plain key.
                        cache.SetMetaValue(mLaunch.ToString() + "-",
                            Utility.Const.ApplicationPath.CurrentSessionToken);
                    }

                    cache.SafeSave();
                    break;
                }
            }
        }

        bool? IDialog.DialogResult { set => base.DialogResult = value; get => base.DialogResult; }
    }
}
