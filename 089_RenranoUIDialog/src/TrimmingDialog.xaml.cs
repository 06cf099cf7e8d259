/*
 * Modeless trimming options window, kept at most once per data core. The static methods DoOpen,
 * DoClose, GetInstance and SetVisibility look dialogs up in _window by the core's Shadow string.
 * On construction the view model is seeded from TrimmingDialogConfig and the radio buttons from
 * the stored type; checking a radio button updates the view model and the preview image.
 * Deactivating pushes the type and a value into the core's Environment. Closing writes the lengths
 * and type back to the config.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Resources;
using Renrano.Type;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Windows;
using Rectangle = System.Windows.Shapes.Rectangle;

namespace Renrano.UI.Dialog
{
    public partial class TrimmingDialog : RenranoWindow, ITrimmingDialog
    {
        private IPCBDataCore _data_core;
        private TrimmingViewModel _context;

        protected TrimmingDialog(IPCBDataCore window)
        {
            InitializeComponent();

            _data_core = window;

            //フィールドの設定
            TrimmingDialogConfig settingFromFIle = AbstractConfig.TrimmingDialogConfig;
            // Starting from the saved skew length, arc length and type makes the dialog reopen
            // with the values it had when it was last closed.
            _context = new TrimmingViewModel(settingFromFIle.SkewLength, settingFromFIle.ArcLength, settingFromFIle.TrimmingType);

            // The view model's CloseCommand closes this window, which runs OnClosed below.
            _context.CloseCommand.Subscribe(_ => Close());

            _add_eventlisner();
            // Checking a radio button here raises its Checked handler. The handlers must therefore
            // be attached first, on the line above, or the preview image would stay empty on open.
            // An unrecognised type checks no button.
            _initialize_radio_button();

            DataContext = _context;
        }

        private void _add_eventlisner()
        {
            ctlTypeOrthogonal.Checked += (a, b) => { _context.TrimmingType.Value = TrimmingType.Orthogonal; _set_image(); };
            ctlType45Degree.Checked += (a, b) => { _context.TrimmingType.Value = TrimmingType.Degree45; _set_image(); };
            ctlTypeArc.Checked += (a, b) => { _context.TrimmingType.Value = TrimmingType.Arc; _set_image(); };
        }

        public override bool DoOk()
        {
            return false;
        }

        protected override void OnClosed(EventArgs e)
        {
            TrimmingDialogConfig config = AbstractConfig.TrimmingDialogConfig;
            config.SkewLength = _context.SkewLength.Value;
            config.ArcLength = _context.ArcLength.Value;

            TrimmingType trimmingType = _context.TrimmingType.Value;
            config.TrimmingType = trimmingType;

            // Select is executed only when trimming is still the current command type; otherwise
            // the active command is left as it is.
            if (_data_core.CommandManager.CurrentType == PCBDetailCmdExecuteType.TRIMMING)
                _data_core.CommandManager.Commands.Select.Exucecute();

            base.OnClosed(e);
        }
        protected override void OnDeactivated(EventArgs e)
        {
            _data_core.Environment.TrimmingType = _context.TrimmingType.Value;
            // The Orthogonal type and any unrecognised bit type store 0. The 45-degree and arc
            // types store the value from their own numeric control, converted to long.
            switch (_context.TrimmingType.Value.ToBitType())
            {
                case TrimmingType.BitType.Orthogonal:
                    _data_core.Environment.TrimmingValue = 0;
                    break;
                case TrimmingType.BitType.Degree45:
                    _data_core.Environment.TrimmingValue = (long)ctl45Value.Value;
                    break;
                case TrimmingType.BitType.Arc:
                    _data_core.Environment.TrimmingValue = (long)ctlArcValue.Value;
                    break;
                default:
                    _data_core.Environment.TrimmingValue = 0;
                    break;
            }
            base.OnDeactivated(e);
        }

        /// <summary>
        /// Picks the preview resource by bit type. Orthogonal and any unrecognised type share the
        /// default image, and TryFindResource gives null content if a key is absent.
        /// </summary>
        private void _set_image()
        {
            switch (_context.TrimmingType.Value.ToBitType())
            {
                case TrimmingType.BitType.Degree45:
                    this.ctlImage.Content = Application.Current.TryFindResource("Trimming45obtuse");
                    break;
                case TrimmingType.BitType.Arc:
                    this.ctlImage.Content = Application.Current.TryFindResource("Trimming45acute");
                    break;
                case TrimmingType.BitType.Orthogonal:
                default:
                    this.ctlImage.Content = Application.Current.TryFindResource("TrimmingOrthogonal");
                    break;
            }
        }

        private void _initialize_radio_button()
        {
            switch (_context.TrimmingType.Value.ToBitType())
            {
                case TrimmingType.BitType.Orthogonal:
                    this.ctlTypeOrthogonal.IsChecked = true;
                    break;
                case TrimmingType.BitType.Degree45:
                    this.ctlType45Degree.IsChecked = true;
                    break;
                case TrimmingType.BitType.Arc:
                    this.ctlTypeArc.IsChecked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Static registry shared by all dialogs, keyed by the data core's Shadow string. It is
        /// what limits each core to one dialog.
        /// </summary>
        private static Dictionary<string, TrimmingDialog> _window = new Dictionary<string, TrimmingDialog>();
        /// <summary>
        /// Returns null for a null core or a Shadow with no entry; it never creates a dialog.
        /// </summary>
        public static TrimmingDialog GetInstance(IDataCoreInfoBase window)
        {
            if (window == null)
                return null;
            else if (_window.ContainsKey(window.Shadow))
                return _window[window.Shadow];
            else return null;
        }

        public static void DoOpen(IPCBDataCore window)
        {
            if (window == null) return;

            string shadow = window.Shadow;
            TrimmingDialog test = _window.At(shadow);
            // An existing dialog that is visible is only brought to the front. A hidden one, or a
            // missing entry, leads to a new dialog being built and stored under the same key.
            if (test != null)
            {
                if (test.IsVisible)
                {
                    test.Activate();
                    return;
                }
            }
            _window[shadow] = new TrimmingDialog(window);
            _window[shadow].Show();
        }

        public static void DoClose(IDataCoreInfoBase window)
        {
            if (window == null) return;

            string shadow = window.Shadow;
            TrimmingDialog test = _window.At(shadow);
            // Only an entry that is present is closed and then removed; an unknown Shadow does
            // nothing.
            if (test != null)
            {
                test.Close();
                _window[shadow] = null;
                _window.Remove(shadow);
            }
        }

        public static void SetVisibility(IDataCoreInfoBase window, bool visible)
        {
            if (window == null) return;

            string shadow = window.Shadow;
            TrimmingDialog test = _window.At(shadow);
            if (test != null)
            {
                try
                {
                    // When Hwnd is IntPtr.Zero the entry is removed instead of having its
                    // visibility changed. Hiding uses Collapsed, so the dialog stays registered
                    // and DoOpen will replace it.
                    if (test.Hwnd != IntPtr.Zero)
                        test.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
                    else
                    {
                        _window[shadow] = null;
                        _window.Remove(shadow);
                    }

                }
                catch (Exception)
                {
                    // Any exception while changing visibility also drops the entry, so the next
                    // DoOpen builds a fresh dialog.
                    _window[shadow] = null; _window.Remove(shadow);
                }

            }
        }
    }
}
