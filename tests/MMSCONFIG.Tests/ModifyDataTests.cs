/*
 * Tests FormModifyData, which edits the MMS and SMTP operator databases, by calling its tree click
 * handlers and menu items by name and reading its text boxes and tree nodes. Text typed in the
 * boxes renames tree nodes straight away. Clicks decide which boxes are unlocked and which node
 * the menu items act on. The save button writes MMSDB.DB, which a new FormMain then loads. The
 * XmlRW tests work on database files directly: a temporary file, or MMSDB.DB inside
 * Ui.KeepingFile.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace MMSCONFIG.Tests
{
    public class ModifyDataTests
    {
        public ModifyDataTests()
        {
            Ui.Config(null);
        }

        /// <summary>Opens the window as btModifyData_Click does, without its modal loop.</summary>
        static FormModifyData Open()
        {
            FormModifyData form = new FormModifyData();
            form.Show();
            // DoEvents processes the messages that Show queued before the test reads any control.
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Builds the handler name from the tree name, so tvSmtp gives tvSmtp_NodeMouseClick. The
        /// sender is null, so the tests rely on the handlers using only the node and button in the
        /// args.
        /// </summary>
        static void Click(FormModifyData form, string tree, TreeNode node, MouseButtons button = MouseButtons.Left)
        {
            Ui.Call(form, tree + "_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(node, button, 1, 0, 0));
        }

        static void Menu(FormModifyData form, string item)
        {
            // PerformClick runs the item's Click handler without showing its context menu, so the
            // item acts on whatever node the last click chose.
            Ui.Get<ToolStripMenuItem>(form, item).PerformClick();
        }

        /// <summary>
        /// Collects node texts of one level only, in tree order; children are not included.
        /// </summary>
        static string[] Texts(TreeNodeCollection nodes)
        {
            List<string> texts = new List<string>();
            foreach (TreeNode node in nodes)
            {
                texts.Add(node.Text);
            }
            return texts.ToArray();
        }

        [Fact]
        public void ModifyButtonOpensTheWindowWithBothDatabasesInItsTrees()
        {
            // ModifyButton=10 makes the modify button visible.
            Ui.Config("[Form]\nModifyButton=10\n");
            try
            {
                using (FormMain main = Ui.OpenMain())
                {
                    Button modify = Ui.Get<Button>(main, "btModifyData");
                    Assert.True(modify.Visible);
                    FormModifyData opened = null;
                    // The callback checks both trees of the form the click brings up, then closes
                    // it.
                    Ui.Answering(() => modify.PerformClick(), f =>
                    {
                        opened = Assert.IsType<FormModifyData>(f);
                        TreeView mms = Ui.Get<TreeView>(f, "tvMms");
                        // Countries appear in database order, and Nodes[3], United Kingdom, holds
                        // its three operators.
                        Assert.Equal(new[] { "Australia", "France", "Germany", "United Kingdom" }, Texts(mms.Nodes));
                        Assert.Equal(new[] { "EE", "O2", "Vodafone" }, Texts(mms.Nodes[3].Nodes));
                        // The SMTP tree has five countries, one more than the MMS tree.
                        Assert.Equal(5, Ui.Get<TreeView>(f, "tvSmtp").Nodes.Count);
                        f.Close();
                    });
                    Assert.NotNull(opened);
                }
            }
            finally
            {
                Ui.Config(null);
            }
        }

        [Fact]
        public void ClickedCountryAndOperatorAreEditedAndTheTreeFollows()
        {
            using (FormModifyData form = Open())
            {
                TreeView tree = Ui.Get<TreeView>(form, "tvSmtp");
                TreeNode country = tree.Nodes[1];
                // A click on a country unlocks the country name box while the operator boxes stay
                // locked.
                Click(form, "tvSmtp", country);
                TextBox countryName = Ui.Get<TextBox>(form, "smtpTbCountryName");
                Assert.True(countryName.Enabled);
                Assert.False(Ui.Get<TextBox>(form, "smtpTbOperatorApn").Enabled);
                // The node's text follows the box as soon as it changes, with no separate apply
                // step.
                countryName.Text = "Francia";
                Assert.Equal("Francia", country.Text);

                // France's second operator is SFR, and its stored APN and server fill the operator
                // boxes.
                TreeNode sfr = country.Nodes[1];
                Click(form, "tvSmtp", sfr);
                TextBox apn = Ui.Get<TextBox>(form, "smtpTbOperatorApn");
                Assert.Equal("sl2sfr", apn.Text);
                Assert.Equal("smtp.sfr.fr", Ui.Get<TextBox>(form, "smtpTbOperatorServer").Text);
                // The operator click flips the locks: the operator boxes open and the country box
                // closes.
                Assert.True(apn.Enabled);
                Assert.False(countryName.Enabled);
                // Both the new operator name and its new APN are kept with the node.
                Ui.Get<TextBox>(form, "smtpTbOperatorName").Text = "SFR Pro";
                apn.Text = "pro.sfr";
                Assert.Equal("SFR Pro", sfr.Text);

                // Clicking the renamed nodes again finds their data under the new names.
                Click(form, "tvSmtp", tree.Nodes[0]);
                // After clicking away to Australia and back, the APN box reads the edited value,
                // so the edit was stored and not only shown.
                Click(form, "tvSmtp", sfr);
                Assert.Equal("pro.sfr", apn.Text);

                // United Kingdom renamed to Australia: its operators aren't in the first Australia,
                // and a click on one leaves the boxes as they were.
                TreeView mms = Ui.Get<TreeView>(form, "tvMms");
                Click(form, "tvMms", mms.Nodes[3]);
                Ui.Get<TextBox>(form, "mmsTbCountryName").Text = "Australia";
                // No MMS operator was clicked before this, so an empty name box shows that the
                // click filled nothing.
                Click(form, "tvMms", mms.Nodes[3].Nodes[0]);
                Assert.Equal("", Ui.Get<TextBox>(form, "mmsTbOperatorName").Text);
            }
        }

        [Fact]
        public void ContextMenuAddsAndDeletesCountriesAndOperators()
        {
            using (FormModifyData form = Open())
            {
                TreeView tree = Ui.Get<TreeView>(form, "tvMms");
                int countries = tree.Nodes.Count;
                // The new country is added last, after the existing ones, under the name New
                // Country.
                Menu(form, "mmsAddCountry");
                Assert.Equal("New Country", tree.Nodes[countries].Text);
                // A second add under the same name shows this message and adds no node. The
                // message, double space included, must match one shown text exactly.
                List<string> message = Ui.Answering(() => Menu(form, "mmsAddCountry"));
                Assert.Contains("Already Exist  'New Country' !", message);
                Assert.Equal(countries + 1, tree.Nodes.Count);

                TreeNode added = tree.Nodes[countries];
                // A right click is enough to make this node the one the menu items act on.
                Click(form, "tvMms", added, MouseButtons.Right);
                Menu(form, "mmsAddOperator");
                // The new country gets exactly one New Operator.
                Assert.Equal(new[] { "New Operator" }, Texts(added.Nodes));
                // The new operator is the selection: its boxes are open, the country box is not,
                // and another Add Operator nests nothing under it.
                Assert.False(Ui.Get<TextBox>(form, "mmsTbCountryName").Enabled);
                Assert.True(Ui.Get<TextBox>(form, "mmsTbOperatorName").Enabled);
                Menu(form, "mmsAddOperator");
                Assert.Empty(added.Nodes[0].Nodes);

                TreeNode france = Ui.Get<TreeView>(form, "tvSmtp").Nodes[1];
                // The SMTP tree behaves the same way. After adding to France the country box is
                // locked, and a second add puts nothing under the new operator.
                Click(form, "tvSmtp", france, MouseButtons.Right);
                Menu(form, "smtpAddOperator");
                Assert.False(Ui.Get<TextBox>(form, "smtpTbCountryName").Enabled);
                Menu(form, "smtpAddOperator");
                Assert.Empty(france.Nodes[france.Nodes.Count - 1].Nodes);

                // After its only operator is deleted, the country node remains and is removed only
                // by Delete Country.
                Click(form, "tvMms", added.Nodes[0], MouseButtons.Right);
                Menu(form, "mmsDeleteOperator");
                Assert.Empty(added.Nodes);

                Click(form, "tvMms", added, MouseButtons.Right);
                Menu(form, "mmsDeleteCountry");
                // The count is back to where it started and the name is gone.
                Assert.Equal(countries, tree.Nodes.Count);
                Assert.DoesNotContain("New Country", Texts(tree.Nodes));
            }
        }

        [Fact]
        public void SavedDatabaseIsWhatTheMainWindowShowsAfterDefault()
        {
            // The save below rewrites MMSDB.DB, so the test body runs through Ui.KeepingFile for
            // that name.
            Ui.KeepingFile("MMSDB.DB", () =>
            {
                using (FormModifyData form = Open())
                {
                    TreeView tree = Ui.Get<TreeView>(form, "tvMms");
                    Menu(form, "mmsAddCountry");
                    TreeNode added = tree.Nodes[tree.Nodes.Count - 1];
                    // Clicking the new country unlocks its name box before the rename.
                    Click(form, "tvMms", added);
                    Ui.Get<TextBox>(form, "mmsTbCountryName").Text = "Brazil";
                    // With the country selected, Add Operator puts the new operator under it.
                    Menu(form, "mmsAddOperator");
                    // The operator is clicked so that its boxes unlock before its fields are
                    // typed.
                    Click(form, "tvMms", added.Nodes[0]);
                    Ui.Get<TextBox>(form, "mmsTbOperatorName").Text = "Vivo";
                    Ui.Get<TextBox>(form, "mmsTbOperatorApn").Text = "mms.vivo.com.br";
                    Ui.Get<TextBox>(form, "mmsTbOperatorPort").Text = "80";

                    // Australia's only operator goes, and Australia with it.
                    Click(form, "tvMms", tree.Nodes[0].Nodes[0]);
                    Menu(form, "mmsDeleteOperator");

                    // The save has to report File saved! in a message.
                    List<string> message = Ui.Answering(() => Ui.Get<Button>(form, "btSaveToMms").PerformClick());
                    Assert.Contains("File saved!", message);
                }

                // A new main window loads the saved file, and Default on the MMS tab selects the
                // first country and its first operator.
                using (FormMain main = Ui.OpenMain())
                {
                    TabControl tabs = Ui.Get<TabControl>(main, "tabControlMain");
                    tabs.SelectedTab = Ui.Get<TabPage>(main, "tabPageMms");
                    Ui.Get<Button>(main, "btDefaultHT300").PerformClick();
                    ComboBox country = Ui.Get<ComboBox>(main, "cbMmsCountry");
                    // Brazil comes first because, with Australia gone, it sorts ahead of France,
                    // Germany and United Kingdom. Vivo's APN and port fill the boxes with the
                    // values typed in the editor.
                    Assert.Equal("Brazil", country.Items[0]);
                    Assert.DoesNotContain("Australia", country.Items.Cast<object>());
                    Assert.Equal("Vivo", Ui.Get<ComboBox>(main, "cbMmsOperator").Text);
                    Assert.Equal("mms.vivo.com.br", Ui.Get<TextBox>(main, "tbMmsApn").Text);
                    Assert.Equal("80", Ui.Get<TextBox>(main, "tbMmsPort").Text);
                }
            });
        }

        [Fact]
        public void XmlRWMakesAMissingFileAndGroupsOperatorsByCountry()
        {
            // A fresh name in the temp folder, so the file does not exist yet.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".DB");
            try
            {
                // DeleteNode on a missing file creates it, with an empty Item element and no
                // countries.
                XmlRW.DeleteNode(file);
                XmlDocument doc = new XmlDocument();
                doc.Load(file);
                Assert.Equal("Item", doc.DocumentElement.FirstChild.Name);
                Assert.False(doc.DocumentElement.FirstChild.HasChildNodes);

                // Eight '$'-ended fields make a full SMTP operator. Using the same country name
                // twice adds to one Country element.
                XmlRW.AddSmtpNode(file, "Chile", new SmtpOperatorData("Entel$apn$a$p$s$25$e$ep$"));
                XmlRW.AddSmtpNode(file, "Peru", new SmtpOperatorData("Claro$apn$a$p$s$25$e$ep$"));
                XmlRW.AddSmtpNode(file, "Chile", new SmtpOperatorData("Movistar$apn$a$p$s$25$e$ep$"));
                doc.Load(file);
                // Chile was added first, so it is the first Country, holding Entel and then
                // Movistar in the order they were added. Peru is the second; the operator's name
                // sits in its first child.
                XmlNodeList countries = doc.SelectNodes("/*/Item/Country");
                Assert.Equal(2, countries.Count);
                Assert.Equal(2, countries[0].ChildNodes.Count);
                Assert.Equal("Movistar", countries[0].ChildNodes[1].FirstChild.InnerText);

                // On an existing file, DeleteNode removes every country.
                XmlRW.DeleteNode(file);
                doc.Load(file);
                Assert.Equal(0, doc.SelectNodes("/*/Item/Country").Count);
            }
            finally
            {
                // File.Delete does not throw when the file is missing, so cleanup holds even if
                // the file was never made.
                File.Delete(file);
            }
        }

        [Fact]
        public void FieldsWrittenUnderABareNameReadBackInOrder()
        {
            Ui.KeepingFile("MMSDB.DB", () =>
            {
                // XmlRW gets only the bare name, and the form must then show exactly what it
                // wrote, so both reach the same file.
                XmlRW.DeleteNode("MMSDB.DB");
                // Seven fields, in the order the boxes below are listed: name, APN, user,
                // password, MMSC, IP and port.
                XmlRW.AddMmsNode("MMSDB.DB", "Chile", new MmscOperatorData("Entel$apn.entel$usr$pwd$http://mms$10.1.1.1$8080$"));
                using (FormModifyData form = Open())
                {
                    TreeView tree = Ui.Get<TreeView>(form, "tvMms");
                    // After the clear, Chile is the only country.
                    Assert.Equal(new[] { "Chile" }, Texts(tree.Nodes));
                    Click(form, "tvMms", tree.Nodes[0].Nodes[0]);
                    Assert.Equal(new[] { "Entel", "apn.entel", "usr", "pwd", "http://mms", "10.1.1.1", "8080" }, new[]
                    {
                        Ui.Get<TextBox>(form, "mmsTbOperatorName").Text, Ui.Get<TextBox>(form, "mmsTbOperatorApn").Text,
                        Ui.Get<TextBox>(form, "mmsTbOperatorUser").Text, Ui.Get<TextBox>(form, "mmsTbOperatorPassword").Text,
                        Ui.Get<TextBox>(form, "mmsTbOperatorMmsc").Text, Ui.Get<TextBox>(form, "mmsTbOperatorIp").Text,
                        Ui.Get<TextBox>(form, "mmsTbOperatorPort").Text
                    });
                }
            });
        }
    }
}
