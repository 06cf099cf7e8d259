using System.Collections.Generic;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.SchemaData;

namespace Renrano.Command.Schematic
{
    /// <summary>
    /// The colour filter of the schematic navigation commands (AbstractNavigaterCommand): the objects added to it are drawn
    /// in its colour (the sheet's select colour until SetColor), all others keep their own; Clear empties it. The PCB one
    /// (Renrano.Data.PCB.ObjectHighLightFilter) does the same on boards.
    /// </summary>
    public class ObjectHighLightFilter : AbstractColorFilter
    {
        private readonly HashSet<int> _objectIDs = new HashSet<int>();
        private uint _color;

        public ObjectHighLightFilter(IDataCoreInfo core)
        {
            _color = core.SchematicEnvironment.Colors.SelectColor;
        }

        public void AddFilter(AbstractData obj)
        {
            if (obj != null)
                _objectIDs.Add(obj.ID);
        }

        public void SetColor(uint color)
        {
            _color = color;
        }

        public override uint GetFilterdColor(AbstractData obj, uint baseColor)
            => obj != null && _objectIDs.Contains(obj.ID) ? _color : baseColor;

        public override void Clear()
        {
            _objectIDs.Clear();
        }
    }
}
