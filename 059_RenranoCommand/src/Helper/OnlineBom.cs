/*
 * Exports the project's bill of materials for several online distributors. Each Export method
 * first asks for a parts attribute. It then gets BOM rows sorted by reference and keyed by that
 * distributor's part-number attribute, passes them to the distributor's writer and offers to open
 * its site. Cancelling a dialog returns false, while a caught write failure is shown to the user
 * and still returns true. ExportChipOneBom alone can instead send the rows straight to the web
 * service.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Windows;

using Renrano.Data;
using Renrano.Type;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.IO;
using Renrano.Soap.RS;
using Renrano.Soap.Mouser;
using Renrano.Soap.DigiKey.DkApiSolutionsv3;
using Renrano.Soap.CoreStaff;
using Renrano.Soap.ChipOne.SearchByBom;
using Renrano.Utility.Extension;
using static Renrano.Utility.Dialog.MessageListDialog;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using static System.LM;

using Dialog = Renrano.Utility.Dialog.FileDialog;
using Exception = System.Exception;
using Renrano.Soap.ChipOne;

using Quadcept_ = System.Renrano_;


namespace Renrano.Command.Helper
{
    public class OnlineBom
    {
        /// <summary>
        /// The question dialog has three outcomes. Yes sends the BOM to the web API and opens the
        /// returned URL, No writes an Excel file, and Cancel returns false. The attribute chosen
        /// first (tmp) supplies the value column on both paths.
        /// </summary>
        public static bool ExportChipOneBom(IProjectManager project)
        {
            string tmp;
            using (IAttributeSimpleSelectDialog fm = RenranoModule.UIDialog.CreateAttributeSimpleSelectDialog(AttributeSimpleSelectDialog_AttributesType.NoEdit))
            {
                // Any result other than true ends the export with false before anything else is
                // asked.
                if (fm.ShowDialog() != true) return false;

                tmp = fm.SelectedPartsAttribute;
            }

            // If the dialog returns none of the three matched results, flg stays false and the
            // file path runs.
            bool flg = false;
            switch (RenranoModule.UIDialog.MessageDialog_Show(
                LM.GetResource(Message.BOM0019),
                MessageDialog_CaptionType.Question,
                MessageBoxButton.YesNoCancel,
                v.jm(16015)))
            {
                case MessageBoxResult.Yes:
                    flg = true;
                    break;
                case MessageBoxResult.No:
                    flg = false;
                    break;
                case MessageBoxResult.Cancel:
                    return false;
            }

            if (flg)
            {
                // The project name is passed as both of the first two SearchByBom arguments.
                var ut = project.ProjectName;
                // count numbers the rows from 1 in reference-sorted order, so the third row gets
                // 3.
                var count = 1;
                var pp = new List<SearchByBomParts>();
                foreach (var item in RenranoModule.UIDialog.BOMData_CreateOnlineBomData(
                    project,
                    DefinitionedAttribute.Chip1Stop_Part_Number.ToString(),
                    tmp,
                    (DefinitionedAttribute.Reference.ToString(), SortDirectionType.Ascending)
                    ))
                {
                    // The selected attribute's value goes in first, then the reference, the
                    // running number and the quantity.
                    pp.Add(ChipOneAPI.CreateSearchByBomPartsfromPartNumber(item.GetBomDataValue(tmp), item.Reference, count++, item.Count));
                }
                // Filled through the out parameter of NormalizeSearchByBomPartsToExecute. It is
                // declared outside the try so the catch can still show any rows it holds.
                List<string[]> res = null;

                // The warning list is built before the call so that both the success path and the
                // exception path can fill and show it.
                IMessageListDialog messageListDialog = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OK, MessageCaptionType.Information);
                messageListDialog.TopMessage = Renrano_.Message(Message.BOM0048);
                messageListDialog.ResetColumns();
                messageListDialog.AddColumn(LM.GetResource(Message.BOM0026), 100);
                messageListDialog.AddColumn(LM.GetResource(Message.BOM0020), Double.NaN);

                try
                {
                    // 発注実行
                    SearchByBomResponse response = ChipOneAPI.SearchByBom(ut, ut, ChipOneAPI.NormalizeSearchByBomPartsToExecute(pp, out res));

                    // 正常終了
                    if (response.redirectURL != null)
                    {
                        // A non-null redirectURL counts as success and is opened through
                        // Process.Start.
                        Process.Start(response.redirectURL);
                    }
                    // ウェブサイトからエラーが帰った場合
                    else
                    {
                        // An error response shows the service's error text and returns false
                        // without showing the collected warning rows.
                        RenranoModule.UIDialog.MessageDialog_Show(String_.F(Renrano_.Message(Message.BOM0037), response.error), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Error);
                        return false;
                    }

                    // Rows collected during normalization are shown after a successful call, each
                    // with the Warning caption.
                    if (res != null)
                    {
                        foreach (var item in res)
                        {
                            messageListDialog.AddMessage(new Utility.Dialog.MessageListDialog.RowArgs() {CaptionType = MessageCaptionType.Warning, Messages = item});
                        }

                        messageListDialog.ShowIfAny();
                    }
                }
                // 内部エラー
                catch (Exception tc)
                {
                    // On an exception the same warning rows are shown first, then the exception
                    // message. res can still be null here if normalization did not set it.
                    if (res != null)
                    {
                        foreach (var item in res)
                        {
                            messageListDialog.AddMessage(new Utility.Dialog.MessageListDialog.RowArgs() { CaptionType = MessageCaptionType.Warning, Messages = item });
                        }

                        messageListDialog.ShowIfAny();
                    }

                    tc.Trap_ShowMessage();
                }
            }
            else
            {
                string fileName;
                using (var dlg = Dialog.CreateSaveExcelFileDialog())
                {
                    // File path: the Excel save dialog's answer must be OK, or the export stops
                    // with false.
                    dlg.FileName = StringResources.Command002;
                    if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return false;

                    fileName = dlg.FileName;
                }

                // Same query as the online path, so both paths cover the same rows in the same
                // reference order.
                IEnumerable<IBOMData> tt = RenranoModule.UIDialog.BOMData_CreateOnlineBomData(project, DefinitionedAttribute.Chip1Stop_Part_Number.ToString(), tmp,
                            (DefinitionedAttribute.Reference.ToString(), SortDirectionType.Ascending));
                ChipOneBomWriter chipOneBomWriter = new ChipOneBomWriter();
                foreach (var item in tt)
                {
                    // Writer columns are the selected attribute value, an empty string, the
                    // quantity, then the part number read from the row's own property.
                    chipOneBomWriter.AddItem(item.GetBomDataValue(tmp), string.Empty, item.Count, item.Chip1StopPartNumber);
                }
                try
                {
                    // Write reports success through its return value. The site prompt appears only
                    // when it returns true, while the other exports check File.Exists instead.
                    var back = chipOneBomWriter.Write(fileName);
                    if (back)
                    {
                        if (RenranoModule.UIDialog.MessageDialog_Show(
                            String_.F(Renrano_.Message(Message.BOM0040), v.jm(14683)),
                            MessageDialog_CaptionType.Question,
                            MessageBoxButton.YesNo,
                            v.jm(16015)) == MessageBoxResult.Yes)
                        {
                            ChipOneAPI.OpenSearchableWebSite();
                        }
                    }
                }
                catch (Exception e)
                {
                    e.Trap_ShowMessage();
                }
            }
            // Reached after the online path succeeded or hit a caught exception, and after the
            // file path, so true does not mean the export succeeded.
            return true;
        }

        /// <summary>
        /// Writes a CSV file. The save dialog prompts before overwriting, and a path that
        /// IsEnablePath rejects returns false before any BOM data is read.
        /// </summary>
        public static bool ExportDigikeyBom(IProjectManager project)
        {
            string tmp;
            using (IAttributeSimpleSelectDialog fm = RenranoModule.UIDialog.CreateAttributeSimpleSelectDialog(AttributeSimpleSelectDialog_AttributesType.NoEdit))
            {
                if (fm.ShowDialog() != true) return false;

                tmp = fm.SelectedPartsAttribute;
            }

            string fileName;
            using (var dlg = Dialog.CreateSaveCsvFileDialog())
            {
                dlg.OverwritePrompt = true;
                dlg.FileName = StringResources.Command011;
                if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return false;

                if (!Renrano.Utility.IO.Path.IsEnablePath(dlg.FileName)) return false;

                fileName = dlg.FileName;
            }

            IEnumerable<IBOMData> tt = RenranoModule.UIDialog.BOMData_CreateOnlineBomData(project, DefinitionedAttribute.Digi_Key_Part_Number.ToString(), tmp,
                        (DefinitionedAttribute.Reference.ToString(), SortDirectionType.Ascending));
            DigiKeyBomWriter digiKeyBomWriter = new DigiKeyBomWriter();
            foreach (var item in tt)
            {
                // Column order here is part number, quantity, selected attribute value, then an
                // empty string. Each writer takes its own order, so match the AddItem signature
                // when changing it.
                digiKeyBomWriter.AddItem(item.DigiKeyPartNumber, item.Count, item.GetBomDataValue(tmp), string.Empty);
            }
            try
            {
                digiKeyBomWriter.Write(fileName);
                // The site prompt depends on the file existing after Write, since Write's own
                // result is not read here.
                if (File.Exists(fileName))
                {
                    if (RenranoModule.UIDialog.MessageDialog_Show(
                        String_.F(Renrano_.Message(Message.BOM0040), v.jm(14660)),
                        MessageDialog_CaptionType.Question,
                        MessageBoxButton.YesNo,
                        v.jm(14719)) == MessageBoxResult.Yes)
                    {
                        DigikeyAPI.OpenSearchableWebSite();
                    }
                }
            }
            catch (Exception e)
            {
                e.Trap_ShowMessage();
            }

            // True is returned whether or not writing succeeded; only a cancelled dialog or a
            // rejected path gives false.
            return true;
        }

        /// <summary>
        /// Same flow as the CSV exports but with the Excel save dialog, so there is no IsEnablePath
        /// check and OverwritePrompt is not set here.
        /// </summary>
        public static bool ExportRSBom(IProjectManager project)
        {
            string tmp;
            using (IAttributeSimpleSelectDialog fm = RenranoModule.UIDialog.CreateAttributeSimpleSelectDialog(AttributeSimpleSelectDialog_AttributesType.NoEdit))
            {
                if (fm.ShowDialog() != true) return false;

                tmp = fm.SelectedPartsAttribute;
            }

            string fileName;
            using (var dlg = Dialog.CreateSaveExcelFileDialog())
            {
                dlg.FileName = StringResources.Command004;
                if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return false;
                fileName = dlg.FileName;
            }

            IEnumerable<IBOMData> tt = RenranoModule.UIDialog.BOMData_CreateOnlineBomData(project, DefinitionedAttribute.RS_Components_Part_Number.ToString(), tmp,
                        (DefinitionedAttribute.Reference.ToString(), SortDirectionType.Ascending));
            RSBomWriter rsBomWriter = new RSBomWriter();
            foreach (var item in tt)
            {
                // Rows carry part number, reference, quantity and the selected attribute value, in
                // that order.
                rsBomWriter.AddItem(item.RSComponentsPartNumber, item.Reference, item.Count, item.GetBomDataValue(tmp));
            }
            try
            {
                rsBomWriter.Write(fileName);
                if (File.Exists(fileName))
                {
                    if (RenranoModule.UIDialog.MessageDialog_Show(
                        String_.F(Renrano_.Message(Message.BOM0040), v.jm(14692)),
                        MessageDialog_CaptionType.Question,
                        MessageBoxButton.YesNo,
                        v.jm(14610)) == MessageBoxResult.Yes)
                    {
                        RSAPI.OpenSearchableWebSite();
                    }
                }
            }
            catch (Exception e)
            {
                e.Trap_ShowMessage();
            }
            return true;
        }

        /// <summary>
        /// Same flow with the Excel dialog; activePartsItemName is the chosen attribute, and its
        /// value fills the second writer column.
        /// </summary>
        public static bool ExportMouserBom(IProjectManager project)
        {
            string activePartsItemName;
            using (IAttributeSimpleSelectDialog fm = RenranoModule.UIDialog.CreateAttributeSimpleSelectDialog(AttributeSimpleSelectDialog_AttributesType.NoEdit))
            {
                if (fm.ShowDialog() != true) return false;

                activePartsItemName = fm.SelectedPartsAttribute;
            }

            string fileName;
            using (var dlg = Dialog.CreateSaveExcelFileDialog())
            {
                dlg.FileName = StringResources.Command006;
                if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return false;

                fileName = dlg.FileName;
            }

            IEnumerable<IBOMData> tt = RenranoModule.UIDialog.BOMData_CreateOnlineBomData(project, DefinitionedAttribute.Mouser_Part_Number.ToString(), activePartsItemName,
                        (DefinitionedAttribute.Reference.ToString(), SortDirectionType.Ascending));
            MouserBomWriter mouserBomWriter = new MouserBomWriter();
            foreach (var item in tt)
            {
                // Columns are part number, attribute value, an empty string, reference, then
                // quantity.
                mouserBomWriter.AddItem(item.MouserPartNumber, item.GetBomDataValue(activePartsItemName), string.Empty, item.Reference, item.Count);
            }
            try
            {
                mouserBomWriter.Write(fileName);
                if (File.Exists(fileName))
                {
                    if (RenranoModule.UIDialog.MessageDialog_Show(
                        String_.F(Renrano_.Message(Message.BOM0040), v.jm(14655)),
                        MessageDialog_CaptionType.Question,
                        MessageBoxButton.YesNo,
                        v.jm(14644)) == MessageBoxResult.Yes)
                    {
                        MouserAPI.OpenSearchableWebSite();
                    }
                }
            }
            catch (Exception e)
            {
                e.Trap_ShowMessage();
            }
            return true;
        }

        /// <summary>
        /// Follows the same steps as ExportDigikeyBom: a CSV dialog with an overwrite prompt and
        /// the IsEnablePath check, then the writer, the existence check and the optional site
        /// opening.
        /// </summary>
        public static bool ExportCoreStaffBom(IProjectManager project)
        {
            string activePartsItemName;
            using (IAttributeSimpleSelectDialog fm = RenranoModule.UIDialog.CreateAttributeSimpleSelectDialog(AttributeSimpleSelectDialog_AttributesType.NoEdit))
            {
                if (fm.ShowDialog() != true) return false;

                activePartsItemName = fm.SelectedPartsAttribute;
            }

            string fileName;
            using (var dlg = Dialog.CreateSaveCsvFileDialog())
            {
                dlg.OverwritePrompt = true;
                dlg.FileName = StringResources.Command008;
                if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return false;

                if (!Renrano.Utility.IO.Path.IsEnablePath(dlg.FileName)) return false;

                fileName = dlg.FileName;
            }

            IEnumerable<IBOMData> tt = RenranoModule.UIDialog.BOMData_CreateOnlineBomData(project, DefinitionedAttribute.CoreStaff_Part_Number.ToString(), activePartsItemName,
                        (DefinitionedAttribute.Reference.ToString(), SortDirectionType.Ascending));
            CoreStaffBomWriter coreStaffBomWriter = new CoreStaffBomWriter();
            foreach (var item in tt)
            {
                // No reference is passed here; rows carry part number, attribute value, an empty
                // string and quantity.
                coreStaffBomWriter.AddItem(item.CoreStaffPartNumber, item.GetBomDataValue(activePartsItemName), string.Empty, item.Count);
            }

            try
            {
                coreStaffBomWriter.Write(fileName);
                if (File.Exists(fileName))
                {
                    if (RenranoModule.UIDialog.MessageDialog_Show(
                        String_.F(Renrano_.Message(Message.BOM0040), v.jm(14803)),
                        MessageDialog_CaptionType.Question,
                        MessageBoxButton.YesNo,
                        v.jm(14797)) == MessageBoxResult.Yes)
                    {
                        CoreStaffAPI.OpenSearchableWebSite();
                    }
                }
            }
            catch (Exception e)
            {
                e.Trap_ShowMessage();
            }
            // As in the other exports, a caught write failure still ends in true.
            return true;
        }
    }
}
