/*
 * Turns a STEP file path into a loaded visualize context and keeps converted copies on disk for
 * reuse. Importing first copies the file into the configured STEP reference folder, and lookups
 * search that folder. ToOutputCache then names a .vsfx file after FileHasher.ComputeMetaHash of
 * the path. It reuses that file from the documents folder if it loads; otherwise it loads the
 * source and saves it as .vsfx there. A missing path, a failed copy or a failed load gives null to
 * the caller.
 */
using Renrano.Data.Serialize.Config;
using Renrano.QualenixVisualize.Shared;
using System.IO;
using System.Linq;

internal sealed class VisualizeContextFiles
{
    #region _Methods
    public static string GetStepReferencePath() => AbstractConfig.Current.State.PCBDrawSettingConfigField.StepReferencePath;

    public static string GetDocumentsPath() => Renrano.Utility.Const.ApplicationPath.GetApplicationDocumentsPath(new string[] { ResourceDecoder.LookupString(19530) });

    public static FileQualenixVisualizeContext? ImportStepFile(string filePath)
    {
        if (string.IsNullOrEmpty(filePath)) return null;

        if (!File.Exists(filePath)) return null;

        // A path counts as outside the reference folder when it does not contain that folder's
        // path as a substring. Such a file is copied in, replacing any file with the same name,
        // and a failed copy returns null. The context is still built from the original path, not
        // from the copy.
        if (!filePath.Contains(GetStepReferencePath()))
        {
            try
            {
                if (!Directory.Exists(GetStepReferencePath()))
                    Directory.CreateDirectory(GetStepReferencePath());

                var fileName = Path.GetFileName(filePath);
                var newPath = Path.Combine(GetStepReferencePath(), fileName);

                File.Copy(filePath, newPath, true);
            }
            catch
            {
                return null;
            }
        }


        return ToOutputCache(filePath);
    }

    public static FileQualenixVisualizeContext? FindCachedContext(string filePath)
    {
        if (string.IsNullOrEmpty(filePath)) return null;

        if (!Directory.Exists(GetStepReferencePath()))
        {
            Directory.CreateDirectory(GetStepReferencePath());
        }

        if (!Directory.Exists(GetDocumentsPath()))
        {
            Directory.CreateDirectory(GetDocumentsPath());
        }

        // The reference folder is searched for the given path, and the first match is used; no
        // match returns null.
        var cachePath = Renrano.Utility.CSharp.FileFinder.FindFile(GetStepReferencePath(), filePath, true, true, ResourceDecoder.LookupString(19580)).FirstOrDefault();

        if (string.IsNullOrEmpty(cachePath))
        {
            return null;
        }

        return ToOutputCache(cachePath);
    }



    private static FileQualenixVisualizeContext? ToOutputCache(string path)
    {
        //Convert To VSFX
        string fileName = Renrano.Utility.CSharp.FileHasher.ComputeMetaHash(path) + ".vsfx";

        // An existing .vsfx is reused only if it loads into a context. A null context falls
        // through to rebuilding it from the source.
        var isOutputExists = Renrano.Utility.CSharp.FileFinder.FindFile(GetDocumentsPath(), fileName, true, true, ResourceDecoder.LookupString(19554)).FirstOrDefault();
        if (!string.IsNullOrEmpty(isOutputExists))
        {
            var visualizeContext = QualenixVisualizeContext.CreateFileContext(isOutputExists);

            if (visualizeContext is not null) return visualizeContext;
        }

        return CreateOutputCache(path, fileName);
    }

    private static FileQualenixVisualizeContext? CreateOutputCache(string path, string fileName)
    {
        var stepFile = QualenixVisualizeContext.CreateFileContext(path);
        // If the source fails to load, nothing is saved and null is returned.
        if (stepFile is not null)
        {
            var savePath = Path.Combine(GetDocumentsPath(), fileName);

            stepFile.SaveAsVsfx(savePath);
        }

        return stepFile;
    }

    #endregion
}
