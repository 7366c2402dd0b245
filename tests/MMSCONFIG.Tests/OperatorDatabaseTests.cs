/*
 * Checks how FormMain fills its MMS and SMTP tabs from the operator databases and how the mode and
 * status combos lock or clear those fields. It also checks how the recipient boxes unlock in a
 * chain and how the SMTP type presets a mail server. The last test compares the binary files
 * written at start with the XML databases in Ui.Folder: one fixed-size record per operator, in
 * country order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace MMSCONFIG.Tests
{
    public class OperatorDatabaseTests
    {
        public OperatorDatabaseTests()
        {
            Ui.Config(null);
        }

        /// <summary>
        /// CopyTo into a string[] needs every item to be a string; an item of any other type would
        /// make it throw.
        /// </summary>
        static string[] Items(ComboBox cb)
        {
            string[] items = new string[cb.Items.Count];
            cb.Items.CopyTo(items, 0);
            return items;
        }

        [Fact]
        public void MmsTabTakesCountriesAndOperatorsFromTheDatabase()
        {
            using (FormMain form = Ui.OpenMain())
            {
                Assert.Equal(new[] { "Australia", "France", "Germany", "United Kingdom" },
                             Items(Ui.Get<ComboBox>(form, "cbMmsCountry")));
                // Choosing a country refills the operator list with that country's operators.
                Ui.Choose(form, "cbMmsCountry", "United Kingdom");
                Assert.Equal(new[] { "EE", "O2", "Vodafone" }, Items(Ui.Get<ComboBox>(form, "cbMmsOperator")));
                // Choosing an operator fills all six boxes from the database, and in Auto mode
                // they stay locked.
                Ui.Choose(form, "cbMmsOperator", "O2");

                TextBox apn = Ui.Get<TextBox>(form, "tbMmsApn");
                Assert.Equal("wap.o2.co.uk", apn.Text);
                Assert.Equal("o2wap", Ui.Get<TextBox>(form, "tbMmsAccount").Text);
                Assert.Equal("password", Ui.Get<TextBox>(form, "tbMmsPassword").Text);
                Assert.Equal("http://mmsc.mms.o2.co.uk:8002", Ui.Get<TextBox>(form, "tbMmsMmsc").Text);
                Assert.Equal("82.132.254.1", Ui.Get<TextBox>(form, "tbMmsIp").Text);
                Assert.Equal("8080", Ui.Get<TextBox>(form, "tbMmsPort").Text);
                Assert.False(apn.Enabled);

                // Manual mode cuts the country list down to Other and unlocks the boxes.
                Ui.Choose(form, "cbMmsMode", "Manual");
                Assert.Equal(new[] { "Other" }, Items(Ui.Get<ComboBox>(form, "cbMmsCountry")));
                Assert.Equal("Other", Ui.Get<ComboBox>(form, "cbMmsOperator").Text);
                Assert.True(apn.Enabled);
                // Manual mode keeps what the fields held, not the first country's operator.
                Assert.Equal("wap.o2.co.uk", apn.Text);
                Assert.Equal("8080", Ui.Get<TextBox>(form, "tbMmsPort").Text);

                // Status OFF locks the GPRS and phone groups, and ON brings the email group back.
                Ui.Choose(form, "cbMmsStatus", "OFF");
                Assert.False(Ui.Get<GroupBox>(form, "gpMmsGprs").Enabled);
                Assert.False(Ui.Get<GroupBox>(form, "gpMmsPhone").Enabled);
                Ui.Choose(form, "cbMmsStatus", "ON");
                Assert.True(Ui.Get<GroupBox>(form, "gpMmsEmail").Enabled);
            }
        }

        [Fact]
        public void RecipientBoxesUnlockOnceTheBoxAboveHoldsFiveCharacters()
        {
            using (FormMain form = Ui.OpenMain())
            {
                // Each lock check comes after Ui.Tick, not straight after a text change.
                TextBox phone1 = Ui.Get<TextBox>(form, "tbMmsPhone1");
                TextBox phone2 = Ui.Get<TextBox>(form, "tbMmsPhone2");
                TextBox phone3 = Ui.Get<TextBox>(form, "tbMmsPhone3");
                phone1.Text = "1234";
                Ui.Tick(form);
                Assert.False(phone2.Enabled);
                // Five characters is the threshold: 1234 left phone2 locked, while 12345 opens it.
                phone1.Text = "12345";
                Ui.Tick(form);
                Assert.True(phone2.Enabled);
                phone2.Text = "67890";
                Ui.Tick(form);
                Assert.True(phone3.Enabled);

                // Emptying a box empties and locks the chain below it.
                phone1.Text = "";
                Ui.Tick(form);
                Assert.Equal("", phone2.Text);
                Assert.False(phone3.Enabled);

                Ui.Get<TextBox>(form, "tbSmtpEmail1").Text = "a@b.c";
                Ui.Tick(form);
                Assert.True(Ui.Get<TextBox>(form, "tbSmtpEmail2").Enabled);
                Assert.False(Ui.Get<TextBox>(form, "tbSmtpEmail4").Enabled);
            }
        }

        [Fact]
        public void SmtpTabTakesOperatorsFromTheDatabase()
        {
            using (FormMain form = Ui.OpenMain())
            {
                Assert.Equal(new[] { "Australia", "France", "Germany", "United Kingdom", "United States" },
                             Items(Ui.Get<ComboBox>(form, "cbSmtpCountry")));
                // Germany lists Telekom before Vodafone; choosing Telekom fills the APN, account,
                // password, server and port.
                Ui.Choose(form, "cbSmtpCountry", "Germany");
                Assert.Equal(new[] { "Telekom", "Vodafone" }, Items(Ui.Get<ComboBox>(form, "cbSmtpOperator")));
                Ui.Choose(form, "cbSmtpOperator", "Telekom");
                Assert.Equal("internet.t-mobile", Ui.Get<TextBox>(form, "tbSmtpApn").Text);
                Assert.Equal("t-mobile", Ui.Get<TextBox>(form, "tbSmtpAccount").Text);
                Assert.Equal("tm", Ui.Get<TextBox>(form, "tbSmtpAccountPassword").Text);
                Assert.Equal("securesmtp.t-online.de", Ui.Get<TextBox>(form, "tbSmtpServer").Text);
                Assert.Equal("587", Ui.Get<TextBox>(form, "tbSmtpPort").Text);
                Assert.False(Ui.Get<TextBox>(form, "tbSmtpApn").Enabled);

                // SMTP manual mode differs from MMS manual mode: it clears and unlocks the APN,
                // yet keeps the server and port.
                Ui.Choose(form, "cbSmtpMode", "Manual");
                Assert.Equal("Other", Ui.Get<ComboBox>(form, "cbSmtpCountry").Text);
                Assert.Equal("", Ui.Get<TextBox>(form, "tbSmtpApn").Text);
                Assert.True(Ui.Get<TextBox>(form, "tbSmtpApn").Enabled);
                Assert.Equal("securesmtp.t-online.de", Ui.Get<TextBox>(form, "tbSmtpServer").Text);
                Assert.Equal("587", Ui.Get<TextBox>(form, "tbSmtpPort").Text);

                // Status OFF locks only the GPRS group; the server group stays usable.
                Ui.Choose(form, "cbSmtpStatus", "OFF");
                Assert.False(Ui.Get<GroupBox>(form, "gpSmtpGprsSetting").Enabled);
                Assert.True(Ui.Get<GroupBox>(form, "gpSmtpServerSetting").Enabled);
            }
        }

        [Fact]
        public void SmtpTypeListsTheMailServersAndSetsTheirEncryption()
        {
            using (FormMain form = Ui.OpenMain())
            {
                Assert.Equal(new[] { "Other", "Gmail", "Hotmail", "Yahoo", "iCloud", "GMX", "BigPond" },
                             Items(Ui.Get<ComboBox>(form, "cbSmtpType")));
                TextBox server = Ui.Get<TextBox>(form, "tbSmtpServer");
                TextBox port = Ui.Get<TextBox>(form, "tbSmtpPort");

                // Gmail presets server smtp.gmail.com, port 465 and rdBttype2, and locks the
                // server box.
                Ui.Choose(form, "cbSmtpType", "Gmail");
                Assert.Equal("smtp.gmail.com", server.Text);
                Assert.Equal("465", port.Text);
                Assert.True(Ui.Get<RadioButton>(form, "rdBttype2").Checked);
                Assert.False(server.Enabled);

                Ui.Choose(form, "cbSmtpType", "Hotmail");
                Assert.True(Ui.Get<RadioButton>(form, "rdBttype3").Checked);
                // BigPond uses port 25 and rdBttype1.
                Ui.Choose(form, "cbSmtpType", "BigPond");
                Assert.Equal("25", port.Text);
                Assert.True(Ui.Get<RadioButton>(form, "rdBttype1").Checked);

                // Other clears the server and port and unlocks both for typing.
                Ui.Choose(form, "cbSmtpType", "Other");
                Assert.Equal("", server.Text);
                Assert.Equal("", port.Text);
                Assert.True(server.Enabled && port.Enabled);
            }
        }

        /// <summary>
        /// Counts every child of every Country element, which is every operator entry across all
        /// countries.
        /// </summary>
        static int CountOperators(string database)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(Ui.Folder, database));
            return doc.SelectNodes("/*/Item/Country/*").Count;
        }

        /// <summary>
        /// Trailing zeros are padding in a fixed-width field, so they are cut off before comparing
        /// with plain text.
        /// </summary>
        static string Field(byte[] record, int offset, int width)
        {
            return Encoding.ASCII.GetString(record, offset, width).TrimEnd('\0');
        }

        [Fact]
        public void StartWritesOneRecordPerOperatorInCountryOrder()
        {
            string mmsFile = Path.Combine(Ui.Folder, "MMSOp.dat");
            string smtpFile = Path.Combine(Ui.Folder, "SMTPOp.dat");
            // Deleting the files first means the bytes read below come from this start of the
            // window.
            File.Delete(mmsFile);
            File.Delete(smtpFile);
            using (FormMain form = Ui.OpenMain())
            {
                byte[] mms = File.ReadAllBytes(mmsFile);
                // The file length is the operator count times 256, one MMS record each; for
                // example, 10 operators would give 2560 bytes.
                Assert.Equal(CountOperators("MMSDB.DB") * 256, mms.Length);
                // The first record is Australia's Telstra, with its APN in the 48-byte field
                // starting at 32.
                Assert.Equal("Australia", Field(mms, 0, 16));
                Assert.Equal("Telstra", Field(mms, 16, 16));
                Assert.Equal("telstra.mms", Field(mms, 32, 48));
                // The last record belongs to United Kingdom, the last country, so the records
                // follow country order.
                Assert.Equal("United Kingdom", Field(mms, mms.Length - 256, 16));

                byte[] smtp = File.ReadAllBytes(smtpFile);
                // SMTP records are 176 bytes each, and United States closes the file.
                Assert.Equal(CountOperators("SMTPDB.DB") * 176, smtp.Length);
                Assert.Equal("Australia", Field(smtp, 0, 16));
                Assert.Equal("United States", Field(smtp, smtp.Length - 176, 16));
            }
        }
    }
}
