/*
 * Relays application events to every registered command attribute and rebuilds the contents of
 * dynamic submenus when a menu item asks for them. The first four handlers filter the values of
 * commandAttributes down to CommandAttributeBase and pass a document change, a limit-state change
 * or a detail execute type change to each one in turn. DynamicToolBar and DynamicWorkSpaceMenu
 * both take the MenuItem sender and treat its DataContext as a CommandMenuItemBase. They clear
 * that object's Items, refill them, and then rebind the MenuItem's ItemsSource to it so the menu
 * shows the new list. The workspace menu holds four fixed entries, followed by one entry for each
 * user workspace key from the window's WorkspaceManager.
 */
using Renrano.Data;
using Renrano.Data.CommandMenu;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Menus = System.LM.Menus;
using ToolTips = System.LM.ToolTip;



namespace Renrano.UI.Manager
{
    public partial class CommandAttributeManager : ICommandAttributeManager
    {
        private void documentservece_ActiveDocumentChanged(object sender, IDocumentChangedEventArgs e)
        {
            // OfType skips null values and values that are not CommandAttributeBase, so only those
            // commands are notified; sender and arguments are passed on unchanged.
            foreach (CommandAttributeBase command in this.commandAttributes.Values.OfType<CommandAttributeBase>())
                command.OnActiveDocumentChanged(sender, e);
        }

        private void ApplicationRole_LimitStateChanged()
        {
            // No state travels with this notification; the same OfType filter as the document
            // handler picks which commands are told.
            foreach (CommandAttributeBase command in this.commandAttributes.Values.OfType<CommandAttributeBase>())
                command.OnStatePropertyChanged();
        }

        /// <summary>
        /// The PCBDetailCmdExecuteType overload below does the same fan-out, and which
        /// OnDetailCmdExecuteTypeChange overload runs is chosen at compile time from the argument's
        /// static type.
        /// </summary>
        public void DetailCmdExecuteTypeChanged(DetailCmdExecuteType type)
        {
            foreach (CommandAttributeBase command in this.commandAttributes.Values.OfType<CommandAttributeBase>())
            {
                command.OnDetailCmdExecuteTypeChange(type);
            }
        }

        public void DetailCmdExecuteTypeChanged(PCBDetailCmdExecuteType type)
        {
            // Windowが所有しているコマンド全てに行う
            foreach (CommandAttributeBase command in this.commandAttributes.Values.OfType<CommandAttributeBase>())
            {
                command.OnDetailCmdExecuteTypeChange(type);
            }
        }

        public void DynamicLayerMenu(object sender, RoutedEventArgs e)
        {
        }

        public void DynamicToolBar(object sender, RoutedEventArgs e)
        {
            // Both as casts yield null when the sender is not a MenuItem or its DataContext is not
            // a CommandMenuItemBase, and the lines after them would then throw
            // NullReferenceException, so this handler only works on such MenuItems.
            MenuItem item = sender as MenuItem;

            var parentMenu = (item.DataContext as CommandMenuItemBase);

            // Items are emptied on every call, so each opening rebuilds the submenu instead of
            // appending to what the previous opening left.
            parentMenu.Items.Clear();

            foreach (KeyValuePair<string, RenranoToolBar> renranoWorkSpace in RenranoToolBarManager.Instance.ToolBars)
            {
            }


            // Rebinding ItemsSource one-way to parentMenu, with the property path taken from the
            // resource string table, makes the MenuItem show the refreshed collection;
            // ReItemsSourceBinding comes from Renrano.Utility.Extension.
            item.ReItemsSourceBinding(new Binding
            {
                Source = parentMenu,
                Path = new PropertyPath(ResourceStrings.GetResourceString(54360)),
                Mode = BindingMode.OneWay
            });
        }

