/*
 * Keeps a copy of an ElefabSetting in Items and copies it field by field in both directions.
 * ShallowCopyTo writes the stored values into an object the caller supplies. ShallowCopyFrom reads
 * a caller's object into Items and creates Items first if it is missing. Both methods list the
 * same 25 fields in the same order. A field added to ElefabSetting is only kept if it is added to
 * both lists.
 */
using Renrano.Data.PCB;

namespace Renrano.Data.Serialize.Config
{
    public class ElefabSettingConfig : ConfigSupport
    {
        /// <summary>
        /// The field stays null until the setter or ShallowCopyFrom assigns it, and ShallowCopyTo
        /// relies on that null to mean nothing has been stored yet.
        /// </summary>
        ElefabSetting _Items;

        public ElefabSettingConfig()
            : base("ElefabSettingConfig")
        {
        }

        /// <summary>
        /// The setter stores the reference it is given, so later changes to that object show up
        /// here too, unlike the field-by-field copies below.
        /// </summary>
        public ElefabSetting Items
        {
            get { return _Items; }
            set { _Items = value; }
        }

        /// <summary>
        /// 構造体をコピーする
        /// </summary>
        public void ShallowCopyTo(ElefabSetting setting)
        {
            //設定作成
            if (Items == null)
            {
                //こちら側が参照していないのでなにもしない
            }
            else
            {
                //構造体をコピー
                setting.serviceArtwork = Items.serviceArtwork;
                // This only runs when Items is non-null; otherwise the target keeps every value it
                // already had.
                setting.servicePcb = Items.servicePcb;
                setting.serviceAssy = Items.serviceAssy;
                setting.sizeX = Items.sizeX;
                setting.sizeY = Items.sizeY;
                setting.layer = Items.layer;
                setting.patternSurface = Items.patternSurface;
                setting.material = Items.material;
                setting.boardThickness = Items.boardThickness;
                setting.copperFoil = Items.copperFoil;
                setting.minPattern = Items.minPattern;
                setting.minViaLand = Items.minViaLand;
                setting.resistPrint = Items.resistPrint;
                setting.resistColor = Items.resistColor;
                setting.silkPrint = Items.silkPrint;
                setting.silkColor = Items.silkColor;
                setting.longHole = Items.longHole;
                setting.pins = Items.pins;
                setting.smdSurface = Items.smdSurface;
                setting.dipSurface = Items.dipSurface;
                setting.metalMaskData = Items.metalMaskData;
                setting.IsUploadBom = Items.IsUploadBom;
                setting.manufacturerAttr = Items.manufacturerAttr;
                setting.partNumberAttr = Items.partNumberAttr;
                setting.valueAttr = Items.valueAttr;
            }
        }

        /// <summary>
        /// When Items is null it is created before any field is copied. Passing a null setting
        /// therefore throws only after that new Items is in place.
        /// </summary>
        public void ShallowCopyFrom(ElefabSetting setting)
        {
            if (Items == null)
            {
                //設定作成
                Items = new ElefabSetting();
            }

            //構造体をコピー
            Items.serviceArtwork = setting.serviceArtwork;
            Items.servicePcb = setting.servicePcb;
            Items.serviceAssy = setting.serviceAssy;
            Items.sizeX = setting.sizeX;
            Items.sizeY = setting.sizeY;
            Items.layer = setting.layer;
            Items.patternSurface = setting.patternSurface;
            Items.material = setting.material;
            Items.boardThickness = setting.boardThickness;
            Items.copperFoil = setting.copperFoil;
            Items.minPattern = setting.minPattern;
            Items.minViaLand = setting.minViaLand;
            Items.resistPrint = setting.resistPrint;
            Items.resistColor = setting.resistColor;
            Items.silkPrint = setting.silkPrint;
            Items.silkColor = setting.silkColor;
            Items.longHole = setting.longHole;
            Items.pins = setting.pins;
            Items.smdSurface = setting.smdSurface;
            Items.dipSurface = setting.dipSurface;
            Items.metalMaskData = setting.metalMaskData;
            Items.IsUploadBom = setting.IsUploadBom;
            Items.manufacturerAttr = setting.manufacturerAttr;
            Items.partNumberAttr = setting.partNumberAttr;
            Items.valueAttr = setting.valueAttr;
        }
    }
}
