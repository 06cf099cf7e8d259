/*
 * Adds presets and defaults to a text mark setting. Two methods load fixed styles that differ only
 * in text and colour, and a post-deserialization hook fills an empty font or position.
 * SharedTextPosition exposes the stored position string as an Align value.
 */
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.Data
{
	public partial class TextMarkSetting
	{
		/// <summary>
		/// Protobufに保存しない場合使用します
		/// </summary>
		[ProtoBuf.ProtoIgnore]
		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public Align SharedTextPosition
		{
			get
			{
				// Converts the stored string on each read; writes store the enum's string form, so
				// both views stay in step.
				return TextPosition.ToAlignType();

			}
			set { TextPosition = value.ToStringOrEmpty(); }
		}

		public void SetDefaultNoMountSetting()
		{
			// Both presets leave the mark inactive.
			IsActive = false;
			Text = "NoMount";
            FontName = "Calibri";
            TextSize = UnitConverterD.Pt2Du(8);
            TextColor = 4293132415;
            TextPosition = Align.MiddleCenter.ToString();
        }

		public void SetDefaultVariationSetting()
		{
			IsActive = false;
			Text = "Variation";
            FontName = "Calibri";
            TextSize = UnitConverterD.Pt2Du(8);
            TextColor = 4293952000;
            TextPosition = Align.MiddleCenter.ToString();
        }

		// 存在しない値の場合はデフォルト値で返す
        [System.Runtime.Serialization.OnDeserialized]
        private void OnDeserializedSetDefault(System.Runtime.Serialization.StreamingContext context)
        {
            // The constructor's defaults are not applied when reading, so a font or position
            // missing from the data is restored here.
            if(FontName.IsEmpty()) {
                FontName = "Calibri";
            }
            if(TextPosition.IsEmpty())
            {
                TextPosition = Align.MiddleCenter.ToString();
            }
        }
    }
}
