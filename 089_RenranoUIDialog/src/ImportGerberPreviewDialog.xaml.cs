/*
 * Modal preview of one Gerber item. A fresh PCBEnvironment is put into the preview control, a
 * front layer is recoloured, and the item's PCB data replaces whatever the control held before.
 * The cancel button is wired to DoCancel.
 */
using Renrano.UserControlLibrary;
using Renrano.UI.Dialog.ImportDialog;
using static Renrano.UI.Dialog.ImportDialog.ImportGerberViewModel;
using System.Collections.Generic;
using Renrano.Data.PCB;
using System.Windows.Media;
using Renrano.Utility.Extension;
using System;
using System.Windows;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Prism.Ioc;
using static Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;

namespace Renrano.UI.Dialog
{
    public partial class ImportGerberPreviewDialog : IImportGerberPreviewDialog, IDisposable
    {
        internal ImportGerberPreviewDialog(ImportGerberViewModelItem view) {
            InitializeComponent();
            ctlCancel.Click += (sender, e) => { DoCancel(); };
            ctlPreview.Environment = new PCBEnvironment();
            ctlPreview.DrawEngine.DrawOnlySelected = true;
            // The layer the preview data is put on (layer 1, ImportGerberViewModelItem.Update for the preview) is coloured
            // red so that it stands out.
            ctlPreview.Environment.LayerSetting.GetLayer(PCBLayer.Front, "反転")
                .Color = Colors.Red.ToUint();
            LoadData(view);
        }

        /// <summary>
        /// Both data managers are cleared first, so a null item leaves the preview empty. A null
        /// item arrives when ShowPreview casts an empty selection with as.
        /// </summary>
        private void LoadData(ImportGerberViewModelItem? view) {
            ctlPreview.DataManager.Objects.Clear();
            ctlPreview.TempDataManager.Clear(true);
            if (view is not null) {
                // This uses ToPCBData, whereas ImportGerberDialog.GetObjects uses ToCleanPCBData
                // for the data that is actually imported.
                ctlPreview.DataManager.Objects.AddRange(view.ToPCBData());
            }
        }
        /// <summary>
        /// Disposes the preview control through its PreviewImageWpfExBase type and drops the
        /// reference. The null-conditional call makes a second Dispose do nothing.
        /// </summary>
        public void Dispose() {
            ((PreviewImageWpfExBase?)this.ctlPreview)?.Dispose();
            ctlPreview = null;
        }

        bool? IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }
    }
}
