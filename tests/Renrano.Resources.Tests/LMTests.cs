/*
 * Checks the LM language service: formatted texts by key, lookups by key name with the raw key
 * returned when nothing is found, numbered copy names, and ResetCulture. The culture tests change
 * the thread cultures and restore both in finally blocks, because those settings belong to the
 * thread and would otherwise carry into later tests. The last test uses reflection to check that
 * every description key is a real LM.Type entry.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using Xunit;

namespace Renrano.Resources.Tests
{
    /// <summary>
    /// The language service of LM: texts by key, their formatting, copy names and the culture switch.
    /// </summary>
    public class LMTests
    {
        [Fact]
        public void Message_FormatsTheTextOfTheKey()
        {
            Assert.Equal("A - コピー", LM.String.Str_PartsCopy.Message("A"));
            // With no arguments, the placeholder is left in the text.
            Assert.Equal("{0} - コピー", LM.String.Str_PartsCopy.Message());
        }

        [Fact]
        public void GetResource_ByName_UsesTheTableThenTheKey()
        {
            Assert.Equal(LM.GetResource(LM.Message.Mes_Auth_CannotDo), LM.GetResource("Mes_Auth_CannotDo"));
            Assert.Equal("権限が無いため実行できません。", LM.GetTypeResource("Mes_Auth_CannotDo"));
            // A name with no matching entry comes back as itself.
            Assert.Equal("no such key", LM.GetResource("no such key"));
        }

        [Fact]
        public void MMM_Message_KeepsBracesOfTheText()
        {
            // With no arguments, the braces stay untouched. With arguments, normal format escaping
            // applies, so "{{x}}" becomes "{x}".
            Assert.Equal("a {1} b", MMM.Message("a {1} b"));
            Assert.Equal("3 {x}", MMM.Message("{0} {{x}}", 3));
        }

        [Fact]
        public void TryCopyNames_NumbersOnTheCopyName()
        {
            // The first name is the original, the second adds the copy suffix, and numbering
            // starts at (2) from the third. Take(4) limits what may be a longer sequence.
            Assert.Equal(new[] { "a", "a - コピー", "a - コピー (2)", "a - コピー (3)" }, LM.TryCopyNames("a").Take(4).ToArray());
        }

        [Fact]
        public void ResetCulture_KeepsTheFirstCultureAsOriginal()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            var ui = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("ja-JP");
                LM.ResetCulture("en-US");
                LM.ResetCulture("zh-CN");
                Assert.Equal("zh-CN", LM.CurrentCulture);
                Assert.Equal("zh", LM.CurrentNeutralCulture);
                // OriginalCulture holds the thread culture from before the first ResetCulture, not
                // the en-US of the first call.
                Assert.Equal("ja-JP", LM.OriginalCulture);
                Assert.Equal("zh-CN", Thread.CurrentThread.CurrentCulture.Name);
                // The texts of the built-in tables stay when no culture file is there.
                Assert.Equal("A - コピー", LM.String.Str_PartsCopy.Message("A"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = ui;
            }
        }

        [Fact]
        public void ResetCulture_ToTheDefaultTable_KeepsTheThreadCulture()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            var ui = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                LM.ResetCulture("default");
                // Resetting to "default" leaves the thread culture as it was.
                Assert.Equal("en-US", Thread.CurrentThread.CurrentCulture.Name);
                Assert.Equal("A - コピー", LM.String.Str_PartsCopy.Message("A"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = ui;
            }
        }

        /// <summary>
        /// The option types hand these keys to LM.GetTypeResource; a key that is no LM.Type entry
        /// would show as the raw key.
        /// </summary>
        [Fact]
        public void DescriptionKeys_AreTypeEntries()
        {
            // This collects the values of every public static property ending in _Description from
            // both resource classes.
            var keys = new[] { typeof(Renrano.Resources.Properties.Resources), typeof(Renrano.Resources.Message) }
                .SelectMany(t => t.GetProperties(BindingFlags.Public | BindingFlags.Static))
                .Where(p => p.Name.EndsWith("_Description"))
                .Select(p => (string)p.GetValue(null))
                .ToList();
            Assert.NotEmpty(keys);
            // Enum.IsDefined compares by name, so each key must be an LM.Type member name. The key
            // is passed as the message so that a failure shows it.
            Assert.All(keys, k => Assert.True(Enum.IsDefined(typeof(LM.Type), k), k));
            // The text returned must differ from the key; otherwise the key was not found.
            Assert.All(keys, k => Assert.NotEqual(k, LM.GetTypeResource(k)));
        }
    }
}
