/*
 * Renders a schematic into an image stream through a ReadFilePreviewImage. The constructor clones
 * the environment and turns off its grid and snap. It then clones the data manager, clears the
 * preview's schematic, switches it to printer mode and installs the environment and data.
 * SaveStream turns off the global IsHideGateNo setting while fitting the view to the area. It then
 * captures the image and returns the stream with the DU rectangle it covers.
 */
using Renrano.Data.Manager;
using Renrano.Data;
using Renrano.UserControlLibrary;
using System;
using System.Drawing;
using System.IO;
using System.Windows;
using Renrano.Data.Serialize.Config;
using Renrano.Utility.Converter;

namespace Renrano.UserControlLibrary
{
    public class SchCaptureDrawing : ICaptureDrawing
    {
        SchematicEnvironment _environment;
        private readonly DataManager _manager;

        ReadFilePreviewImage _image;

        public SchCaptureDrawing(DataManager data_manager, SchematicEnvironment environment, ReadFilePreviewImage image)
        {
            // The clone must be assigned before _setting_for_capture_drawing, which changes
            // _environment and would fail on a null field.
            this._environment = environment.Clone<SchematicEnvironment>();
            this._setting_for_capture_drawing();
            this._manager = data_manager.Clone();
            this._image = image;

            this._image.Sch.Clear();
            this._image.Sch.DrawEngine.SetPrinterMode(true);
            this._image.Sch.Environments = _environment;
            this._image.Sch.DataManager = _manager;

            this._image.CurrentViewing = this._image.GetViewTypeSch();
        }

        public Stream SaveStream(System.Windows.Size image_size, RectangleL area, out RectangleL image_du_area)
        {
            // IsHideGateNo is a shared print setting, so its value is saved here and written back
            // right after fitting, before CaptureToStream runs.
            var is_hide_no = AbstractConfig.PrintDialog.PrinterSettingData.IsHideGateNo;
            AbstractConfig.PrintDialog.PrinterSettingData.IsHideGateNo = false;
            this._image.Height = image_size.Height;
            this._image.Width = image_size.Width;
            this._image.Sch.DrawableDuRect = area;
            try
            {
                _image.Sch.FitToSpacifiedAreaSize(area);
            }
            catch
            {
                // Any failure while fitting reaches the caller as OutOfMemoryException, the same
                // type used when the capture reports failure.
                throw new OutOfMemoryException();
            }
            AbstractConfig.PrintDialog.PrinterSettingData.IsHideGateNo = is_hide_no;
            if (!_image.Sch.CaptureToStream(out Stream stream))
            {
                throw new OutOfMemoryException();
            }

            // Computed after the fit because it reads the scale and offsets the fit left in the
            // draw engine.
            image_du_area = _calculate_image_du_area(area);

            return stream;
        }

        /// <summary>
        /// The side where the image is relatively longer than the area is recomputed from the image
        /// size and scale, and the other side keeps the area's value. Example: an area of 50x100 mm
        /// has ratio 0.5 and a 600x600 image has ratio 1; since 1 is not below 0.5, height stays
        /// area.Height and width is Mm2Du(600 / scale), which is 200 mm at scale 3.
        /// </summary>
        private RectangleL _calculate_image_du_area(RectangleL area)
        {
            double scale = this._image.Sch.DrawEngine.GetScale();
            long x = this._image.Sch.DrawEngine.GetOffsetX();
            long y = this._image.Sch.DrawEngine.GetOffsetY();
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

        /// <summary>
        /// Grid and snap are disabled on _environment so the capture does not draw grid marks or
        /// snap positions.
        /// </summary>
        private void _setting_for_capture_drawing()
        {
            this._environment.GridEnabled = false;
            this._environment.SnapEnabled = false;
        }
    }
}
