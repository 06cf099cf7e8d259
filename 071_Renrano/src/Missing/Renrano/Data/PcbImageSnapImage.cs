/*
 * Keeps one captured board image together with the key, scale and view direction it was drawn
 * with, so a board drawing can tell whether a stored picture still matches its current state. The
 * constructors only store values, and IsActiveImage compares them against a PCBImage. GetBitMap
 * decodes Data into a Bitmap the first time it is asked and reuses it after that.
 */
using System.Drawing;
using System.IO;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// 基板図(PCBImage)に貼る基板の画像の写し: どの画像キーに属し、どの縮尺・視点で描かれたか、と画像データ。
    /// </summary>
    public class PcbImageSnapImage
    {
        /// <summary>
        /// Cache filled by GetBitMap; it stays null while Data is null.
        /// </summary>
        private Bitmap _bitmap;

        public IPcbImageKey Key { get; }

        /// <summary>画像ファイルの内容(ImageFormat の形式)</summary>
        public byte[] Data { get; }

        /// <summary>System.Drawing.Imaging.ImageFormat の名前(例: "Png")</summary>
        public string ImageFormat { get; }

        /// <summary>描いたときの縮尺。無いこともあります。</summary>
        public Scale Scale { get; }

        /// <summary>描いたときの視点</summary>
        public ViewDirection PcbViewDirectionType { get; }

        public PcbImageSnapImage(IPcbImageKey key, byte[] data, string image_format, Scale scale, ViewDirection pcb_view_direction_type)
        {
            Key = key;
            Data = data;
            ImageFormat = image_format;
            Scale = scale;
            PcbViewDirectionType = pcb_view_direction_type;
        }

        /// <summary>
        /// 基板図の今の縮尺と視点で描いた画像として作ります。
        /// </summary>
        public PcbImageSnapImage(IPcbImageKey key, byte[] data, string image_format, PCBImage image)
            : this(key, data, image_format, image.Scale == null ? null : new Scale(image.Scale), image.PcbViewDirectionType)
        {
        }

        /// <summary>
        /// 基板図の今のキー・縮尺・視点で描かれた画像かどうか。
        /// </summary>
        public bool IsActiveImage(PCBImage image) => IsActiveImage(image, image.ImageKey);

        /// <summary>
        /// 指定のキーと、基板図の今の縮尺・視点で描かれた画像かどうか。
        /// </summary>
        public bool IsActiveImage(PCBImage image, IPcbImageKey key)
        {
            // Ids are compared against the given key, but scale and view direction always against
            // the image, so the two-argument form only swaps the key. Scale goes through
            // object.Equals, so two null scales match.
            if (image == null || key == null || Key == null) return false;
            if (Key.PcbImageId != key.PcbImageId || Key.RefPcbID != key.RefPcbID) return false;
            if (!Equals(Scale, image.Scale)) return false;
            return PcbViewDirectionType == image.PcbViewDirectionType;
        }

        /// <summary>
        /// 画像データを読み込んだビットマップ(一度だけ読み込みます)。
        /// </summary>
        public Bitmap GetBitMap()
        {
            if (_bitmap == null && Data != null)
            {
                using (var stream = new MemoryStream(Data))
                using (var loaded = new Bitmap(stream))
                {
                    // The decoded bitmap is copied into a new Bitmap because a GDI+ bitmap read
                    // from a stream needs that stream for its whole lifetime. The copy lets both
                    // the stream and the first bitmap be disposed here.
                    _bitmap = new Bitmap(loaded);
                }
            }
            return _bitmap;
        }

        /// <summary>
        /// 同じ内容の写しを作ります(画像データの配列は共有します)。
        /// </summary>
        public PcbImageSnapImage ClonePrototype()
            => new PcbImageSnapImage(Key, Data, ImageFormat, Scale == null ? null : new Scale(Scale), PcbViewDirectionType);
    }
}
