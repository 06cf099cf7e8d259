/*
 * Compares two schematic data sets visually and reports the regions that differ. The constructor
 * runs the whole capture at once. Both data managers are obtained, and their combined extent is
 * cut into tiles. Each tile is rendered for both sides on the calling thread, the image pairs are
 * compared in parallel tasks, and the per-tile rectangles are merged into DiffRectangles. An empty
 * combined extent yields an empty result without any rendering.
 */
using OpenCvSharp;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Builder;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Threading.Tasks;
using Renrano.Utility.Extension;
using System.IO;
using System;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// 縮退調査用差異キャプチャ処理
    /// </summary>
    public class SchDiffCapture : IDiffCapture
    {
        private readonly ISchGetableDiffCaptureObjects _target1;
        private readonly ISchGetableDiffCaptureObjects _target2;
        private readonly DiffCaptureOption _option;
        private readonly bool _use_clear_noise;
        private IEnumerable<System.Drawing.RectangleL> _diff_rectangles;
        public IEnumerable<System.Drawing.RectangleL> DiffRectangles { get => _diff_rectangles; private set => _diff_rectangles = value; }

        public SchDiffCapture(ISchGetableDiffCaptureObjects target1, ISchGetableDiffCaptureObjects target2, DiffCaptureOption option, bool use_clear_noise)
        {
            _target1 = target1;
            _target2 = target2;
            _option = option;
            _use_clear_noise = use_clear_noise;

            // Runs synchronously, so DiffRectangles is filled by the time construction returns.
            _run_diff_capture();
        }


        /// <summary>
        /// 差分キャプチャを行う。
        /// </summary>
        /// <returns></returns>
        private void _run_diff_capture()
        {
            //一時ファイルからイメージファイルストリーム(MemoryStream)の取得
            using (var read_preview_image_1 = new ReadFilePreviewImage())
            using (var read_preview_image_2 = new ReadFilePreviewImage())
            {                
                var target1_dm = _target1.GetDataManagerClone();
                var target2_dm = _target2.GetDataManagerClone();
                // Both sides are drawn over one shared extent, so tiles at the same position cover
                // the same physical area in each image.
                var area = new MaximalAreaBuilder();
                area.AddArea(target1_dm.GetMaximalArea());
                area.AddArea(target2_dm.GetMaximalArea());
                var maximal_area = area.Build();
                // A zero width or height would leave no tiles, so the result is set to an empty
                // array rather than left null.
                if (maximal_area.Width == 0 || maximal_area.Height == 0)
                {
                    this.DiffRectangles = new System.Drawing.RectangleL[0];
                    return;
                }
                var diff_rectangles = _slice_image_to_diff(read_preview_image_1, read_preview_image_2, target1_dm, target2_dm, maximal_area);

                this.DiffRectangles = diff_rectangles.ToArray();
            }
        }
        /// <summary>
        /// 1回で処理が確実に通る量に物理座標領域を分割し、それぞれのペアの画像の差分を取る。
        /// それを用いて差分の矩形リストを作り上げる。
        /// 最終的に隣接矩形を結合して出力する。
        /// </summary>
        /// <param name="image1"></param>
        /// <param name="image2"></param>
        /// <param name="physical_area"></param>
        /// <returns></returns>
        private List<System.Drawing.RectangleL> _slice_image_to_diff(ReadFilePreviewImage image1, ReadFilePreviewImage image2, Renrano.Data.Manager.DataManager target1_dm, Renrano.Data.Manager.DataManager target2_dm, System.Drawing.RectangleL physical_area)
        {           
            long _physical_limit = 600000000000;
            //分割する画像数の基礎値
            int base_image_count = 16000;
            //拡大率
            //物理的な領域がlimit大きいかどうかで、拡大率を求める
            long zoom_width_rate = physical_area.Width > _physical_limit ? physical_area.Width / base_image_count :  _physical_limit/ base_image_count;
            // The zoom rate is physical units per pixel. Up to the limit it is fixed at
            // 600000000000 / 16000 = 37500000. Beyond it, it is the size divided by 16000, for
            // example 1200000000000 / 16000 = 75000000.
            long zoom_height_rate = physical_area.Height > _physical_limit ? physical_area.Height / base_image_count : _physical_limit/ base_image_count;

            //１回の処理で比較する画像の大きさを設定
            //ここ↓数字が大きいほど、処理が一気にすすむ+基礎値で分割した画像の破片化が小さくなる
            int part_width = 8000;
            int part_height = 8000;
            
            // Physical size of a full tile: 37500000 * 8000 = 300000000000 units, half the limit.
            // An extent at or under the limit therefore needs at most two tiles per axis, and a
            // larger one needs two, or three when integer division leaves a thin remainder.
            var img_width = zoom_width_rate*part_width;
            var img_height = zoom_height_rate*part_height;
            
            var tasks = new List<Task<(RectangleL, System.Windows.Size, ThresholdImage, OpenCvSharp.Rect[])>>();

            // One default schematic environment is shared by both drawings, so both sides render
            // with the same settings.
            var thread_wrap_env = _create_capture_environment();
            
            var target1_draw = new Renrano.UserControlLibrary.SchCaptureDrawing(target1_dm, thread_wrap_env, image1);
            var target2_draw = new Renrano.UserControlLibrary.SchCaptureDrawing(target2_dm, thread_wrap_env, image2);
            for (long y = physical_area.Y; y < physical_area.Bottom; y += img_height)
            {
                for (long x = physical_area.X; x < physical_area.Right; x += img_width)
                {
                    RectangleL target_rect;

                    // Edge tiles are clipped to the extent's Right and Bottom, so the last column
                    // and row can be narrower.
                    var target = new RectangleL() {
                        X = x,
                        Y = y,
                        Width = x + img_width > physical_area.Right ? physical_area.Right - x : img_width,
                        Height = y + img_height > physical_area.Bottom ? physical_area.Bottom - y : img_height
                    };

                    // Pixel size is the tile size divided by the zoom rate, rounded up, so a full
                    // tile is 8000 by 8000 pixels.
                    var img_size = new System.Windows.Size(){
                        Width = Math.Ceiling(target.Width / (double)zoom_width_rate),
                        Height = Math.Ceiling(target.Height / (double)zoom_height_rate)
                    };
                    // Rendering happens one tile at a time here. The rectangle from the first
                    // drawing is the one reported, and the second's is discarded.
                    var stream1 = target1_draw.SaveStream(img_size, target, out target_rect);
                    var stream2 = target2_draw.SaveStream(img_size, target, out RectangleL _);

                    // Each iteration declares its own streams, size and rectangle, so every task
                    // captures its own tile, and the task disposes both streams after comparing.
                    tasks.Add(Task.Run(() =>
                    {
                        var diff_image = new DiffImage(stream1, stream2, _option,_use_clear_noise);
                        (var diff_rectangles, var thresholdImage) = diff_image.Diff();
          
                        //後片付け処理
                        stream1.Dispose();
                        stream2.Dispose();
                        return (target_rect, img_size, thresholdImage, diff_rectangles.ToArray());
                    })); 
                }
            }

            //一括で処理を回す
            var _tasks = tasks.ToArray();
            // Waits for every tile before the caller's using blocks dispose the image readers. A
            // failed comparison surfaces here as an AggregateException.
            Task.WaitAll(_tasks);

            var merger = new DiffRectMerger();
            // Results are handed over in tile order, row by row, together with the option used for
            // merging.
            return merger.Merge(tasks.Select(x => x.Result), _option);
        }
        private Renrano.Data.SchematicEnvironment _create_capture_environment()
        {
            return Renrano.Data.SchematicEnvironment.GetDefaultSetting(EditType.Schematic);
        }


    }
}
