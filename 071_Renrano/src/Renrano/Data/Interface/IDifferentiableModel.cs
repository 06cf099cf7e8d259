/*
 * Model that can be compared by an MD5 string, an update time and a key, and that gives a file
 * name.
 */
using System;

namespace Renrano.Data.Interface
{
    public interface IDifferentiableModel
    {
        string GetMD5();
        DateTime UpdatedAt { get; set; }
        string KeyName { get; }
        string KeyID { get; }
        string GetFileName();
        IDifferentialbeModelKey Key { get; }
    }

    public interface IDifferentialbeModelKey
    {
        string KeyName { get; }
    }
}
