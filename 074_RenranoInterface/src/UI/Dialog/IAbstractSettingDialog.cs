/*
 * Contract for a disposable settings dialog exposing DoOk, DoCancel, DoApplyOk and DoApplay (with
 * a selected_only flag), DoUpdateProjectEnv for a ProjectEnvironment, a StartupCategoryName, and
 * load and save of the startup AbstractSettingDialog_SettingType.
 */
using Renrano.Data;
using Renrano.Utility;
using Renrano.Interface.UI.Dialog.Type;
using System;
using System.ComponentModel;
using Renrano.Type;
using Renrano.Data.PCB;

namespace Renrano.Interface.UI.Dialog {
    public interface IAbstractSettingDialog : IDialog, IDisposable, IFactoryProduct {
        string StartupCategoryName { get; set; }

        void DoApplay(bool selected_only);

        bool DoApplyOk();

        bool DoCancel();

        void DoEvents();

        bool DoOk();

        bool DoUpdateProjectEnv(ProjectEnvironment env);

        object ExitFrames(object f);

        string GetSelectedEditType();

        void InitializeComponent();

        AbstractSettingDialog_SettingType LoadStartupSettingType();

        /// <summary>
        /// The first overload has the shape of a PropertyChangedEventHandler; the second takes only
        /// the property name.
        /// </summary>
        void OnPropertyChanged(object sender, PropertyChangedEventArgs e);
        void OnPropertyChanged(string propertyName);

        void SaveStartupSettingType(AbstractSettingDialog_SettingType type);
    }
}
