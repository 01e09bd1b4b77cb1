/*
 * Checks the program's German and English localization. It covers switching language from the main
 * window's menu, the help PDFs that lie beside the program, resource texts for every localized
 * enum value and message in both cultures, and looking up graph names from either language.
 * MenuItem and Items find a menu entry by name anywhere in the nested menu tree. InCulture runs a
 * test body under one culture and then puts the thread's earlier cultures back. The tests that
 * depend on culture run inside InCulture, so their starting language does not come from the
 * machine they run on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Infralution.Localization;
using Xunit;

namespace TelroTor.Tests
{
    public class LocalizationTests
    {
        /// <summary>
        /// Shared culture objects used by InCulture and compared against the thread culture after
        /// graph lookups.
        /// </summary>
        private static readonly CultureInfo German = new CultureInfo("de-DE");
        private static readonly CultureInfo English = new CultureInfo("en-US");

        /// <summary>
        /// Searches the form's control tree for the single MenuStrip named PrimaryMenuStrip and
        /// flattens all its levels. Single throws if no item, or more than one item, has the given
        /// name, so a renamed or duplicated menu entry fails the test at once.
        /// </summary>
        private static ToolStripItem MenuItem(MainForm form, string name)
        {
            var menu = form.Controls.Find("PrimaryMenuStrip", true).OfType<MenuStrip>().Single();
            return Items(menu.Items).Single(item => item.Name == name);
        }

        /// <summary>
        /// Depth first: each item comes just before the items of its drop-down, recursively, so
        /// entries of any submenu depth are found. Items that are not ToolStripMenuItem contribute
        /// only themselves.
        /// </summary>
        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            return items.Cast<ToolStripItem>().SelectMany(item => new[] { item }.Concat(
                    item is ToolStripMenuItem menuItem ? Items(menuItem.DropDownItems) : Enumerable.Empty<ToolStripItem>()));
        }

        /// <summary>
        /// Sets both the UI culture (resource lookup) and the formatting culture. The finally block
        /// restores the old pair even when an assertion inside throws, so later tests on the same
        /// thread are unaffected.
        /// </summary>
        private static void InCulture(CultureInfo culture, Action action)
        {
            var ui = Thread.CurrentThread.CurrentUICulture;
            var formatting = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture = culture;
            try
            {
                action();
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = ui;
                Thread.CurrentThread.CurrentCulture = formatting;
            }
        }

        [Fact]
        public void LanguageMenuTurnsTheMainWindowAndEnumTextsGermanAndBackAndKeepsTheChoice()
        {
            InCulture(English, () =>
            {
                // A fresh Preferences object gives the test its own Culture value, which the
                // language menu writes and the second MainForm reads.
                var state = TestState.New();
                state.Preferences = new Preferences();
                using (var form = new MainForm(state))
                {
                    // The English baseline, which is certain because InCulture set English.
                    Assert.Equal("Help", MenuItem(form, "helpToolStripMenuItem").Text);

                    // Language entries are named by their culture name, so "de-DE" and "en-US" are
                    // found like any other item.
                    MenuItem(form, "de-DE").PerformClick();
                    Assert.Equal("Hilfe", MenuItem(form, "helpToolStripMenuItem").Text);
                    Assert.Equal("Sprache", MenuItem(form, "languageToolStripMenuItem").Text);
                    // The static converter returns German although InCulture set English, so the
                    // menu click has changed the culture the converter reads, and not only the
                    // menu texts.
                    Assert.Equal("Verbunden", ResourceEnumConverter.ConvertToString(DeviceState.Connected));
                    Assert.Equal("de-DE", state.Preferences.Culture);
                    // The chosen language entry is shown as checked.
                    Assert.True(((ToolStripMenuItem)MenuItem(form, "de-DE")).Checked);

                    // The next start reads the kept choice.
                    using (var next = new MainForm(state))
                    {
                        Assert.Equal("Hilfe", MenuItem(next, "helpToolStripMenuItem").Text);
                    }

                    // Switching back must restore the window texts, the enum texts and the stored
                    // choice. The finally block in InCulture would restore the thread culture
                    // anyway.
                    MenuItem(form, "en-US").PerformClick();
                    Assert.Equal("Help", MenuItem(form, "helpToolStripMenuItem").Text);
                    Assert.Equal("Connected", ResourceEnumConverter.ConvertToString(DeviceState.Connected));
                    Assert.Equal("en-US", state.Preferences.Culture);
                }
            });
        }

        [Fact]
        public void HelpDocumentsOfBothLanguagesLieBesideTheProgram()
        {
            // The help documents must be copied next to the built assembly, because they are
            // looked up in the application base directory.
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string name in new[] { MainForm.ENGLISH_HELP, MainForm.GERMAN_HELP })
            {
                // Every PDF file begins with the "%PDF-" header, so this checks that each file
                // exists and is a PDF without parsing it.
                Assert.StartsWith("%PDF-", File.ReadAllText(Path.Combine(folder, name)));
            }
        }

        [Fact]
        public void EveryLocalizedEnumValueAndMessageHasEnglishAndGermanText()
        {
            // Gathers every enum in the program's assembly whose type converter is a
            // LocalizedEnumConverter.
            var enums = typeof(MainForm).Assembly.GetTypes().Where(t => t.IsEnum
                    && TypeDescriptor.GetConverter(t) is LocalizedEnumConverter).ToList();
            // Pins the number of localized enums, so adding or removing one makes this test fail
            // until the count is updated.
            Assert.Equal(17, enums.Count);
            // The neutral resources are the English ones; German ones come from the "de" satellite,
            // read without falling back to English.
            foreach (var culture in new[] { CultureInfo.InvariantCulture, new CultureInfo("de") })
            {
                // The last argument, false, turns off parent fallback: a key missing from the "de"
                // set reads as null instead of English.
                ResourceSet resources = Properties.Resources.ResourceManager.GetResourceSet(culture, true, false);
                foreach (var type in enums)
                {
                    foreach (var value in Enum.GetNames(type))
                    {
                        // Keys have the form TypeName_ValueName, for example
                        // DeviceState_Connected. The message names the culture and key that are
                        // missing.
                        Assert.False(string.IsNullOrEmpty(resources.GetString(type.Name + "_" + value)), culture + " " + type.Name + "_" + value);
                    }
                }
                ResourceSet messages = Strings.ResourceManager.GetResourceSet(culture, true, false);
                // The invariant set of messages is the full list of keys. For the invariant pass
                // this only checks that none of them is empty.
                foreach (DictionaryEntry message in Strings.ResourceManager.GetResourceSet(CultureInfo.InvariantCulture, true, false))
                {
                    Assert.False(string.IsNullOrEmpty(messages.GetString((string)message.Key)), culture + " " + message.Key);
                }
            }
        }

        [Fact]
        public void GraphNamesAreUniquePerLanguageAndMapBackFromEitherLanguage()
        {
            // Every GraphName value, so the checks cover the whole enum.
            var names = Enum.GetValues(typeof(GraphName)).Cast<GraphName>().ToList();
            InCulture(German, () =>
                Assert.Equal(names.Count, names.Select(n => ResourceEnumConverter.ConvertToString(n)).Distinct().Count()));
            InCulture(English, () =>
            {
                Assert.Equal(names.Count, names.Select(n => ResourceEnumConverter.ConvertToString(n)).Distinct().Count());
                // "T Box" is the English text and "Dämpfung" the German one. Both resolve while
                // the thread is English, so lookup does not depend on the current language.
                Assert.Equal(GraphName.TBox, GraphNameExtensions.GetGraphName("T Box"));
                Assert.Equal(GraphName.Attenuation, GraphNameExtensions.GetGraphName("Dämpfung"));
                // GetGraphName must leave the thread culture as it was, both after a successful
                // lookup and after one that throws ArgumentException for an unknown name.
                Assert.Equal(English, Thread.CurrentThread.CurrentCulture);
                Assert.Throws<ArgumentException>(() => GraphNameExtensions.GetGraphName("no such series"));
                Assert.Equal(English, Thread.CurrentThread.CurrentCulture);
            });
        }
    }
}
