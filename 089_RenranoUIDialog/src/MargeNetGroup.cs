/*
 * Holds one row of a net-merge choice: a display index, the candidate net names, and the name
 * picked from them. Each property raises PropertyChanged with its own name only when the value
 * changes, so bound controls refresh without redundant notifications.
 */
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace Renrano.UI.Dialog
{
  [FactoryProductClass(FactoryProductType.CreateInstance)]
  public class MargeNetGroup : IMargeNetGroup, INotifyPropertyChanged
  {
    #region Index
    public const string IndexProperty = "Index";
    private int index;
    public int Index
    {
      get => this.index;
      set
      {
        if (value == this.index)
          return;

        this.index = value;
        this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Index"));
      }
    }
    #endregion Index
    #region NetNames
    public const string NetNamesProperty = "NetNames";
    private ObservableCollection<string> netNames;
    public ObservableCollection<string> NetNames
    {
      get => this.netNames;
      set
      {
        // Compared by reference, so assigning a different collection with equal contents still
        // notifies.
        if ((object) value == (object) this.netNames)
          return;

        this.netNames = value;
        this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("NetNames"));
      }
    }
    #endregion NetNames
    #region SelectedNetName
    public const string SelectedNetNameProperty = "SelectedNetName";
    private string selectedNetName;
    public string SelectedNetName
    {
      get => this.selectedNetName;
      set
      {
        if (value == this.selectedNetName)
          return;

        this.selectedNetName = value;
        this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SelectedNetName"));
      }
    }
    #endregion SelectedNetName

    public MargeNetGroup(int index, IEnumerable<string> netNames, string selectedNetName)
    {
      this.Index = index;
      // Copies the names into a new collection, so later changes to the source sequence are not
      // seen here.
      this.NetNames = new ObservableCollection<string>(netNames);
      // The requested name is kept only if it is among the candidates; otherwise the first
      // candidate is chosen, or null when there are none. Example: names {A, B} with "C" requested
      // selects A.
      this.SelectedNetName = netNames.Contains(selectedNetName) ? selectedNetName : netNames.FirstOrDefault<string>();
    }

    public event PropertyChangedEventHandler PropertyChanged;
  }
}
