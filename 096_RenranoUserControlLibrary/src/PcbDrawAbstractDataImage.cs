/*
 * Renders a set of PCB data objects off-screen and hands the result back as a BMP stream. The
 * constructor wraps the objects in a PCBObjects bound to the environment's data core, creates a
 * surface two pixels larger than the requested image in each direction, and fits the given area
 * into it by setting scale and offset. SaveStream then draws and encodes, and failures in either
 * step surface as OutOfMemoryException.
 */
using Renrano.Data.PCB;
using Renrano.Drawing.Ex.CSharp;
using Renrano.Utility.Converter;
using System;
using System.Collections.Generic;
using System.Drawing;
using Math = System.Math;

namespace Renrano.UserControlLibrary
{
    public class PcbDrawAbstractDataImage : IDisposable
    {
        protected PreciselyScaledPCBDrawEngine _draw_engine;
        private readonly PCBEnvironment _pcb_environment;
        private readonly RectangleL _fit_area;
        private readonly Size _image_size;
        private PCBObjects _pcb_objects;

        public PcbDrawAbstractDataImage(IEnumerable<AbstractData> drawing_objects, PCBEnvironment pcb_environment, RectangleL fit_area, Size image_size)
        {
            _draw_engine = new PreciselyScaledPCBDrawEngine();
            _pcb_environment = pcb_environment;
            _fit_area = fit_area;
            _image_size = image_size;
            // The extra two pixels in each direction are also counted when the fit step computes
            // its centring margin.
            _draw_engine.CreateSurface(image_size.Width + 2, image_size.Height + 2);
            _draw_engine.SetPrinterMode(true);
            _pcb_objects = new PCBObjects();
            _pcb_objects.BelongDataCore = pcb_environment.BelongDataCore;
            _pcb_objects.Objects.BelongDataCore = pcb_environment.BelongDataCore;
            _pcb_objects.Objects.AddRange(drawing_objects);
            _fit_to_spacified_area_size(_fit_area);
        }

        public void Dispose()
        { _draw_engine.Dispose(); }

        private void _draw()
        {
            var scale = _draw_engine.GetScale();

            _draw_engine.Clear(_pcb_environment);
            _draw_engine.BeginPaint(_pcb_environment.FlipX, _pcb_environment.FlipY);

            _draw_engine.SetEnvsColors(_pcb_environment);

            var custom_setting = new PcbCustomDrawingSetting();
            _draw_engine.SetDrawSetting(custom_setting);
            // A new temporary data manager is built for every draw, so no temporary state carries
            // over between calls.
            _draw_engine.DrawObjects(null, _pcb_environment, _pcb_objects, new PCBTempDataManager(null), null, false);

            _draw_engine.EndPaint();
        }

        public System.IO.Stream SaveStream()
        {
            try
            {
                _draw();
            }
            catch (System.Exception)
            {
                // Any drawing failure is rethrown as OutOfMemoryException, so the original
                // exception is not passed on.
                throw new System.OutOfMemoryException();
            }
            if (!_capture_to_stream(out System.IO.Stream stream))
            {
                throw new System.OutOfMemoryException();
            }
            // The returned stream is positioned at its start and belongs to the caller.
            return stream;
        }

        protected void _fit_to_spacified_area_size(RectangleL area)
        {
            var width = UnitConverterD.Du2Mm(area.Width);
            var height = UnitConverterD.Du2Mm(area.Height);
            // A zero or negative area returns without setting scale or offset.
            if (width <= 0 || height <= 0)
            {
                return;
            }

            // Scale is pixels per millimetre, the smaller of the two axis ratios so the whole area
            // fits, e.g. a 200x100 image and a 50x50 mm area give ratios 4 and 2, so scale 2.
            var scale = Math.Min((_image_size.Width) / width, (_image_size.Height) / height);

            var d_margin_x = (UnitConverterD.Mm2Du((_image_size.Width + 2) / scale) - area.Width) / 2;
            var d_margin_y = (UnitConverterD.Mm2Du((_image_size.Height + 2) / scale) - area.Height) / 2;

            // The margin is applied only on the axis whose ratio set the scale: in the example y
            // moves by (102/2 - 50)/2 = 0.5 mm in drawing units, while x stays at area.X.
            long position_x = area.X - (scale == _image_size.Width / width ? d_margin_x : 0);
            long position_y = area.Y - (scale == _image_size.Height / height ? d_margin_y : 0);

            if (_pcb_environment.GetFlipX())
            {
                // Subtracting X plus Right mirrors the position about the area for a flipped view.
                position_x -= area.X + area.Right;
            }

            if (_pcb_environment.GetFlipY())
            {
                position_y -= area.Y + area.Bottom;
            }

            _draw_engine.SetScale(scale);
            _draw_engine.SetOffset(position_x, position_y);
        }

        private bool _capture_to_stream(out System.IO.Stream stream)
        {
            stream = new System.IO.MemoryStream();

            // Returns false when there is no engine, no surface, or the surface bitmap is not a
            // WriteableBitmap.
            if (!(_draw_engine?.Surface?.ToBitmapSource() is System.Windows.Media.Imaging.WriteableBitmap wb))
            {
                return false;
            }

            System.Windows.Media.Imaging.BmpBitmapEncoder encoder = new System.Windows.Media.Imaging.BmpBitmapEncoder();
            encoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(wb));
            encoder.Save(stream);
            // Rewinding lets the reader start at the BMP header instead of the end of the written
            // data.
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            return true;
        }
    }
}
