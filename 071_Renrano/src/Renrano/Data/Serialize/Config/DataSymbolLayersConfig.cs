/*
 * Holds the PCB.LayerStack that data symbols use and makes sure a default stack exists in two
 * cases. GetDefault builds a new stack and fills it with SetDefaultLayersForDataSymbol.
 * AfterDeserialize does the same when deserialization left LayerSetting null. Convert passes a
 * footprint model version through the nested converter to the layer stack, and
 * AfterReadEnvironment does nothing.
 */
using Renrano.Data.Web;
using Renrano.Type;
using Renrano.Utility;
using System;
using System.Windows;
using System.Xml.Serialization;

namespace Renrano.Data.Serialize.Config
{
    public class DataSymbolLayersConfig : ConfigSupport, Interface.IEnvironmentableObject
    {
        PCB.LayerStack _LayerSetting;

        public static DataSymbolLayersConfig GetDefault()
        {
            // The object initializer assigns the stack first, so SetDefaultLayersForDataSymbol on
            // the next line always has a non-null stack to fill.
            var config = new DataSymbolLayersConfig()
            {
                LayerSetting = new PCB.LayerStack(),
            };
            config.LayerSetting.SetDefaultLayersForDataSymbol();
            return config;
        }

        public DataSymbolLayersConfig() : base("DataSymbolLayersConfig")
        {

        }

        public PCB.LayerStack LayerSetting
        {
            get { return _LayerSetting; }
            set { _LayerSetting = value; }
        }

        public override void AfterDeserialize()
        {
            // A stack that was loaded is kept as it is; only a missing stack is replaced by the
            // data-symbol default.
            if (LayerSetting == null)
            {
                LayerSetting = new PCB.LayerStack();
                LayerSetting.SetDefaultLayersForDataSymbol();
            }
        }

        /// <summary>
        /// This needs LayerSetting to be non-null, so call it after GetDefault or AfterDeserialize
        /// has run.
        /// </summary>
        public void Convert(IPCFootPrint.Model fromVer) => DataSymbolLayersConverter.Convert(fromVer, this);

        #region "IEnvironmentableObject"
        void Interface.IEnvironmentableObject.AfterReadEnvironment(string model, object root)
        {
            //None
        }
        #endregion

        static class DataSymbolLayersConverter
        {
            public static void Convert(IPCFootPrint.Model fromVer, DataSymbolLayersConfig target)
            {
                target.LayerSetting.Convert(fromVer);
            }
        }
    }
}
