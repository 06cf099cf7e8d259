/*
 * Maps a Panel to and from its MessagePack schema record: the project, core project and PCB paths,
 * the placement point, angle, mirror flag and ID.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using System;

internal sealed class PanelConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPanel, Panel>
{
    private static readonly PanelConverter Instance = new PanelConverter();
    internal static PanelConverter GetPanelConverter()
    {
        return Instance;
    }

    public MessagePackSerializeSchemaPanel Convert(Panel item)
    {
        if (item != null)
        {
            // The model's PCBPath is stored under the schema's PcbPath. The two names differ only
            // in case, so renaming either side must keep this pairing.
            return new MessagePackSerializeSchemaPanel
            {
                Version = 1,
                ProjectPath = item.ProjectPath,
                CoreProjectPath = item.CoreProjectPath,
                PcbPath = item.PCBPath,
                PointX = item.PointX,
                PointY = item.PointY,
                Angle = item.Angle,
                IsMirror = item.IsMirror,
                ID = item.ID
            };
        }
        // Null in, null out. Version 1 is written but never read back.
        return default;
    }

    public Panel Convert(MessagePackSerializeSchemaPanel item)
    {
        if (item != null)
        {
            // Reads PcbPath back into PCBPath, the reverse of the pairing used when writing.
            return new Panel
            {
                ProjectPath = item.ProjectPath,
                CoreProjectPath = item.CoreProjectPath,
                PCBPath = item.PcbPath,
                PointX = item.PointX,
                PointY = item.PointY,
                Angle = item.Angle,
                IsMirror = item.IsMirror,
                ID = item.ID
            };
        }
        return default;
    }
}
