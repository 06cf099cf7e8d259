/*
 * View model for a log browser that lists entries from a TemporaryLogCache, oldest first, filtered
 * by five per-category visibility flags. The constructor restores the flags from a cache entry
 * keyed by the type name, creates the log cache and fills Nodes, then subscribes commands and
 * flags to handlers. Every flag change, reload or select rebuilds Nodes from _log. Double-click
 * writes the selected entry's request and response text to a numbered temp file and opens it, and
 * Dispose writes the flags back to the cache. Every handler swallows exceptions, so a failure
 * leaves the list as it was.
 */
using System;
using System.Linq;

using Reactive.Bindings;
using Reactive.Bindings.Extensions;

using Renrano.Data.Web;
using Renrano.QFileCreator;
using Renrano.Soap.Extension;
using Renrano.Soap.Interface;
using Renrano.Soap.Utility;

using _Cache = Renrano.Data.Web.Cache;
using _IP = ForceLogCacheViewModel;
using _IAFL = Renrano.UI.Dialog.IAnalyzerForceLog;

internal sealed class ForceLogCacheViewModel : Renrano.UserControlLibrary.AbstractReactivePropertyViewModel
{
    private TemporaryLogCache _log;
    /// <summary>
    /// The counter is static, so file numbers keep increasing across all instances for the lifetime
    /// of the process.
    /// </summary>
    private static int _count = 0;

    #region Internal Public Properties
    /// <summary>
    /// List of logs
    /// </summary>
    public ReactiveCollection<_IAFL> Nodes { get; private set; }

    /// <summary>
    /// Selected Log
    /// </summary>
    public ReactiveProperty<_IAFL> SelectedNode { get; private set; }

    /// <summary>
    /// Show the Accounts logs
    /// </summary>
    public ReactiveProperty<bool> IsEnableAccounts { get; private set; }

    /// <summary>
    /// Show the CCM logs
    /// </summary>
    public ReactiveProperty<bool> IsEnableCCM { get; private set; }

    /// <summary>
    /// Show the CBM logs
    /// </summary>
    public ReactiveProperty<bool> IsEnableCBM { get; private set; }

    /// <summary>
    /// Show the CPM logs
    /// </summary>
    public ReactiveProperty<bool> IsEnableCPM { get; private set; }

    /// <summary>
    /// Show the other logs
    /// </summary>
    public ReactiveProperty<bool> IsEnableOther { get; private set; }

    /// <summary>
    /// Select Log
    /// </summary>
    public ReactiveCommand SelectCommand { get; private set; }

    /// <summary>
    /// Reload Log
    /// </summary>
    public ReactiveCommand ReloadCommand { get; private set; }

    /// <summary>
    /// Open log
    /// </summary>
    public ReactiveCommand DoubleClickCommand { get; private set; }

    /// <summary>
    /// Open Cache
    /// </summary>
    public ReactiveCommand OpenCacheCommand { get; private set; }
    #endregion
    #region Internal Constructor
    /// <summary>
    /// ForceLogCacheViewModel
    /// </summary>
    internal ForceLogCacheViewModel()
    {
        // Flags are loaded and _log is created before any subscription exists, and _log must exist
        // before _refresh_nodes reads it through _get_loggers.
        this._initialize_properties();
        this._subscribe();
    }
    #endregion
    #region Public Methods

    public override void Dispose()
    {
        base.Dispose();
        this._save_ui();
    }
    #endregion
    #region Peotected Override Methods :: Create Command

    protected override void _create_command()
    {
        this.SelectCommand = new ReactiveCommand().AddTo( this._cd );
        this.ReloadCommand = new ReactiveCommand().AddTo( this._cd );
        this.DoubleClickCommand = new ReactiveCommand().AddTo( this._cd );
        this.OpenCacheCommand = new ReactiveCommand().AddTo( this._cd );
    }
    #endregion

    #region Peotected Override Methods :: Create Property

