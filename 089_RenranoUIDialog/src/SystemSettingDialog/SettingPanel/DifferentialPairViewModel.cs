/*
 * A view model for differential pair settings that builds on the base net-pair view model by
 * handing it the PCB environment, the rule and null. It adds six bindable settings: default gap,
 * via auto-spacing, via space, length-check switch, default length and tolerance. Each setter
 * returns early on an unchanged value; otherwise it stores the value and raises a change
 * notification, using a name fetched from StringTable by numeric key. Nothing in this class reads
 * from or writes to the rule, so the six values start at zero or false.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Utility;
using System.Data;
using System.Reactive.Linq;

namespace Renrano.UI.Dialog.SystemSettingDialog.SettingPanel
{
    public class DifferentialPairViewModel : EditNetPairControlViewModel
    {
        /// <summary>
        /// Only forwards env and rule to the base class, with null as the third argument; no
        /// setting below is filled from the rule here.
        /// </summary>
        public DifferentialPairViewModel
            (PCBEnvironment env, DifferentialPairRule rule)
            : base
                ( env
                , rule
                , null
                )
        {
        }

        /// <summary>
        /// Callers can compare against this constant, but the setter raises its notification with
        /// the string StringTable returns for its key.
        /// </summary>
        public const string DefaultGapProperty = "DefaultGap";
        private long _DefaultGap;
        public long DefaultGap
        {
            get 
            {
                return this._DefaultGap;
            }
            set 
            {
                // Assigning the current value raises no notification, so bound views are not
                // refreshed or sent into update loops by repeated writes.
                if (value == this._DefaultGap) 
                {
                    return;
                }
                this._DefaultGap = value;
                this.OnPropertyChanged(StringTable.GetString(149195));
            }
        }

        public const string ViaAutoSpacingProperty = "ViaAutoSpacing";
        /// <summary>
        /// Defaults to false until a binding or caller sets it.
        /// </summary>
        private bool _ViaAutoSpacing;
        public bool ViaAutoSpacing
        {
            get 
            {
                return this._ViaAutoSpacing;
            }
            set 
            {
                if (value == this._ViaAutoSpacing) 
                {
                    return;
                }
                this._ViaAutoSpacing = value;
                this.OnPropertyChanged(StringTable.GetString(149214));
            }
        }
        /// <summary>
        /// Same guard and notify pattern as DefaultGap.
        /// </summary>
        public const string ViaSpaceProperty = "ViaSpace";
        private long _ViaSpace;
        public long ViaSpace
        {
            get 
            {
                return this._ViaSpace;
            }
            set 
            {
                if (value == this._ViaSpace) 
                {
                    return;
                }
                this._ViaSpace = value;
                this.OnPropertyChanged(StringTable.GetString(149201));
            }
        }
        /// <summary>
        /// The setter stores the flag and notifies; no other setting changes here.
        /// </summary>
        public const string EnableLengthCheckProperty = "EnableLengthCheck";
        private bool _EnableLengthCheck;
        public bool EnableLengthCheck
        {
            get 
            {
                return this._EnableLengthCheck;
            }
            set 
            {
                if (value == this._EnableLengthCheck) 
                {
                    return;
                }
                this._EnableLengthCheck = value;
                this.OnPropertyChanged(StringTable.GetString(149222));
            }
        }
        /// <summary>
        /// Starts at zero, like the other long settings, until assigned.
        /// </summary>
        public const string DefaultLengthProperty = "DefaultLength";
        private long _DefaultLength;
        public long DefaultLength
        {
            get 
            {
                return this._DefaultLength;
            }
            set 
            {
                if (value == this._DefaultLength) 
                {
                    return;
                }
                this._DefaultLength = value;
                this.OnPropertyChanged(StringTable.GetString(149236));
            }
        }
        /// <summary>
        /// Same equality guard as above, then the value is stored and a notification raised under a
        /// StringTable name.
        /// </summary>
        public const string ToleranceProperty = "Tolerance";
        private long _Tolerance;
        public long Tolerance
        {
            get 
            {
                return this._Tolerance;
            }
            set 
            {
                if (value == this._Tolerance) 
                {
                    return;
                }
                this._Tolerance = value;
                this.OnPropertyChanged(StringTable.GetString(148742));
            }
        }
    }
}
