/*
 * Holds one mail server entry as four strings: name, HTTP value, port and kind, kept as text with
 * no parsing or checking. The string constructor splits a '$'-separated record, so "a$b$25$c"
 * gives name a, HTTP b, port 25 and kind c.
 */
using System;

namespace MMSCONFIG
{
    public class EmailServerData
    {
        private string _ServerName;
        private string _HTTP;
        private string _Port;
        private string _MailKind;

        public EmailServerData()
        {
            _ServerName = "";
            _HTTP = "";
            _Port = "";
            _MailKind = "";
        }
        public EmailServerData(string Infor) 
        {
            // With fewer than four fields every member stays null, not empty as in the
            // parameterless constructor. Fields after the fourth are ignored, and a null record
            // throws NullReferenceException.
            string[] str = Infor.Split('$');
            if (str.Length >= 4) 
            {
                _ServerName = str[0];
                _HTTP = str[1];
                _Port = str[2];
                _MailKind = str[3];
            }
        }

        public string Name
        {
            get { return _ServerName; }
            set { _ServerName = value; }
        }
        public string Http
        {
            get { return _HTTP; }
            set { _HTTP = value; }
        }
        public string Port
        {
            get { return _Port; }
            set { _Port = value; }
        }
        public string Kind
        {
            get { return _MailKind; }
            set { _MailKind = value; }
        }

    }
}
