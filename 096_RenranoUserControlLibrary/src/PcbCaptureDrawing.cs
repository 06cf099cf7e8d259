/*
 * Renders a set of PCB data objects into an image stream through a ReadFilePreviewImage. The
 * constructor clones the environment and switches the preview to a diff drawing setting. It then
 * replaces the preview's PCB objects with the given data, putting TearDrop objects into
 * TaperObjects and the rest into Objects. SaveStream sizes the image, fits the view to the
 * requested area and captures it. It returns the stream together with the DU rectangle the image
 * actually covers.
 */
using Renrano.Data.PCB;
using Renrano.Drawing.Ex;
using Renrano.Drawing.Ex.CSharp;
using Renrano.Utility.Converter;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows;

namespace Renrano.UserControlLibrary
{
    public class PcbCaptureDrawing : ICaptureDrawing
    {
        AbstractData[] _datas;
        PCBEnvironment _environment;

        ReadFilePreviewImage _image;

        public PcbCaptureDrawing(IEnumerable<AbstractData> objects, PCBEnvironment environment, 
            ReadFilePreviewImage image)
        {
            _datas = objects.ToArray();
            _environment = environment.Clone() as PCBEnvironment;
            _image = image;

            _image.SetDrawSetting(new PcbDiffPreviewDrawingSetting());

            // Initialize runs against the preview's Pcb before the environment is attached to it.
            _environment.Initialize(_image.Pcb);
            _image.Pcb.Environment = _environment;

            // Objects is cleared so that objects from an earlier drawing on the same preview are
            // not rendered together with this data.
            _image.Pcb.DataManager.Objects.Clear();
            _image.Pcb.DataManager.Objects.AddRange(_datas.Where(obj => obj is not TearDrop));
            _image.Pcb.DataManager.TaperObjects.AddRange(_datas.Where(obj => obj is TearDrop));

            _image.CurrentViewing = _image.GetViewTypePcb();
        }

        /// <summary>
        /// The area, image size and fit are applied in this order before capturing. Any exception
        /// from fitting, and a capture that reports failure, both reach the caller as
        /// OutOfMemoryException.
        /// </summary>
        public Stream SaveStream(System.Windows.Size image_size, RectangleL area, out RectangleL image_du_area)
        {
            this._image.Pcb.DrawableDuRect = area;
            this._image.Height = image_size.Height;
            this._image.Width = image_size.Width;
            try
            {
                this._image.Pcb.FitToSpacifiedAreaSize(area);
            }
            catch
            {
                throw new OutOfMemoryException();
            }
            if (!this._image.Pcb.CaptureToStream(out Stream stream))
            {
                throw new OutOfMemoryException();
            }

            // This runs after the fit because it reads the scale and offsets that the fit left in
            // the draw engine.
            image_du_area = _calculate_image_du_area(area);

            return stream;
        }

        /// <summary>
        /// X and Y come from the draw engine offsets. The side where the image is relatively longer
        /// than the area is recomputed from the image size and scale, and the other side keeps the
        /// area's value. Example: an area 100x50 mm has ratio 2 and a 400x400 image has ratio 1;
        /// since 1 &lt; 2, width stays area.Width and height is Mm2Du(400 / scale), which is 100 mm
        /// at scale 4.
        /// </summary>
        private RectangleL _calculate_image_du_area(RectangleL area)
        {
            double scale = this._image.Pcb.DrawEngine.GetScale();
            long x = this._image.Pcb.DrawEngine.GetOffsetX();
            long y = this._image.Pcb.DrawEngine.GetOffsetY();
            // area と実際の画像のサイズは同じ比率ではないので、合わせる
            long height, width;
            double area_width_mm = UnitConverterD.Du2Mm(area.Width);
            double area_height_mm = UnitConverterD.Du2Mm(area.Height);
            double ratio_w_h_area = area_width_mm / area_height_mm;
            double ratio_w_h_image = this._image.Width / this._image.Height;

            if (ratio_w_h_image < ratio_w_h_area)
            {
                height = UnitConverterD.Mm2Du(this._image.Height / scale);
                width = area.Width;
            }
            else
            {
                height = area.Height;
                width = UnitConverterD.Mm2Du(this._image.Width / scale);
            }
            return new RectangleL()
            {
                X = x,
                Y = y,
                Height = height,
                Width = width
            };
        }
    }
}
