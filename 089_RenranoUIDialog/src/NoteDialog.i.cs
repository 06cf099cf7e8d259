/*
 * Edits a new or existing note in a dialog with a live preview and hands the result back through
 * DoOk. The constructor builds the view model around either the supplied note or a default note
 * made from the note mode settings, then wires the preview to that single note. After that, every
 * visual change to the note can re-fit its size to the text, refresh the preview and re-check
 * whether OK may be pressed. Dispose releases the preview and the note, including a note the
 * caller passed in.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    public partial class NoteDialog : RenranoWindow, INoteDialog, IDialog
    {
        private bool isNewObj;
        private NoteDialogViewModel vm;
        private uint defaultColor;
        private bool isInDrawChanged;

        /// <summary>
        /// The preview field is cleared before its old value is disposed, so the field never refers
        /// to a disposed control; the note is disposed even when the caller supplied it.
        /// </summary>
        void IDisposable.Dispose()
        {
            PreviewImage view = ctlPreview;
            ctlPreview = null;
            view.SafeDispose();
            vm.NoteData.SafeDispose();
            vm.NoteData = null;
        }

        public NoteDialog(IDataCore core) : this(core, null)
        {

        }

        public NoteDialog(IDataCore core, Note obj)
        {
            InitializeComponent();
            AbstractModeSetting modeSetting = core.SchematicEnvironment.GetModeSetting(ItemType.NoteItem);

            // When no current layer is set, the first memo layer of the project is used, so the
            // default note gets a layer name; with no memo layers the name stays empty.
            if (string.IsNullOrEmpty(core.SchematicEnvironment.Layer))
            {
                MemoLayerSettingMemoLayers[] layers = core.ParentProject.AllMemoLayers.ToArray();

                if (layers.Count() > 0)
                {
                    core.SchematicEnvironment.Layer = layers.First().Name;
                }
            }

            // A null note means a new note: it is created at origin 0,0 with a 45 by 30 mm box,
            // and the preview shows no placed icon.
            this.isNewObj = (obj == null);
            vm = new NoteDialogViewModel()
            {
                NoteData = obj ?? new Note(
                    string.Empty,
                    string.Empty,
                    modeSetting.SharedFont,
                    modeSetting.SharedFontSize,
                    modeSetting.SharedIsBold,
                    modeSetting.SharedIsItalic,
                    modeSetting.SharedIsUnderline,
                    false,
                    modeSetting.SharedAlign,
                    true,
                    0,
                    true,
                    core.SchematicEnvironment.Layer,
                    0,
                    0,
                    UnitConverterD.Mm2Du(45),
                    UnitConverterD.Mm2Du(30)
                    )
            };

            if (vm.NoteData == null)
            {
                Fit();
            }

            // Holds the colour seen at the last refresh; the change handler compares against it to
            // tell a colour edit from other edits.
            this.defaultColor = vm.NoteData.Color;
            ctlLayer.ReadLayers(core.ParentProject);
            ctlFontColor.AutomaticColor = 0u.ToColor();
            ctlFontColor.DefaultColor = core.SchematicEnvironment.GetFilledColor(vm.NoteData);
            this.DataContext = vm;

            ((PreviewImageWpfEx)ctlPreview).Environments = core.SchematicEnvironment;
            ((PreviewImageWpfEx)ctlPreview).DataManager.Objects.Clear();
            ((PreviewImageWpfEx)ctlPreview).DataManager.Objects.Add(vm.NoteData);

            ((PreviewImageWpfExBase)ctlPreview).SetPreviewIcon((isNewObj ? PreviewIconType.none : PreviewIconType.placed));

            ((PreviewImageWpfExBase)ctlPreview).OriginPoint = new PointL(vm.NoteData.PointX, vm.NoteData.PointY);
            // Events are wired after the view model exists, because the handlers read vm.NoteData.
            InitializeEvent();
            InitializeBinding();
        }

        private void InitializeEvent()
        {
            Loaded += (object sender, RoutedEventArgs e) =>
            {
                ctlText.Focus();
                ctlText.SelectAll();
                // OK starts enabled only if the note already passes validation, the same test
                // CanExecuteOk uses.
                ctlOk.IsEnabled = vm.NoteData.IsValidateObject();
                ((PreviewImageWpfExBase)ctlPreview).Fit();
            };

            ctlOk.Click += (object sender, RoutedEventArgs e) =>
            {
                DoOk();
            };

            ctlCancel.Click += (object sender, RoutedEventArgs e) =>
            {
                DoCancel();
            };

            vm.NoteData.VisualDrawingChanged += (a, b) =>
            {
                // The flag stops change events raised while a refresh is running from starting
                // another refresh.
                if (isInDrawChanged)
                {
                    return;
                }

                void RedrawText()
                {
                    defaultColor = vm.NoteData.Color;
                    isInDrawChanged = true;
                    ctlOk.IsEnabled = vm.NoteData.IsValidateObject();
                }

                void AutoFit()
                {
                    Fit();
                    RedrawText();
                }

                void FitPreview()
                {
                    ((PreviewImageWpfExBase)ctlPreview).Fit();
                }

                // A colour change only refreshes; for example, changing only the colour skips the
                // resize, while editing text with the same colour goes to AutoFit.
                if (this.defaultColor != vm.NoteData.Color)
                {
                    RedrawText();
                    FitPreview();
                    isInDrawChanged = false;
                    return;
                }

                // Any other change resizes the note to fit its text before the refresh.
                AutoFit();
                FitPreview();
                isInDrawChanged = false;
            };

        }

        private void Fit()
        {
            vm.NoteData.ResizeFitText();
        }

        private void InitializeBinding()
        {

        }

        public Note PreviewObject
        {
            get
            {
                return this.vm.NoteData;
            }
        }

        public override bool DoOk()
        {
            // The view model's state is saved before the base window closes, so the caller reads
            // the edited note.
            this.vm.SaveUI();
            return base.DoOk();
        }

        public override bool CanExecuteOk
        {
            get
            {
                return vm.NoteData.IsValidateObject();
            }
        }

        /// <summary>
        /// Forwards the interface's result to the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get
            {
                return base.DialogResult;
            }
            set
            {
                base.DialogResult = value;
            }
        }
    }

}