        public void DynamicWorkSpaceMenu(object sender, RoutedEventArgs e)
        {
            MenuItem item = sender as MenuItem;

            var parentMenu = (item.DataContext as CommandMenuItemBase);

            // 一旦リセットを行う
            parentMenu.Items.Clear();
            {
                // Each fixed entry sits in its own brace block so the local name command can be
                // reused, and all four share one shape: a CommandIdentify id, a command string and
                // icon key from the resource table, a localized name and tooltip, and two
                // TypeCondition values with Allow and Enable set to AllEditTypeBits and LimitState
                // 0.
                CommandAttribute command = new CommandAttribute(CommandIdentify.Command_WS_Default, renranoWindow)
                {
                    Command = ResourceStrings.GetResourceString(54358),

                    LocalName = LM.GetResource(Menus.Menu_WorkSpace_Default),
                    LocalToolTip = LM.GetResource(Menus.Menu_WorkSpace_Default),
                    Icon = new CommandAttributeIcon()
                    {
                        ResourceKey = ResourceStrings.GetResourceString(54713)
                    },
                    ToolTip = new CommandAttributeToolTip(LM.GetResource(Menus.Menu_WorkSpace_Default), LM.GetResource(ToolTips.ToolTip_WorkSpace_Default)),
                    EditType = new TypeCondition
                    {
                        Allow = AllEditTypeBits,
                        Enable = AllEditTypeBits,
                        LimitState = 0,
                    },

                    DetailCmdExecuteType = new TypeCondition
                    {
                        Allow = AllEditTypeBits,
                        Enable = AllEditTypeBits,
                        LimitState = 0,
                    }
                };
                // Initialize runs only after the object initializer has set every property, and
                // before the command is placed in the menu.
                command.Initialize();
                parentMenu.Items.AddItem(command);
                // This separator follows only the default entry and sets it apart from the three
                // predefined workspaces.
                parentMenu.Items.AddSeparator();
            }
            {
                // Same shape as the default entry, with its own id, command string, icon key and
                // tooltip text.
                CommandAttribute command = new CommandAttribute(CommandIdentify.Command_WS_ProjectExplore, renranoWindow)
                {
                    Command = ResourceStrings.GetResourceString(54696),

                    LocalName = LM.GetResource(Menus.PreDefined_ProjectExplore),
                    LocalToolTip = LM.GetResource(Menus.PreDefined_ProjectExplore),
                    Icon = new CommandAttributeIcon()
                    {
                        ResourceKey = ResourceStrings.GetResourceString(54683)
                    },
                    ToolTip = new CommandAttributeToolTip(LM.GetResource(Menus.PreDefined_ProjectExplore), LM.GetResource(ToolTips.WorkspaceProjectExplore)),
                    EditType = new TypeCondition
                    {
                        Allow = AllEditTypeBits,
                        Enable = AllEditTypeBits,
                        LimitState = 0,
                    },

                    DetailCmdExecuteType = new TypeCondition
                    {
                        Allow = AllEditTypeBits,
                        Enable = AllEditTypeBits,
                        LimitState = 0,
                    }
                };
                command.Initialize();
                parentMenu.Items.AddItem(command);
            }

            {
                CommandAttribute command = new CommandAttribute(CommandIdentify.Command_WS_ContentExplore, renranoWindow)
                {
                    Command = ResourceStrings.GetResourceString(54662),

                    LocalName = LM.GetResource(Menus.PreDefined_ContentExplore),
                    LocalToolTip = LM.GetResource(Menus.PreDefined_ContentExplore),
                    Icon = new CommandAttributeIcon()
                    {
                        ResourceKey = ResourceStrings.GetResourceString(54771)
                    },
                    ToolTip = new CommandAttributeToolTip(LM.GetResource(Menus.PreDefined_ContentExplore), LM.GetResource(ToolTips.WorkspaceContentExplore)),
                    EditType = new TypeCondition
                    {
                        Allow = AllEditTypeBits,
                        Enable = AllEditTypeBits,
                        LimitState = 0,
                    },

                    DetailCmdExecuteType = new TypeCondition
                    {
                        Allow = AllEditTypeBits,
                        Enable = AllEditTypeBits,
                        LimitState = 0,
                    }
                };
                command.Initialize();
                parentMenu.Items.AddItem(command);
            }

            {
                // This entry reuses the default entry's icon resource key, 54713.
                CommandAttribute command = new CommandAttribute(CommandIdentify.Command_WS_Standard, renranoWindow)
                {
                    Command = ResourceStrings.GetResourceString(54744),

                    LocalName = LM.GetResource(Menus.PreDefined_Standard),
                    LocalToolTip = LM.GetResource(Menus.PreDefined_Standard),
                    Icon = new CommandAttributeIcon()
                    {
                        ResourceKey = ResourceStrings.GetResourceString(54713)
                    },
                    ToolTip = new CommandAttributeToolTip(LM.GetResource(Menus.PreDefined_Standard), LM.GetResource(ToolTips.WorkspaceStandard)),
                    EditType = new TypeCondition
                    {
                        Allow = AllEditTypeBits,
                        Enable = AllEditTypeBits,
                        LimitState = 0,
                    },

                    DetailCmdExecuteType = new TypeCondition
                    {
                        Allow = AllEditTypeBits,
                        Enable = AllEditTypeBits,
                        LimitState = 0,
                    }
                };
                command.Initialize();
                parentMenu.Items.AddItem(command);
            }



            // This hard cast assumes the concrete window type, because WorkspaceManager is reached
            // through RenranoWindow. Any other IRenranoWindow implementation makes the cast
            // throw InvalidCastException.
            RenranoWindow window = (RenranoWindow)renranoWindow;

            // The list order decides the order of the user entries below, and a duplicate key
            // yields a duplicate menu entry.
            List<string> workspaceKeys = window.WorkspaceManager.GetUserWorkSpaceKeyList();

            // The separator is added only when at least one user key exists, so an empty list
            // leaves no trailing separator after the predefined entries.
            if (workspaceKeys.Any())
            {
                parentMenu.Items.AddSeparator();
            }
            foreach (string key in workspaceKeys)
            {
                // User entries use CommandIdentify.None and build their command string by placing
                // the key between two resource strings. The key is also the visible name, so a key
                // "Layout1" appears as "Layout1", and every user entry shares the header tooltip.
                CommandAttribute command = new CommandAttribute(CommandIdentify.None, renranoWindow)
                {
                    Command = ResourceStrings.GetResourceString(54721) + key + ResourceStrings.GetResourceString(54568),

                    LocalName = key,
                    LocalToolTip = LM.GetResource(Menus.Menu_WorkSpace_Header),
                    Icon = new CommandAttributeIcon()
                    {
                        ResourceKey = ResourceStrings.GetResourceString(54570)
                    },
                    ToolTip = new CommandAttributeToolTip(LM.GetResource(Menus.Menu_WorkSpace_Header), LM.GetResource(ToolTips.ToolTip_WorkSpace_User)),
                    EditType = new TypeCondition
                    {
                        Allow = AllEditTypeBits,
                        Enable = AllEditTypeBits,
                        LimitState = 0,
                    },

                    DetailCmdExecuteType = new TypeCondition
                    {
                        Allow = AllEditTypeBits,
                        Enable = AllEditTypeBits,
                        LimitState = 0,
                    }
                };
                command.Initialize();
                parentMenu.Items.AddItem(command);
            }

            // Same rebinding step as in DynamicToolBar, but with a different resource path.
            item.ReItemsSourceBinding(new Binding
            {
                Source = parentMenu,
                Path = new PropertyPath(ResourceStrings.GetResourceString(54560)),
                Mode = BindingMode.OneWay
            });
        }
    }
}
