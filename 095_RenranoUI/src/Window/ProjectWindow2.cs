/*
 * Wraps a project view and turns project window requests into messages broadcast on the default
 * Messenger, each tagged with a ProjectWindowMessage kind. Refresh and RefreshForCache can be
 * deferred. While a section from CreateSection_LazyRefresh or CreateSection_LazyRefreshForCache is
 * open, a call only replaces a token, and disposing the section sends a single refresh if any call
 * happened. Check-result messages from the messenger also call Refresh, so they are deferred the
 * same way.
 */
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Window;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Window
{
    public partial class ProjectWindow2 : Grid, IProjectWindow
    {
        private IProjectView _project_view;
        /// <summary>
        /// Non-null while a lazy refresh section is open. It holds that section's token, or a newer
        /// one once Refresh has been requested inside it.
        /// </summary>
        private string _lazy_refresh_cntid;
        private string _lazy_refreshforcache_cntid;

        public ProjectWindow2(IRenranoWindow parent_window)
        {
            InitializeComponent();
            // The view is added as a child before Setup, so it is already in the visual tree when
            // it is set up with the parent window.
            _project_view = new ProjectQprojView();
            Children.Add(_project_view as UIElement);
            _project_view.Setup(parent_window);

            // Registered with this window as recipient. The listener reacts only to the two
            // check-result message types.
            Messenger.Default.Register<ProjectEdenMessage>(this, _projecteden_message_listerner);
        }

        #region IProjectWindow メンバ
        public void Refresh()
        {
            // Inside an open section, a fresh token marks that a refresh is pending instead of
            // sending the message now.
            if (_lazy_refresh_cntid != null)
                _lazy_refresh_cntid = Guid.NewGuid().ToString();
            else
                Messenger.Default.Send(new GenericMessage<object>(this, ProjectWindowMessage.Refresh, null));
        }

        /// <summary>
        /// 再読み込みするがキャッシュは残したまま再読み込みします
        /// </summary>
        public void RefreshForCache()
        {
            // Uses the same deferral as Refresh but tracks it with its own token, so the two kinds
            // of section are independent.
            if (_lazy_refreshforcache_cntid != null)
                _lazy_refreshforcache_cntid = Guid.NewGuid().ToString();
            else
                Messenger.Default.Send(new GenericMessage<object>(this, ProjectWindowMessage.RefreshForCache, null));
        }

        public void ActivateSheet(IDataCore data_core)
        {
            Messenger.Default.Send(new GenericMessage<object>(this, ProjectWindowMessage.SetupSchematicSheetSelected, data_core));
        }

        public void ActivateSheet(IPCBDataCore data_core)
        {
            Messenger.Default.Send(new GenericMessage<object>(this, ProjectWindowMessage.SetupPCBSheetSelected, data_core));
        }

        public void ActivateProject(IProjectManager iproject)
        {
            Messenger.Default.Send(new GenericMessage<object>(this, ProjectWindowMessage.SetupProjectSelected, iproject));
        }

        public void Activate(ProjectNodeBase node)
        {
            Messenger.Default.Send(new GenericMessage<object>(this, ProjectWindowMessage.SetupNodeSelected, node));
        }

        public void SetPreviewSelected()
        {
            Messenger.Default.Send(new GenericMessage<object>(this, ProjectWindowMessage.SetupPreviewSelected, null));
        }
        #endregion

        public void NotifyPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forwards the original sender, not this window, as the message source.
            Messenger.Default.Send(new GenericMessage<object>(sender, ProjectWindowMessage.NotifyPropertyChanged, e));
        }

        private void _projecteden_message_listerner(ProjectEdenMessage message)
        {
            switch (message.Type)
            {
                // Both cases lead to one Refresh; other message types are ignored.
                case ProjectEdenMessage.Types.ShowCheckResultForCache:
                case ProjectEdenMessage.Types.CloseCheckResultWindow:
                    Refresh();
                    break;
            }
        }

        public IDisposable CreateSection_LazyRefresh()
        {
            // When the field already holds a token this returns null, so only the outermost
            // section tracks requests; a using statement accepts a null resource.
            if (!_lazy_refresh_cntid.IsEmpty()) return null;
            var cntid = _lazy_refresh_cntid = Guid.NewGuid().ToString();
            return new CallbackSection(() =>
            {
                // A changed token means Refresh ran at least once inside the section. For example,
                // the section opens with token A and two Refresh calls set B, then C. On dispose A
                // != C, so one refresh message is sent for both calls.
                var ex = cntid != _lazy_refresh_cntid;
                // The field is cleared before calling Refresh; otherwise Refresh would only
                // replace the token again and send nothing.
                _lazy_refresh_cntid = null;
                if (ex)
                    Refresh();
            });
        }

        public IDisposable CreateSection_LazyRefreshForCache()
        {
            if (!_lazy_refreshforcache_cntid.IsEmpty()) return null;
            var cntid = _lazy_refreshforcache_cntid = Guid.NewGuid().ToString();
            return new CallbackSection(() =>
            {
                // Deferred RefreshForCache calls are detected the same way. When one was recorded,
                // the field is cleared and Refresh is called.
                var ex = cntid != _lazy_refreshforcache_cntid;
                _lazy_refreshforcache_cntid = null;
                if (ex)
                    Refresh();
            });
        }
    }
}
