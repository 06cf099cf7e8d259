/*
 * Presents one net's choice of via stack. Display names go into ViaStackNames for binding, and a
 * copy of the stacks is kept in Viastacks in the same order. SelectedIndex links the two, so
 * GetSelectedViaStack returns the stack behind the chosen name. The setters raise PropertyChanged
 * only on a real change.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace Renrano.UI.Dialog
{
    public class NetViaStackGroup : INotifyPropertyChanged
    {
        #region Constructors

        public NetViaStackGroup(string netName, IEnumerable<ViaStack> viastacks, ViaStack selectedViastack, UnitType unitType)
        {
            this.NetName = netName;
            this.Viastacks = viastacks.ToList();
            this.ViaStackNames = new ObservableCollection<string>();

            // The index i counts positions in the same order the names are added, so SelectedIndex
            // lines up with both ViaStackNames and Viastacks. If selectedViastack matches none of
            // them, SelectedIndex stays 0. If several compare equal, the last one wins.
            var i = 0;
            foreach (var viastack in viastacks)
            {
                this.ViaStackNames.Add(viastack.ViewName(unitType));
                if (viastack == selectedViastack)
                {
                    this.SelectedIndex = i;
                }

                i++;
            }
        }

        #endregion

        private List<ViaStack> Viastacks { get; set; }
        /// <summary>
        /// Indexes the list directly, so an empty group or an out-of-range SelectedIndex throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public ViaStack GetSelectedViaStack { get => Viastacks[this.SelectedIndex]; }

        public event PropertyChangedEventHandler? PropertyChanged;

        public const string NetNameProperty = "NetName";
        private string netName;
        public string NetName
        {
            get { return this.netName; }
            set
            {
                if (value == this.netName)
                {
                    return;
                }

                this.netName = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(NetNameProperty));
            }
        }

        public const string ViaStackNamesProperty = "ViaStackNames";
        private ObservableCollection<string> viaStackNames;
        public ObservableCollection<string> ViaStackNames
        {
            get { return this.viaStackNames; }
            set
            {
                if (value == this.viaStackNames)
                {
                    return;
                }

                this.viaStackNames = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(ViaStackNamesProperty));
            }
        }

        public const string SelectedIndexProperty = "SelectedIndex";
        private int selectedIndex;
        /// <summary>
        /// The value is not checked against the list size. For example, with 3 stacks, setting 3 is
        /// accepted here and fails only when GetSelectedViaStack is read.
        /// </summary>
        public int SelectedIndex
        {
            get { return this.selectedIndex; }
            set
            {
                if (value == this.selectedIndex)
                {
                    return;
                }

                this.selectedIndex = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(SelectedIndexProperty));
            }
        }
    }
}
