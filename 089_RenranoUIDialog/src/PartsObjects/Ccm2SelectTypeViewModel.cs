/*
 * Holds a list of selectable type strings and the one currently chosen. When the chosen value
 * changes, it tells the rest of the dialog by sending a CCM2TypeChanged message on the messenger
 * given to the constructor. Replacing the source list sends nothing.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
  using System;
  using System.Collections.ObjectModel;
  using Renrano.Utility.Wpf;

  public class Ccm2SelectTypeViewModel : ObservableObject, IDisposable
  {
    private Messenger _local_messenger;

    public Ccm2SelectTypeViewModel(Messenger local_messenger) : base()
    {
      _local_messenger = local_messenger;
    }

    #region Ccm2SelectTypeSource変更通知プロパティ
    public const string Ccm2SelectTypeSourcePropertyName = "Ccm2SelectTypeSource";

    private ObservableCollection<string> _ccm2_select_type_source;

    ///<summary>
    ///Ccm2SelectTypeSourceの変更通知プロパティ
    ///</summary>
    public ObservableCollection<string> Ccm2SelectTypeSource
    {
      get { return this._ccm2_select_type_source; }
      set {
        if (Set<ObservableCollection<string>>(() => this.Ccm2SelectTypeSource, ref this._ccm2_select_type_source, value))
        {
        }
      }
    }
    #endregion

    #region Ccm2SelectedType変更通知プロパティ
    public const string Ccm2SelectedTypePropertyName = "Ccm2SelectedType";

    private string _ccm2_selected_type;

    ///<summary>
    ///Ccm2SelectedType変更通知プロパティ
    ///</summary>
    public string Ccm2SelectedType
    {
      get { return this._ccm2_selected_type; }
      set {
        if (Set<string>(() => this.Ccm2SelectedType, ref this._ccm2_selected_type, value))
        {
        }
      }
    }
    #endregion

    /// <summary>
    /// The base notification is raised first, so bound controls already see the new
    /// Ccm2SelectedType when the message goes out. Only a Ccm2SelectedType notification sends a
    /// message. A null messenger skips the send instead of throwing.
    /// </summary>
    protected override void RaisePropertyChanged(string propertyName)
    {
      base.RaisePropertyChanged(propertyName);

      switch (propertyName)
      {
        case nameof(this.Ccm2SelectedType):
          {
            var messenger = this._local_messenger;

            messenger?.Send(new MessageBase(this, Review.Const.Message.CCM2TypeChanged));
          }
          break;
      }
    }
    void IDisposable.Dispose()
    {
    }
  }
}
