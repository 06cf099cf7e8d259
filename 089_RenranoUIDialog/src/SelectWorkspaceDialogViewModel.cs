/*
 * Holds the workspace list, the selected entry and a force flag for the workspace dialog. The
 * enabled state of the list mirrors the force flag. The last flag and selection are loaded from a
 * Cache keyed by the type's full name when the view model is built, and saved again on Dispose.
 * Each SelectWorkspace wraps a WorkspaceSimpleInfo and compares by ID only, so an instance built
 * from a stored ID can locate the matching list entry.
 */
using System;
using System.Linq;
using Renrano.Data.Web;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Soap;
using Renrano.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;

internal sealed class WorkspaceSelectViewModel : AbstractReactivePropertyViewModel
{
    private ReactiveProperty<ReactiveCollection<SelectWorkspace>> _Workspaces;
    private ReactiveProperty<SelectWorkspace> _SelectWorkspace;
    private ReactiveProperty<Boolean> _UseForce;
    private ReactiveProperty<Boolean> _WorkspacesEnable;

    public ReactiveProperty<ReactiveCollection<SelectWorkspace>> Workspaces
    {
        get => this._Workspaces;
        private set => this._Workspaces = value;
    }

    public ReactiveProperty<SelectWorkspace> SelectWorkspace
    {
        get => this._SelectWorkspace;
        private set => this._SelectWorkspace = value;
    }

    public ReactiveProperty<Boolean> UseForce
    {
        get => this._UseForce;
        private set => this._UseForce = value;
    }

    public ReactiveProperty<Boolean> WorkspacesEnable
    {
        get => this._WorkspacesEnable;
        private set => this._WorkspacesEnable = value;
    }

    /// <summary>
    /// It has no can-execute source, so it is always enabled; the dialog subscribes to it to close.
    /// </summary>
    public ReactiveCommand OkCommand { get; private set; }

    internal WorkspaceSelectViewModel(Renrano.Soap.Account.WorkspaceSimpleInfoCollection workspace_infos)
    {
        // The properties must already exist here, since Workspaces.Value is filled straight away.
        this._initialize_property_value(workspace_infos);
        this._subscribe();
    }

    public override void Dispose()
    {
        // Saving comes before base disposal, while the properties registered in _cd are still
        // live.
        this._save_setting();
        base.Dispose();
    }

    protected override void _create_command()
    {
        this.OkCommand = new ReactiveCommand().AddTo(this._cd);
    }

    protected override void _create_property()
    {
        this.Workspaces = new ReactiveProperty<ReactiveCollection<SelectWorkspace>>(new ReactiveCollection<SelectWorkspace>()).AddTo(this._cd);
        this.SelectWorkspace = new ReactiveProperty<SelectWorkspace>().AddTo(this._cd);
        this.UseForce = new ReactiveProperty<bool>().AddTo(this._cd);
        this.WorkspacesEnable = new ReactiveProperty<bool>().AddTo(this._cd);
    }

    private void _initialize_property_value(Renrano.Soap.Account.WorkspaceSimpleInfoCollection workspace_infos)
    {
        // UseForce still holds its default false at this point; the subscription made later
        // corrects the value.
        this.WorkspacesEnable.Value = this.UseForce.Value;
        foreach (var workspace in workspace_infos) this.Workspaces.Value.Add(new SelectWorkspace(workspace));
        this._load_setting();
    }

    private void _subscribe()
    {
        // By default a ReactiveProperty replays its current value on subscribe, so this also
        // copies in the flag that _load_setting set.
        this.UseForce.Subscribe(_ => this.WorkspacesEnable.Value = this.UseForce.Value);
    }

    private void _load_setting()
    {
        try
        {
            // With no stored cache, a new Cache is used and the defaults apply: force on, and a
            // lookup by empty ID.
            var data = Cache.Load(this.GetType().FullName) ?? new Cache();
            this.UseForce.Value = data.GetMetaValue(StringTable.GetString(93958)).OrDefault(true);
            var select = new SelectWorkspace(data.GetMetaValue(StringTable.GetString(93983)).OrDefault(String.Empty));
            // If the stored ID matches an entry, that entry is selected; if it does not, the first
            // entry is; with an empty list the selection is null.
            this.SelectWorkspace.Value = this.Workspaces.Value.Where(workspace => workspace.Equals(select)).FirstOrDefault() ?? this.Workspaces.Value.FirstOrDefault();
        }
        catch (Exception)
        {
            this.UseForce.Value = true;
            // First() throws when the list is empty, and that exception leaves the constructor.
            this.SelectWorkspace.Value = this.Workspaces.Value.First();
        }
    }

    private void _save_setting()
    {
        // Any failure while saving is swallowed, so Dispose always reaches base.Dispose.
        try
        {
            var data = Cache.Load(this.GetType().FullName) ?? new Cache();
            data.SetMetaValue(StringTable.GetString(93999), this.UseForce.Value.ToString());
            // With no selection, the stored ID is removed rather than written.
            if (this.SelectWorkspace.Value != null) data.SetMetaValue(StringTable.GetString(93988), this.SelectWorkspace.Value.ToString());
            else data.RemoveMetaValue(StringTable.GetString(93988), false);
            data.Save();
        }
        catch (Exception)
        {
        }
    }
}

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// A list entry for one workspace. The ID-only constructor produces a lookup key whose Name,
    /// Type and Row stay unset.
    /// </summary>
    public class SelectWorkspace : AbstractReactivePropertyViewModel
    {
        private ReactiveProperty<String> _Name;
        private ReactiveProperty<String> _ID;
        private ReactiveProperty<String> _Type;
        private readonly Renrano.Soap.Account.WorkspaceSimpleInfo _Row;

        public ReactiveProperty<String> Name
        {
            get => this._Name;
            private set => this._Name = value;
        }

        public ReactiveProperty<String> ID
        {
            get => this._ID;
            private set => this._ID = value;
        }

        public ReactiveProperty<String> Type
        {
            get => this._Type;
            private set => this._Type = value;
        }

        public Renrano.Soap.Account.WorkspaceSimpleInfo Row
        {
            get => this._Row;
        }

        public SelectWorkspace(Renrano.Soap.Account.WorkspaceSimpleInfo info)
        {
            this.Type.Value = "ANY";

            this.Name.Value = info.WorkspaceName;
            this.ID.Value = info.WorkspaceID;
            this._Row = info;
        }

        public SelectWorkspace(String id)
        {
            this.ID.Value = id;
        }

        protected override void _create_command()
        {
        }

        protected override void _create_property()
        {
            this.Name = new ReactiveProperty<String>().AddTo(this._cd);
            this.ID = new ReactiveProperty<String>().AddTo(this._cd);
            this.Type = new ReactiveProperty<String>().AddTo(this._cd);
        }

        /// <summary>
        /// The hash comes from the ID so it agrees with Equals; a null ID hashes to 0.
        /// </summary>
        public override Int32 GetHashCode() => this.ID.Value?.GetHashCode() ?? 0;

        public override Boolean Equals(Object? obj)
        {
            // Two entries with the same ID are equal even if their names differ.
            if (obj is SelectWorkspace workspace) return this.ID.Value == workspace.ID.Value;
            return false;
        }

        /// <summary>
        /// Returns the ID, which is the value _save_setting stores.
        /// </summary>
        public override String ToString() => this.ID.Value;
    }
}
