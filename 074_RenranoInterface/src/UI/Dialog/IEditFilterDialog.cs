/*
 * Declares a dialog contract whose Settings collection and SelectedExportSetting are string and
 * BigInteger pairs. Read takes a list of PairS, a separate type with the same arguments, and DoOk
 * returns bool.
 */
using Renrano.Utility;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Numerics;

namespace Renrano.Interface.UI.Dialog
{
    public interface IEditFilterDialog : IDialog ,IFactoryProduct
    {
        Pair<string, BigInteger> SelectedExportSetting { get; }
        ObservableCollection<Pair<string, BigInteger>> Settings { get; }

        bool DoOk();
        void InitializeComponent();
        void Read(IList<PairS<string, BigInteger>> setting);
    }
}
