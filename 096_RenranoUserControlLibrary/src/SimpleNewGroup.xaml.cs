/*
 * Fills the "create" command group with ten localized buttons. Each one executes a creation
 * command on Parent.Commands when clicked. Each action reads Parent only at click time, so Parent
 * must be set before any click; while it is still null, a click would fail when the action runs.
 * The group title comes from the Str_Create message.
 */
using Renrano.Utility;
using Const = Renrano.Utility.Const;
using System;
using System.Collections.ObjectModel;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// SimpleNewGroup.xaml の相互作用ロジック
    /// </summary>
    public partial class SimpleNewGroup : SimpleCommandGroup
    {
        public SimpleNewGroup()
        {
            // Items is set after the base constructor sets the DataContext to the control, and the
            // setter rebinds so the collection is shown.
            Items = new ObservableCollection<CommandItem>()
            {
                new CommandItem(System.LM.GetResource(System.LM.String.Str_Frame),  "/Images/P_NewFile.png",
                    () => 
                    {
                        // Parent is looked up when the button is clicked, not when the item is
                        // created, so setting Parent later still takes effect.
                        Parent.Commands.CreateFrame.Exucecute();
                    }),
                new CommandItem(System.LM.GetResource(System.LM.Menus.Menu_CreatePin),  "/Images/NewPin.png",
                    () =>
                    {
                        Parent.Commands.CreatePin.Exucecute();
                    }),
                new CommandItem(System.LM.GetResource(System.LM.Menus.Menu_CreatePowerPin),  "/Images/NewPowerPin.png",
                    () =>
                    {
                        Parent.Commands.CreatePowerPin.Exucecute();
                    }),
                new CommandItem(System.LM.GetResource(System.LM.Menus.Menu_CreatePortPin),  "/Images/NewPortPin.png",
                    () =>
                    {
                        Parent.Commands.CreatePortPin.Exucecute();
                    }),
                new CommandItem(System.LM.GetResource(System.LM.Menus.Menu_CreateSymbol),  "/Images/NewSymbol2.png",
                    () =>
                    {
                        Parent.Commands.CreateSymbol.Exucecute();
                    }),
                new CommandItem(System.LM.GetResource(System.LM.Menus.Menu_CreateLirary),  "/Images/NewLib.png",
                    () =>
                    {
                        Parent.Commands.CreateLibrary.Exucecute();
                    }),
                new CommandItem(System.LM.GetResource(System.LM.Menus.Menu_DeviceBlock),  "/Images/NewBlock.png",
                    () =>
                    {
                        // If IsCommunityWithMessage returns true, the click ends here and the
                        // device block command is not executed.
                        if (Const.ApplicationRole.IsCommunityWithMessage())
                        {
                            return;
                        }
                        Parent.Commands.CreateDeviceBlock.Exucecute();
                    }),
                new CommandItem(System.LM.GetResource(System.LM.Menus.Menu_CreateFootPrint),  "/Images/NewFoot.png",
                    () =>
                    {
                        Parent.Commands.CreateFootPrint.Exucecute();
                    }),
                   new CommandItem(System.LM.GetResource(System.LM.String.DATA_INFO),  "/Images/NewData.png",
                    () =>
                    {
                        Parent.Commands.CreateDataSymbol.Exucecute();
                    }),
                 new CommandItem(System.LM.GetResource(System.LM.Menus.Menu_CreateProject),  "/Images/NewProject.png",
                    () =>
                    {
                        // This item executes CreateProjectWithSaveAs, not a plain create command.
                        Parent.Commands.CreateProjectWithSaveAs.Exucecute();
                    }),
            };
        }


        protected override string Name
        {
            // This is read by the base constructor before this constructor body runs, so it
            // depends only on the message lookup.
            get { return System.Renrano_.Message(System.LM.String.Str_Create); }
        }

    }
}
