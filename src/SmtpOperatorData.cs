/*
 * Holds one SMTP operator's eight settings as strings, built either empty or from a '$'-separated
 * record. SmtpCounturyData lists it by Operator, XmlRW writes all eight fields, and
 * OperatorBinaryFile packs only the first four.
 */
using System;

namespace MMSCONFIG
{
    public class SmtpOperatorData
    {
        private string _Operator;
        private string _GprsAPN;
        private string _GprsAccount;
        private string _GprsPassword;
        private string _SmtpServer;
        private string _SmtpPort;
        private string _SendEmail;
        private string _SendEmailPassword;

        /// <summary>
        /// Every field starts as an empty string, so a record built without data, or from a string
        /// too short to parse, reads as empty strings rather than null.
        /// </summary>
        public SmtpOperatorData()
        {
            _Operator = "";
            _GprsAPN = "";
            _GprsAccount = "";
            _GprsPassword = "";
            _SmtpServer = "";
            _SmtpPort = "";
            _SendEmail = "";
            _SendEmailPassword = "";
        }
        /// <summary>
        /// A null Infor makes Split throw; any other string yields a record.
        /// </summary>
        public SmtpOperatorData(string Infor) : this()
        {
            // Fields are each followed by '$' in the order operator, APN, account, password,
            // server, port, sender e-mail, sender password, the order in which
            // XmlRW.AddSmtpNode writes them. With fewer than eight fields every field stays empty.
            string[] str = Infor.Split('$');
            // Split keeps the empty piece after the final '$': "o$a$c$p$s$25$e$w$" gives nine
            // parts, str[8] is empty and ignored, while "o$a$c" gives three and leaves all fields
            // empty.
            if (str.Length >= 8)
            {
                _Operator = str[0];
                _GprsAPN = str[1];
                _GprsAccount = str[2];
                _GprsPassword = str[3];
                _SmtpServer = str[4];
                _SmtpPort = str[5];
                _SendEmail = str[6];
                _SendEmailPassword = str[7];
            }
        }

        /// <summary>
        /// Setters take null as given; XmlRW then writes an empty element for it and
        /// OperatorBinaryFile an all-zero field.
        /// </summary>
        public string Operator
        {
            get { return _Operator; }
            set { _Operator = value; }
        }
        public string GprsAPN
        {
            get { return _GprsAPN; }
            set { _GprsAPN = value; }
        }
        public string GprsAccount
        {
            get { return _GprsAccount; }
            set { _GprsAccount = value; }
        }
        public string GprsPassword
        {
            get { return _GprsPassword; }
            set { _GprsPassword = value; }
        }
        public string SmtpServer
        {
            get { return _SmtpServer; }
            set { _SmtpServer = value; }
        }
        public string SmtpPort
        {
            get { return _SmtpPort; }
            set { _SmtpPort = value; }
        }
        public string SendEmail
        {
            get { return _SendEmail; }
            set { _SendEmail = value; }
        }
        public string SendEmailPassword
        {
            get { return _SendEmailPassword; }
            set { _SendEmailPassword = value; }
        }
    }
}
