/*
 * Round-trips board setting models and application settings. The board cases save through
 * DesignFileTests.SaveAndLoadBytes, check which schema kind and serialization strategy the bytes
 * carry, and read the bytes back. The XML case serializes a config to text and parses it again.
 * The last case checks that two default settings do not share their header objects.
 */
using System;
using System.IO;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Xunit;

namespace Renrano.Core.Tests
{
    /// <summary>
    /// The setting models a board carries are written with the MessagePack schema converters (StrategyFactory picks
    /// MessagePackSerializeStrategy for their schema kinds); the application's settings go through the data-contract
    /// XML of ConfigSupport.
    /// </summary>
    public class SettingFileTests
    {
        [Fact]
        public void Board_clearance_setting_goes_through_MessagePack_and_back()
        {
            var setting = new DrcClearanceModel();
            setting.Clearances.Add(new LayerSettingClearance("Route", "PadStack", 200_000_000L));
            setting.Clearances.Add(new LayerSettingClearance("Via", "Board", 350_000_000L));

            var body = DesignFileTests.SaveAndLoadBytes(setting);
            // The schema kind is read as an Int32 at byte offset 12 of the saved body.
            Assert.Equal((int)SchemaType.MPackDRCClearance, BitConverter.ToInt32(body, 12));
            // The strategy factory must choose MessagePack from what FileAnalyzer finds in the
            // body.
            var (_, info) = new FileAnalyzer().Analyze(new FenvoDexile(body));
            Assert.IsType<MessagePackSerializeStrategy>(new StrategyFactory().Create(info));

            var read = Assert.IsType<DrcClearanceModel>(DesignFileTests.Read(body));
            // Each clearance is read as ObjectType1/ObjectType2/Clearance, and the values must
            // come back in the order they were added.
            Assert.Equal(new[] { "Route/PadStack/200000000", "Via/Board/350000000" },
                read.Clearances.Select(c => $"{c.ObjectType1}/{c.ObjectType2}/{c.Clearance}"));
        }

        [Fact]
        public void Board_file_carries_its_setting_models()
        {
            var identifier = DesignFileTests.NewBoard(out var core);
            var setting = new DrcClearanceModel();
            setting.Clearances.Add(new LayerSettingClearance("Route", "Route", 150_000_000L));
            // The map is keyed by the model's own key, and the read file is looked up under
            // SettingModelDRCClearance, so those two keys must match.
            core.Environment.SettingModels = new System.Collections.Generic.Dictionary<SettingModelKey, ISettingModel>
            {
                [setting.GetSettingModelKey()] = setting,
            };

            var body = DesignFileTests.SaveAndLoadBytes(SchemaPcbFileModel.Create(identifier));
            var model = Assert.IsType<SchemaPcbFileModel>(DesignFileTests.Read(body));

            var read = Assert.IsType<DrcClearanceModel>(model.SettingModels[SettingModelKey.SettingModelDRCClearance]);
            Assert.Equal(150_000_000L, read.Clearances.Single().Clearance);
        }

        [Fact]
        public void Setting_block_keeps_its_values_through_its_XML()
        {
            var config = new AttributeTextConfig { IdentifyPartAttribute = "REF", IdentifyValueAttribute = "VALUE" };

            var text = config.DoSerialize();
            // The text is turned back into UTF-8 bytes, and DoDeserialize reads them from a
            // stream.
            var read = Assert.IsType<AttributeTextConfig>(config.DoDeserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(text))));

            Assert.Equal("REF", read.IdentifyPartAttribute);
            Assert.Equal("VALUE", read.IdentifyValueAttribute);
        }

        [Fact]
        public void Editing_a_part_coordinate_header_leaves_other_settings_defaults()
        {
            var first = new ExportPcbPartCoordinateSetting();
            first.CreateDefaultSetting();
            var second = new ExportPcbPartCoordinateSetting();
            second.CreateDefaultSetting();
            var name = second.PartCoordinateSetting.AttributeHeader[0].AttributeName;

            // Changing first must leave second's default name alone. That default is not REF, so
            // the check cannot pass by coincidence.
            first.PartCoordinateSetting.AttributeHeader[0].AttributeName = "REF";

            Assert.Equal(name, second.PartCoordinateSetting.AttributeHeader[0].AttributeName);
            Assert.NotEqual("REF", name);
        }
    }
}
