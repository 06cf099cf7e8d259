/*
 * Lets the user pick a pitch and an alignment direction for routes, loading both from the shared
 * AlignRoutesDialogConfig when constructed and writing them back only when DoOk runs. The
 * alignment has no backing field: it is read from and written to three checkable controls, with
 * Center as the fallback for any unmatched value. The unit comes from the PCB environment, and
 * DataContext is the dialog itself, so bindings read CurrentUnit and Pitch directly.
 */
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Converter;
using System.Windows;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// AlignRoutesDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class AlignRoutesDialog : IAlignRoutesDialog
    {
        public const string CurrentUnitProperty = "CurrentUnit";

        private string currentUnit;

        public string CurrentUnit
        {
            get { return this.currentUnit; }
            set
            {
                // The setter raises no change notification, so a new value only reaches bindings
                // that read it later; the constructor assigns it before DataContext is set.
                if (value == this.currentUnit)
                    return;

                this.currentUnit = value;
            }
        }

        private long pitch;

        public long Pitch
        {
            get { return this.pitch; }
            set { this.pitch = value; }
        }

        public Data.Serialize.Config.AlignRoutesDialogConfig.AlignType Align
        {
            get
            {
                // IsChecked is nullable, so it goes through ConvertHelper.ToBool; if several
                // controls report checked, TowardsOrigin wins, then OpposeToOrigin, and when
                // neither is checked the result is Center.
                bool isTowardsOrigin = ConvertHelper.ToBool(this.ctlTowardsOrigin.IsChecked);

                if (isTowardsOrigin)
                    return Data.Serialize.Config.AlignRoutesDialogConfig.AlignType.TowardsOrigin;
                else if (ConvertHelper.ToBool(this.ctlOpposeToOrigin.IsChecked))
                    return Data.Serialize.Config.AlignRoutesDialogConfig.AlignType.OpposeToOrigin;
                else
                    return Data.Serialize.Config.AlignRoutesDialogConfig.AlignType.Center;
            }
            set
            {
                // Only one control is set to checked here; the others are not cleared by this
                // code.
                if (value.Equals(Data.Serialize.Config.AlignRoutesDialogConfig.AlignType.TowardsOrigin))
                    this.ctlTowardsOrigin.IsChecked = true;
                else if (value.Equals(Data.Serialize.Config.AlignRoutesDialogConfig.AlignType.OpposeToOrigin))
                    this.ctlOpposeToOrigin.IsChecked = true;
                else
                    this.ctlCenter.IsChecked = true;
            }
        }

        public AlignRoutesDialog(IPCBDataCore pcb)
        {
            this.InitializeComponent();

            this.AddEventListener();

            this.CurrentUnit = pcb.Environment.Unit;
            var con = Data.Serialize.Config.AbstractConfig.AlignRoutesDialogConfig;
            this.Pitch = con.Pitch;
            // The config holds the alignment as the enum name that DoOk writes with ToString, so
            // it is compared as a string; an unknown or empty name falls through to Center.
            if (con.Align == Data.Serialize.Config.AlignRoutesDialogConfig.AlignType.TowardsOrigin.ToString())
            {
                this.Align = Data.Serialize.Config.AlignRoutesDialogConfig.AlignType.TowardsOrigin;
            }
            else if (con.Align == Data.Serialize.Config.AlignRoutesDialogConfig.AlignType.OpposeToOrigin.ToString())
            {
                this.Align = Data.Serialize.Config.AlignRoutesDialogConfig.AlignType.OpposeToOrigin;
            }
            else
            {
                this.Align = Data.Serialize.Config.AlignRoutesDialogConfig.AlignType.Center;
            }

            // Set last so that bindings see the Pitch and unit that were just loaded.
            this.DataContext = this;
        }


        private void AddEventListener()
        {
            this.ctlOK.Click += (a, b) =>
            {
                this.DoOk();
            };

            this.ctlCancel.Click += (a, b) =>
            {
                this.DoCancel();
            };
        }

        public override bool DoOk()
        {
            var con = Data.Serialize.Config.AbstractConfig.AlignRoutesDialogConfig;

            con.Pitch = this.Pitch;
            // Stored as the enum name so the string comparison in the constructor can read it
            // back.
            con.Align = this.Align.ToString();

            // The values are saved before base.DoOk runs, and its result is passed through
            // unchanged.
            return base.DoOk();
        }

        /// <summary>
        /// Explicit interface member that forwards IDialog.DialogResult to the inherited
        /// DialogResult property.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get => this.DialogResult;
            set => this.DialogResult = value;
        }
    }
}
