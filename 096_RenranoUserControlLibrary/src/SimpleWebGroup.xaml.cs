/*
 * Fills the web command group with seven localized buttons. Each click passes a string from the
 * message table, looked up by its URL_ key, to IO.Process.Start with null as the second argument.
 * Because the string is looked up at click time, a change in the message table is picked up
 * without rebuilding the items. The group title is the fixed text "Web".
 */
using Renrano.Utility;
using IO = Renrano.Utility.IO;
using System;
using System.Collections.ObjectModel;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// SimpleWebGroup.xaml の相互作用ロジック
    /// </summary>
    public partial class SimpleWebGroup : SimpleCommandGroup
    {
        public SimpleWebGroup()
        {
            // Assigning Items after the base constructor rebinds the DataContext through the
            // setter, which makes the collection appear.
            Items = new ObservableCollection<CommandItem>()
            {
                new CommandItem(System.LM.GetResource(System.LM.String.QUADCEPT_OPENSOURCE),  "/Images/P_NewMail.png",
                () =>
                {
                    // Every item follows this pattern, and only the message key differs between
                    // them.
                    IO.Process.Start(System.Renrano_.Message(System.LM.String.URL_GITHUB), null);
                }),
                new CommandItem(System.LM.GetResource(System.LM.String.WEBSITE),  "/Images/P_NewHomepage.png",
                () =>
                {
                    IO.Process.Start(System.Renrano_.Message(System.LM.String.URL_HOMEPAGE), null);
                }),
                new CommandItem(System.LM.GetResource(System.LM.String.PARTS_SUPPORT),  "/Images/P_NewApplication.png",
                () =>
                {
                    IO.Process.Start(System.Renrano_.Message(System.LM.String.URL_APPREQUEST), null);
                }),
                new CommandItem(System.LM.GetResource(System.LM.String.INQUIRY),  "/Images/P_NewInquiry.png",
                () =>
                {
                    IO.Process.Start(System.Renrano_.Message(System.LM.String.URL_INQUIRY), null);
                }),
                new CommandItem(System.LM.GetResource(System.LM.String.PARTS_DATABASE),  "/Images/NewDBSearch.png",
                () =>
                {
                    IO.Process.Start(System.Renrano_.Message(System.LM.String.URL_CADDBWEB), null);
                }),
                new CommandItem(System.LM.GetResource(System.LM.String.PARTS_CATALOG),  "/Images/P_NewCADPart.png",
                () =>
                {
                    IO.Process.Start(System.Renrano_.Message(System.LM.String.URL_CADCATALOG), null);
                }),
                new CommandItem(System.LM.GetResource(System.LM.Menus.Menu_ShowLicense),  "/Images/P_NewLicense.png",
                () =>
                {
                    // The label comes from Menu_ShowLicense, but the URL key is
                    // URL_DOWNLOADUSERCONTROL. The label and the target are looked up separately.
                    IO.Process.Start(System.Renrano_.Message(System.LM.String.URL_DOWNLOADUSERCONTROL), null);
                }),
            };
        }

        protected override string Name
        {
            // This is a literal, so the web group's title is not localized, unlike the help and
            // create groups.
            get { return "Web";}
        }

    }
}
