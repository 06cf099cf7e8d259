/*
 * Lets the user pick one surviving name for each group of nets being merged. Each input pair
 * supplies the candidate names and a preselected name and becomes a numbered MargeNetGroup.
 * SelectedNetNames reads back the choices in the same order as the input groups.
 */
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace Renrano.UI.Dialog
{
  /// <summary>
  /// MargeNetNameDialog.xaml の相互作用ロジック
  /// </summary>
  public partial class MargeNetNameDialog : RenranoWindow, IMargeNetNameDialog
  {
    #region MargeNetGroups
    public const string MargeNetGroupsProperty = "MargeNetGroups";
    private ObservableCollection<IMargeNetGroup> margeNetGroups;
    #endregion MargeNetGroup

    public MargeNetNameDialog(IDataCore window, IEnumerable<Pair<List<string>, string>> netGroups)
    {
      InitializeComponent();

      MargeNetGroups = new ObservableCollection<IMargeNetGroup>();
      // Groups are numbered from 1 because the counter is pre-incremented before each use.
      int index = 0;
      foreach (var netGroup in netGroups)
        MargeNetGroups.Add(new MargeNetGroup(++index, netGroup.Type1, netGroup.Type2));

      AddEventlisner();

      DataContext = this;
    }

    private void AddEventlisner()
    {
      ctlOk.Click += (a, b) => DoOk();
      ctlCancel.Click += (a, b) => DoCancel();
    }

    /// <summary>
    /// Evaluated on each read; a group with no candidates contributes null.
    /// </summary>
    public string[] SelectedNetNames => MargeNetGroups.Select(group => group.SelectedNetName).ToArray();

    public ObservableCollection<IMargeNetGroup> MargeNetGroups
    {
      get => this.margeNetGroups;
      set
      {
        // Reassigning the same collection is ignored, and no change notification is raised in
        // either case.
        if ((object) value == (object) this.margeNetGroups)
          return;
        this.margeNetGroups = value;
      }
    }
  }
}
