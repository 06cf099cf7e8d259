/*
 * Represents one layer row of a pad-stack dialog, pairing a layer name with the pad on that layer
 * and exposing the pad's shape and sizes for binding. Changing PadType removes the layer's pad
 * from the pad stack, builds a pad of the new shape that carries over sizes and offsets, adds it
 * back, and refreshes the parent dialog. Width, height and shape changes push a lower bound for
 * the additional size into every row of the shared PadLayers collection, and each row raises its
 * own additional size to meet that bound. The Enable flags tell the view which fields apply to the
 * current shape.
 */
namespace Renrano.UI.Dialog
{
    using Renrano.Data;
    using Renrano.Data.PCB;
    using Renrano.Type;
    using Renrano.Utility;
    using System;
    using System.Collections.Generic;

    public class PadLayer : NotifyPair<LayerName, AbstractPad>
    {
        /// <summary>
        /// The pad may be null for a layer without a pad; the base pair keeps the name as Type1 and
        /// the pad as Type2, and layer is the numeric index passed to pad constructors and to
        /// RemovePad.
        /// </summary>
        public PadLayer(PCBPadStackDialog2 parent, AbstractPad pad, PadLayers padLayers, int layer, LayerName name, PadStack padstack) : base(name, pad)
        {
            this.parent = parent;
            this.layer = layer;
            this.padStack = padstack;
            this.padLayers = padLayers;
            // The vertices are copied into this row's own list, so a custom outline can be rebuilt
            // after the layer is switched to another shape and back.
            if ((pad != null) && (pad.SharedPathVertexes != null))
            {
                this.pathVertexes.AddRange(pad.SharedPathVertexes);
            }
        }

        public string ViewName =>
            this.Type1.ViewName;

        public override string ToString() =>
            this.Type1.ToString();

        public bool IsNone =>
            this.PadType == global::Renrano.Type.PadType.None;

