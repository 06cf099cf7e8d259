namespace Renrano.Data.Serialize.Config
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    public class DataSymbolCONSettingsConfig
    {
        
        /// <summary>
        /// This returns an instance with no state.
        /// </summary>
        public static DataSymbolCONSettingsConfig GetDefault()
        {
            return new DataSymbolCONSettingsConfig();
        }
    }
}