    protected override void _create_property()
    {
        this.Nodes = new ReactiveCollection<_IAFL>().AddTo( this._cd );
        this.SelectedNode = new ReactiveProperty<_IAFL>().AddTo( this._cd );
        // Each flag starts as true, so a category stays visible unless a saved setting turns it
        // off.
        this.IsEnableAccounts = new ReactiveProperty<bool>( true );
        this.IsEnableCCM = new ReactiveProperty<bool>( true );
        this.IsEnableCBM = new ReactiveProperty<bool>( true );
        this.IsEnableCPM = new ReactiveProperty<bool>( true );
        this.IsEnableOther = new ReactiveProperty<bool>( true );
    }
    #endregion

    #region Private Methods :: Subscribe
    private void _subscribe()
    {
        this.SelectCommand.Subscribe( this._event_select );
        this.ReloadCommand.Subscribe( this._event_reload );
        this.DoubleClickCommand.Subscribe( this._event_double_click );
        this.OpenCacheCommand.Subscribe( this._event_open_cache );

        this.IsEnableAccounts.Subscribe( this._event_is_enable_accounts );
        this.IsEnableCCM.Subscribe( this._event_is_enable_ccm );
        this.IsEnableCBM.Subscribe( this._event_is_enable_cbm );
        this.IsEnableCPM.Subscribe( this._event_is_enable_cpm );
        this.IsEnableOther.Subscribe( this._event_is_enable_other );
    }
    #endregion

    #region Private Methods :: Initialize Properties
    private void _initialize_properties()
    {
        this._load_ui();
        this._log = new TemporaryLogCache(false);
        this._refresh_nodes();
    }
    #endregion

    #region Private Methods :: Events
    private void _event_select()
    {
        try
        {
            // Select replaces the cache with a new one built with true, while the constructor uses
            // false; Reload instead reloads the existing instance.
            this._reset_node(true);
        }
        catch
        {
            ;
        }
        
    }

    private void _event_reload()
    {
        try
        {
            this._log.Reload();
            this._refresh_nodes();
        }
        catch
        {
            ;
        }
    }

    private void _event_double_click()
    {
        try
        {
            string log_format = "";

            // With no selection this is null, the property access below throws, and the catch
            // turns the double-click into a no-op.
            _IAFL log = this.SelectedNode.Value;

            if ( !log.FormatReqLog.IsEmpty() )
            {
                // Each section gets a header line and a trailing CRLF; when both parts are empty
                // the file is written with no text.
                log_format += "--Request------------------------\r\n" + log.FormatReqLog + "\r\n";
            }

            if ( !log.FormatResLog.IsEmpty() )
            {
                log_format += "--Response-----------------------\r\n" + log.FormatResLog + "\r\n";
            }

            // The first double-click in the process writes AnalyzerForceLog_0.txt, the next
            // AnalyzerForceLog_1.txt, and so on, so earlier files are not overwritten.
            string log_file_name = string.Format( "AnalyzerForceLog_{0}.txt", _IP._count++ );

            this._open_log( log_format, log_file_name );
        }
        catch
        {
            ;
        }
    }

    private void _event_open_cache()
    {
        try
        {
            Renrano.Utility.IO.Process.Start( this.SelectedNode.Value.CachePath, null );
        }
        catch
        {
            ;
        }
    }
    #endregion

    private void _event_is_enable_accounts( bool enable )
    {
        try
        {
            // The enable argument is not used; the list is rebuilt from the current values of all
            // five flags, without reloading _log.
            this._refresh_nodes();
        }
        catch
        {
            ;
        }
    }

    private void _event_is_enable_ccm( bool enable )
    {
        try
        {
            this._refresh_nodes();
        }
        catch
        {
            ;
        }
    }

    private void _event_is_enable_cbm( bool enable )
    {
        try
        {
            this._refresh_nodes();
        }
        catch
        {
            ;
        }
    }

    private void _event_is_enable_cpm( bool enable )
    {
        try
        {
            this._refresh_nodes();
        }
        catch
        {
            ;
        }
    }

    private void _event_is_enable_other( bool enable )
    {
        try
        {
            this._refresh_nodes();
        }
        catch
        {
            ;
        }
    }

