/*
 * Checks the operator and country data types without a window. It covers how a '$'-separated text
 * fills an operator's fields, how countries sort and keep their operators, and how
 * OperatorBinaryFile lays an operator out as a fixed-size byte record. Records are read back with
 * ASCII decoding at fixed offsets.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Xunit;

namespace MMSCONFIG.Tests
{
    public class OperatorDataRulesTests
    {
        [Fact]
        public void OperatorTextsSplitAtEachDollarInReadOrder()
        {
            // The eighth field, extra, is ignored; an MMS operator takes only the first seven, in
            // order.
            MmscOperatorData mms = new MmscOperatorData("Op$apn$user$pw$http://m$1.2.3.4$80$extra$");
            Assert.Equal(new[] { "Op", "apn", "user", "pw", "http://m", "1.2.3.4", "80" },
                         new[] { mms.OperatorName, mms.APN, mms.User, mms.Password, mms.MMSC, mms.IP, mms.Port });
            // An SMTP operator takes eight fields, with SendEmail and SendEmailPassword last.
            SmtpOperatorData smtp = new SmtpOperatorData("Op$apn$acc$pw$smtp.x$25$me@x$secret$");
            Assert.Equal(new[] { "Op", "apn", "acc", "pw", "smtp.x", "25", "me@x", "secret" },
                         new[] { smtp.Operator, smtp.GprsAPN, smtp.GprsAccount, smtp.GprsPassword,
                                 smtp.SmtpServer, smtp.SmtpPort, smtp.SendEmail, smtp.SendEmailPassword });

            // An operator with too few fields, as an element without children gives, stays empty.
            MmscOperatorData shortMms = new MmscOperatorData("Op$apn$");
            // The name stays empty even though Op is given, so a text with too few fields sets no
            // field at all.
            Assert.Equal("", shortMms.OperatorName);
            Assert.Equal("", shortMms.Port);
            // An empty text likewise gives empty fields instead of throwing.
            Assert.Equal("", new SmtpOperatorData("").Operator);
        }

        [Fact]
        public void CountriesSortByNameAndKeepTheirOperatorOrder()
        {
            List<MmscCounturyData> countries = new List<MmscCounturyData>
            {
                new MmscCounturyData("Germany"), new MmscCounturyData("Austria"), new MmscCounturyData("France")
            };
            // Sort orders by CountryName, so both country types compare themselves by name.
            countries.Sort();
            Assert.Equal(new[] { "Austria", "France", "Germany" }, countries.ConvertAll(c => c.CountryName));

            List<SmtpCounturyData> smtp = new List<SmtpCounturyData> { new SmtpCounturyData("b"), new SmtpCounturyData("a") };
            smtp.Sort();
            Assert.Equal("a", smtp[0].CountryName);

            MmscCounturyData country = countries[0];
            MmscOperatorData zulu = new MmscOperatorData { OperatorName = "Zulu" };
            MmscOperatorData alpha = new MmscOperatorData { OperatorName = "Alpha" };
            // Operators keep the order they were added in: Zulu, added first, stays first even
            // though Alpha sorts before it.
            country.Add(zulu);
            country.Add(alpha);
            Assert.Equal(new[] { "Zulu", "Alpha" }, country.GetOperatorName());
            Assert.Same(alpha, country.GetOperatorData(1));

            // A different object with the same name is not found; Remove succeeds only with the
            // instance that was added.
            Assert.False(country.Remove(new MmscOperatorData { OperatorName = "Zulu" }));
            Assert.True(country.Remove(zulu));
            Assert.Equal(1, country.Count);
            // The remaining operator moves up to index 0.
            Assert.Same(alpha, country.GetOperatorData(0));
        }

        [Fact]
        public void RecordsHaveFixedWidthsAndCutLongTexts()
        {
            // Layout of the 256-byte MMS record, from the assertions: country at 0-15, operator
            // name at 16-31, then APN at 32, user at 80, password at 128, MMSC at 176, IP at 224
            // and port at 240. Longer texts are cut to their field and shorter ones are padded
            // with zeros.
            MmscOperatorData mms = new MmscOperatorData("Operator Name Too Long$apn$u$p$mmsc$10.0.0.1$123456789$");
            byte[] record = new OperatorBinaryFile("A Country Name Longer", mms).GetMmsData();
            Assert.Equal(256, record.Length);
            // The 21-character country is cut to its first 16.
            Assert.Equal("A Country Name L", Encoding.ASCII.GetString(record, 0, 16));
            Assert.Equal("Operator Name To", Encoding.ASCII.GetString(record, 16, 16));
            Assert.Equal((byte)'a', record[32]);
            // apn fills bytes 32 to 34, so byte 35 is a padding zero.
            Assert.Equal(0, record[35]);
            Assert.Equal((byte)'u', record[80]);
            Assert.Equal((byte)'p', record[128]);
            Assert.Equal((byte)'m', record[176]);
            Assert.Equal("10.0.0.1", Encoding.ASCII.GetString(record, 224, 8));
            // The nine-digit port is cut to eight, and bytes 248 to 255 stay zero.
            Assert.Equal("12345678", Encoding.ASCII.GetString(record, 240, 8));
            Assert.All(new ArraySegment<byte>(record, 248, 8), b => Assert.Equal(0, b));

            SmtpOperatorData smtp = new SmtpOperatorData("Op$apn$acc$pw$server$25$me$secret$");
            // The SMTP record is 176 bytes, with the account at 80 and the password at 128, the
            // same offsets as the MMS user and password.
            byte[] smtpRecord = new OperatorBinaryFile("C", smtp).GetSmtpData();
            Assert.Equal(176, smtpRecord.Length);
            Assert.Equal("acc", Encoding.ASCII.GetString(smtpRecord, 80, 3));
            Assert.Equal("pw", Encoding.ASCII.GetString(smtpRecord, 128, 2));
            Assert.Equal(0, smtpRecord[130]);
        }
    }
}
