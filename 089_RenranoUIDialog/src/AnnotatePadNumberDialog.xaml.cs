/*
 * Collects a starting pad number, an increment, a duplicate-placement flag and a placement
 * direction for pad numbering. The constructor derives the direction from the drag between two
 * points and writes it into the shared PinDialog config, and the Direction property reads whatever
 * that config holds. On OK the flag goes to the pad dialog config, and all four values are copied
 * into AnnotatePadNumberDialogConfig before closing.
 */
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using System;
using System.Drawing;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// AnnotatePadNumber.xaml の相互作用ロジック
    /// </summary>
    public partial class AnnotatePadNumberDialog : RenranoWindow, IAnnotatePadNumberDialog
    {
        public PinDialogConfig WindowConfig
        {
            get
            {
                return AbstractConfig.PinDialog;
            }
        }

        /// <summary>
        /// テキスト
        /// </summary>
        public string PadNumber
        {
            get
            {
                return ctlPadNumber.Text;
            }
            private set
            {
                ctlPadNumber.Text = value;
            }
        }

        /// <summary>
        /// 増加量
        /// </summary>
        public int PadnumberIncrement
        {
            get
            {
                // Goes through the value's text and int.Parse, which throws if that text is not a
                // whole number.
                return int.Parse(ctlPadNumberIncrement.Value.ToString());
            }
            private set
            {
                ctlPadNumberIncrement.Value = value;
            }
        }

        /// <summary>
        /// 高速配置オプション
        /// </summary>
        public bool ArrowDuplicative
        {
            get
            {
                return ctlArrowDuplicative.IsChecked.GetValueOrDefault();
            }
            private set
            {
                ctlArrowDuplicative.IsChecked = value;
            }
        }

        /// <summary>
        /// 配置方向
        /// </summary>
        public int Direction
        {
            // Read-only and backed by shared config, so it reflects any later change to
            // PinDialog.VerticalSelectedIndex, not only the constructor's choice.
            get => WindowConfig.VerticalSelectedIndex;
        }

        public bool SelectedPads { get; set; } = true;

        public AnnotatePadNumberDialogConfig DialogConfig => AbstractConfig.AnnotatePadNumberDialog;

        public AnnotatePadNumberDialog(string padNumber, Point areaStart, Point areaEnd)
        {
            InitializeComponent();

            var arrangeType = PinDialogConfig.ArrangeType.LeftToRight;
            var width = areaEnd.X - areaStart.X;
            // height subtracts end from start, the reverse of width. Start (0,10) and end (3,2)
            // give width 3 and height 8; 8 outweighs 3, so the vertical branch runs and the
            // positive height picks TopToBottom. Equal magnitudes, including a zero-length drag,
            // also take the vertical branch, so the LeftToRight default is always replaced.
            var height = areaStart.Y - areaEnd.Y;

            if (Math.Abs(width) > Math.Abs(height))
            {
                arrangeType = width >= 0 ? PinDialogConfig.ArrangeType.LeftToRight : PinDialogConfig.ArrangeType.RightToLeft;
            }
            else
            {
                arrangeType = height >= 0 ? PinDialogConfig.ArrangeType.TopToBottom : PinDialogConfig.ArrangeType.BottomToTop;
            }

            // This write to shared config happens before the user confirms, so it stays even if
            // the dialog is cancelled.
            WindowConfig.VerticalSelectedIndex = (int)arrangeType;

            // The increment starts at 1 on every opening rather than coming from saved config.
            PadnumberIncrement = 1;
            PadNumber = padNumber;

            ArrowDuplicative = AbstractConfig.PadDialogConfig.ArrowDeplicative;

            AddEventlisner();

            // Lets the XAML bindings resolve against this dialog's own properties.
            this.DataContext = this;
        }

        private void AddEventlisner()
        {
            ctlOk.Click += (sender, e) =>
            {
                AbstractConfig.PadDialogConfig.ArrowDeplicative = ArrowDuplicative;
                // Direction reads this same field, so this line writes back the value already
                // there.
                AbstractConfig.PinDialog.VerticalSelectedIndex = Direction;
                DoOk();
            };

            ctlCancel.Click += (sender, e) =>
            {
                DoCancel();
            };
        }

        public override bool DoOk()
        {
            DialogConfig.PadNumber = PadNumber;
            // Only the stored copy passes through ToBetween(1); the property itself keeps the
            // entered value.
            DialogConfig.PadnumberIncrement = PadnumberIncrement.ToBetween(1);
            DialogConfig.ArrowDuplicative = ArrowDuplicative;
            DialogConfig.Direction = Direction;
            return base.DoOk();
        }

        /// <summary>
        /// Explicit implementation forwarding IDialog callers to the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get
            {
                return DialogResult;
            }
            set
            {
                DialogResult = value;
            }
        }
    }
}
