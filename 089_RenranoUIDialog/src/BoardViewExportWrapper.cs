/*
 * Renders a PCB or panel board view to a PNG byte array and wraps it in a PcbImageSnapImage keyed
 * to the image. The two-argument Execute picks or builds the core to draw. For side views it
 * clones the target, adds outline and frame lines from _export_side_view_lines, and can add
 * snapshot objects; otherwise it uses the target's open core, or a clone filled from the snapshot.
 * It then refreshes _image_key and passes the core to the one-argument Execute, which renders
 * through _export_buffer and _create_margin_stream. The internal option and filter classes set the
 * view direction, the visible layers and which assembly areas get drawn.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.UserControlLibrary;
using Renrano.Utility.Builder;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using AbstractData = Renrano.Data.PCB.AbstractData;
using Line = Renrano.Data.PCB.Line;

namespace Renrano.UI.Dialog
{
        public class BoardViewExportWrapper : IBoardViewExportWrapper
        {
                private PCBImage _image;
                private IDataCore _schematic;
                /// <summary>
                /// Starts as the image's own key, which may be null. The one-argument Execute
                /// creates it from the core's PCBID only while it is still null, and the
                /// two-argument Execute always replaces it before rendering.
                /// </summary>
                private PcbImageKey _image_key;

                public BoardViewExportWrapper(PCBImage image, IDataCore sch)
                {
                        _image = image;
                        _schematic = sch;
                        _image_key = image.ImageKey;
                }

                /// <summary>
                /// Renders pcb and packages the bytes. When no image stream was produced it returns
                /// (null, null) and leaves _image_key as it was.
                /// </summary>
                public (byte[], PcbImageSnapImage) Execute(IPCBDataCore pcb)
                {
                        var buffer = _export_buffer(pcb);

                        if (buffer is null)
                        {
                                return (null, null);
                        }

                        if (_image_key is null)
                        {
                                _image_key = _image.CreateImageKey(pcb.PCBID);
                        }

                        // The format is recorded as the string form of ImageFormat.Png, which
                        // matches the encoding used in _create_margin_stream.
                        var snap = new PcbImageSnapImage(_image_key, buffer, ImageFormat.Png.ToString(), _image);

                        return (buffer, snap);
                }

                /// <summary>
                /// Returns the rendered bytes, the snap image, the identifier that was actually
                /// drawn (the clone's identifier for side views) and the key that was used.
                /// </summary>
                public (byte[], PcbImageSnapImage, FileIdentifier, PcbImageKey) Execute(FileIdentifier target_identifier, AbstractDataDictionary snap_dictionary)
                {
                        // The export-layers model from the schematic settings supplies the layer
                        // sets that decide which snapshot objects are copied into the core.
                        var exclude = _schematic.SafetyGetModel<ExportLayersModel>(SettingModelKey.SettingModelExportLayersModel);

                        IPCBDataCore core = null;

                        if (_image.IsSideView)
                        {
                                //サイドビューの場合、表示境界を表す４本の線を追加する
                                var lines = _export_side_view_lines(target_identifier);

                                //もしいずれかのファイルが開いていなくてもダミーコアを作る。
                                var (buffer, identifier) = _schematic.ParentProject.ClonePcbOrFileIdentifier(target_identifier, true);

                                // The frame lines were computed from the original target before
                                // cloning and are appended to the clone so the render includes
                                // them.
                                buffer.DataManager.Objects.AddRange(lines);

                                if (!(snap_dictionary is null))
                                {
                                        ILayerSet[] layer_exclude_set = exclude.Get().ToArray();
                                        // Only snapshot objects shown on at least one of the
                                        // model's layer sets are kept. With an empty set, nothing
                                        // is copied.
                                        AbstractData[] copy_snap_pcb_data = snap_dictionary.Objects.Where(o => _is_exclude(o, layer_exclude_set)).ToArray();
                                        buffer.DataManager.Objects.AddRange(copy_snap_pcb_data);
                                }

                                core = buffer;

                                // From here on the clone's identifier stands for the target, so
                                // both the returned identifier and the new key come from the
                                // clone.
                                target_identifier = identifier;
                                _image_key = _image.CreateImageKey((target_identifier.Header.ID));
                        }
                        else
                        {
                                // Without a snapshot the open core is drawn directly. If the
                                // identifier is neither a PCB nor a panel, core stays null.
                                if (target_identifier is PCBFileIdentifier pcbIdentifier)
                                {
                                        core = pcbIdentifier.Core as IPCBDataCore;
                                }
                                else if (target_identifier is PanelFileIdentifier panelIdentifier)
                                {
                                        core = panelIdentifier.Core as IPCBDataCore;
                                }

                                if (!(snap_dictionary is null))
                                {//もしいずれかのファイルが開いていなくてもダミーコアを作る。
                                        (var buffer, var identifier) = _schematic.ParentProject.ClonePcbOrFileIdentifier(target_identifier, false);
                                        // With a snapshot, the open core is replaced by a clone
                                        // made with false as the second argument (the side-view
                                        // branch passes true), and the filtered snapshot objects
                                        // are appended to it.
                                        core = buffer;

                                        //最新状態で上書きする
                                        ILayerSet[] layer_exclude_set = exclude.Get().ToArray();
                                        AbstractData[] copy_snap_pcb_data = snap_dictionary.Objects.Where(o => _is_exclude(o, layer_exclude_set)).ToArray();
                                        core.DataManager.Objects.AddRange(copy_snap_pcb_data);
                                }

                                // The key is always recreated here, so the lazy creation in the
                                // one-argument Execute never runs on this path.
                                _image_key = _image.CreateImageKey((target_identifier.Header.ID));
                        }

                        var (bin, snap) = Execute(core);

                        return (bin, snap, target_identifier, _image_key);
                }

                /// <summary>
                /// Returns true at the first layer set the object is shown on, and false for an
                /// empty array. Callers keep the objects for which it returns true.
                /// </summary>
                private bool _is_exclude(AbstractData obj, ILayerSet[] exlude_layers)
                {
                        foreach (var layerSet in exlude_layers)
                        {
                                if (obj.GetIsShowLayer(layerSet))
                                {
                                        return true;
                                }
                        }
                        return false;
                }

                /// <summary>
                /// Adds a 1-pixel white border around the image, so a 300x200 image becomes 302x202
                /// with the original drawn at (1, 1). Null input gives null. The returned
                /// MemoryStream is rewound to 0 and belongs to the caller; the input stream is only
                /// rewound and read.
                /// </summary>
                private Stream _create_margin_stream(Stream stream)
                {
                        if (stream is null)
                        {
                                return default;
                        }

                        // Rewinds first so decoding starts at the first byte, whatever position
                        // the exporter left the stream at.
                        stream.Position = 0;

                        using (var image = new Bitmap(stream))
                        {
                                int width = image.Width;
                                int height = image.Height;
                                using (var bitmap = new Bitmap(width + 2, height + 2))
                                {
                                        using (var g = Graphics.FromImage(bitmap))
                                        {
                                                g.Clear(Color.White);
                                                g.DrawImage(image, 1, 1, width, height);
                                        }

                                        var byteStream = new MemoryStream();
                                        bitmap.Save(byteStream, ImageFormat.Png);
                                        byteStream.Seek(0, SeekOrigin.Begin);

                                        return byteStream;
                                }
                        }
                }

                /// <summary>
                /// Renders a CoreCloner copy of pcb with every assembly area drawn, adds the
                /// border, and copies the PNG stream into a byte array. Both streams are disposed
                /// on exit, and it returns null when the exporter yields no stream.
                /// </summary>
                private byte[] _export_buffer(IPCBDataCore pcb)
                {
                        // SideViewExporterOptions switches to a bottom view with
                        // SideViewLayerFilter only for side-view images; other images keep the
                        // image's own direction and export layers.
                        using (var memoryStream = new BoardViewExporter(new SideViewExporterOptions(_image, _schematic), new CoreCloner(pcb, _schematic.ParentProject).Core).Export(new AllAssemblyDrawFilter()))
                        using (Stream memoryStream2 = _create_margin_stream(memoryStream))
                        {
                                if (memoryStream2 is null)
                                {
                                        return null;
                                }

                                byte[] array = new byte[memoryStream2.Length];
                                memoryStream2.Read(array, 0, array.Length);
                                return array;
                        }
                }

                /// <summary>
                /// Builds the side-view outline lines for the target, plus a closed rectangular
                /// frame around them. For identifiers that are neither a PCB nor a panel it calls
                /// Setting.Break and returns an empty array.
                /// </summary>
                private Line[] _export_side_view_lines(FileIdentifier target_identifier)
                {
                        IPCBDataCore pcb = default;

                        if (target_identifier is PCBFileIdentifier pcbIdentifier)
                        {
                                pcb = pcbIdentifier.Core as IPCBDataCore;
                        }
                        else if (target_identifier is PanelFileIdentifier panelIdentifier)
                        {
                                pcb = panelIdentifier.Core as IPCBDataCore;
                        }
                        else
                        {
                                Setting.Break();
                                return new Line[0];
                        }

                        // Uses the base options, which carry no layer filter, together with
                        // SideViewAssemblyDrawFilter, so low parts are dropped unless their
                        // reference is listed.
                        var lines = (new BoardViewExporter(new BoardViewExporterOptions(_image, _schematic), new CoreCloner(pcb, _schematic.ParentProject).Core).ExportSideViewLine(new SideViewAssemblyDrawFilter(_image))).ToArray();
                        foreach (var line in lines)
                        {
                                // Setting layer 1 and type "Line" keeps these lines visible under
                                // SideViewLayerFilter, which hides only layer-0 lines of that
                                // type.
                                line.Layer = 1;
                                line.LayerType = "Line";
                        }

                        // The builder combines the area of every outline line into one bounding
                        // rectangle, which the frame is built from.
                        var builder = new MaximalAreaBuilder();
                        foreach (var line in lines)
                        {
                                builder.AddArea(line.GetArea());
                        }

                        var area = builder.BuildClass();

                        //inflate
                        long inflateValue = 2000000000L;

                        // Example: an area at X=0, Y=0 that is 10 wide and 5 high becomes
                        // X=-2000000000, Y=-2000000000, width 4000000010 and height 4000000005.
                        // ToMargin then applies the same value to all four sides.
                        area = new System.Drawing.RectangleLClass(area.X - inflateValue, area.Y - inflateValue, area.Width + inflateValue * 2, area.Height + inflateValue * 2);
                        area = RectangleLClass_.ToMargin(area, inflateValue, inflateValue, inflateValue, inflateValue);

                        var setRectangle = new System.Drawing.RectangleLClass(area.X, area.Y, area.Width, area.Height);

                        // The four solid edges run top, right, bottom and left, each starting
                        // where the previous one ends, so the frame closes.
                        Line[] framelines = new Line[]
                        {
                                new Line(setRectangle.Left, setRectangle.Top, setRectangle.Right, setRectangle.Top, Renrano.Type.LineType.Solid, 1L, 0, "外形"),
                                new Line(setRectangle.Right, setRectangle.Top, setRectangle.Right, setRectangle.Bottom, Renrano.Type.LineType.Solid, 1L, 0, "外形"),
                                new Line(setRectangle.Right, setRectangle.Bottom, setRectangle.Left, setRectangle.Bottom, Renrano.Type.LineType.Solid, 1L, 0, "外形"),
                                new Line(setRectangle.Left, setRectangle.Bottom, setRectangle.Left, setRectangle.Top, Renrano.Type.LineType.Solid, 1L, 0, "外形")
                        };

                        // The outline lines come first in the result and the frame lines last.
                        return lines.Concat(framelines).ToArray();
                }
        }
}

/// <summary>
/// For side-view images it forces a bottom view and replaces the export-layer filter with
/// SideViewLayerFilter. Other images keep the direction and layers that the base classes take from
/// the image.
/// </summary>
internal sealed class SideViewExporterOptions : BoardViewExporterOptionsWithLayers
{
        internal SideViewExporterOptions(PCBImage image, IDataCore sch)
                : base(image, sch)
        {
                if (image.IsSideView)
                {
                        this.ViewDirection = ViewDirection.Bottom;
                        this.CheckableShowLayer = new SideViewLayerFilter();
                }
        }
}

/// <summary>
/// Hides only objects on layer 0 whose layer type is exactly "Line". Every other combination is
/// shown, and innner_type is not consulted.
/// </summary>
internal sealed class SideViewLayerFilter : ICheckableShowLayer
{
        public bool IsShowLayer(int layer_number, string layer_type, string innner_type)
        {
                if (layer_number == 0)
                {
                        if (layer_type == "Line")
                        {
                                return false;
                        }
                }

                return true;
        }
}

/// <summary>
/// Takes the view direction and scale ratio from the image and the background from the schematic's
/// back colour. The foreground is fixed at 1 and the format at PNG. The protected ViewDirection
/// setter lets subclasses override the direction after this constructor runs.
/// </summary>
internal class BoardViewExporterOptions : IBoardViewExporterOptions
{
        private ViewDirection _view_direction;

        internal BoardViewExporterOptions(PCBImage image, IDataCore sch)
        {
                ViewDirection = image.PcbViewDirectionType;
                _scale = image.Scale.GetScaleRatio();
                _background = sch.SchematicEnvironment.Colors.BackColor;
                _foreground = 1;
                _image_format = ImageFormat.Png;
        }

        public ViewDirection ViewDirection { get => _view_direction; protected set => _view_direction = value; }

        private readonly double _scale;
        public double Scale => _scale;
        private readonly uint _background;
        public uint Background => _background;
        private readonly uint _foreground;
        public uint Foreground => _foreground;
        private readonly ImageFormat _image_format;
        public ImageFormat ImageFormat => _image_format;
}

/// <summary>
/// Adds a layer filter, initialised from the image's ExportLayers; its protected setter lets
/// SideViewExporterOptions swap it.
/// </summary>
internal class BoardViewExporterOptionsWithLayers
  : BoardViewExporterOptions, IBoardViewExporterOptionsWithLayers, IBoardViewExporterOptions
{
        internal BoardViewExporterOptionsWithLayers(PCBImage image, IDataCore sch)
            : base(image, sch) => CheckableShowLayer = image.ExportLayers;

        private ICheckableShowLayer _show_layer;
        public ICheckableShowLayer CheckableShowLayer { get => _show_layer; protected set => _show_layer = value; }
}

/// <summary>
/// Draws every assembly area; used for the main board render in _export_buffer.
/// </summary>
internal sealed class AllAssemblyDrawFilter : IAssemblyDrawFilter
{
        public bool ShouldDraw(AssemblyArea area)
        {
                return true;
        }
}

/// <summary>
/// An area counts as low when its height is at or below the limit for its layer, top or bottom. Low
/// areas are drawn only for footprints whose reference appears in the force-drawing list.
/// </summary>
internal sealed class SideViewAssemblyDrawFilter : IAssemblyDrawFilter
{
        private ReferenceCollection _force_drawing_reference;
        private long _min_height_top;
        private long _min_height_bottom;
        internal SideViewAssemblyDrawFilter(PCBImage image)
        {
                _min_height_top = image.SideViewDrawingMinHeightTop;
                _min_height_bottom = image.SideViewDrawingMinHeightBottom;
                _force_drawing_reference = image.SideViewDrawingForceDrawingReference;
        }

        /// <summary>
        /// Example: with a top limit of 500, a layer-1 area of height 500 is low. It is drawn only
        /// if its parent is a FootPrint with a listed reference; a low area with any other parent
        /// is dropped.
        /// </summary>
        public bool ShouldDraw(AssemblyArea area)
        {
                if (_is_min_height(area))
                {
                        if (!(area.ParentData is FootPrint footprint))
                        {
                                return false;
                        }

                        return _is_target_reference(footprint.Reference);
                }

                return true;
        }

        /// <summary>
        /// In head mode the reference header from StringConverter is compared with each item;
        /// otherwise the full reference is compared. Both comparisons ignore case under the current
        /// culture, so "c12" matches the item "C12". An empty item list matches nothing.
        /// </summary>
        private bool _is_target_reference(string reference)
        {
                if (_force_drawing_reference.IsReferenceHead)
                {
                        string reference_head = StringConverter.Instance.GetReferenceHeader(reference);
                        foreach (var force_drawing_reference in _force_drawing_reference.Items)
                        {
                                if (reference_head.Equals(force_drawing_reference, System.StringComparison.CurrentCultureIgnoreCase))
                                {
                                        return true;
                                }
                        }
                }
                else
                {
                        foreach (var force_drawing_reference in _force_drawing_reference.Items)
                        {
                                if (reference.Equals(force_drawing_reference, System.StringComparison.CurrentCultureIgnoreCase))
                                {
                                        return true;
                                }
                        }
                }
                return false;
        }

        /// <summary>
        /// Only layers 1 and 255 have limits. Any other layer returns false, so its areas are
        /// always drawn.
        /// </summary>
        private bool _is_min_height(AssemblyArea area)
        {
                switch (area.Layer)
                {
                        case 1: return area.Height <= _min_height_top;
                        case 255: return area.Height <= _min_height_bottom;
                }
                return default;
        }
}
