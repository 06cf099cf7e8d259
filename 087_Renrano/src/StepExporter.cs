/*
 * Runs the PCB step export for the active board into the result directory. The output name comes
 * from the sanitized first argument, with a resource-formatted fallback built from the document
 * name. The option uses a freshly constructed dialog config, so every export runs with that
 * config's defaults. A document that is not a PCB in PCB edit mode, including null, is skipped
 * without error.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.UI.Manager;
using Renrano.Utility.Extension;
using System;
using System.IO;

internal sealed class StepExporter
{
    private IDataCoreBase current_;
    private string document_name_;
    private string result_base_dir_;

    internal static string Description
    {
        get
        {
            var desc = new System.Text.StringBuilder();
            desc.AppendLine("");
            desc.AppendLine(ResourceStrings.GetResourceString(26787));
            desc.AppendLine(ResourceStrings.GetResourceString(26775));
            desc.AppendLine(ResourceStrings.GetResourceString(26856));
            return desc.ToString();
        }
    }

    public StepExporter(IDataCoreBase current, string[] words, string result_base_dir)
    {
        current_ = current;
        document_name_ = words.At(1);
        result_base_dir_ = result_base_dir;
    }

    internal void Export()
    {
        // The as-cast yields null for other types, so the null check below also covers a null
        // document.
        var doc = current_ as PCBDataCore;
        if (doc != null && doc.EditType == Renrano.Type.EditType.PCB)
        {
            var filename = Renrano.Utility.IO.Path.SanitizeFileName(document_name_);
            if (filename.IsEmpty())
                filename = String_.F(ResourceStrings.GetResourceString(26844), new object[] { doc.DoucmentName });

            var path = Path.Combine(result_base_dir_, filename);
            var setting = new Renrano.Data.Serialize.Config.ExportStepDialogConfig();
            var option = new ExportPcbStepOption(path, setting);
            new Renrano.Command.PCB.DetailCommand.ExecuteExport(doc, new Renrano.Command.PCB.DetailCommand.ExportStep(doc), option).Execute(false, null);
        }
    }
}
