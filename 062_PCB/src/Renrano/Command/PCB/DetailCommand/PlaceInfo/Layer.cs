/*
 * Wraps a layer name and maps it to layer number 1 or 255, with string table entries supplying the
 * names.
 */
namespace Renrano.Command.PCB.DetailCommand.PlaceInfo
{
    public class Layer
    {
        private readonly string layer;
        public string Value => layer;

        public Layer(string layer)
        {
            this.layer = layer;
        }

        /// <summary>
        /// Only 1 and 255 are mapped. Any other number reaches throw null, which throws a
        /// NullReferenceException.
        /// </summary>
        public static Layer CreateLayerFromLayerNo(int layer_no)
        {
            switch (layer_no)
            {
                case 1:
                    return new Layer(StringTable.GetString(85597));
                case 255:
                    return new Layer(StringTable.GetString(85593));
            }
            throw null;
        }

        public int GetLayerNumber()
        {
            // Only a value equal to that string table entry gives 1. Every other value, including
            // null, gives 255.
            return Value == StringTable.GetString(85570) ? 1 : 255;
        }

        public override string ToString()
        {
            return Value.ToString();
        }

        public int GetLength()
        {
            return ToString().Length;
        }
    }
}
