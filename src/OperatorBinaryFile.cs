using System;
using System.Text;

namespace MMSCONFIG
{
    /// <summary>
    /// One operator as a fixed-size record of MMSOp.dat (256 bytes) or SMTPOp.dat (176 bytes).
    /// Each field is its text's bytes cut to the field's width and padded with zeros. The widths
    /// follow FormModifyData's edit limits.
    /// </summary>
    public class OperatorBinaryFile
    {
        private const int MMS_RECORD_SIZE = 256;
        private const int SMTP_RECORD_SIZE = 176;
        private const int NAME_WIDTH = 16;
        private const int TEXT_WIDTH = 48;
        private const int MMS_IP_WIDTH = 16;
        private const int MMS_PORT_WIDTH = 8;

        private string _CountryName;
        private MmscOperatorData _MmsData;
        private SmtpOperatorData _SmtpData;

        public OperatorBinaryFile(string countryName, MmscOperatorData data)
        {
            _CountryName = countryName;
            _MmsData = data;
        }
        public OperatorBinaryFile(string countryName, SmtpOperatorData data)
        {
            _CountryName = countryName;
            _SmtpData = data;
        }

        /// <summary>
        /// Country 16, operator 16, APN 48, user 48, password 48, MMSC 48, IP 16, port 8, then
        /// zeros to 256.
        /// </summary>
        public byte[] GetMmsData()
        {
            byte[] buff = new byte[MMS_RECORD_SIZE];
            int i = 0;
            i = PutField(buff, i, _CountryName, NAME_WIDTH);
            i = PutField(buff, i, _MmsData.OperatorName, NAME_WIDTH);
            i = PutField(buff, i, _MmsData.APN, TEXT_WIDTH);
            i = PutField(buff, i, _MmsData.User, TEXT_WIDTH);
            i = PutField(buff, i, _MmsData.Password, TEXT_WIDTH);
            i = PutField(buff, i, _MmsData.MMSC, TEXT_WIDTH);
            i = PutField(buff, i, _MmsData.IP, MMS_IP_WIDTH);
            PutField(buff, i, _MmsData.Port, MMS_PORT_WIDTH);
            return buff;
        }

        /// <summary>
        /// Country 16, operator 16, APN 48, account 48, password 48.
        /// </summary>
        public byte[] GetSmtpData()
        {
            byte[] buff = new byte[SMTP_RECORD_SIZE];
            int i = 0;
            i = PutField(buff, i, _CountryName, NAME_WIDTH);
            i = PutField(buff, i, _SmtpData.Operator, NAME_WIDTH);
            i = PutField(buff, i, _SmtpData.GprsAPN, TEXT_WIDTH);
            i = PutField(buff, i, _SmtpData.GprsAccount, TEXT_WIDTH);
            PutField(buff, i, _SmtpData.GprsPassword, TEXT_WIDTH);
            return buff;
        }

        private static int PutField(byte[] buff, int offset, string text, int width)
        {
            byte[] bytes = Encoding.Default.GetBytes(text ?? "");
            Array.Copy(bytes, 0, buff, offset, Math.Min(bytes.Length, width));
            return offset + width;
        }
    }
}
