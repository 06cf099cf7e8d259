using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;
using Renrano.Type;

namespace Renrano.Data.CommandMenu
{
    /// <summary>
    /// One node of a live command menu (ribbon tab, group, toolbar, popup entry), built from the
    /// saved layout (Serialize.Config.MenuBase) and turned back into it by MenuBase.Initialize.
    /// Items hold the children; Parent is the node they were added to.
    /// </summary>
    public abstract class CommandMenuItemBase : INotifyPropertyChanged
    {
        private string text;
        private bool isTextOn;
        private bool isTextBottom;
        private bool isItemBorder;
        private bool isVisible = true;
        private bool isSelected;

        protected CommandMenuItemBase(ICommandAttributeManager commandManager, CommandMenuItemBase parent)
        {
            CommandManager = commandManager;
            Parent = parent;
            Items = new CommandCollection(this);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised when IsVisible changes.
        /// </summary>
        public event EventHandler IsVisibleChanged;

        /// <summary>
        /// Where the commands of the items are looked up (null: items have no command).
        /// </summary>
        public ICommandAttributeManager CommandManager { get; }

        public CommandMenuItemBase Parent { get; private set; }

        public CommandCollection Items { get; }

        /// <summary>
        /// The text shown for the node.
        /// </summary>
        public virtual string Text
        {
            get { return text; }
            set { if (text != value) { text = value; OnPropertyChanged(nameof(Text)); OnPropertyChanged(nameof(AccessText)); } }
        }

        /// <summary>
        /// The text as an access-key label (the same text here).
        /// </summary>
        public string AccessText => Text;

        public virtual bool IsTextOn
        {
            get { return isTextOn; }
            set { if (isTextOn != value) { isTextOn = value; OnPropertyChanged(nameof(IsTextOn)); } }
        }

        public virtual bool IsTextBottom
        {
            get { return isTextBottom; }
            set { if (isTextBottom != value) { isTextBottom = value; OnPropertyChanged(nameof(IsTextBottom)); } }
        }

        public virtual bool IsItemBorder
        {
            get { return isItemBorder; }
            set { if (isItemBorder != value) { isItemBorder = value; OnPropertyChanged(nameof(IsItemBorder)); } }
        }

        public virtual bool IsVisible
        {
            get { return isVisible; }
            set
            {
                if (isVisible == value) return;
                isVisible = value;
                OnPropertyChanged(nameof(IsVisible));
                IsVisibleChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set { if (isSelected != value) { isSelected = value; OnPropertyChanged(nameof(IsSelected)); } }
        }

        /// <summary>
        /// The number of children that are visible.
        /// </summary>
        public int VisibleItemsCount => Items.Count(a => a.IsVisible);

        /// <summary>
        /// Makes parent the node this one hangs under (the caller adds it to parent's Items).
        /// </summary>
        public void ChangeParent(CommandMenuItemBase parent)
        {
            Parent = parent;
        }

        /// <summary>
        /// Builds the children from the saved layout menu, replacing the present ones: headers,
        /// items (with their flags), dynamic items and separators, each with its own children.
        /// </summary>
        public void Build(MenuBase menu)
        {
            Items.Clear();
            if (menu == null) return;
            foreach (var entry in menu.Items)
            {
                CommandMenuItemBase node;
                if (entry is MenuDynamicItem dynamicItem)
                {
                    node = new CommandMenuDynamicItem(CommandManager, this, dynamicItem.Identify)
                    {
                        IsTextOn = dynamicItem.IsTextOn, IsTextBottom = dynamicItem.IsTextBottom, IsItemBorder = dynamicItem.IsItemBorder
                    };
                }
                else if (entry is MenuItem item)
                {
                    node = new CommandMenuItem(CommandManager, this, item.Identify)
                    {
                        IsTextOn = item.IsTextOn, IsTextBottom = item.IsTextBottom, IsItemBorder = item.IsItemBorder
                    };
                }
                else if (entry is MenuHeader header)
                {
                    node = new CommandMenuItemHeader(CommandManager, this, header.Header, header.Languagekey);
                }
                else if (entry is MenuSeparator)
                {
                    node = new CommandMenuSeparator(CommandManager, this);
                }
                else
                {
                    continue;
                }
                Items.Add(node);
                if (entry.Items.Count > 0) node.Build(entry);
            }
        }

        /// <summary>
        /// Looks the commands of the children up again (after the command manager changed its
        /// commands), all the way down.
        /// </summary>
        public void RebuilChildren()
        {
            foreach (var item in Items)
            {
                (item as CommandMenuItem)?.Refresh();
                item.RebuilChildren();
            }
        }

        /// <summary>
        /// A copy of this node and its children under the same parent.
        /// </summary>
        public CommandMenuItemBase Clone()
        {
            var copy = CreateCopy(Parent);
            CopyTo(copy);
            return copy;
        }

        void CopyTo(CommandMenuItemBase copy)
        {
            copy.IsTextOn = IsTextOn;
            copy.IsTextBottom = IsTextBottom;
            copy.IsItemBorder = IsItemBorder;
            copy.IsVisible = IsVisible;
            foreach (var child in Items)
            {
                var childCopy = child.CreateCopy(copy);
                child.CopyTo(childCopy);
                copy.Items.Add(childCopy);
            }
        }

        /// <summary>
        /// A new node of the same kind and identity (no children) under parent; for the root
        /// menu, a new empty root menu.
        /// </summary>
        protected virtual CommandMenuItemBase CreateCopy(CommandMenuItemBase parent) => new CommandMenu(CommandManager);

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public override string ToString() => Text ?? string.Empty;
    }

    /// <summary>
    /// The children of a command menu node.
    /// </summary>
    public class CommandCollection : ObservableCollection<CommandMenuItemBase>
    {
        private readonly CommandMenuItemBase owner;

        public CommandCollection(CommandMenuItemBase owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Adds a header with the language text of key.
        /// </summary>
        public CommandMenuItemHeader AddHeader(LM.Menus key) => AddHeader(null, key);

        /// <summary>
        /// Adds a header showing text (or, when text is empty, the language text of key).
        /// </summary>
        public CommandMenuItemHeader AddHeader(string text, LM.Menus key)
        {
            var header = new CommandMenuItemHeader(owner.CommandManager, owner, text, key);
            Add(header);
            return header;
        }

        /// <summary>
        /// Adds an item running the command identify.
        /// </summary>
        public CommandMenuItem AddItem(CommandIdentify identify)
        {
            var item = new CommandMenuItem(owner.CommandManager, owner, identify);
            Add(item);
            return item;
        }

        /// <summary>
        /// Adds an item running the given command.
        /// </summary>
        public CommandMenuItem AddItem(ICommandAttribute command)
        {
            var item = new CommandMenuItem(owner.CommandManager, owner, command);
            Add(item);
            return item;
        }

        /// <summary>
        /// Adds a separator line.
        /// </summary>
        public CommandMenuSeparator AddSeparator()
        {
            var separator = new CommandMenuSeparator(owner.CommandManager, owner);
            Add(separator);
            return separator;
        }

        /// <summary>
        /// The first child showing text, or null.
        /// </summary>
        public CommandMenuItemBase Find(string text) => this.FirstOrDefault(a => a.Text == text);
    }

    /// <summary>
    /// An entry that runs a command; it may hold a submenu.
    /// </summary>
    public class CommandMenuItem : CommandMenuItemBase
    {
        public CommandMenuItem(ICommandAttributeManager commandManager, CommandMenuItemBase parent, CommandIdentify identify)
            : base(commandManager, parent)
        {
            Identify = identify;
            Refresh();
        }

        /// <summary>
        /// An entry running the given command, which the command manager need not hold (the main frame's
        /// dynamic submenus: a saved workspace's entry).
        /// </summary>
        public CommandMenuItem(ICommandAttributeManager commandManager, CommandMenuItemBase parent, ICommandAttribute command)
            : base(commandManager, parent)
        {
            Identify = command.Identify;
            givenCommand = command;
            Refresh();
        }

        private readonly ICommandAttribute givenCommand;

        public CommandIdentify Identify { get; }

        /// <summary>
        /// The command of Identify in the command manager, or null when it has none.
        /// </summary>
        public ICommandAttribute Command { get; private set; }

        public override bool IsVisible
        {
            get { return base.IsVisible && (Command == null || Command.IsVisible); }
            set { base.IsVisible = value; }
        }

        /// <summary>
        /// Looks the command up again and takes its local name as the text.
        /// </summary>
        public void Refresh()
        {
            ICommandAttribute command = givenCommand;
            if (command == null && CommandManager?.Commands != null) CommandManager.Commands.TryGetValue(Identify, out command);
            Command = command;
            Text = command?.LocalName ?? Identify.ToString();
            OnPropertyChanged(nameof(Command));
        }

        protected override CommandMenuItemBase CreateCopy(CommandMenuItemBase parent) => givenCommand != null ? new CommandMenuItem(CommandManager, parent, givenCommand) : new CommandMenuItem(CommandManager, parent, Identify);
    }

    /// <summary>
    /// An entry whose submenu the command fills when it opens.
    /// </summary>
    public class CommandMenuDynamicItem : CommandMenuItem
    {
        public CommandMenuDynamicItem(ICommandAttributeManager commandManager, CommandMenuItemBase parent, CommandIdentify identify)
            : base(commandManager, parent, identify)
        {
        }

        protected override CommandMenuItemBase CreateCopy(CommandMenuItemBase parent) => new CommandMenuDynamicItem(CommandManager, parent, Identify);
    }

    /// <summary>
    /// A titled group: a ribbon tab or group, a toolbar, a menu of the title bar.
    /// </summary>
    public class CommandMenuItemHeader : CommandMenuItemBase
    {
        public CommandMenuItemHeader(ICommandAttributeManager commandManager, CommandMenuItemBase parent, string text, LM.Menus languageKey)
            : base(commandManager, parent)
        {
            LanguageKey = languageKey;
            Text = string.IsNullOrEmpty(text) ? LM.GetResource(languageKey) : text;
        }

        /// <summary>
        /// The language text the header was made from.
        /// </summary>
        public LM.Menus LanguageKey { get; }

        protected override CommandMenuItemBase CreateCopy(CommandMenuItemBase parent) => new CommandMenuItemHeader(CommandManager, parent, Text, LanguageKey);
    }

    /// <summary>
    /// A separator line between entries.
    /// </summary>
    public class CommandMenuSeparator : CommandMenuItemBase
    {
        public CommandMenuSeparator(ICommandAttributeManager commandManager, CommandMenuItemBase parent)
            : base(commandManager, parent)
        {
        }

        protected override CommandMenuItemBase CreateCopy(CommandMenuItemBase parent) => new CommandMenuSeparator(CommandManager, parent);
    }

    /// <summary>
    /// Building of a whole command menu from its saved layout.
    /// </summary>
    public static class CommandMenu_
    {
        /// <summary>
        /// Fills menu's commands with the layout of layout and returns menu. configType is the
        /// configuration class the layout belongs to (the ribbon, the toolbars, a popup menu).
        /// </summary>
        public static CommandMenu Initialize(this CommandMenu menu, Serialize.Config.Menu layout, System.Type configType)
        {
            menu.Build(layout);
            return menu;
        }
    }
}
