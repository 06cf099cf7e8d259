/*
 * Declares a disposable view-model contract for extraction settings. Its settable bool source
 * options for Symbol, FootPrint and Component each have an IsEnabled-prefixed twin. It also holds
 * library, scope, output and title strings and two Visibility values. Setup has three overloads,
 * and LoadUI and SaveUI return a Cache.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;

namespace Renrano.Interface.UI.Dialog
{
    // Data.X in this file names Renrano.Data, not the Renrano.Interface.Data namespace beside it.
    using Data = global::Renrano.Data;
    public interface IExtractObjectsSettingViewModel : IDisposable ,IFactoryProduct
    {
        bool ComponentFromQdb { set; get; }
        bool ComponentFromSheet { set; get; }
        bool ComponentWithLinkFromQdb { set; get; }
        bool ComponentWithLinkFromSheet { set; get; }
        bool EnableOptionExcludeMaster { set; get; }
        /// <summary>
        /// Its enable switch is EnableOptionExcludeMaster, not an IsEnabled-prefixed twin like the
        /// source options have.
        /// </summary>
        bool ExcludeMaster{ set; get; }
        string ExtractStyle { set; get; }
        bool FootPrintFromQdb { set; get; }
        bool FootPrintFromSheet { set; get; }
        bool FootPrintWithAttributeTextFromSheet { set; get; }
        bool IsEnabledComponentFromQdb { set; get; }
        bool IsEnabledComponentFromSheet { set; get; }
        bool IsEnabledComponentWithLinkFromQdb { set; get; }
        bool IsEnabledComponentWithLinkFromSheet { set; get; }
        bool IsEnabledFootPrintFromQdb { set; get; }
        bool IsEnabledFootPrintFromSheet { set; get; }
        bool IsEnabledFootPrintWithAttributeTextFromSheet { set; get; }
        bool IsEnabledSymbolFromQdb { set; get; }
        bool IsEnabledSymbolFromSheet { set; get; }
        bool IsEnabledSymbolWithAttributeTextFromQdb { set; get; }
        bool IsEnabledSymbolWithAttributeTextFromSheet { set; get; }
        string Output { set; get; }
        string QDBScope { set; get; }
        string SourceLibrary { set; get; }
        /// <summary>
        /// This collection of library names sits beside the single SourceLibrary string. It has a
        /// setter, so the whole collection can be replaced, not just its items.
        /// </summary>
        ObservableCollection<string> SourceLibrarys { set; get; }
        bool SymbolFromQdb { set; get; }
        bool SymbolFromSheet { set; get; }
        bool SymbolWithAttributeTextFromQdb { set; get; }
        bool SymbolWithAttributeTextFromSheet { set; get; }
        string Target { set; get; }
        string TargetTitle { set; get; }
        string Title { set; get; }
        bool UseCcm2 { set; get; }
        bool UseQdbLocal { set; get; }
        bool UseQdbMaster { set; get; }
        bool UseShare { set; get; }
        /// <summary>
        /// These are WPF Visibility values rather than bools, and match UseCcm2 and UseQdbMaster by
        /// name.
        /// </summary>
        Visibility VisibleCCM2 { set; get; }
        Visibility VisibleQdbMaster { set; get; }

        void CheckedInit();
        string GetOptionName();
        /// <summary>
        /// Returns an ExtractObjectsSettingOutputType from the Dialog.Type namespace, alongside the
        /// Output string property.
        /// </summary>
        ExtractObjectsSettingOutputType GetOutputType();
        /// <summary>
        /// LoadUI and SaveUI both return a Cache from Renrano.Data.Web, and neither takes an
        /// argument.
        /// </summary>
        Cache LoadUI();
        Cache SaveUI();
        void Setup(IDataCore window);
        void Setup(IPCBDataCore window);
        /// <summary>
        /// This project overload also takes an AbstractDataIdentifier through the Data alias and a
        /// use_schematics flag.
        /// </summary>
        void Setup(IProjectManager project, Data.AbstractDataIdentifier identifier, bool use_schematics);
    }
}
