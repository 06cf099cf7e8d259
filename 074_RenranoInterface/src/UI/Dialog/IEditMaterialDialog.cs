/*
 * Declares a dialog contract exposing conductive and insulating material lists as observable
 * collections of BindWrapper items, with DoOk returning bool.
 */
using Renrano.Data.PCB;
using Renrano.Utility.Wpf;
using System.Collections.ObjectModel;

namespace Renrano.Interface.UI.Dialog
{
    public interface IEditMaterialDialog : IDialog ,IFactoryProduct
    {
        ObservableCollection<BindWrapper<ConductiveMaterial>> ConductiveMaterials { get; }
        ObservableCollection<BindWrapper<InsulatingMaterial>> InsulatingMaterials { get; }
        bool DoOk();
        void InitializeComponent();
    }
}
