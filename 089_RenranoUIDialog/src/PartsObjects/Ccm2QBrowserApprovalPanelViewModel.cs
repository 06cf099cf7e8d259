/*
 * Empty notifying view model with a parameterless constructor and a Dispose that does nothing.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
  using System;

  using Renrano.Utility.Wpf;

  public class Ccm2QBrowserApprovalPanelViewModel : ObservableObject, IDisposable
  {
    public Ccm2QBrowserApprovalPanelViewModel() : base()
    {
    }

    void IDisposable.Dispose()
    {
    }
  }
}