        public global::Renrano.Type.PadType PadType
        {
            get
            {
                AbstractPad type = this.Type2;
                if (type == null)
                {
                    return PadType.None;
                }
                // The item type's name is matched against the keys of PadType.Dictionary; an
                // unmatched name, like a missing pad, yields None.
                string bitType = this.Type2.ItemType.ToString();
                foreach (string key in PadType.Dictionary.Keys)
                {
                    if (bitType == key)
                    {
                        return PadType.Dictionary[key];
                    }
                }
                return PadType.None;
            }
            set
            {
                // The incoming value is compared with lastPadType, not with the type derived from
                // the current pad.
                if (value == this.lastPadType)
                {
                    return;
                }
                // All pad-stack edits happen inside the section returned by CreateSection_Change,
                // and the explicit Refresh call below follows its disposal.
                using (this.parent.DisableRefresh.CreateSection_Change(true))
                {
                    // Choosing None clears the row's pad and removes the pad for this layer and
                    // layer-name ID from the stack; nothing new is added.
                    if (value == PadType.None)
                    {
                        this.Type2 = null;
                        this.padStack.RemovePad(this.layer, this.Type1.ID, null);
                    }
                    else
                    {
                        // A fallback size of 0.8 mm in Du, used when no usable size comes from the
                        // previous pad.
                        long defaultSize = global::Renrano.Utility.Converter.UnitConverterD.Mm2Du(0.8);
                        long width;
                        long height;
                        long offsetX;
                        long offsetY;
                        long radius;
                        long additionalSize;
                        if (this.Type2 != null)
                        {
                            // In place mode a zero side is replaced by the default, e.g. a pad
                            // with width 0 and height 1000 keeps height 1000 and gets the 0.8 mm
                            // width.
                            if (this.parent.IsPlaceMode)
                            {
                                width = (this.Type2.SharedWidth != 0L) ? this.Type2.SharedWidth : defaultSize;
                                height = (this.Type2.SharedHeight != 0L) ? this.Type2.SharedHeight : defaultSize;
                            }
                            else if (this.Type2.ItemType == PCBItemType.CustomPad)
                            {
                                width = height = defaultSize;
                            }
                            else
                            {
                                // Outside place mode other shapes keep their exact width and
                                // height, even zero.
                                width = this.Type2.SharedWidth;
                                height = this.Type2.SharedHeight;
                            }
                            // Radius, offsets and additional size carry over whatever the previous
                            // shape was.
                            radius = this.Type2.SharedRectRadius;
                            offsetX = this.Type2.SharedOffsetX;
                            offsetY = this.Type2.SharedOffsetY;
                            additionalSize = this.Type2.SharedAdditionalSize;
                        }
                        else
                        {
                            // With no previous pad the new one is a 0.8 mm square with zero
                            // offsets, radius and additional size.
                            width = height = defaultSize;
                            radius = offsetX = offsetY = additionalSize = 0L;
                        }
                        // The old pad leaves the stack before the replacement is built, so the old
                        // and new pad are not both in the stack.
                        this.padStack.RemovePad(this.layer, this.Type1.ID, null);
                        PadType.BitType bitType = value.ToBitType();
                        switch (bitType)
                        {
                            case PadType.BitType.RoundPad:
                                this.Type2 = new RoundPad(width, offsetX, offsetY, this.layer, this.Type1.ID);
                                foreach (PadLayer padLayer in this.padLayers.Type2)
                                {
                                    // Round pads bound the additional size of every row to minus
                                    // half the width; integer division truncates, so width 101
                                    // gives -50.
                                    padLayer.MinAdditionalSize = new decimal?(-width / 2L);
                                    padLayer.OnPropertyChanged("MinAdditionalSize");
                                }
                                break;

                            case PadType.BitType.SquarePad:
                                // Square pads use the same width-only bound; the MinAdditionalSize
                                // setter raises its own change notification.
                                this.Type2 = new SquarePad(width, offsetX, offsetY, radius, this.layer, this.Type1.ID);
                                foreach (PadLayer padLayer in this.padLayers.Type2)
                                {
                                    padLayer.MinAdditionalSize = new decimal?(-width / 2L);
                                }
                                break;

                            case PadType.BitType.OblongPad:
                                this.Type2 = new OblongPad(width, height, offsetX, offsetY, this.layer, this.Type1.ID);
                                foreach (PadLayer padLayer in this.padLayers.Type2)
                                {
                                    // Oblong pads, like rectangle pads below, use half the smaller
                                    // side, e.g. 200 by 120 gives a bound of -60.
                                    padLayer.MinAdditionalSize = new decimal?(-global::System.Math.Min(width, height) / 2L);
                                }
                                break;

                            case PadType.BitType.RectanglePad:
                                this.Type2 = new RectanglePad(width, height, offsetX, offsetY, radius, this.layer, this.Type1.ID);
                                foreach (PadLayer padLayer in this.padLayers.Type2)
                                {
                                    padLayer.MinAdditionalSize = new decimal?(-global::System.Math.Min(width, height) / 2L);
                                }
                                break;

                            case PadType.BitType.CustomPad:
                                // Custom pads take the vertices saved at construction, and the
                                // bound drops to a very large negative value so it does not limit
                                // them.
                                this.Type2 = new CustomPad(offsetX, offsetY, this.layer, this.Type1.ID);
                                this.Type2.SharedPathVertexes.AddRange(this.pathVertexes);
                                foreach (PadLayer padLayer in this.padLayers.Type2)
                                {
                                    padLayer.MinAdditionalSize = new decimal?((decimal) global::Renrano.Utility.Converter.UnitConverterD.Mm2Du(-1000000.0));
                                }
                                break;

                            case PadType.BitType.ImitationPad:
                                // Imitation pads are built from the carried-over additional size
                                // and leave the rows' bounds unchanged.
                                this.Type2 = new ImitationPad(additionalSize, offsetX, offsetY, this.layer, this.Type1.ID);
                                break;
                        }
                        if (this.Type2 != null)
                        {
                            // The new pad joins the stack's shared inner objects only after it is
                            // built and, for custom pads, filled with vertices.
                            this.padStack.SharedInnerObjects.Add(this.Type2);
                        }
                    }
                }
                // Notifications follow the refresh so bound fields re-read the shape and Enable
                // flags; the last property name is taken from the string table.
                this.parent.Refresh();
                base.OnPropertyChanged("PadType");
                base.OnPropertyChanged("EnableWidth");
                base.OnPropertyChanged("EnableHeight");
                base.OnPropertyChanged("EnableAdditionalSize");
                base.OnPropertyChanged("EnableRadius");
                base.OnPropertyChanged(StringTable.GetString(103989));
            }
        }

        public string CurrentUnit =>
            this.parent.CurrentUnit;

        public int Layer =>
            this.layer;

        /// <summary>
        /// True only when the pad given at construction had path vertices to rebuild a custom shape
        /// from.
        /// </summary>
        public bool EnableCustomPad =>
            (this.pathVertexes.Count != 0);

        public uint Color
        {
            get
            {
                // Looks the colour up in the preview control's layer settings by layer index and
                // layer-name ID, returning 0 if no layer matches; assignments are discarded.
                AbstractLayer layer = this.parent.ctlPreview.Environment.LayerSetting.GetLayer(this.layer, base.Type1.ID);
                if (layer != null)
                {
                    return layer.Color;
                }
                return 0;
            }
            set
            {
            }
        }

        public decimal? SharedAdditionalSize
        {
            get
            {
                // A row without a pad reports 0 so bound numeric fields still show a value.
                if (this.Type2 == null)
                {
                    return new decimal?(0m);
                }
                return new decimal?((decimal) this.Type2.SharedAdditionalSize);
            }
            set
            {
                if (this.Type2 != null)
                {
                    // Expects a non-null value, since .Value throws on null; the decimal is
                    // truncated to whole Du, so 12.7 becomes 12. Without a pad the assignment is
                    // ignored and no change is raised.
                    this.Type2.SharedAdditionalSize = (long) value.Value;
                    base.OnPropertyChanged("SharedAdditionalSize");
                }
            }
        }

