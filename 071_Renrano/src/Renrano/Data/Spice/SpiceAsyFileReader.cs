/*
 * Reads symbol-attribute lines into a model description. AsyFileInfo scans the lines once in its
 * constructor and keeps only PINATTR or SYMATTR lines that split into exactly three
 * space-separated tokens. It then fills the model name, model file name or pin order from the
 * attribute named by the middle token. The values are fixed after construction because the setters
 * are protected.
 */
using System;
using System.Collections.Generic;
using Renrano.Utility.Extension;

namespace Renrano.Data.Spice
{
    public class SpiceAsyFileReader
    {
        #region AsyFileInfo definition

        public class AsyFileInfo
        {
            #region ModelName

            private string _modelName;
            public string ModelName
            {
                get => _modelName;
                protected set => _modelName = value;
            }

            #endregion
            #region ModelFileName

            private string _modelFileName;

            public string ModelFileName
            {
                get => _modelFileName;
                protected set => _modelFileName = value;
            }

            #endregion
            #region SpiceOrder

            /// <summary>
            /// Stays null, not empty, when no SpiceOrder attribute is seen; entries keep the order
            /// in which their lines appear.
            /// </summary>
            private List<string> _spiceOrder;
            public List<string> SpiceOrder
            {
                get => _spiceOrder;
                protected set => _spiceOrder = value;
            }

            #endregion

            public AsyFileInfo(IEnumerable<string> lines)
            {
                // Both names start empty, so input without matching attributes gives empty strings
                // rather than null.
                ModelFileName = string.Empty;
                ModelName = string.Empty;

                foreach (var line in lines)
                {
                    if (line.StartsWith("PINATTR",StringComparison.CurrentCultureIgnoreCase) || line.StartsWith("SYMATTR",StringComparison.CurrentCultureIgnoreCase))
                    {
                        var splited = line.Split(' ');
                        // A line with any other token count, such as a value containing a space or
                        // two spaces in a row, is ignored entirely.
                        if (splited.Length == 3)
                        {
                            if (splited[1].Equals("SpiceOrder",StringComparison.CurrentCultureIgnoreCase))
                            {
                                SpiceOrder = SpiceOrder ?? new List<string>();
                                SpiceOrder.Add(splited[2]);
                                continue;
                            }
                            // Value and SpiceModel both set ModelName, so whichever appears later
                            // in the lines wins.
                            if (splited[1].Equals("Value",StringComparison.CurrentCultureIgnoreCase))
                            {
                                ModelName = splited[2];
                                continue;
                            }
                            if (splited[1].Equals("SpiceModel",StringComparison.CurrentCultureIgnoreCase))
                            {
                                ModelName = splited[2];
                                continue;
                            }
                            if (splited[1].Equals("ModelFile", StringComparison.CurrentCultureIgnoreCase))
                            {
                                var modelFileName = splited[2];
                                // Backslashes become forward slashes, so lib\x.lib is stored as
                                // lib/x.lib.
                                modelFileName = modelFileName.Replace("\\", "/");
                                ModelFileName = modelFileName;
                                continue;
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}
