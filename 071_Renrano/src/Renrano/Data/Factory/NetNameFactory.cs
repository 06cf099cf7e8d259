/*
 * Issues net names of the form "#_" plus two uppercase hex numbers, and keeps every issued or
 * registered name in one set so that clashes can be detected. RegistNetName, RemoveRegistNetName
 * and ChangeRegistNetName edit that same set. ChangeRegistNetName also writes the new name into
 * objects held by a DataManager.
 */
using Renrano.Data.Manager;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Data.Factory
{
  public class NetNameFactory
  {
    private Random _rnd = new Random();

    private HashSet<string> _registedNetNames = new HashSet<string>();

    private int _a = -1;

    private int _b;

    public string CreateNetName()
    {
      // Next(255) yields 0 to 254, and the hex text is not padded, so a=10, b=3 gives "#_A3" while
      // a=171, b=205 gives "#_ABCD".
      _a = _rnd.Next(255);
      _b = _rnd.Next(255);

      var netName = "#_" + Convert.ToString(_a, 16).ToUpper() + Convert.ToString(_b, 16).ToUpper();

      // 存在チェック
      if (_registedNetNames.Contains(netName))
      {
        // On a clash the first number is increased by one and the name is built again, repeating
        // until an unused name comes out.
        _a++;
        return CreateNetName(_a, _b);
      }

      _registedNetNames.Add(netName);
      return netName;
    }

    private string CreateNetName(int a, int b)
    {
      var netName = "#_" + Convert.ToString(_a, 16).ToUpper() + Convert.ToString(_b, 16).ToUpper();

      // 存在チェック
      if (_registedNetNames.Contains(netName))
      {
        _a++;
        return CreateNetName(_a, _b);
      }

      _registedNetNames.Add(netName);
      return netName;
    }

    /// <summary>
    /// Returns false only when both from and to are already registered. When from is unregistered,
    /// to is added if missing and the objects are updated either way.
    /// </summary>
    public bool ChangeRegistNetName(DataManager mgr, IEnumerable<int> ids, string from, string to)
    {
      if (_registedNetNames.Contains(from))
      {
        if (!_registedNetNames.Contains(to))
        {
          RemoveRegistNetName(from);
        }
        else
        {
          return false;
        }
      }

      RegistNetName(to);

      foreach (var id in ids)
      {
        // Each id must be a key of mgr.Objects.
        mgr.Objects[id].SharedNetName = to;
      }

      return true;
    }

    public bool IsRegistedNetName(string netName)
    {
      return _registedNetNames.Contains(netName);
    }

    public bool RegistNetName(string netName)
    {
      if (IsRegistedNetName(netName))
      {
        return false;
      }
      else
      {
        if (string.IsNullOrEmpty(netName))
        {
          return false;
        }

        _registedNetNames.Add(netName);
      }

      return true;
    }

    public void RemoveRegistNetName(string netName)
    {
      if (_registedNetNames.Contains(netName))
      {
        _registedNetNames.Remove(netName);
      }
    }

    /// <summary>
    /// 登録ネットネームを取得する
    /// </summary>
    public ReadOnlyCollection<string> RegistedNetNames
    {
      get
      {
        // Returns a new list built from the set, so names registered afterwards do not appear in a
        // collection that was already returned.
        return _registedNetNames.ToList().AsReadOnly();
      }
    }
  }
}
