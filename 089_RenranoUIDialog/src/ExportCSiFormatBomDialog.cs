/*
 * Provides the CSi format BOM export dialog and the library wrappers used when grouping BOM rows.
 * The dialog binds to a CsiFormatBomSettingViewModel built from a CSiFormatBomSetting. OK is
 * enabled only while the view model validates; pressing it saves the view model and closes with a
 * true result, after which callers read the exposed options and paths. LibraryDataPare pairs a
 * BomDataLibrary with the data core it came from, which is either a plain data core or a PCB data
 * core with a panel name, and presents the pair as an IBomGroupingItem. BomDataLibrary forwards
 * everything to a wrapped ILibrary, except that its BOM export flag can be overridden by a
 * variation no-mount value.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using static Renrano.Data.Project;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Resources;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using System.Reactive.Disposables;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Reactive.Subjects;
using System.Windows;
using System.Windows.Input;
using static Renrano.Utility.Extension.UIElement_;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// ExportCSiFormatBomDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class ExportCSiFormatBomDialog
        : RenranoWindow
        , IDisposable
        , IExportCSiFormatBomDialog
    {
        /// <summary>
        /// Created in the constructor and used as the DataContext; the read-only properties below
        /// pass its current values through.
        /// </summary>
        private CsiFormatBomSettingViewModel _viewModel;

        /// <summary>
        /// These read the view model live, so each returns the value the view model holds at the
        /// moment it is read.
        /// </summary>
        public bool IsGroupingSameAttribute => this._viewModel.IsGroupingSameAttribute;
        public bool IsExportNoMountLibrary => this._viewModel.IsExportNoMountLibrary;
        public bool IsCountNoMountParts => this._viewModel.IsCountNoMountParts;
        public string SettingPath => this._viewModel.SettingPath;
        public string ExportPath => this._viewModel.ExportPath;

        public ExportCSiFormatBomDialog( IProjectManager prj, CSiFormatBomSetting setting )
        {
            InitializeComponent( );

            // Builds the view model from the given setting and makes it the binding source in one
            // assignment.
            this.DataContext = this._viewModel = new CsiFormatBomSettingViewModel( setting );
        }

        public ExportCSiFormatBomDialog( IPCBDataCore pcb, CSiFormatBomSetting setting )
        {
            InitializeComponent( );

            this.DataContext = this._viewModel = new CsiFormatBomSettingViewModel( setting );
        }

        public override bool DoOk()
        {
            return false;
        }

        private void _commandbinding_can_ok( object sender, CanExecuteRoutedEventArgs e )
        {
            // CanExecute starts false in CanExecuteRoutedEventArgs, so an early return or a failed
            // Validate keeps OK disabled.
            if ( this._viewModel is null )
            {
                return;
            }
            if ( this._viewModel.Validate( ) )
            {
                e.CanExecute = true;
            }
        }

        private void _commandbinding_do_ok( object sender, ExecutedRoutedEventArgs e )
        {
            // Saves before setting DialogResult, because assigning DialogResult closes a window
            // shown with ShowDialog.
            this._viewModel.Save( );
            this.DialogResult = true;
        }

        private void _commandbinding_can_cancel( object sender, CanExecuteRoutedEventArgs e )
        {
            e.CanExecute = true;
        }

        private void _commandbinding_do_cancel( object sender, ExecutedRoutedEventArgs e )
        {
            // Closes with a false result and does not call Save.
            this.DialogResult = false;
        }

        void IDisposable.Dispose()
        {
            // DataContext is cleared before DeepDispose, so the bindings are detached from the
            // view model first.
            this.DataContext = null;
            this.DeepDispose();
        }

        bool? IDialog.DialogResult
        {
            // Forwards the IDialog member straight to Window.DialogResult.
            get
            {
                return base.DialogResult;
            }
            set
            {
                base.DialogResult = value;
            }
        }
    }

    /// <summary>
    /// プロジェクト単位、または、パネル単位で取り込んだライブラリのリストを作成するクラス
    /// </summary>
    public class LibraryDataPare
        : IBomGroupingItem
    {
        /// <summary>
        /// Project-level pairing: only DataCore is set, and PCBDataCore and PanelName stay null.
        /// </summary>
        public LibraryDataPare( IDataCore data_core, BomDataLibrary library )
        {
            this.DataCore = data_core;
            this.Library = library;
        }

        /// <summary>
        /// Panel-level pairing: PCBDataCore and PanelName are set, and DataCore stays null.
        /// </summary>
        public LibraryDataPare( IPCBDataCore data_core, BomDataLibrary library, string panel_name )
        {
            this.PCBDataCore = data_core;
            this.Library = library;
            this.PanelName = panel_name;
        }

        public IProjectManager ParentProject
        {
            get
            {
                // DataCore takes priority when it is set. A pairing made with the panel
                // constructor has no DataCore, so the PCB data core's project is returned; with
                // neither core set, the result is null.
                if ( this.DataCore is not null ) return this.DataCore.ParentProject;
                if ( this.PCBDataCore is not null ) return this.PCBDataCore.ParentProject;
                return null;
            }
        }

        public IDataCore DataCore { get; private set; }
        public IPCBDataCore PCBDataCore { get; private set; }
        public BomDataLibrary Library { get; private set; }
        public string PanelName { get; private set; }
        #region IBomGroupingItemの実装
        /// <summary>
        /// IsNoMount is the negation of IsLibExportBom, so true here means the part is not
        /// exported to the BOM.
        /// </summary>
        bool IBomGroupingItem.IsNoMount
            => !this.Library.IsLibExportBom;

        /// <summary>
        /// Exposes the wrapped original library rather than the BomDataLibrary wrapper.
        /// </summary>
        ILibrary IBomGroupingItem.Library
            => this.Library.Value;

        string IBomGroupingItem.LibReference
            => this.Library.LibReference;

        string IBomGroupingItem.GetAttributeValue( string attribute_name, Dictionary<string, string> link_cache )
        {
            // Attributes come only from libraries that implement IBomAttributeReader; any other
            // library yields null, and link_cache is passed through unchanged.
            return ( this.Library.Value as IBomAttributeReader )?.GetBomAttribute( attribute_name, link_cache );
        }
        #endregion
    }

    /// <summary>
    /// 流し込み用のダイアログの写し
    /// <para>ユーザーが流し込み用ダイアログの中身を一時保管するために使用</para>
    /// </summary>
    public class BomDataLibrary
        : ILibrary
        , ILibraryReference
        , ILibraryAttributeHolder
        , ILibraryAttributeReader
        , ILibraryAttributeWriter
    {
        /// <summary>
        /// Without a variation flag, IsLibExportBom reports the wrapped library's own setting.
        /// </summary>
        public BomDataLibrary( ILibrary library )
        {
            this._library = library;
            this._variation_nomount = null;
        }

        /// <summary>
        /// With a variation flag, the flag overrides the library's BOM export setting in the
        /// getter.
        /// </summary>
        public BomDataLibrary( ILibrary library, bool variation_nomount )
        {
            this._library = library;
            this._variation_nomount = variation_nomount;
        }

        /// <summary>
        /// The wrapped library; every member below forwards to it, except the IsLibExportBom
        /// getter.
        /// </summary>
        private ILibrary _library { get; }
        /// <summary>
        /// Null means there is no override; otherwise its negation becomes the value of
        /// IsLibExportBom.
        /// </summary>
        private bool? _variation_nomount;

        /// <summary>
        /// 元のライブラリ
        /// </summary>
        public ILibrary Value
            => this._library;

        #region LibraryのStateManagerに定義されている内容                   
        /// <summary>
        ///  ID
        /// </summary>
        public int LibID
            => this._library.LibID;

        /// <summary>
        /// BOM・ネットリスト出力対象にするかどうか
        /// </summary>
        public bool IsLibExportBom
        {
            get
            {
                // For example, with _variation_nomount true the getter returns false, so
                // LibraryDataPare reports IsNoMount true even when the library exports to the BOM;
                // with null, the library's own value is used.
                return this._variation_nomount.HasValue ? !this._variation_nomount.Value : this._library.IsLibExportBom;
            }
            set
            {
                // The setter always writes to the wrapped library, so while an override is
                // present, a written value does not show through this getter.
                this._library.IsLibExportBom = value;
            }
        }
        /// <summary>
        /// BOM・ネットリスト出力対象にするかどうか
        /// </summary>
        public bool IsLibExportNetlist
        {
            get
            {
                return this._library.IsLibExportNetlist;
            }
            set
            {
                this._library.IsLibExportNetlist = value;
            }
        }
        /// <summary>
        /// リファレンス記号へ登録するかどうか
        /// </summary>
        public bool IsLibUnAnnotateReference
        {
            get
            {
                return this._library.IsLibUnAnnotateReference;
            }
            set
            {
                this._library.IsLibUnAnnotateReference = value;
            }
        }
        /// <summary>
        /// BOMに配置情報を出力するかどうか
        /// </summary>
        public bool IsLibOutputBom
        {
            get
            {
                return this._library.IsLibOutputBom;
            }
            set
            {
                this._library.IsLibOutputBom = value;
            }
        }
        /// <summary>
        /// 編集不可ライブラリ
        /// </summary>
        public bool IsLibLocked
        {
            get
            {
                return this._library.IsLibLocked;
            }
            set
            {
                this._library.IsLibLocked = value;
            }
        }
        /// <summary>
        /// リファレンス名（パネルマスタ側での本体ライブラリへの参照になる）
        /// </summary>
        public string LibReference
        {
            get
            {
                return this._library.LibReference;
            }
            set
            {
                this._library.LibReference = value;
            }
        }
        #endregion

        #region ILibraryAttributeHolderの実装
        /// <summary>
        /// The attribute members pass their arguments, including the default flags, unchanged to
        /// the wrapped library, so reads and writes act on the original.
        /// </summary>
        public ILibraryAttribute GetAttribute( string path, bool include_symbol_attributes = true )
        {
            return this._library.GetAttribute( path, include_symbol_attributes );
        }

        public IEnumerable<ILibraryAttribute> GetSortAndFilterAttributes( IDisplayAttributeOption option )
        {
            return this._library.GetSortAndFilterAttributes( option );
        }

        public ILibraryAttribute GetAttributeByViewName( string view_name, bool include_symbol_attributes = true )
        {
            return this._library.GetAttributeByViewName( view_name, include_symbol_attributes );
        }

        public ILibraryAttribute GetAttributeToBom( string view_name )
        {
            return this._library.GetAttributeToBom( view_name );
        }

        public ILibraryAttribute GetAttributeToBomByViewName( string view_name )
        {
            return this._library.GetAttributeToBomByViewName( view_name );
        }

        public IEnumerable<ILibraryAttribute> GetAttributes()
        {
            return this._library.GetAttributes();
        }

        public void SetAttribute( string path, string value, bool visible, string qid )
        {
            this._library.SetAttribute( path, value, visible, qid );
        }

        public void SetAttribute( string path, string value, string qid )
        {
            this._library.SetAttribute( path, value, qid );
        }

        public void SetAttribute( string path, bool visible, string qid )
        {
            this._library.SetAttribute( path, visible, qid );
        }
        #endregion
    }
}
