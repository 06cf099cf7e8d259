/*
 * Shows a window for picking one attribute from a given list and typing a value, which callers
 * read back through Attribute and Value. The OK command calls the base DoOk directly, while the
 * public DoOk override does nothing and returns false.
 */
using System;
using System.Reactive.Linq;

using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;

using Reactive.Bindings;

namespace Renrano.UI.Dialog
{
	public partial class BatchEditAttributeDialog : RenranoWindow, IBatchEditAttributeDialog
	{
		private BatchEditAttributeViewModel ViewModel;

		public string Attribute { get { return ViewModel.SelectedAttribute.Value; } }
		public string Value { get { return ViewModel.Value.Value; } }

		public BatchEditAttributeDialog(System.Collections.Generic.IEnumerable<string> attributes)
		{
			InitializeComponent();
            ViewModel = new BatchEditAttributeViewModel(attributes);
            // Calling base here skips the override below, which only returns false.
            ViewModel.OKCommand.Subscribe(_ => base.DoOk());
            ViewModel.CancelCommand.Subscribe(_ => DoCancel());
			DataContext = ViewModel;
		}

        #region Overrideds
        public override bool DoOk()
		{
			return false;
		}

        #endregion
    }
}
