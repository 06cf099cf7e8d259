/*
 * Declares the CBM helper's default update time as a public, writable static DateTime.
 */
using Renrano.Utility;
using System;

namespace Renrano.Soap.CBM
{
    public static partial class Helper
    {


        public static DateTime DEFAULT_UPDATE_TIME = new DateTime(2024, 1, 1);
    }

}
