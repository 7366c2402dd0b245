/*
 * Opens FormMain and checks its start state. It then calls its event handlers by name to check how
 * model choice, the per-tab reset, the timer and password switches, the ID key filter and the
 * About box act on the controls. Handlers get hand-built event args and sometimes a null sender,
 * so the checks rest on what the handlers do with those args and with the form's own controls. The
 * constructor calls Ui.Config(null) before each test; the About test passes its own config text
 * and repeats that call in finally.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace MMSCONFIG.Tests
{
    public class MainWindowTests
    {
        public MainWindowTests()
        {
            Ui.Config(null);
        }

        /// <summary>
        /// Depth-first, pre-order search over the whole tree: a parent is tested before its
        /// children and the first match wins. It returns null when no node has the text.
        /// </summary>
        static TreeNode FindByText(TreeNodeCollection nodes, string text)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Text == text)
                {
                    return node;
                }
                TreeNode found = FindByText(node.Nodes, text);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        [Fact]
        public void WindowOpensWithExpandedTreeTabsDefaultsAndClock()
        {
            using (FormMain form = Ui.OpenMain())
            {
                // The first root node starts expanded, so its children show without a click.
                Assert.True(Ui.Get<TreeView>(form, "tvMain").Nodes[0].IsExpanded);
                Assert.Equal(10, Ui.Get<ImageList>(form, "imageList1").Images.Count);
                Assert.Equal(3, Ui.Get<ImageList>(form, "imageList2").Images.Count);
                Assert.Equal(3, Ui.Get<TabControl>(form, "tabControlMain").TabPages.Count);
                // These are the start values that DefaultResetsOnlyTheTabShown expects the Default
                // button to bring back on the camera tab.
                Assert.Equal("ON", Ui.Get<ComboBox>(form, "cbVoice").Text);
                Assert.Equal("0000", Ui.Get<TextBox>(form, "tbID").Text);
                Assert.Equal("Auto", Ui.Get<ComboBox>(form, "cbMmsMode").Text);
                Assert.Equal("Other", Ui.Get<ComboBox>(form, "cbSmtpType").Text);
                Assert.False(Ui.Get<Button>(form, "btAbout").Visible);

                ComboBox clock = Ui.Get<ComboBox>(form, "cbDateTime");
                // The clock starts as two digits, two digits, then a four-digit year, followed by
                // hours, minutes and seconds.
                Assert.Matches(@"^\d\d/\d\d/\d{4} \d\d:\d\d:\d\d$", clock.Text);
                Ui.Choose(form, "cbDateFormat", "YY/MM/DD");
                // The tick handler is called directly so the new format shows without waiting for
                // the timer. The year then leads in four digits, even though the format reads YY.
                Ui.Call(form, "timerDisplayDateTime_Tick", null, EventArgs.Empty);
                Assert.StartsWith(DateTime.Now.Year + "/", clock.Text);
            }
        }

        [Fact]
        public void ModelChoiceSetsTitleDistanceAndMailGroups()
        {
            using (FormMain form = Ui.OpenMain())
            {
                TreeView tree = Ui.Get<TreeView>(form, "tvMain");
                ComboBox distance = Ui.Get<ComboBox>(form, "cbDistance");
                GroupBox mms = Ui.Get<GroupBox>(form, "gpBMMS");
                GroupBox smtp = Ui.Get<GroupBox>(form, "gpSMTP");

                // A left click on HC-300M, found by text wherever it sits in the tree, goes
                // straight to the click handler. It unlocks distance and both mail groups.
                Ui.Call(form, "tvMain_NodeMouseClick", tree,
                        new TreeNodeMouseClickEventArgs(FindByText(tree.Nodes, "HC-300M"), MouseButtons.Left, 1, 0, 0));
                Assert.Equal("Camera Parameter Setting -- HC-300M", form.Text);
                Assert.True(distance.Enabled);
                Assert.True(mms.Enabled && smtp.Enabled);

                // HC-500A turns distance and both mail groups off, so each model sets these
                // switches both ways rather than only enabling them.
                Ui.Call(form, "tvMain_NodeMouseClick", tree,
                        new TreeNodeMouseClickEventArgs(FindByText(tree.Nodes, "HC-500A"), MouseButtons.Left, 1, 0, 0));
                Assert.Equal("Camera Parameter Setting -- HC-500A", form.Text);
                Assert.False(distance.Enabled);
                Assert.False(mms.Enabled || smtp.Enabled);

                // The arrow keys move the selection; the key-up handler reads it.
                tree.SelectedNode = FindByText(tree.Nodes, "HT-002LIM");
                Ui.Call(form, "tvMain_KeyUp", tree, new KeyEventArgs(Keys.Down));
                // HT-002LIM mixes the two earlier cases: distance stays off while both mail groups
                // come back on.
                Assert.Equal("Camera Parameter Setting -- HT-002LIM", form.Text);
                Assert.False(distance.Enabled);
                Assert.True(mms.Enabled && smtp.Enabled);

                tree.SelectedNode = tree.Nodes[0];
                // With the first root node selected, the key-up handler titles the window HC-500M.
                Ui.Call(form, "tvMain_KeyUp", tree, new KeyEventArgs(Keys.Up));
                Assert.Equal("Camera Parameter Setting -- HC-500M", form.Text);
            }
        }

        [Fact]
        public void MenuTabLocksTimersPasswordAndFiltersTheId()
        {
            using (FormMain form = Ui.OpenMain())
            {
                // Timer 1's open and close pickers follow its status combo: ON unlocks them, and
                // OFF locks both.
                Ui.Choose(form, "cbTimerStatus1", "ON");
                Assert.True(Ui.Get<DateTimePicker>(form, "dtOpen1").Enabled);
                Ui.Choose(form, "cbTimerStatus1", "OFF");
                Assert.False(Ui.Get<DateTimePicker>(form, "dtOpen1").Enabled);
                Assert.False(Ui.Get<DateTimePicker>(form, "dtClose1").Enabled);

                // The password box follows cbPassword in the same way.
                Ui.Choose(form, "cbPassword", "ON");
                Assert.True(Ui.Get<MaskedTextBox>(form, "mtbPassword").Enabled);
                Ui.Choose(form, "cbPassword", "OFF");
                Assert.False(Ui.Get<MaskedTextBox>(form, "mtbPassword").Enabled);

                // Handled false lets the key through. Letters, digits, '.', '%', apostrophe, '$',
                // '#' and backspace are all taken.
                foreach (char key in "aZ9.%'$#\b")
                {
                    KeyPressEventArgs press = new KeyPressEventArgs(key);
                    Ui.Call(form, "tbID_KeyPress", null, press);
                    Assert.False(press.Handled, "refused " + key);
                }
                // Handled true swallows the key. Space, '-', '_', '/' and a non-ASCII letter are
                // refused, and the message names the character that broke the rule.
                foreach (char key in " -_/é")
                {
                    KeyPressEventArgs press = new KeyPressEventArgs(key);
                    Ui.Call(form, "tbID_KeyPress", null, press);
                    Assert.True(press.Handled, "took " + key);
                }
            }
        }

        [Fact]
        public void DefaultResetsOnlyTheTabShown()
        {
            using (FormMain form = Ui.OpenMain())
            {
                TabControl tabs = Ui.Get<TabControl>(form, "tabControlMain");
                // One Default button serves every tab; which values it resets depends on the
                // selected tab.
                Button reset = Ui.Get<Button>(form, "btDefaultHT300");
                // Values on both tabs are changed first, so each click shows which values it
                // leaves alone.
                Ui.Choose(form, "cbVoice", "OFF");
                Ui.Get<TextBox>(form, "tbID").Text = "CAM1";
                Ui.Choose(form, "cbMmsMode", "Manual");

                tabs.SelectedTab = Ui.Get<TabPage>(form, "tabPageMms");
                reset.PerformClick();
                // On the MMS tab the click restores the MMS mode but keeps the camera tab's ID.
                Assert.Equal("Auto", Ui.Get<ComboBox>(form, "cbMmsMode").Text);
                Assert.Equal("CAM1", Ui.Get<TextBox>(form, "tbID").Text);

                tabs.SelectedTab = Ui.Get<TabPage>(form, "tabPageCamera");
                reset.PerformClick();
                // On the camera tab the ID and voice go back to 0000 and ON.
                Assert.Equal("0000", Ui.Get<TextBox>(form, "tbID").Text);
                Assert.Equal("ON", Ui.Get<ComboBox>(form, "cbVoice").Text);
            }
        }

        [Fact]
        public void AboutButtonShownByConfigOpensAboutBoxThatOkCloses()
        {
            // AboutButton=10 is the config value that shows the About button; without it the
            // button stays hidden, as the start test checks.
            Ui.Config("[Form]\nAboutButton=10\n");
            try
            {
                using (FormMain form = Ui.OpenMain())
                {
                    Button about = Ui.Get<Button>(form, "btAbout");
                    Assert.True(about.Visible);
                    AboutBox1 box = null;
                    Ui.Answering(() => about.PerformClick(), f =>
                    {
                        box = Assert.IsType<AboutBox1>(f);
                        Assert.Equal("Camera Parameter Setting", Ui.Get<Label>(f, "labelProductName").Text);
                        Assert.StartsWith("Version 1.0", Ui.Get<Label>(f, "labelVersion").Text);
                        Assert.Contains("Copyright", Ui.Get<Label>(f, "labelCopyright").Text);
                        ((Button)f.AcceptButton).PerformClick();
                    });
                    Assert.NotNull(box);
                    // Clicking the accept button leaves the box with DialogResult.OK and no longer
                    // visible.
                    Assert.Equal(DialogResult.OK, box.DialogResult);
                    Assert.False(box.Visible);
                }
            }
            finally
            {
                Ui.Config(null);
            }
        }
    }
}
