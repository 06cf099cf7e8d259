/*
 * Fills the help command group with five localized buttons, each with an icon. Clicking a button
 * raises ClickedHowToEvent with that item's LM.String key rather than its display text, so a
 * subscriber decides which help to show.
 */
using System;
using System.Collections.ObjectModel;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// SimpleHelpGroup.xaml の相互作用ロジック
    /// </summary>
    public partial class SimpleHelpGroup : SimpleCommandGroup
    {

        public SimpleHelpGroup()
        {
            // Items is assigned after the base constructor has set the DataContext. The Items
            // setter rebinds, so the new collection is displayed.
            Items = new ObservableCollection<CommandItem>()
            {
                new CommandItem(System.LM.GetResource(System.LM.String.OPERATION_GUIDE_DETAIL),   "/Images/P_HowToOperationDetail.png",
                    () =>
                    {
                        RaizeEvent(System.LM.String.OPERATION_GUIDE_DETAIL);
                    }),
                new CommandItem(System.LM.GetResource(System.LM.String.FUNCTION),   "/Images/P_HowToFunction.png",
                    () =>
                    {
                        RaizeEvent(System.LM.String.FUNCTION);
                    }),
                new CommandItem(System.LM.GetResource(System.LM.String.HOW_TO_OPERATION),   "/Images/Howtooperation.png",
                    () =>
                    {
                        RaizeEvent(System.LM.String.HOW_TO_OPERATION);
                    }),
                new CommandItem(System.LM.GetResource(System.LM.String.OPERATION_GUIDE),   "/Images/P_HowToOperationGuid.png",
                    () =>
                    {
                        RaizeEvent(System.LM.String.OPERATION_GUIDE);
                    }),
                new CommandItem(System.LM.GetResource(System.LM.String.BASIC_OPERATION),   "/Images/P_HowToBasicOperation.png",
                    () =>
                    {
                        RaizeEvent(System.LM.String.BASIC_OPERATION);
                    }),
            };
        }

        private void RaizeEvent(System.LM.String needle)
        {
            // With no subscribers, the null-conditional invoke does nothing and the click is
            // ignored.
            ClickedHowToEvent?.Invoke(needle);
        }

        public delegate void ClickedHowToEventHandler(System.LM.String needle);
        public event ClickedHowToEventHandler ClickedHowToEvent;

        /// <summary>
        /// The base constructor reads this property before this class's constructor body runs, so
        /// it uses no instance state.
        /// </summary>
        protected override string Name
        {
            get { return System.Renrano_.Message(System.LM.Menus._HELP); }
        }

    }
}
