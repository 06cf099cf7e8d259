/*
 * Shares one lazily created, mutable list of PointL points across the application, which callers
 * read and change directly through the public field.
 */
using System.Collections.Generic;

namespace Renrano.DesignConverter.CR5000.PCB.Utility
{
    public class TearDropPointList
    {
        public List<PointL> List;
        private static TearDropPointList? instance;
        private TearDropPointList() => List = new List<PointL>();
        public static TearDropPointList Instance
        {
            get
            {
                if (instance == null) instance = new TearDropPointList();
                return instance;
            }
        }
    }
}
