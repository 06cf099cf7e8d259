/*
 * Reuses ProfessionalReLoginDialog's whole login flow and changes only _is_relogin, which returns
 * false here instead of true.
 */
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
	public class ProfessionalMaintenanceLoginDialog : ProfessionalReLoginDialog, IProfessionalMaintenanceLoginDialog
	{
		protected override bool _is_relogin()
		{
			return false;
		}
	}
}
