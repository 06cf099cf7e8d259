/*
 * Lazily builds five sample records, giving each one info per given column, with the content
 * chosen by the column's key text.
 */
using Renrano.Utility.Debug;
using System;
using System.Collections.Generic;

namespace Renrano.Data
{
  /// <summary>
  /// ｍｘｘファイルのリビジョン情報レコードクラス
  /// </summary>
  public partial class RevisionRecord
  {
    public static IEnumerable<RevisionRecord> CreateTestData(IEnumerable<AbstractRevisionColumn> columns)
    {
      for (int k = 0; k < 5; k++)
      {
        var data = new RevisionRecord();

        foreach (var column in columns)
        {
          switch (column.Key.Key)
          {
            case "改訂":
              var r_column = column as RestrictedRevisionColumn;
              data.RevisionInfos.Add(new RestrictedRevisionInfo(r_column.Key, string.Empty));
              break;
            case "改訂日":
              {
                // Random.Next excludes its upper bound, so the month falls in 1..11 and the day in
                // 1..29, which keeps the date valid for every month, February included.
                int month = new Random(DateTime.Now.Millisecond).Next(1, 12);
                int day = new Random(DateTime.Now.Millisecond).Next(1, 30);

                var info = new FlexibleRevisionInfo(column.Key, new DateTime(2024, month, day).ToString());
                data.RevisionInfos.Add(info);
              }
              break;
            case "照合":
              // The value is the loop index, so the five records carry "0" through "4" here.
              var info1 = new FlexibleRevisionInfo(column.Key, k.ToString());
              data.RevisionInfos.Add(info1);
              break;
            default:
              data.RevisionInfos.Add(new FlexibleRevisionInfo(column.Key, string.Empty));
              break;
          }
        }
        // Records are built only as the caller enumerates, and enumerating again builds new ones.
        yield return data;
      }
    }
  }
}
