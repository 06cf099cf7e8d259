/*
 * Two shared lookup tables map a layer name or a layer number to a layer type string. Each is a
 * singleton created on first access, so an entry set anywhere is seen by every later lookup. A
 * missing key returns a default type instead of throwing.
 */
using Renrano.Data;
using Renrano.UI;
using System.Collections.Generic;
using System.Windows.Media.Media3D;

namespace Renrano.DesignConverter.CR5000.PCB.Utility
{
    public class ProhibitLayerTypeList
    {
        private Dictionary<string, string> list;
        private static ProhibitLayerTypeList instance;

        private ProhibitLayerTypeList()
        {
            list = new Dictionary<string, string>();
        }

        public static ProhibitLayerTypeList Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ProhibitLayerTypeList();
                }
                return instance;
            }
        }
        /// <summary>
        /// The getter falls back to dielectricarea for unknown names, and the setter adds or
        /// overwrites.
        /// </summary>
        public string this[string key]
        {
            get
            {
                if (list.ContainsKey(key))
                {
                    return list[key];
                }
                else
                {
                    return RenranoDataIO._2010c.NonCondLayerRelationType.dielectricarea.ToString();
                }
            }
            set
            {
                list[key] = value;
            }
        }
        /// <summary>
        /// This is the only way to tell a stored dielectricarea from the fallback.
        /// </summary>
        public bool ContainsKey(string LayerName)
        {
            return this.list.ContainsKey(LayerName);
        }
    }

    /// <summary>
    /// This table follows the same pattern as the name table, keyed by layer number.
    /// </summary>
    public class CondLayerTypeList
    {
        private Dictionary<int, string> list;
        private static CondLayerTypeList instance;

        private CondLayerTypeList()
        {
            list = new Dictionary<int, string>();
        }

        public static CondLayerTypeList Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new CondLayerTypeList();
                }
                return instance;
            }
        }
        /// <summary>
        /// Unknown layer numbers read as posi, and setting an existing number replaces its value.
        /// </summary>
        public string this[int key]
        {
            get
            {
                if (list.ContainsKey(key))
                {
                    return list[key];
                }
                else
                {
                    return RenranoDataIO._2010c.CondLayerType.posi.ToString();
                }
            }
            set
            {
                list[key] = value;
            }
        }
        /// <summary>
        /// Lets callers tell a stored posi apart from the fallback.
        /// </summary>
        public bool ContainsKey(int LayerNumber)
        {
            return this.list.ContainsKey(LayerNumber);
        }
    }
}
