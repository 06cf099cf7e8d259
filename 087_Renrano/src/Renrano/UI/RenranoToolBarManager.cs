/*
 * Keeps a set of toolbars in step with the toolbar configuration. Each ToolBarLocation in the
 * config's state list gets a RenranoToolBar, keyed by its Key, that shows the one header in the
 * shared toolbar menu whose text matches the location's Header. The constructor builds the
 * toolbars from config, and AddRegist then docks them in the window's workspace. The add, delete,
 * default, refresh and reload paths edit the config collections, the ToolBars dictionary and the
 * workspace together, then rebuild every toolbar's commands and visibility. Create must run before
 * Instance is read.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Renrano.Data.CommandMenu;
using Renrano.Data.Interface;
using Renrano.Data.Serialize;
using Renrano.Data.Serialize.Config;
using Renrano.Runtime.Serialization;
using Renrano.UI.Document;
using Renrano.UI.Window;
using Renrano.UserControlLibrary.DockWindow;
using Renrano.Utility;
using Debug = Renrano.Utility.Debug;
using InvalidOperationException = System.InvalidOperationException;

namespace Renrano.UI
{
  public class RenranoToolBarManager
  {
    /// <summary>
    /// Set by Create, and replaced on each later call to Create; Instance throws until the first
    /// call.
    /// </summary>
    private static RenranoToolBarManager _instance;
    public static RenranoToolBarManager Instance
    {
      get
      {
        if (_instance == null)
        {
          throw new InvalidOperationException(LM.GetResource(LM.Message.Mes_NotifyError));
        }

        return _instance;
      }
    }

    private ICommandAttributeManager _commandAttributeManager;
    private RenranoWindow _mainFrame;

    private Dictionary<string, RenranoToolBar> _toolBars = new Dictionary<string, RenranoToolBar>();
    public Dictionary<string, RenranoToolBar> ToolBars
    {
      get
      {
        if (_toolBars == null)
        {
          _toolBars = new Dictionary<string, RenranoToolBar>();
        }

        return _toolBars;
      }
    }

    /// <summary>
    /// Read through AbstractConfig on every access, so after RefreshToolBar assigns cloned configs,
    /// this and ToolBarState refer to the new objects.
    /// </summary>
    private CommandMenu _commands { get { return (AbstractConfig.ToolBarMenu as ConfigSupportSerializableMenu).Commands; } }

    public ObservableCollection<ToolBarLocation> ToolBarState { get { return AbstractConfig.ToolBarState.Locations; } }

    /// <summary>
    /// Returns a new list on each call, so callers can keep or change it without affecting
    /// ToolBars.
    /// </summary>
    public List<string> Keys
    {
      get
      {
        var re = new List<string>();
        foreach (var item in ToolBars) 
        {
          re.Add(item.Key);
        }

        return re;
      }
    }

    /// <summary>
    /// Only builds the toolbar objects; they are not docked in the workspace until AddRegist is
    /// called.
    /// </summary>
    private RenranoToolBarManager(RenranoWindow main_frame)
    {
      _mainFrame = main_frame;
      _commandAttributeManager = _mainFrame.CommandAttributeManager;

      _load_config();
    }

    public static RenranoToolBarManager Create(RenranoWindow main_frame)
    {
      _instance = new RenranoToolBarManager(main_frame);
      return _instance;
    }


    /// <summary>
    /// Looks up ToolBars by each location's key, so it depends on _load_config having created an
    /// entry for every location; a missing key throws KeyNotFoundException.
    /// </summary>
    public void AddRegist()
    {
      foreach (var tool_bar in ToolBarState)
      {
        _mainFrame.WorkspaceManager.Regist(tool_bar.Key, tool_bar.Header, string.Empty, ToolBars[tool_bar.Key], DockDirection.Top);
      }
    }

    public void SetVisibleToolBar(object sender)
    {
      // The sender's DataContext must be a ToolBarLocation; its IsVisible value is passed to the
      // workspace as it stands.
      var item = ((FrameworkElement)sender).DataContext as ToolBarLocation;
      _mainFrame.WorkspaceManager.SetVisibleToolBar(item.Key, item.IsVisible);
    }

    public void AddNewToolBar(string name)
    {
      try
      {
        var key_index = _get_next_key_index();
        var new_item = new ToolBarLocation(name, key_index);
        ToolBarState.Add(new_item);

        var tool_bar_command = new CommandMenu(_commandAttributeManager);
        var command_header = new CommandMenuItemHeader(_commandAttributeManager, null, name, LM.Menus.Menu_WorkSpace_User);
        command_header.ChangeParent(_commands);
        _add_new_tool_bar(new_item, command_header);
      }
      catch (Exception ex)
      {
        // Any failure is shown as a message instead of propagating, and steps already done, such
        // as adding the location to ToolBarState, stay in place.
        ExceptionTool.Trap_ShowMessage(ex);
      }
    }

    /// <summary>
    /// Removes one toolbar from the workspace, its header (found by the location's Header) from the
    /// shared menu, its ToolBars entry and its location, then rebuilds the remaining toolbars;
    /// _tool_bar_cleaner_all calls this once per toolbar.
    /// </summary>
    public void DeleteToolBar(ToolBarLocation item)
    {
      var wm = _mainFrame.WorkspaceManager;
      var key = item.Key;
      wm.DeleteToolBar(key);
      
      _commands.Items.Remove(_commands.Items.Find(item.Header));
      ToolBars.Remove(item.Key);
      ToolBarState.Remove(item);

      _update_all_commands();
    }

    public void DefaultToolBar()
    {
      var default_locations = AbstractConfig.ToolBarState.GetDefaultLocations();
      // The cleaner empties ToolBarState and ToolBars, so the default items and locations added
      // below do not collide with old keys.
      _tool_bar_cleaner_all();

      var default_commands = (AbstractConfig.ToolBarMenu as ConfigSupportSerializableMenu).GetDefaultCommands();
      foreach (var item in default_commands.Items)
      {
        _commands.Items.Add(item);
      }

      foreach (var item in default_locations)
      {
        ToolBarState.Add(item);
      }

      foreach (var item in ToolBarState)
      {
        var command_header = _commands.Items.Find(item.Header);
        if (command_header == null)
        {
          Debug.Setting.Break();
        }

        var temp_commands = new CommandMenu(_commandAttributeManager);
        temp_commands.Items.Add(command_header);

        // Add throws on a duplicate key, so every default location needs a distinct Key.
        ToolBars.Add(item.Key, new RenranoToolBar(temp_commands, item.Key, _mainFrame));

        _mainFrame.WorkspaceManager.Regist(item.Key, item.Header, string.Empty, ToolBars[item.Key], DockDirection.Top);
        _mainFrame.WorkspaceManager.AddNewToolBar(item.Key);
      }

      _update_all_commands();
    }

    public void RefreshToolBar()
    {
      // Clones are taken before cleaning because the cleaner removes items from the live config
      // collections. Assigning the clones back restores the state and menu as they were, and the
      // loop then rebuilds the toolbars from them.
      var firstLocation = AbstractConfig.ToolBarState.DeepClone() as ToolBarStateConfig;
      var firstMenu = AbstractConfig.ToolBarMenu.DeepClone() as ToolBarMenuConfig;
      _tool_bar_cleaner_all();
      AbstractConfig.ToolBarState = firstLocation;
      AbstractConfig.ToolBarMenu = firstMenu;

      foreach (var item in ToolBarState)
      {
        var command_header = _commands.Items.Find(item.Header);
        if (command_header == null)
        {
          Debug.Setting.Break();
        }

        var temp_commands = new CommandMenu(_commandAttributeManager);
        temp_commands.Items.Add(command_header);

        ToolBars.Add(item.Key, new RenranoToolBar(temp_commands, item.Key, _mainFrame));
        _mainFrame.WorkspaceManager.Regist(item.Key, item.Header, string.Empty, ToolBars[item.Key], DockDirection.Top);
        _mainFrame.WorkspaceManager.AddNewToolBar(item.Key);
      }

      _update_all_commands();
    }

    public void ReloadToolBar(CommandCollection old_tool_bar_command, IEnumerable<ToolBarLocation> old_tool_bar_state)
    {
      try
      {
        // 一つのwindowを複数のbarで管理している場合、一つ目のbarが他のwindowにコマンドではなくwindowそのものを移すと二つ目以降のbarのTextが変更前の文字列で保持されたままになる
        // そのためバーのコマンドに対してはすべて新しいものに入れ替えるのが安全
        _tool_bar_cleaner_all();
        foreach (var item in old_tool_bar_state)
        {
          // Keeps only the last header for each AccessText; each kept header whose Text equals the
          // location's Header is passed to _add_new_tool_bar.
          var distinctedCommand = (from header in old_tool_bar_command.OfType<CommandMenuItemHeader>() 
                                   group header by header.AccessText into g 
                                   select g.LastOrDefault()).ToArray();

          foreach (var command in distinctedCommand)
          {
            if (command.Text == item.Header)
            {
              _add_new_tool_bar(item, command);
            }
          }
        }

        // The cleaner emptied ToolBarState and _add_new_tool_bar does not add to it, so the old
        // locations are copied back here before _update_all_commands walks them.
        ToolBarState.Clear();
        foreach (var item in old_tool_bar_state)
        {
            ToolBarState.Add(item);
        }

        _update_all_commands();
      }
      catch (Exception ex)
      {
        ExceptionTool.Trap_ShowMessage(ex);
      }
    }

    private void _load_config()
    {
      AbstractConfig.ToolBarState.Initalize();

      foreach (var item in ToolBarState)
      {
        var command_header = _commands.Items.Find(item.Header);
        if (command_header == null)
        {
          Debug.Setting.Break();
        }

        // Each toolbar gets its own CommandMenu holding only the header whose text matches the
        // location's Header.
        var temp_commands = new CommandMenu(_commandAttributeManager);
        temp_commands.Items.Add(command_header);
        ToolBars.Add(item.Key, new RenranoToolBar(temp_commands, item.Key, _mainFrame));
      }
    }

    /// <summary>
    /// Gives every toolbar a new CommandMenu holding its header from the shared menu, then
    /// reapplies the location's visibility; it needs a ToolBars entry for each location's key.
    /// </summary>
    private void _update_all_commands()
    {
      foreach (var item in ToolBarState)
      {
        var command_header = _commands.Items.Find(item.Header);
        if (command_header == null)
        {
          Debug.Setting.Break();
        }

        var temp_commands = new CommandMenu(_commandAttributeManager);
        temp_commands.Items.Add(command_header);
        ToolBars[item.Key].SetCommands(temp_commands);

        _mainFrame.WorkspaceManager.SetVisibleToolBar(item.Key, item.IsVisible);
      }
    }

    /// <summary>
    /// Example: if the last location has KeyIndex 3, the new one gets 4, and an empty list starts
    /// at 0. Only the last entry is read, not the largest index.
    /// </summary>
    private int _get_next_key_index()
    {
      if (ToolBarState.Count > 0)
      {
        return ToolBarState.Last().KeyIndex + 1;
      }

      return 0;
    }

    private void _add_new_tool_bar(ToolBarLocation item, CommandMenuItemHeader command_header)
    {
      var tool_bar_command = new CommandMenu(_commandAttributeManager);
      var commands = tool_bar_command.Items;
      var c = command_header;
      commands.Add(c);
      // Assigning through the indexer replaces any toolbar already under this key instead of
      // throwing as Add would.
      ToolBars[item.Key] = new RenranoToolBar(tool_bar_command, item.Key, _mainFrame);
      _commands.Items.Add(command_header);
      _mainFrame.WorkspaceManager.Regist(item.Key, item.Header, string.Empty, ToolBars[item.Key], DockDirection.Top);

      _mainFrame.WorkspaceManager.AddNewToolBar(item.Key);
    }

    private void _tool_bar_cleaner_all()
    {
      // Iterates a copy because DeleteToolBar removes each item from ToolBarState, and changing an
      // ObservableCollection while enumerating it throws.
      foreach (var item in ToolBarState.ToArray())
      {
        DeleteToolBar(item);
      }
    }
  }
}
