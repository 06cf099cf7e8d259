using System;

namespace Renrano.UI.Manager
{
    public partial class ProjectManager_byCPM
    {
        /// <summary>
        /// The progress and error texts of the CPM project manager (Message.Xyz) and the CPM file steps (QprjResources.cXyz).
        /// Their texts are not in this part: each answers LM.GetResource of its own name, as the other keys the tables lack do.
        /// </summary>
        private static class Message
        {
            internal static string CpmFileBatchUploding => LM.GetResource(nameof(CpmFileBatchUploding));
            internal static string CpmFileRenaming => LM.GetResource(nameof(CpmFileRenaming));
            internal static string CpmFileUploading => LM.GetResource(nameof(CpmFileUploading));
            internal static string CpmQPrjDownloadIllegalError => LM.GetResource(nameof(CpmQPrjDownloadIllegalError));
            internal static string CpmQPrjDownloadReadComplete => LM.GetResource(nameof(CpmQPrjDownloadReadComplete));
            internal static string CpmQPrjProgress => LM.GetResource(nameof(CpmQPrjProgress));
            internal static string CpmQPrjUploadCreated => LM.GetResource(nameof(CpmQPrjUploadCreated));
            internal static string CpmSchematicDownloading => LM.GetResource(nameof(CpmSchematicDownloading));
            internal static string CpmUploadFailMessage => LM.GetResource(nameof(CpmUploadFailMessage));
            internal static string CpmUploading => LM.GetResource(nameof(CpmUploading));
            internal static string CpmUsedByCurrentSchematic => LM.GetResource(nameof(CpmUsedByCurrentSchematic));
            internal static string QprjDiscardProgress => LM.GetResource(nameof(QprjDiscardProgress));

            /// <summary>The text of a frame's update-date attribute, as a local project's save writes it (LM.String.UpdateDate).</summary>
            internal static string FrameUpdateDateStr(DateTime date) => System.Renrano_.Message(System.LM.String.UpdateDate, date);
        }

        private static class QprjResources
        {
            internal static string cCPM_FILE_READING => LM.GetResource(nameof(cCPM_FILE_READING));
            internal static string cCPM_FILE_DELETING => LM.GetResource(nameof(cCPM_FILE_DELETING));
        }
    }
}
