/*
 * Tests helpers from the Utilities library that need no database: currency text conversion per
 * culture, key filtering for number boxes, tax number checks, and moving and emptying data
 * folders. The file test works in a new random temp folder and deletes it at the end.
 */
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Utilities;
using Xunit;

namespace HomeFinances.Tests
{
    public class UtilitiesTests
    {
        [Fact]
        public void CurrencyTextGoesBothWaysInEachCulture()
        {
            var us = new CultureInfo("en-US");
            var gr = new CultureInfo("el-GR");
            // Text that is not a number gives an empty string one way and 0 the other.
            Assert.Equal("$1,234.50", GenUtilities.NumberToCurrency("1234.5", us));
            Assert.Equal(1234.5, GenUtilities.CurrencyToNumber("$1,234.50", us));
            // Greek input uses a comma for decimals, so the same value goes in as 1234,5.
            string greek = GenUtilities.NumberToCurrency("1234,5", gr);
            // Only the digits and separators are checked, not the currency symbol or where it
            // goes.
            Assert.Contains("1.234,50", greek);
            Assert.Equal(1234.5, GenUtilities.CurrencyToNumber(greek, gr));
            Assert.Equal("", GenUtilities.NumberToCurrency("abc", us));
            Assert.Equal(0, GenUtilities.CurrencyToNumber("abc", us));
        }

        [Fact]
        public void AllowKeyCodeFiltersNumberBoxes()
        {
            foreach (string type in new[] { "Integer", "Decimal" })
            {
                Assert.True(GenUtilities.AllowKeyCode(Keys.D5, type));
                Assert.True(GenUtilities.AllowKeyCode(Keys.NumPad3, type));
                Assert.True(GenUtilities.AllowKeyCode(Keys.Back, type));
                Assert.True(GenUtilities.AllowKeyCode(Keys.Delete, type));
                Assert.False(GenUtilities.AllowKeyCode(Keys.A, type));
            }
            // Decimal boxes also take the numpad decimal key, comma and period; Integer boxes
            // refuse all three.
            Assert.True(GenUtilities.AllowKeyCode(Keys.Decimal, "Decimal"));
            Assert.True(GenUtilities.AllowKeyCode(Keys.Oemcomma, "Decimal"));
            Assert.True(GenUtilities.AllowKeyCode(Keys.OemPeriod, "Decimal"));
            Assert.False(GenUtilities.AllowKeyCode(Keys.Decimal, "Integer"));
            Assert.False(GenUtilities.AllowKeyCode(Keys.Oemcomma, "Integer"));
            Assert.False(GenUtilities.AllowKeyCode(Keys.OemPeriod, "Integer"));
            // Any other type name lets letters through.
            Assert.True(GenUtilities.AllowKeyCode(Keys.A, "Text"));
        }

        [Fact]
        public void TaxNumberNeedsNineDigitsWithTheRightCheckDigitOrNone()
        {
            // Empty and null pass: having no tax number at all is accepted.
            foreach (string valid in new[] { "094014201", "123456783", "090000045", "", null })
                Assert.True(FinanceUtilities.CheckTaxationNumber(valid), valid);
            // 094014202 differs from a valid number only in its last digit; the others fail on
            // length or a letter.
            foreach (string invalid in new[] { "094014202", "12345", "12345678A" })
                Assert.False(FinanceUtilities.CheckTaxationNumber(invalid), invalid);
        }

        [Fact]
        public void EmptyFolderAndMoveDataFilesWorkOnRealFolders()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string from = Directory.CreateDirectory(Path.Combine(root, "from")).FullName;
            string to = Directory.CreateDirectory(Path.Combine(root, "to")).FullName;
            File.WriteAllText(Path.Combine(from, "a.mdf"), "a");
            File.WriteAllText(Path.Combine(from, "a_log.ldf"), "b");

            var files = new List<FileInfo>(new DirectoryInfo(from).GetFiles());
            // MoveDataFiles takes an ArrayList holding the file list and then the target folder.
            InstallUtils.MoveDataFiles(new ArrayList { files, to });
            // Both the .mdf and its log must leave the source folder.
            Assert.Empty(Directory.GetFiles(from));
            Assert.Equal("a", File.ReadAllText(Path.Combine(to, "a.mdf")));

            InstallUtils.EmptyFolder(to);
            Assert.Empty(Directory.GetFiles(to));
            // EmptyFolder removes the files but keeps the folder itself.
            Assert.True(Directory.Exists(to));
            Directory.Delete(root, true);
        }
    }
}