    private void _reset_node(bool is_select)
    {
        this._log = new TemporaryLogCache( is_select );
        this._refresh_nodes();
    }

    private void _refresh_nodes()
    {
        // Nodes is cleared and refilled in place rather than replaced, so bindings keep the same
        // collection instance.
        this.Nodes.Clear();
        Renrano.Utility.Extension.ICollection_.AddRange( this.Nodes, this._get_loggers() );
    }

    private System.Collections.Generic.IEnumerable<_IAFL> _get_loggers()
    {
        var logs = this._log.Get().ToList();
        // The list is sorted in ascending UpdateAt order, so the oldest entries come first.
        logs.Sort( ( a, b ) => a.UpdateAt.CompareTo( b.UpdateAt ) );

        // Filtering runs lazily on each entry's Type after wrapping, so flag values are read when
        // AddRange enumerates the result.
        return logs.Select( ( log ) => new CacheLogEntry( log ) ).Where( ( log ) => this._is_enable_type( log.Type ) );
    }

    private bool _is_enable_type( string type )
    {
        switch ( type )
        {
            case "Accounts":
                return this.IsEnableAccounts.Value;

            case "CCM":
                return this.IsEnableCCM.Value;

            case "CBM":
                return this.IsEnableCBM.Value;

            case "CPM":
                return this.IsEnableCPM.Value;

            case "Other":
                return this.IsEnableOther.Value;

            default:
                // Any type outside the five known names is always shown; for example, a "CCM"
                // entry is hidden when IsEnableCCM is false, while an entry of any other unlisted
                // type still appears.
                return true;
        }
    }

    private void _open_log( string format, string log_file_name )
    {
        var app = System.Windows.Application.Current as IRenranoApplication;
        // Outside an IRenranoApplication no temp folder is available, so nothing is written or
        // opened.
        if ( app == null ) return;
        var temp_dir = app.GetProcessTemporaryDicrectory();

        var path = System.IO.Path.Combine( temp_dir, log_file_name );

        // This write is outside the local try, so a failure here reaches the caller's catch in
        // _event_double_click.
        System.IO.File.WriteAllText( path, format );

        try
        {
            Renrano.Utility.IO.Process.Start( path, null );
        }
        catch
        {
            ;
        }
    }

    #region Private Methods :: Save Setting
    private void _save_ui()
    {
        Cache cache = _Cache.Load( this.GetType().FullName );

        // The flags are stored as bool.ToString strings under the property names, which are the
        // same keys _load_ui reads.
        cache.SetMetaValue( nameof(IsEnableAccounts), this.IsEnableAccounts.Value.ToString() );
        cache.SetMetaValue( nameof(IsEnableCCM), this.IsEnableCCM.Value.ToString() );
        cache.SetMetaValue( nameof(IsEnableCBM), this.IsEnableCBM.Value.ToString() );
        cache.SetMetaValue( nameof(IsEnableCPM), this.IsEnableCPM.Value.ToString() );
        cache.SetMetaValue( nameof(IsEnableOther), this.IsEnableOther.Value.ToString() );

        cache.Save();
    }
    #endregion

    #region Private Methods :: Load Setting
    private void _load_ui()
    {
        Cache cache = _Cache.Load( this.GetType().FullName );

        if ( cache != null )
        {
            try
            {
                // Each flag passes true as the fallback; an exception in any assignment leaves
                // that flag and the later ones at their initial true.
                this.IsEnableAccounts.Value = cache.GetMetaValue( nameof(IsEnableAccounts) ).OrDefault( true );
                this.IsEnableCCM.Value = cache.GetMetaValue( nameof(IsEnableCCM) ).OrDefault( true );
                this.IsEnableCBM.Value = cache.GetMetaValue( nameof(IsEnableCBM) ).OrDefault( true );
                this.IsEnableCPM.Value = cache.GetMetaValue( nameof(IsEnableCPM) ).OrDefault( true );
                this.IsEnableOther.Value = cache.GetMetaValue( nameof(IsEnableOther) ).OrDefault( true );
            }
            catch
            {
                ;
            }
        }
    }
    #endregion
}
