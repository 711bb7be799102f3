/*
 * Builds the program's windows and checks them against their localized resources: each listed
 * window's client size must equal the size stored in its own resources, and toggling the language
 * must change the File menu's text and toggling again must restore it. The language test writes
 * the saved culture back before asserting, so a failed assertion leaves it unchanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Xunit;
using static HomeFinances.Tests.FormAccess;

namespace HomeFinances.Tests
{
    public class LayoutTests
    {
        /// <summary>
        /// Sets Program.canStart to true only around the constructor, then puts back the value it
        /// had, so other tests see the flag unchanged.
        /// </summary>
        private static MainForm NewMainForm()
        {
            // MainForm's constructor exits unless the startup checks passed.
            var canStart = typeof(MainForm).Assembly.GetType("HomeFinances.Program").GetField("canStart");
            object was = canStart.GetValue(null);
            canStart.SetValue(null, true);
            var form = new MainForm();
            canStart.SetValue(null, was);
            return form;
        }

        [Fact]
        public void EachLocalizedWindowIsLaidOutFromItsResources()
        {
            // Windows that take arguments get Guid.Empty, false or -1 rather than real records.
            Form[] forms = { NewMainForm(), frmAccounts.GetInstance(), frmAddTransaction.GetInstance(false, -1), frmBudgetCheck.GetInstance(),
                frmBudgeting.GetInstance(), frmCategories.GetInstance(), frmPlannedTransactionInfo.GetInstance(Guid.Empty),
                frmPlannedTransactionsList.GetInstance(), frmReceiptInfo.GetInstance(Guid.Empty, false), frmTransacteeList.GetInstance() };
            foreach (Form form in forms)
            {
                // ComponentResourceManager reads the size the designer stored under
                // "$this.ClientSize" for the current UI culture.
                Assert.Equal(new ComponentResourceManager(form.GetType()).GetObject("$this.ClientSize"), form.ClientSize);
                form.Dispose();
            }
        }

        /// <summary>
        /// A new MainForm each time, so the menu text is read under the language in force at that
        /// moment.
        /// </summary>
        private static string FileMenuText()
        {
            using (MainForm form = NewMainForm())
                return Field<ToolStripMenuItem>(form, "fileToolStripMenuItem").Text;
        }

        [Fact]
        public void ToggleLanguageSwitchesTheMenusToGreekAndBack()
        {
            var settings = ProgramSettings;
            object saved = settings["CurrentCulture"];
            // Starting from en-US fixes the direction: the first toggle must give Greek, the
            // second English again.
            TranslateUtilities.ChangeLanguage("en-US");
            string english = FileMenuText();
            TranslateUtilities.ToggleLanguage();
            string greek = FileMenuText();
            TranslateUtilities.ToggleLanguage();
            string back = FileMenuText();
            settings["CurrentCulture"] = saved;
            settings.Save();
            Assert.NotEqual(english, greek);
            Assert.Equal(english, back);
        }
    }
}
