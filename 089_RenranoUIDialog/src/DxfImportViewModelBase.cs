/*
 * Base view model for a DXF import dialog: it holds the import settings as properties that raise
 * PropertyChanged, persists some of them per concrete type, and leaves the actual reading, preview
 * and import to derived classes through five abstract hooks. Opening a file runs _open_file and
 * then _read_file(false); changing the unit or either line-thickness setting calls
 * _read_file(true); changing the layout flag calls _set_preview_objects. Each setter returns early
 * when the value is unchanged, so hooks run and notifications fire only on real changes. LoadUI
 * assigns through these same setters, so restoring settings can re-read the file and rebuild the
 * preview.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Renrano.Data.Web;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.Type;

internal abstract class DxfImportViewModelBase : System.ComponentModel.INotifyPropertyChanged
{
    /// <summary>
    /// [string: File path]
    /// </summary>
    public const string FilePathKey = nameof(FilePath);

    /// <summary>
    /// [string: Unit]
    /// </summary>
    public const string UnitKey = nameof(Unit);

    /// <summary>
    /// [boolean: Specify line thickness setting state]
    /// </summary>
    public const string IsSpecifyLineThicknessKey = nameof(IsSpecifyLineThickness);

    /// <summary>
    /// [long: Line thickness value]
    /// </summary>
    public const string LineThicknessKey = nameof(LineThickness);

    /// <summary>
    /// [int: Drawing layer]
    /// </summary>
    public const string DxfLayerSelectedIndexKey = nameof(DxfLayerSelectedIndex);

    /// <summary>
    /// [boolean: Paste as drawing or board setting state]
    /// </summary>
    public const string IsModelLayoutKey = nameof(IsModelLayout);

    /// <summary>
    /// [boolean: Paste in origin position or current position setting state]
    /// </summary>
    public const string IsOriginPlacementKey = nameof(IsOriginPlacement);

    /// <summary>
    /// [double: Scale value]
    /// </summary>
    public const string ScaleKey = nameof(Scale);

    /// <summary>
    /// [Collection: Drawing layer dropdown]
    /// </summary>
    public const string DxfLayerKey = nameof(DxfLayer);

    #region Private Constant Variables
    internal string DxfFileFilter = StringTable.GetString( 57655 );
    internal string DxfDialogTitle = StringTable.GetString( 57672 );
    #endregion

    #region Protected Abstract Methods
    /// <summary>
    /// OKCommand runs this, and its CanExecute delegates to _is_can_execute_import.
    /// </summary>
    protected abstract void _do_import();
    protected abstract bool _is_can_execute_import();
    protected abstract void _do_cancel();
    /// <summary>
    /// The argument is true when a setting changes for the file already loaded, and false right
    /// after a new file is chosen through OpenFileCommand.
    /// </summary>
    protected abstract void _read_file( bool maintain_layer_assign);
    /// <summary>
    /// Called only from the IsModelLayout setter, which does not re-read the file.
    /// </summary>
    protected abstract void _set_preview_objects();
    #endregion

    #region Protected Variables
    /// <summary>
    /// Import file selection path
    /// </summary>
    protected string FilePathText;

    /// <summary>
    /// Unit dropdown selection value data
    /// </summary>
    protected string unitName = UnitType.mm.ToString();
    protected bool SpecifyLineThicknessFlag;
    protected long LineThicknessValue;
    /// <summary>
    /// -1 is the WPF SelectedIndex value for no selection, which is the state before any layer list
    /// has been filled.
    /// </summary>
    protected int dxfLayerIndex = -1;
    protected bool isModelLayoutFlag = true;
    protected bool isOriginPlacementFlag = true;
    protected double scaleValue = 1;

    protected ObservableCollection<string> dxfLayerItems = new ObservableCollection<string>();
    #endregion

    #region Public Variables
    /// <summary>
    /// Import file selection path
    /// </summary>
    public string FilePath
    {
        get { return FilePathText; }
        set
        {
            if (value == this.FilePathText) return;

            this.FilePathText = value;
            OnPropertyChanged(FilePathKey);
        }
    }

    /// <summary>
    /// Unit dropdown selection value data
    /// </summary>
    public string Unit
    {
        get { return unitName; }
        set
        {
            // The file is re-read before PropertyChanged is raised, so listeners already see the
            // re-read state when the notification arrives.
            if (value == this.unitName) return;

            this.unitName = value;
            this._read_file( true);
            OnPropertyChanged(UnitKey);
        }
    }

    /// <summary>
    /// Line thickness specification setting state
    /// </summary>
    public bool IsSpecifyLineThickness
    {
        get { return SpecifyLineThicknessFlag; }
        set
        {
            // The same early return as in Unit keeps identical assignments, such as the ones
            // LoadUI makes, from re-reading the file.
            if (value == this.SpecifyLineThicknessFlag) return;

            this.SpecifyLineThicknessFlag = value;
            this._read_file( true);
            OnPropertyChanged(IsSpecifyLineThicknessKey);
        }
    }

    /// <summary>
    /// Line thickness value input
    /// </summary>
    public long LineThickness
    {
        get { return LineThicknessValue; }
        set
        {
            if (value == this.LineThicknessValue) return;

            this.LineThicknessValue = value;
            this._read_file( true);
            OnPropertyChanged(LineThicknessKey);
        }
    }

    /// <summary>
    /// Drawing layer dropdown
    /// </summary>
    public int DxfLayerSelectedIndex
    {
        get { return dxfLayerIndex; }
        set
        {
            if (value == this.dxfLayerIndex) return;

            // Unlike the unit and thickness setters, a layer selection triggers no hook; it only
            // notifies.
            this.dxfLayerIndex = value;
            OnPropertyChanged(DxfLayerSelectedIndexKey);
        }
    }

    /// <summary>
    /// Paste as drawing or board setting state
    /// </summary>
    public bool IsModelLayout
    {
        get { return isModelLayoutFlag; }
        set
        {
            if (value == this.isModelLayoutFlag) return;

            this.isModelLayoutFlag = value;
            // The preview is rebuilt from the current read without calling _read_file.
            this._set_preview_objects();
            OnPropertyChanged(IsModelLayoutKey);
        }
    }

    /// <summary>
    /// Paste in origin position or current position setting state
    /// </summary>
    public bool IsOriginPlacement
    {
        get { return isOriginPlacementFlag; }
        set
        {
            if (value == this.isOriginPlacementFlag) return;

            this.isOriginPlacementFlag = value;
            OnPropertyChanged(IsOriginPlacementKey);
        }
    }

    /// <summary>
    /// Scale value input
    /// </summary>
    public double Scale
    {
        get { return scaleValue; }
        set
        {
            // The comparison uses the incoming value, while the field stores the result of
            // Floor(5), so two inputs that differ only in what Floor removes both pass this check
            // and raise a notification.
            if (value == this.scaleValue) return;

            this.scaleValue = value.Floor(5);
            OnPropertyChanged(ScaleKey);
        }
    }

    /// <summary>
    /// Drawing layer dropdown
    /// </summary>
    public ObservableCollection<string> DxfLayer
    {
        get { return dxfLayerItems; }
        set
        {
            // This is a reference comparison: assigning a different collection with the same items
            // still notifies.
            if (value == this.dxfLayerItems) return;

            this.dxfLayerItems = value;
            OnPropertyChanged(DxfLayerKey);
        }
    }

    public ObservableCollection<string> UnitItemSource
    {
        // A new collection is built from the dictionary keys on every get, so a binding receives a
        // fresh copy each time it reads the property.
        get { return new ObservableCollection<string>( UnitType.Dictionary.Keys ); }
    }
    #endregion

    #region Command
    private RelayCommand mc_open_file_command;
    public RelayCommand OpenFileCommand
    {
        get
        {
            // The command is created on first access and then reused, so every binding shares one
            // instance.
            if ( this.mc_open_file_command == null )
            {
                this.mc_open_file_command = new RelayCommand( () => 
                {
                    // The file is read only when a path was chosen and accepted; a cancelled
                    // dialog leaves the current file and preview untouched.
                    if ( this._open_file())
                    {
                        this._read_file( false);
                    }
                }, () => true );
            }

            return this.mc_open_file_command;
        }
    }

    private RelayCommand mc_OK_command;
    public RelayCommand OKCommand
    {
        get
        {
            if ( this.mc_OK_command == null )
            {
                this.mc_OK_command = new RelayCommand( () => 
                {
                    this._do_import();
                }, () => this._is_can_execute_import() );
            }

            return this.mc_OK_command;
        }
    }

    private RelayCommand mc_cancel_command;
    public RelayCommand CancelCommand
    {
        get
        {
            if ( this.mc_cancel_command == null )
            {
                this.mc_cancel_command = new RelayCommand( () => 
                {
                    this._do_cancel();
                }, () => true );
            }

            return this.mc_cancel_command;
        }
    }
    #endregion

    #region Read Write Setting
    protected string UiTag
    {
        // The runtime type's full name is used, so each derived dialog keeps its own cache entry
        // even though the code lives here.
        get { return this.GetType().FullName; }
    }

    public virtual Cache SaveUI()
    {
        Cache cache = Cache.Load( this.UiTag );

        // All values are stored as strings; FilePath and DxfLayerSelectedIndex are not written.
        cache.SetMetaValue( StringTable.GetString( 58007 ), Unit );
        cache.SetMetaValue( StringTable.GetString( 58000 ), IsSpecifyLineThickness.ToString() );
        cache.SetMetaValue( StringTable.GetString( 58043 ), LineThickness.ToString() );
        cache.SetMetaValue( StringTable.GetString( 58061 ), IsModelLayout.ToString() );
        cache.SetMetaValue( StringTable.GetString( 58079 ), IsOriginPlacement.ToString() );
        cache.SetMetaValue( StringTable.GetString( 58093 ), Scale.ToString() );

        cache.Save();

        return cache;
    }

    public virtual Cache LoadUI()
    {
        // Unlike SaveUI, this path checks the loaded cache for null before reading from it.
        Cache cache = Cache.Load( this.UiTag );

        if ( cache != null )
        {
            try
            {
                // Each current property value is passed as the fallback, and the assignment goes
                // through the property setter, so a restored unit runs _read_file(true) just as a
                // user change would.
                this.Unit = cache.GetMetaValue( StringTable.GetString( 58087 ) ).OrDefault( this.Unit );

                this.IsSpecifyLineThickness = cache.GetMetaValue( StringTable.GetString( 58080 ) ).OrDefault( this.IsSpecifyLineThickness );

                this.LineThickness = cache.GetMetaValue( StringTable.GetString( 57611 ) ).OrDefault( this.LineThickness );
                this.IsModelLayout = cache.GetMetaValue( StringTable.GetString( 57629 ) ).OrDefault( this.IsModelLayout );

                this.IsOriginPlacement = cache.GetMetaValue( StringTable.GetString( 57647 ) ).OrDefault( this.IsOriginPlacement );
                this.Scale = cache.GetMetaValue( StringTable.GetString( 57661 ) ).OrDefault( this.Scale ); 
            }
            catch
            {
                // Any exception ends the restore at that point; properties already assigned keep
                // their new values and the remaining ones keep their current values.
                ;
            }
        }

        return cache;
    }
    #endregion

    #region Event
    #region PropertyChanged
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged( string propertyName )
    {
        // With no subscribers there is nothing to raise.
        if ( this.PropertyChanged == null ) return;

        this.PropertyChanged( this, new System.ComponentModel.PropertyChangedEventArgs( propertyName ) );
    }
    #endregion
    #endregion

    #region Private Methods
    protected bool _open_file()
    {
        using ( var fileDialog = Renrano.Utility.Dialog.FileDialog.CreateOpenDxfFileDialog() )
        {
            // A cancelled dialog or a path rejected by IsEnablePath returns false and leaves
            // FilePath unchanged.
            if ( fileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK ) return false;
            if ( !Renrano.Utility.IO.Path.IsEnablePath( fileDialog.FileName ) ) return false;

            // FilePath is assigned inside the using block while the dialog is still alive, and the
            // property setter raises its notification.
            FilePath = fileDialog.FileName;
        }

        return true;
    }
    #endregion

    #region Internal Methods
    internal static long To( long du, double rate )
    {
        // The product is cast to long, which truncates toward zero, before Floor is applied; for
        // example, du 1000 with rate 0.0254 gives 25.4, which becomes 25.
        return ( (long)( du * rate ) ).Floor();
    }
    #endregion
}
