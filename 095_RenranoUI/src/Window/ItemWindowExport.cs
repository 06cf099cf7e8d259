/*
 * Exports the rows of a ListViewEx to a CSV file. Execute asks for a path, separator and encoding
 * through a save dialog. It then writes a header row from the GridView column headers and one row
 * per item, looking each cell up by column name while reporting progress. Last, it writes the file
 * and confirms with a message when the file exists.
 */
using Renrano.Data.Serialize.Config;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.CSharp;
using Renrano.Utility.Collection;
using Renrano.Utility.Dialog;
using Renrano.Utility.IO;
using System.Text;
using System.Windows.Controls;

namespace Renrano.UI.Window
{
    public class ItemWindowExport
    {
        private Renrano.UserControlLibrary.ListViewEx m_view;
        private CSVBuilder m_builder;

        public ItemWindowExport(Renrano.UserControlLibrary.ListViewEx view)
        {
            this.m_view = view;
            // The builder is created once, so the dialog defaults come from it and the user's
            // chosen FS and encoding carry over to later Execute calls on this instance.
            this.m_builder = AbstractConfig.CSVSettingConfig.CreateCSVBuilder();
        }

        public void Execute()
        {
            if (this.m_view == null) return;
            using (var dlg = FileDialog.CreateSaveCsvFileDialog(this.m_builder.FS, this.m_builder.Encoding))
            {
                dlg.FileName = Path.SanitizeFileName("ItemWindowData.csv");

                // Cancelling the dialog exports nothing.
                if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                var filePath = dlg.FileName;
                this.m_builder.FS = dlg.FS;
                this.m_builder.Encoding = dlg.Encoding;

                using (var client = ProgressNavigator.CreateNavigator())
                {
                    this.ExportHeader();

                    var size = this.m_view.Items.Count;
                    var step = 0;
                    foreach (var item in this.m_view.Items)
                    {
                        // Items that are not ItemWindowDataParameterAccesser arrive here as null.
                        this.ExportCol(item as ItemWindowDataParameterAccesser);
                        step++;
                        // The progress fraction is step over size. For example, with 4 items it is
                        // 0.5 after the second. With no items the loop never runs, and the next
                        // line still sets 1.0.
                        client.CurrentStep = (1.0 / size) * step;
                    }
                    client.CurrentStep = 1.0;
                    this.m_builder.ExportCSVFile(filePath);
                    // The success message depends only on the file existing after the export.
                    if (System.IO.File.Exists(filePath))
                    {
                        MessageDialog.Show(System.LM.GetResource(System.LM.Message.Mes_Export), MessageDialog.CaptionType.Information);
                    }
                }
            }
        }

        private void ExportHeader()
        {
            foreach (var item in (this.m_view.View as GridView).Columns)
            {
                // Header and row cells both iterate the same Columns collection, so each cell
                // lines up under its header.
                this.m_builder.Write((item.Header as GridViewColumnHeader).Content.ToString());
            }
            this.m_builder.NewLine();
        }

        private void ExportCol(ItemWindowDataParameterAccesser item)
        {
            foreach (var col in (this.m_view.View as GridView).Columns)
            {
                // The column's key is the Name of the GridViewColumnHeaderModel stored in the
                // header's Tag, not the visible header text.
                var column = (col.Header as GridViewColumnHeader).Tag as GridViewColumnHeaderModel;
                this.m_builder.Write(item[column.Name]);
            }
            this.m_builder.NewLine();
        }

    }
}