        /// <summary>
        /// A fixed upper bound of one million millimetres in Du, offered to the view alongside
        /// MinAdditionalSize.
        /// </summary>
        public decimal? MaxAdditionalSize =>
            new decimal?((decimal) global::Renrano.Utility.Converter.UnitConverterD.Mm2Du(1000000.0));

        public decimal? MinAdditionalSize
        {
            get => 
                this.minAdditionalSize;
            set
            {
                this.minAdditionalSize = value;
                base.OnPropertyChanged("MinAdditionalSize");
                decimal? shareAddSize = this.SharedAdditionalSize;
                decimal? minAddSize = this.minAdditionalSize;
                // If the current additional size is below the new bound it is raised to the bound,
                // e.g. bound -50 and size -70 give -50; a null on either side skips the clamp.
                if ((shareAddSize.GetValueOrDefault() < minAddSize.GetValueOrDefault()) && (shareAddSize.HasValue && minAddSize.HasValue))
                {
                    this.SharedAdditionalSize = this.minAdditionalSize;
                }
            }
        }

        public bool EnableWidth
        {
            get
            {
                // Width applies to round, square, oblong and rectangle pads; custom, imitation and
                // no pad disable it.
                global::Renrano.Type.PadType.BitType bitType = this.PadType.ToBitType();
                if (((bitType == PadType.BitType.CustomPad) || (bitType == PadType.BitType.None)) || (bitType == PadType.BitType.ImitationPad))
                {
                    return false;
                }
                return true;
            }
        }

        public long SharedWidth
        {
            // Reads Type2 directly, so the row must have a pad.
            get => 
                base.Type2.SharedWidth;
            set
            {
                AbstractPad type = this.Type2;
                type.SharedWidth = value;
                PadType.BitType bitType = this.PadType.ToBitType();
                if (((bitType == PadType.BitType.RoundPad) || (bitType == PadType.BitType.SquarePad)) || ((bitType == PadType.BitType.OblongPad) || (bitType == PadType.BitType.RectanglePad)))
                {
                    foreach (PadLayer padLayer in this.padLayers.Type2)
                    {
                        // Unlike the shape switch, round and square pads here also use the smaller
                        // of width and height for every row's bound.
                        padLayer.MinAdditionalSize = new decimal?(-global::System.Math.Min(this.Type2.SharedWidth, this.Type2.SharedHeight) / 2L);
                    }
                }
            }
        }

        public bool EnableHeight
        {
            get
            {
                // Height applies only to oblong and rectangle pads, the shapes built with separate
                // width and height.
                PadType.BitType bitType = this.PadType.ToBitType();
                if ((((bitType == PadType.BitType.RoundPad) || (bitType == PadType.BitType.SquarePad)) || ((bitType == PadType.BitType.CustomPad) || (bitType == PadType.BitType.None))) || (bitType == PadType.BitType.ImitationPad))
                {
                    return false;
                }
                return true;
            }
        }

        public long SharedHeight
        {
            get => 
                base.Type2.SharedHeight;
            set
            {
                AbstractPad type = this.Type2;
                type.SharedHeight = value;
                PadType.BitType bitType = this.PadType.ToBitType();
                if (((bitType == PadType.BitType.RoundPad) || (bitType == PadType.BitType.SquarePad)) || ((bitType == PadType.BitType.OblongPad) || (bitType == PadType.BitType.RectanglePad)))
                {
                    foreach (PadLayer padLayer in this.padLayers.Type2)
                    {
                        padLayer.MinAdditionalSize = new decimal?(-global::System.Math.Min(this.Type2.SharedWidth, this.Type2.SharedHeight) / 2L);
                    }
                }
            }
        }

        /// <summary>
        /// Offsets apply to every shape except no pad.
        /// </summary>
        public bool EnableOffset =>
            (this.PadType.ToBitType() != PadType.BitType.None);

        /// <summary>
        /// Additional size is editable only for imitation pads, which are built from it instead of
        /// from a width.
        /// </summary>
        public bool EnableAdditionalSize =>
            (this.PadType.ToBitType() == PadType.BitType.ImitationPad);

        public bool EnableRadius
        {
            get
            {
                // Corner radius applies only to square and rectangle pads, the two shapes built
                // with a radius argument.
                PadType.BitType bitType = this.PadType.ToBitType();
                if ((((bitType == PadType.BitType.RoundPad) || (bitType == PadType.BitType.OblongPad)) || ((bitType == PadType.BitType.CustomPad) || (bitType == PadType.BitType.ImitationPad))) || (bitType == PadType.BitType.None))
                {
                    return false;
                }
                return true;
            }
        }

        public const string None = "None";
        private PCBPadStackDialog2 parent;
        private PadStack padStack;
        private PadLayers padLayers;
        private int layer;
        public const string PadTypeProperty = "PadType";
        private global::Renrano.Type.PadType lastPadType;
        private List<AbstractPathVertex> pathVertexes = new List<AbstractPathVertex>();
        /// <summary>
        /// Starts at a very large negative bound, so no limit applies until a shape sets one.
        /// </summary>
        private decimal? minAdditionalSize = new decimal?((decimal) global::Renrano.Utility.Converter.UnitConverterD.Mm2Du(-1e+006));
    }
}
