/*
 * Extracts the WPF DataObject held inside a Windows Forms IDataObject by reading a non-public
 * instance field named innerData twice through reflection: first on the given object, then on the
 * value found there. A missing object or field anywhere along that chain, or a final value that is
 * not a WPF DataObject, yields null.
 */
using System.Reflection;
using Renrano.Utility;

namespace Renrano.Utility.Extension
{
    public static class IDataObject_
    {
        public static System.Windows.DataObject ToWpfDataObject(this System.Windows.Forms.IDataObject dataFrmObject)
        {
            if (dataFrmObject != null)
            {
                FieldInfo mfieldInfo = dataFrmObject.GetType().GetField("innerData", BindingFlags.Instance | BindingFlags.NonPublic);
                if (mfieldInfo != null)
                {
                    var tempValue = mfieldInfo.GetValue(dataFrmObject);
                    if (tempValue != null)
                    {
                        mfieldInfo = tempValue.GetType().GetField("innerData", BindingFlags.Instance | BindingFlags.NonPublic);
                        if (mfieldInfo != null)
                        {
                            var value = mfieldInfo.GetValue(tempValue) as System.Windows.DataObject;
                            return value;
                        }
                    }
                }
            }
            return null;
        }
    }
}
