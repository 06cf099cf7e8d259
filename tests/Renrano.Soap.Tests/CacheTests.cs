using System;
using System.IO;
using System.Runtime.Serialization;
using System.Threading;
using Renrano.Soap.Interface;
using Xunit;

namespace Renrano.Soap.Tests
{
    /// <summary>
    /// The on-disk caches of the service replies and the health check that guards the calls.
    /// </summary>
    public class CacheTests
    {
        [DataContract]
        public sealed class Record : ISerializedAt
        {
            [DataMember] public string Name;
            [DataMember] public int Count;
            public DateTime SerializedAt { get; set; }
        }

        [Fact]
        public void Cached_object_is_written_under_its_two_character_folder_and_read_back_with_the_file_time()
        {
            // The program's start makes this run's temporary folder; the cache writes through it.
            Directory.CreateDirectory(Renrano.Utility.Const.ApplicationPath.GetProcessCurrentPath("TempFile"));
            var dir = Path.Combine(Path.GetTempPath(), "soap-cache-" + Guid.NewGuid().ToString("N"));
            try
            {
                var prefix = Serializer<Record>.Create(Path.Combine(dir, "p"), Serializer.SlicingModes.Prefix2Char);
                Assert.True(prefix.Save(new Record { Name = "abc", Count = 3 }, "abcdef"));
                Assert.True(File.Exists(Path.Combine(dir, "p", "ab", "abcdef")));

                var back = prefix.Read("abcdef");
                Assert.Equal("abc", back.Name);
                Assert.Equal(3, back.Count);
                Assert.Equal(new FileInfo(Path.Combine(dir, "p", "ab", "abcdef")).LastWriteTimeUtc, back.SerializedAt);

                var suffix = Serializer<Record>.Create(Path.Combine(dir, "s"), Serializer.SlicingModes.Suffix2Char);
                Assert.True(suffix.Save(new Record { Name = "x" }, "abcdef"));
                Assert.True(File.Exists(Path.Combine(dir, "s", "ef", "abcdef")));

                // A key that was never saved reads as null.
                Assert.Null(prefix.Read("zzzzzz"));
            }
            finally
            {
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Health_check_repeats_the_last_result_within_its_intervals()
        {
            int calls = 0;
            var check = new HelthCheck("http://127.0.0.1/", () => { calls++; return false; });

            Assert.False(check.Helthcheck());
            Assert.Equal(1, calls);

            // Within a second of the last call the stored result comes back unchecked.
            Assert.False(check.Helthcheck());
            Assert.Equal(1, calls);

            // After a failure the check waits five seconds, so a call a little over a second later
            // still gets the stored result.
            Thread.Sleep(1200);
            Assert.False(check.Helthcheck());
            Assert.Equal(1, calls);
        }

        [Fact]
        public void Health_check_runs_again_after_its_interval_when_called_more_than_once_a_second()
        {
            int calls = 0;
            var check = new HelthCheck("http://127.0.0.1/", () => { calls++; return calls > 1; });

            Assert.False(check.Helthcheck());

            // Called every half second, the failed result is checked again once its five seconds
            // are over.
            var until = DateTime.Now.AddSeconds(8);
            bool result = false;
            while (!result && DateTime.Now < until)
            {
                Thread.Sleep(500);
                result = check.Helthcheck();
            }
            Assert.True(result);
            Assert.Equal(2, calls);
        }
    }
}
