/*
 * Drives FormMain's language switching through its handlers and checks several things: the control
 * texts that result, the choice kept in config.ini, the buttons that config values reveal, and the
 * per-language text groups from ReadLanguageFromXML. ChooseLanguage sets the cbLanguage index from
 * the Languages array and then calls the commit handler, so that array's order has to match the
 * combo's items. Tests that change the language or pass a config text call Ui.Config(null) again
 * in finally, in addition to the constructor's call.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MMSCONFIG.Tests
{
    public class LanguageTests
    {
        /// <summary>
        /// Order matters here. A name's index is what ChooseLanguage selects and what ends up in
        /// config.ini: Deutsch sits at index 2 and is saved as Country=2.
        /// </summary>
        static readonly string[] Languages =
            { "English", "Francais", "Deutsch", "Espanol", "Russia", "Finnish", "Swedish", "Japanese", "Norwegian", "Eesti" };

        public LanguageTests()
        {
            // xUnit builds a new instance for every test, so this call comes before each test in
            // the class.
            Ui.Config(null);
        }

        /// <summary>A choice in the language list, as the user commits it.</summary>
        static void ChooseLanguage(FormMain form, string language)
        {
            ComboBox cb = Ui.Get<ComboBox>(form, "cbLanguage");
            // An unknown name gives index -1, which clears the selection instead of failing at
            // this point.
            cb.SelectedIndex = Array.IndexOf(Languages, language);
            // WinForms raises SelectionChangeCommitted only on a user's choice, not when
            // SelectedIndex is set in code, so the handler is called directly.
            Ui.Call(form, "cbLanguage_SelectionChangeCommitted", cb, EventArgs.Empty);
        }

        [Fact]
        public void ChosenLanguageChangesEveryTextAndEnglishComesBack()
        {
            try
            {
                using (FormMain form = Ui.OpenMain())
                {
                    ChooseLanguage(form, "Francais");
                    Assert.Equal("Résolution", Ui.Get<Label>(form, "label3").Text);
                    Assert.Equal("Réglages MMS", Ui.Get<GroupBox>(form, "groupBox29").Text);
                    // Trim drops any padding around the tab text, so the check holds however the
                    // tab title is spaced.
                    Assert.Equal("Menu", Ui.Get<TabPage>(form, "tabPageCamera").Text.Trim());
                    Assert.Equal("Enregistrer", Ui.Get<Button>(form, "btSaveInformation").Text);
                    Assert.Equal("Réglage des paramètres de la caméra", form.Text);
                    // The list items are translated while the chosen value survives: cbVoice opens
                    // on ON in English and reads OUI after the switch.
                    Assert.Equal(new object[] { "NON", "OUI" }, Ui.Get<ComboBox>(form, "cbVoice").Items.Cast<object>());
                    Assert.Equal("OUI", Ui.Get<ComboBox>(form, "cbVoice").Text);
                    Assert.Equal("Auto", Ui.Get<ComboBox>(form, "cbMmsMode").Text);
                    Assert.Equal("Francais", Ui.Get<ComboBox>(form, "cbLanguage").Text);

                    ChooseLanguage(form, "Russia");
                    Assert.Equal("Разрешение", Ui.Get<Label>(form, "label3").Text);

                    // Going back to English must replace every text again, so none of the French
                    // or Russian wording may remain.
                    ChooseLanguage(form, "English");
                    Assert.Equal("Resolution", Ui.Get<Label>(form, "label3").Text);
                    Assert.Equal("Camera Parameter Setting", form.Text);
                    Assert.Equal("Save", Ui.Get<Button>(form, "btSaveInformation").Text);
                }
            }
            finally
            {
                Ui.Config(null);
            }
        }

        [Fact]
        public void ChoiceIsKeptInConfigAndTheNextStartOpensInIt()
        {
            try
            {
                using (FormMain form = Ui.OpenMain())
                {
                    // config.ini is read only after this form has been disposed.
                    ChooseLanguage(form, "Deutsch");
                }
                // Spaces are stripped so the match holds whether or not the INI writer puts them
                // around '='. The 2 is Deutsch's index in Languages.
                Assert.Contains("Country=2", File.ReadAllText(Path.Combine(Ui.Folder, "config.ini")).Replace(" ", ""));
                // A fresh form reads the kept value at start and opens directly in German.
                using (FormMain form = Ui.OpenMain())
                {
                    Assert.Equal("Deutsch", Ui.Get<ComboBox>(form, "cbLanguage").Text);
                    Assert.Equal("Auflösung", Ui.Get<Label>(form, "label3").Text);
                    Assert.Equal("Speichern", Ui.Get<Button>(form, "btSaveInformation").Text);
                }
            }
            finally
            {
                Ui.Config(null);
            }
        }

        /// <summary>
        /// Opens a form under the given config text and returns the visibility of the Modify, About
        /// and Load buttons in that order. The finally runs after the using block has disposed the
        /// form, even when opening throws.
        /// </summary>
        static bool[] Buttons(string config)
        {
            Ui.Config(config);
            try
            {
                using (FormMain form = Ui.OpenMain())
                {
                    return new[]
                    {
                        Ui.Get<Button>(form, "btModifyData").Visible, Ui.Get<Button>(form, "btAbout").Visible,
                        Ui.Get<Button>(form, "btLoad").Visible
                    };
                }
            }
            finally
            {
                Ui.Config(null);
            }
        }

        [Fact]
        public void HiddenButtonsShowOnlyForTen()
        {
            // A button shows only when its key holds exactly 10. With no config, a value of 9, or
            // a missing key, it stays hidden; a config with only a Language section counts as
            // missing keys.
            Assert.Equal(new[] { false, false, false }, Buttons(null));
            Assert.Equal(new[] { true, true, true }, Buttons("[Form]\nModifyButton=10\nAboutButton=10\nLoadButton=10\n"));
            Assert.Equal(new[] { false, true, false }, Buttons("[Form]\nModifyButton=9\nAboutButton=10\n"));
            Assert.Equal(new[] { false, false, false }, Buttons("[Language]\nCountry=0\n"));
        }

        [Fact]
        public void EveryLanguageGivesAllGroupsWithTheirPartCounts()
        {
            // These are the expected counts of '$'-separated parts for each of the 14 groups, the
            // same in every language.
            int[] parts = { 20, 14, 32, 10, 11, 4, 4, 5, 5, 11, 4, 5, 5, 9 };
            using (FormMain form = Ui.OpenMain())
            {
                foreach (string language in Languages)
                {
                    // ReadLanguageFromXML is called by name and returns one '$'-joined string per
                    // group.
                    string[] groups = (string[])Ui.Call(form, "ReadLanguageFromXML", language);
                    Assert.Equal(14, groups.Length);
                    Assert.Equal(parts, Array.ConvertAll(groups, g => g.Split('$').Length));
                    // The language list keeps its names and their order in every language.
                    Assert.Equal(Languages, new ArraySegment<string>(groups[2].Split('$'), 6, 10));
                    // Joining every group and splitting again checks all parts at once: no
                    // language may have an empty part anywhere.
                    foreach (string part in string.Join("$", groups).Split('$'))
                    {
                        Assert.False(string.IsNullOrEmpty(part), language);
                    }
                    // The first part of the last group is held to 36 characters in every language.
                    Assert.True(groups[13].Split('$')[0].Length <= 36);
                }
                // An unknown language yields an empty array rather than an exception or the
                // English texts.
                Assert.Empty((string[])Ui.Call(form, "ReadLanguageFromXML", "Klingon"));
            }

            // Too few groups, as a missing language.xml gives, fall back to English with all ten languages.
            object english = Activator.CreateInstance(typeof(FormMain).Assembly.GetType("MMSCONFIG.LanguageUI"), new object[] { new string[2] });
            // msu is read by name, and its LanguageItem property through reflection, because the
            // test reaches LanguageUI only by its type name.
            object setup = Ui.Get<object>(english, "msu");
            Assert.Equal(Languages, (string[])setup.GetType().GetProperty("LanguageItem").GetValue(setup));
        }
    }
}
