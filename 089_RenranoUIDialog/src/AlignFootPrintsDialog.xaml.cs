/*
 * Shows the footprint alignment options and maps four direction toggles, a column index and two
 * checkboxes to typed properties. The constructor fills the controls from the shared
 * AlignFootPrintDialogConfig and from the board's current selection, then keeps the preview icon
 * in step with the chosen direction. DoOk writes the direction, column index and classify flag
 * back to that shared config before closing, so the next opening starts from them. Cancelling
 * leaves the config unchanged.
 */
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// AlignFootPrintDialog.xaml 的相互作用ロジック
    /// </summary>
    public partial class AlignFootPrintsDialog : RenranoWindow, IAlignFootPrintsDialog
    {
        private Dictionary<Align, string> _directionIconKeys = null;
        /// <summary>
        /// Built on first access and then cached. It has entries only for the four directions the
        /// Align getter can return, so looking up any other Align value would throw
        /// KeyNotFoundException.
        /// </summary>
        public Dictionary<Align, string> DirectionIconKeys => _directionIconKeys ??= new Dictionary<Align, string>()
        {
            [Align.LeftCenter] = Word.IndicateDirectionIconLeft,
            [Align.RightCenter] = Word.IndicateDirectionIconRight,
            [Align.MiddleBottom] = Word.IndicateDirectionIconBottom,
            [Align.MiddleTop] = Word.IndicateDirectionIconTop
        };

        public bool IsSch { get; private set; } = false;

        /// <summary>
        /// 後に残るアライメント設定
        /// </summary>
        public Align Align
        {
            get
            {
                // Right, bottom and top are tested in that order, with left as the fallback, so
                // when no toggle reads as checked the result is LeftCenter.
                var direction = Align.LeftCenter;
                if (ctlRight.IsChecked.ToBool())
                    direction = Align.RightCenter;
                else if (ctlBottom.IsChecked.ToBool())
                    direction = Align.MiddleBottom;
                else if (ctlTop.IsChecked.ToBool())
                    direction = Align.MiddleTop;

                return direction;
            }
            set
            {
                // Any value other than the first three directions selects the top toggle, not only
                // MiddleTop.
                if (value.Equals(Align.LeftCenter))
                    ctlLeft.IsChecked = true;
                else if (value.Equals(Align.RightCenter))
                    ctlRight.IsChecked = true;
                else if (value.Equals(Align.MiddleBottom))
                    ctlBottom.IsChecked = true;
                else
                    ctlTop.IsChecked = true;
            }
        }

        public int ColIndex
        {
            get
            {
                return (int)ctlColIndex.Value;
            }
            set
            {
                ctlColIndex.Value = value;
            }
        }

        public bool IsClassify
        {
            get
            {
                return ctlIsClassify.IsChecked.GetValueOrDefault();
            }
            set
            {
                ctlIsClassify.IsChecked = value;
            }
        }

        public bool IsSelectedOnly
        {
            get
            {
                return ctlIsSelectedOnly.IsChecked.GetValueOrDefault();
            }
            set
            {
                ctlIsSelectedOnly.IsChecked = value;
            }
        }

        public AlignFootPrintsDialog(IPCBDataCore pcb)
        {
            // InitializeComponent must run first because every later step reads or writes the
            // generated controls.
            InitializeComponent();
            AddEventListener();
            var config = AbstractConfig.AlignFootPrintDialogConfig;

            IsClassify = config.IsClassify;
            ColIndex = config.ColIndex;
            Align = config.Align.ToAlignType();
            // With no selected symbols the selection-only option is forced off and disabled;
            // otherwise it starts on. This choice is made afresh on each opening and is not saved
            // by DoOk.
            if (pcb.TempDataManager.SelectedObjects.SymbolIDs.Count() == 0)
            {
                IsSelectedOnly = false;
                ctlIsSelectedOnly.IsEnabled = false;
            }
            else
            {
                IsSelectedOnly = true;
            }

            // Shows the icon for the direction restored from config before any click happens.
            SetViewingIconType(Align);

            // Each handler re-reads the Align getter instead of passing a fixed value, so the icon
            // follows whichever toggle is checked after the click.
            ctlLeft.Click += (_, __) => SetViewingIconType(Align);
            ctlRight.Click += (_, __) => SetViewingIconType(Align);
            ctlBottom.Click += (_, __) => SetViewingIconType(Align);
            ctlTop.Click += (_, __) => SetViewingIconType(Align);
        }

        private void SetViewingIconType(Align direction)
        {
            ctlIcon.Content = Application.Current.TryFindResource(DirectionIconKeys[direction]);
        }

        private void AddEventListener()
        {
            ctlOK.Click += (a, b) =>
            {
                DoOk();
            };
            ctlCancel.Click += (a, b) =>
            {
                DoCancel();
            };
        }

        public override bool DoOk()
        {
            // Align is saved as its name string, which the constructor turns back into an Align
            // with ToAlignType on the next opening.
            var config = AbstractConfig.AlignFootPrintDialogConfig;
            config.IsClassify = IsClassify;
            config.Align = Align.ToString();
            config.ColIndex = ColIndex;

            return base.DoOk();
        }

        /// <summary>
        /// Explicit implementation, so callers holding IDialog read and set the window's own
        /// DialogResult.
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
