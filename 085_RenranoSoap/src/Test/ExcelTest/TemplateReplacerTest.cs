/*
 * Unit tests that fix which template strings the TemplateKeywordAnalyzer matchers accept and what
 * they extract. TestKeywordMatch checks the whole-string matchers for attribute, variation and
 * free keywords against plain text, malformed braces, other delimiters, spaces, and surrounding or
 * repeated text. It then checks the searching matcher TryMatchKeyword and the NameSpace and
 * Attribute it returns. TestKeywordAnalyzer runs those matchers in loops over strings with one or
 * more keywords, cutting the string after each hit and counting matches. Test compiles and runs a
 * small expression tree, and every check fails through Assert.Fail when a result differs.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using NPOI.HSSF.Record;
using NPOI.SS.Formula.Functions;
using NPOI.SS.UserModel;
using NPOI.XSSF.Streaming.Values;
using NPOI.XSSF.UserModel;
using NPOI.XWPF.UserModel;
using Renrano.Soap.Callbacks;
using Renrano.Soap.Excel;
using Renrano.Soap.Excel.Replacer;
using Renrano.Soap.Excel.Replacer.KeywordInfo;
using System;
using System.Collections.Immutable;
using System.Linq;

namespace Renrano.Soap.Test.ExcelTest
{
    [TestClass]
    public partial class TemplateReplacerTest
    {
        [TestMethod]
        public void TestKeywordMatch()
        {
            // TryMatchAttributeFormat must reject plain text, a body with no braced part, and a
            // brace left unclosed (tests 00 to 02).
            string str_test00 = "aab";
            if (TemplateKeywordAnalyzer.TryMatchAttributeFormat(str_test00, out var ka00) == true)
            {
                Assert.Fail();
            }

            string str_test01 = "{/AttributeAsc*abb(1)*/}";
            if (TemplateKeywordAnalyzer.TryMatchAttributeFormat(str_test01, out var ka01) == true)
            {
                Assert.Fail();
            }

            string str_test02 = "{/AttributeAsc*Attribute某名?＿ーA{NameSpaceB(0)*/}";
            if (TemplateKeywordAnalyzer.TryMatchAttributeFormat(str_test02, out var ka02) == true)
            {
                Assert.Fail();
            }

            // Both orders of the braced part are accepted: a name followed by {NameSpaceB(0)}, and
            // NameSpaceC followed by a braced attribute.
            string str_test03 = "{/AttributeAsc*Attribute某名?＿ーA{NameSpaceB(0)}*/}";
            if (TemplateKeywordAnalyzer.TryMatchAttributeFormat(str_test03, out var ka03) == false)
            {
                Assert.Fail();
            }

            string str_test04 = "{/AttributeAsc*NameSpaceC{Attribute某名?＿ーA}*/}";
            if (TemplateKeywordAnalyzer.TryMatchAttributeFormat(str_test04, out var ka04) == false)
            {
                Assert.Fail();
            }

            // '?' is accepted in place of '*' in both delimiters, as long as the tag and braces
            // are intact.
            string str_test05 = "{/AttributeAsc?NameSpaceC{Attribute某名?＿ーA}?/}";
            if (TemplateKeywordAnalyzer.TryMatchAttributeFormat(str_test05, out var ka05) == false)
            {
                Assert.Fail();
            }

            // Spaces before the opening brace are accepted by this matcher. TryMatchKeyword is
            // expected to treat the same case differently further down.
            string str_test06 = "{/AttributeAsc*NameSpace b c{Attribute某名?＿ーA}*/}";
            if (TemplateKeywordAnalyzer.TryMatchAttributeFormat(str_test06, out var ka06) == false)
            {
                Assert.Fail();
            }

            // The keyword must fill the whole string. Trailing text must make the match fail.
            string str_test07 = "{/AttributeAsc*NameSpaceC{Attribute某名?＿ーA}*/}無";
            if (TemplateKeywordAnalyzer.TryMatchAttributeFormat(str_test07, out var ka07) == true)
            {
                Assert.Fail();
            }

            // Leading text before the tag must also make the match fail.
            string str_test08 = "価格1{/AttributeAsc*NameSpaceC{Attribute某名?＿ーA}*/}無";
            if (TemplateKeywordAnalyzer.TryMatchAttributeFormat(str_test08, out var ka08) == true)
            {
                Assert.Fail();
            }

            // Two complete keywords in one string must be rejected, since a single match has to
            // cover the whole text.
            string str_test09 = "{/AttributeAsc*NameSpaceC{Attribute某名?＿ーA}*/}{/AttributeAsc*NameSpaceC{Attribute某名?＿ーA}*/}";
            if (TemplateKeywordAnalyzer.TryMatchAttributeFormat(str_test09, out var ka09) == true)
            {
                Assert.Fail();
            }

            // Variation用

            string str_test10 = "aab";
            // TryMatchVariationFormat is run through the same cases with the AttributeVariation
            // tag, and every expected result matches the AttributeAsc set.
            if (TemplateKeywordAnalyzer.TryMatchVariationFormat(str_test10, out var ka10) == true)
            {
                Assert.Fail();
            }

            string str_test11 = "{/AttributeVariation*abb(1)*/}";
            if (TemplateKeywordAnalyzer.TryMatchVariationFormat(str_test11, out var ka11) == true)
            {
                Assert.Fail();
            }

            string str_test12 = "{/AttributeVariation*Attribute某名?＿ーA{NameSpaceB(0)*/}";
            if (TemplateKeywordAnalyzer.TryMatchVariationFormat(str_test12, out var ka12) == true)
            {
                Assert.Fail();
            }

            // The name-then-braces order is accepted for the variation tag too.
            string str_test13 = "{/AttributeVariation*Attribute某名?＿ーA{NameSpaceB(0)}*/}";
            if (TemplateKeywordAnalyzer.TryMatchVariationFormat(str_test13, out var ka13) == false)
            {
                Assert.Fail();
            }

            string str_test14 = "{/AttributeVariation*NameSpaceC{Attribute某名?＿ーA}*/}";
            if (TemplateKeywordAnalyzer.TryMatchVariationFormat(str_test14, out var ka14) == false)
            {
                Assert.Fail();
            }

            // '?' delimiters and a spaced namespace are accepted for the variation tag as well
            // (15, 16).
            string str_test15 = "{/AttributeVariation?NameSpaceC{Attribute某名?＿ーA}?/}";
            if (TemplateKeywordAnalyzer.TryMatchVariationFormat(str_test15, out var ka15) == false)
            {
                Assert.Fail();
            }

            string str_test16 = "{/AttributeVariation*NameSpace b c{Attribute某名?＿ーA}*/}";
            if (TemplateKeywordAnalyzer.TryMatchVariationFormat(str_test16, out var ka16) == false)
            {
                Assert.Fail();
            }

            // Trailing text, leading text and a doubled keyword are rejected here as well (17 to
            // 19).
            string str_test17 = "{/AttributeVariation*NameSpaceC{Attribute某名?＿ーA}*/}無";
            if (TemplateKeywordAnalyzer.TryMatchVariationFormat(str_test17, out var ka17) == true)
            {
                Assert.Fail();
            }

            string str_test18 = "価格1{/AttributeVariation*NameSpaceC{Attribute某名?＿ーA}*/}無";
            if (TemplateKeywordAnalyzer.TryMatchVariationFormat(str_test18, out var ka18) == true)
            {
                Assert.Fail();
            }

            string str_test19 = "{/AttributeVariation*NameSpaceC{Attribute某名?＿ーA}*/}{/AttributeVariation*NameSpaceC{Attribute某名?＿ーA}*/}";
            if (TemplateKeywordAnalyzer.TryMatchVariationFormat(str_test19, out var ka19) == true)
            {
                Assert.Fail();
            }



            // Free用

            string str_test20 = "aab";
            if (TemplateKeywordAnalyzer.TryMatchFreeKeyword(str_test20, out var ka20) == true)
            {
                Assert.Fail();
            }

            // Free keywords use the QdOrderFreeAsc, BnfFreeAsc and DesignFreeAsc tags, and each
            // must match with a plain body.
            string str_test21 = "{/QdOrderFreeAsc*abb*/}";
            if (TemplateKeywordAnalyzer.TryMatchFreeKeyword(str_test21, out var ka21) == false)
            {
                Assert.Fail();
            }

            string str_test22 = "{/BnfFreeAsc*abb*/}";
            if (TemplateKeywordAnalyzer.TryMatchFreeKeyword(str_test22, out var ka22) == false)
            {
                Assert.Fail();
            }

            string str_test23 = "{/DesignFreeAsc*abb*/}";
            if (TemplateKeywordAnalyzer.TryMatchFreeKeyword(str_test23, out var ka23) == false)
            {
                Assert.Fail();
            }

            // A body with parentheses or with an opening brace must be rejected, whether or not
            // the brace is closed (24 to 26).
            string str_test24 = "{/QdOrderFreeAsc*abb(1)*/}";
            if (TemplateKeywordAnalyzer.TryMatchFreeKeyword(str_test24, out var ka24) == true)
            {
                Assert.Fail();
            }

            string str_test25 = "{/BnfFreeAsc*Attribute某名?＿ーA{NameSpaceB(0)*/}";
            if (TemplateKeywordAnalyzer.TryMatchFreeKeyword(str_test25, out var ka25) == true)
            {
                Assert.Fail();
            }

            string str_test26 = "{/DesignFreeAsc*Attribute某名?＿ーA{NameSpaceB(0)}*/}";
            if (TemplateKeywordAnalyzer.TryMatchFreeKeyword(str_test26, out var ka26) == true)
            {
                Assert.Fail();
            }

            // A body that ends in a closing brace is accepted.
            string str_test27 = "{/QdOrderFreeAsc*Attribute名見出し?＿ーA}*/}";
            if (TemplateKeywordAnalyzer.TryMatchFreeKeyword(str_test27, out var ka27) == false)
            {
                Assert.Fail();
            }

            // The '?' delimiters (28) and a space inside the body (29) are accepted too.
            string str_test28 = "{/BnfFreeAsc?Attribute名見出し?＿ーA}?/}";
            if (TemplateKeywordAnalyzer.TryMatchFreeKeyword(str_test28, out var ka28) == false)
            {
                Assert.Fail();
            }

            string str_test29 = "{/DesignFreeAsc*Attribute名 見出し＿ーA}*/}";
            if (TemplateKeywordAnalyzer.TryMatchFreeKeyword(str_test29, out var ka29) == false)
            {
                Assert.Fail();
            }

            // Test 30 has both a '?' after '{/' and trailing text. Tests 31 and 32 repeat the
            // leading-text and doubled-keyword rejections for free tags.
            string str_test30 = "{/?DesignFreeAsc*Attribute名見出し?＿ーA}*/}無";
            if (TemplateKeywordAnalyzer.TryMatchFreeKeyword(str_test30, out var ka30) == true)
            {
                Assert.Fail();
            }

            string str_test31 = "価格1{/QdOrderFreeAsc*NameSpaceC{Attribute某名?＿ーA}*/}無";
            if (TemplateKeywordAnalyzer.TryMatchFreeKeyword(str_test31, out var ka31) == true)
            {
                Assert.Fail();
            }

            string str_test32 = "{/BnfFreeAsc*NameSpaceC{Attribute某名?＿ーA}*/}{/BnfFreeAsc*NameSpaceC{Attribute某名?＿ーA}*/}";
            if (TemplateKeywordAnalyzer.TryMatchFreeKeyword(str_test32, out var ka32) == true)
            {
                Assert.Fail();
            }


            // 判定用

            string str_test33 = "けア";
            // TryMatchKeyword searches inside the text and does not need the whole cell to match,
            // so any match result other than NoMatch passes the checks below; plain text must give NoMatch.
            if (TemplateKeywordAnalyzer.TryMatchKeyword(str_test33, out var ka33) != TemplateKeywordAnalyzer.MatchWord.NoMatch)
            {
                Assert.Fail();
            }

            // These malformed variants must still give some match: a tag without Asc or Desc, and
            // a missing final brace (34, 35).
            string str_test34 = "{/Attribute*abb(1)*/}";
            if (TemplateKeywordAnalyzer.TryMatchKeyword(str_test34, out var ka34) == TemplateKeywordAnalyzer.MatchWord.NoMatch)
            {
                Assert.Fail();
            }

            string str_test35 = "{/Attribute*abb(1)*/";
            if (TemplateKeywordAnalyzer.TryMatchKeyword(str_test35, out var ka35) == TemplateKeywordAnalyzer.MatchWord.NoMatch)
            {
                Assert.Fail();
            }

            // An empty tag name (36) and a missing slash after the first brace (37) must still
            // give a match.
            string str_test36 = "{/*Attribute某名?＿ーA{NameSpaceB(0)*/}";
            if (TemplateKeywordAnalyzer.TryMatchKeyword(str_test36, out var ka36) == TemplateKeywordAnalyzer.MatchWord.NoMatch)
            {
                Assert.Fail();
            }

            string str_test37 = "{*Attribute某名?＿ーA{NameSpaceB(0)}*/}";
            if (TemplateKeywordAnalyzer.TryMatchKeyword(str_test37, out var ka37) == TemplateKeywordAnalyzer.MatchWord.NoMatch)
            {
                Assert.Fail();
            }

            string str_test38 = "{/AttributeAsc*NameSpaceC{Attribute某名?＿ーA}*/}";
            // A well-formed AttributeAsc keyword must be reported as one of the three BOM
            // attribute results. Any other value, NoMatch included, fails.
            switch (TemplateKeywordAnalyzer.TryMatchKeyword(str_test38, out var ka38))
            {
                case TemplateKeywordAnalyzer.MatchWord.BomAttributeAscMatchWord:
                case TemplateKeywordAnalyzer.MatchWord.BomAttributeDescMatchWord:
                case TemplateKeywordAnalyzer.MatchWord.BomAttributeVariationMatchWord:
                    break;
                default:
                    Assert.Fail();
                    break;
            }

            // '?' delimiters (39) and a missing final brace (40) must still give some match.
            string str_test39 = "{/AttributeAsc?NameSpaceC{Attribute某名?＿ーA}?/}";
            if (TemplateKeywordAnalyzer.TryMatchKeyword(str_test39, out var ka39) == TemplateKeywordAnalyzer.MatchWord.NoMatch)
            {
                Assert.Fail();
            }

            string str_test40 = "{/AttributeAsc*NameSpaceC{Attribute某名?＿ーA}*/";
            if (TemplateKeywordAnalyzer.TryMatchKeyword(str_test40, out var ka40) == TemplateKeywordAnalyzer.MatchWord.NoMatch)
            {
                Assert.Fail();
            }

            string str_test41 = "{/AttributeAsc*NameSpace NameSpaceC{Attribute某名?＿ーA}*/}";
            // A space in the namespace must not be reported as a BOM attribute match. With no
            // default case, NoMatch or any other result passes.
            switch (TemplateKeywordAnalyzer.TryMatchKeyword(str_test41, out var ka41))
            {
                case TemplateKeywordAnalyzer.MatchWord.BomAttributeAscMatchWord:
                case TemplateKeywordAnalyzer.MatchWord.BomAttributeDescMatchWord:
                case TemplateKeywordAnalyzer.MatchWord.BomAttributeVariationMatchWord:
                    Assert.Fail();
                    break;
            }

            string str_test42 = "{/AttributeAsc*NameSpaceC{Attribute某名?＿NameSpace ーA}*/}";
            // Likewise, an attribute containing "NameSpace " followed by a space must not be
            // reported as a BOM attribute match.
            switch (TemplateKeywordAnalyzer.TryMatchKeyword(str_test42, out var ka42))
            {
                case TemplateKeywordAnalyzer.MatchWord.BomAttributeAscMatchWord:
                case TemplateKeywordAnalyzer.MatchWord.BomAttributeDescMatchWord:
                case TemplateKeywordAnalyzer.MatchWord.BomAttributeVariationMatchWord:
                    Assert.Fail();
                    break;
            }

            // Extra opening braces inside the attribute, even an empty '{}', still give a match
            // (43, 44).
            string str_test43 = "{/AttributeAsc*NameSpaceC{Attribute某名?{＿ーA}*/}";
            if (TemplateKeywordAnalyzer.TryMatchKeyword(str_test43, out var ka43) == TemplateKeywordAnalyzer.MatchWord.NoMatch)
            {
                Assert.Fail();
            }

            string str_test44 = "{/AttributeAsc*NameSpaceC{Attribute某名?{}*/}";
            if (TemplateKeywordAnalyzer.TryMatchKeyword(str_test44, out var ka44) == TemplateKeywordAnalyzer.MatchWord.NoMatch)
            {
                Assert.Fail();
            }

            // The AttributeDesc tag is run through the same variants. A stray brace, '?'
            // delimiters and a missing final brace must each still give a match (45 to 47).
            string str_test45 = "{/AttributeDesc*NameSpaceC{Attribute某名?{＿ーA}*/}";
            if (TemplateKeywordAnalyzer.TryMatchKeyword(str_test45, out var ka45) == TemplateKeywordAnalyzer.MatchWord.NoMatch)
            {
                Assert.Fail();
            }

            string str_test46 = "{/AttributeDesc?NameSpaceC{Attribute某名?＿ーA}?/}";
            if (TemplateKeywordAnalyzer.TryMatchKeyword(str_test46, out var ka46) == TemplateKeywordAnalyzer.MatchWord.NoMatch)
            {
                Assert.Fail();
            }

            string str_test47 = "{/AttributeDesc*NameSpaceC{Attribute某名?＿ーA}*/";
            if (TemplateKeywordAnalyzer.TryMatchKeyword(str_test47, out var ka47) == TemplateKeywordAnalyzer.MatchWord.NoMatch)
            {
                Assert.Fail();
            }

            // As with AttributeAsc, a spaced namespace under AttributeDesc must not be reported as
            // a BOM attribute match.
            string str_test48 = "{/AttributeDesc*NameSpace NameSpaceC{Attribute某名?＿ーA}*/}";
            switch (TemplateKeywordAnalyzer.TryMatchKeyword(str_test48, out var m48))
            {
                case TemplateKeywordAnalyzer.MatchWord.BomAttributeAscMatchWord:
                case TemplateKeywordAnalyzer.MatchWord.BomAttributeDescMatchWord:
                case TemplateKeywordAnalyzer.MatchWord.BomAttributeVariationMatchWord:
                    Assert.Fail();
                    break;
            }

            // '?' in place of the namespace's opening brace (49), and '?*' after the tag (50),
            // must still give a match.
            string str_test49 = "{/AttributeVariation*NameSpaceC?Attribute某名?＿ーA}*/}";
            if (TemplateKeywordAnalyzer.TryMatchKeyword(str_test49, out var ka49) == TemplateKeywordAnalyzer.MatchWord.NoMatch)
            {
                Assert.Fail();
            }

            string str_test50 = "{/AttributeVariation?*LNameSpaceC?Attribute某名?＿ーA}?/}";
            if (TemplateKeywordAnalyzer.TryMatchKeyword(str_test50, out var ka50) == TemplateKeywordAnalyzer.MatchWord.NoMatch)
            {
                Assert.Fail();
            }

            // The extracted parts are checked. NameSpace is the text between '*' and '{'.
            // Attribute is everything up to the closing '}', including the '?' inside it.
            string str_test51 = "{/AttributeVariation*NameSpaceC{Attribute名＿?addtbnfLongTitle}*/}";
            var str_test51m = TemplateKeywordAnalyzer.TryMatchKeyword(str_test51, out var ka51);

            if (str_test51m == TemplateKeywordAnalyzer.MatchWord.NoMatch)
            {
                Assert.Fail();
            }
            if (ka51.NameSpace != "NameSpaceC")
            {
                Assert.Fail();
            }
            if (ka51.Attribute != "Attribute名＿?addtbnfLongTitle")
            {
                Assert.Fail();
            }

            // The same extraction without the non-Latin characters, so Attribute must keep the '?'
            // and the underscore-like character exactly.
            string str_test52 = "{/AttributeVariation*NameSpaceC{Attribute＿?addtbnfLongTitle}*/}";
            var str_test52m = TemplateKeywordAnalyzer.TryMatchKeyword(str_test52, out var ka52);

            if (str_test52m == TemplateKeywordAnalyzer.MatchWord.NoMatch)
            {
                Assert.Fail();
            }
            if (ka52.NameSpace != "NameSpaceC")
            {
                Assert.Fail();
            }
            if (ka52.Attribute != "Attribute＿?addtbnfLongTitle")
            {
                Assert.Fail();
            }
        }

        [TestMethod]
        public void TestKeywordAnalyzer()
        {
            var temp = new AttributeKeywordInfo("abc", "A_2");
            var temp2 = new AttributeKeywordInfo("abc", "A _2");

            string str_test86 = "{/AttributeAsc*NameSpaceC{Attribute某名?＿ーA}*/}";
            int matchs = 0;
            int idx = 0;
            // Counts every hit, but checks fields only on the first.
            while (TemplateKeywordAnalyzer.TryMatchKeyword(str_test86, out var ka) != TemplateKeywordAnalyzer.MatchWord.NoMatch)
            {
                switch (idx)
                {
                    case 0:
                        if (ka.Attribute != "Attribute某名?＿ーA")
                        {
                            Assert.Fail();
                        }
                        if (ka.NameSpace != "NameSpaceC")
                        {
                            Assert.Fail();
                        }
                        break;
                }

                matchs += 1;
                idx += 1;
                // The cut index is counted from the start of the remaining string, not from where
                // the match was found, and keeps the last character of the matched length. The
                // loop stops once the remainder gives NoMatch, and exactly one pass is required.
                str_test86 = str_test86.Substring(ka.All.Length - 1);
            }

            // A second match from the leftover tail would fail here.
            if (matchs != 1)
            {
                Assert.Fail();
            }

            // Two keywords separated by a full-width space, then a stray closing brace. Both must
            // be found in order, with the NameSpaceD keyword second.
            string str_test87 = "{/AttributeAsc*NameSpaceC{Attribute某名?＿ーA}*/}　{/AttributeAsc*NameSpaceD{Attribute第二名?ーA}*/}}";
            matchs = 0;
            idx = 0;
            while (TemplateKeywordAnalyzer.TryMatchKeyword(str_test87, out var ka) != TemplateKeywordAnalyzer.MatchWord.NoMatch)
            {
                switch (idx)
                {
                    case 0:
                        if (ka.Attribute != "Attribute某名?＿ーA")
                        {
                            Assert.Fail();
                        }
                        if (ka.NameSpace != "NameSpaceC")
                        {
                            Assert.Fail();
                        }
                        break;
                    case 1:
                        if (ka.Attribute != "Attribute第二名?ーA")
                        {
                            Assert.Fail();
                        }
                        if (ka.NameSpace != "NameSpaceD")
                        {
                            Assert.Fail();
                        }
                        break;
                }

                matchs += 1;
                idx += 1;
                str_test87 = str_test87.Substring(ka.All.Length - 1);
            }

            // Exactly two passes are required, so the stray closing brace left at the end must not
            // start another match.
            if (matchs != 2)
            {
                Assert.Fail();
            }

            // The tagged keyword sits on its own line between newlines, after a line with no tag.
            // The returned body must be the second line's, which lacks the '?' that the first line
            // carries.
            string str_test88 = "\nAttribute名見出し?＿ーA}\n{/QdOrderFreeAsc*Attribute名見出し＿ーA}?/}\n";
            matchs = 0;
            idx = 0;
            while (TemplateKeywordAnalyzer.TryMatchFreeKeyword(str_test88, out string keyword) == true)
            {
                switch (idx)
                {
                    case 0:
                        if (string.Compare(keyword, "Attribute名見出し＿ーA") != 0)
                        {
                            Assert.Fail();
                        }
                        break;
                }

                matchs += 1;
                idx += 1;
                // The first line differs by its '?', so IndexOf finds the body in the second line.
                // The string is cut just past it, and the loop stops if that reaches the end.
                var i = str_test88.IndexOf(keyword) + keyword.Length;
                if (i >= str_test88.Length)
                {
                    break;
                }
                str_test88 = str_test88.Substring(i);
            }

            if (matchs != 1)
            {
                Assert.Fail();
            }

            // The same check without the leading and trailing newlines, so the string begins with
            // untagged text and ends with the keyword's closing characters.
            string str_test89 = "Attribute名見出し?＿ーA}\n{/QdOrderFreeAsc*Attribute名見出し＿ーA}?/}";
            matchs = 0;
            idx = 0;
            while (TemplateKeywordAnalyzer.TryMatchFreeKeyword(str_test89, out string keyword) == true)
            {
                switch (idx)
                {
                    case 0:
                        if (string.Compare(keyword, "Attribute名見出し＿ーA") != 0)
                        {
                            Assert.Fail();
                        }
                        break;
                }

                matchs += 1;
                idx += 1;
                var i = str_test89.IndexOf(keyword) + keyword.Length;
                if (i >= str_test89.Length)
                {
                    break;
                }
                str_test89 = str_test89.Substring(i);
            }

            // As before, exactly one free keyword must be found across both lines.
            if (matchs != 1)
            {
                Assert.Fail();
            }
        }

        [TestMethod]
        public void Test()
        {
            System.Linq.Expressions.Expression<Func<int, int, bool>> g0 = (a, b) => a == b;
            System.Linq.Expressions.Expression<Func<int, int, bool>> g1 = (a, b) => a == b;
            System.Linq.Expressions.Expression<Func<string, string, bool>> g2 = (a, b) => a == b;
            string data = "Kmm";
            System.Linq.Expressions.Expression<Func<string, bool>> g3 = (a) => data.Contains(a);

            // Compile turns the expression tree into a callable delegate. e(1, 1) evaluates 1 ==
            // 1, so the assertion expects true.
            Func<int, int, bool> e = g0.Compile();

            var e1 = e(1, 1);

            Assert.IsTrue(e1);
        }
    }
}
