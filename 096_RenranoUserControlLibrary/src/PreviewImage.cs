/*
 * Extends a WPF preview control with static helpers that create or warm up instances. Instance
 * methods save or encode the rendered image and fit it to an area. They also add and remove one
 * highlight data object on the shared DataManager list.
 */
namespace Renrano.UserControlLibrary;

public class PreviewImage : PreviewImageWpfEx
{
    static PreviewImage gaugeImage;
        /// <summary>
        /// Builds a new 600 by 400 preview on each call and stores it in the static field,
        /// replacing any earlier instance.
        /// </summary>
        public static PreviewImage CachedClipboardImage()
        {
            PreviewImage previewImage = new PreviewImage() { Width = 600, Height=400 };
            gaugeImage = previewImage;
            gaugeImage = previewImage;
            return previewImage;
        }
        /// <summary>
        /// Creates a throwaway 10 by 10 preview, runs Fit once and disposes it, so only the side
        /// effects of that run remain.
        /// </summary>
        public static void PreLoad()
        {
            PreviewImage previewImage = new PreviewImage() { Height = 10, Width = 10 };
            previewImage.Fit();
            previewImage.Dispose();
        }
        public void SuppressGcCollect()
        {
            if (_drawEngine?.surface_ != null)
            {
                _drawEngine.surface_.IsGcCollect = false;
            }
        }
        public bool SaveCapture(string path, System.Drawing.Imaging.ImageFormat image)
        {
            // Returns false when the draw engine or its surface is null, as well as when the save
            // reports failure.
            if(_drawEngine?.surface_?.NewSaveFile(path, image) == true)
            {
                return true;
            }
            return false;
        }
        public void FitToSpacifiedAreaSize(System.Drawing.RectangleL area)
        {
            // Refreshes when possible; otherwise fits only if CreateIgnoreSize succeeds.
            if (IsCanRefresh())
            {
                Refresh();
            }
            else
            {
                if (!CreateIgnoreSize())
                {
                    return;
                }
                _fit_to_spacified_area_size(area);
            }
        }

    Renrano.Data.AbstractData assignHighlightsdAbstractData;
    public void AddHighlights(Renrano.Data.AbstractData abstract_data)
    {
        // Only the latest object is remembered, so CleanHighlights removes just that one.
        assignHighlightsdAbstractData = abstract_data;
        DataManager.Objects.Add(abstract_data);
    }
    public void CleanHighlights()
    {
        DataManager.Objects.Remove(assignHighlightsdAbstractData);
    }

    public bool CaptureToStream(out System.IO.Stream stream)
    {
        // The caller always receives a stream, left empty when the source is not a
        // WriteableBitmap.
        stream = new System.IO.MemoryStream();

        if(Image.Source is not System.Windows.Media.Imaging.WriteableBitmap bitmap)
        {
            return false;
        }
        var encoder = new System.Windows.Media.Imaging.BmpBitmapEncoder();
        encoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(bitmap));
        encoder.Save(stream);
        // Rewinds so readers start at the BMP data rather than at its end.
        stream.Seek(0, System.IO.SeekOrigin.Begin);

        return true;
    }
}
