/*
 * Keeps a list of mail server entries plus a separate counter that Add and Remove adjust together
 * with the list. Lookups go by insertion position, while the name list is returned sorted.
 */
using System;
using System.Collections.Generic;

namespace MMSCONFIG
{
    public class SmtpEmailServerData
    {
        private int _ItemNum;
        private List<EmailServerData> _MailServer;

        public SmtpEmailServerData()
        {
            _ItemNum = 0;
            _MailServer = new List<EmailServerData>();
        }
        public SmtpEmailServerData(EmailServerData mailServer) 
        {
            _ItemNum = 0;
            _MailServer = new List<EmailServerData>();
            _MailServer.Add(mailServer);
            _ItemNum++;
        }

        public int Count
        {
            get { return _ItemNum; }
        }

        public void Add(EmailServerData data) 
        {
            _MailServer.Add(data);
            _ItemNum++;
        }

        public string[] GetEmailServerName()
        {
            string[] servername = new string[_ItemNum];
            int i = 0;
            foreach(EmailServerData data in _MailServer)
            {
                servername[i++] = data.Name;
            }

            // After sorting, a name's place in this array can differ from its index for
            // GetEmailServer, so use the name to find the entry.
            Array.Sort(servername);

            return servername;
        }

        public EmailServerData GetEmailServer(int index) 
        {
            if (index >= 0 && index < _ItemNum) 
            {
                return _MailServer[index];
            }
            // An out-of-range index, including any index on an empty list, gives a new entry named
            // Nothing with empty other fields instead of throwing.
            return new EmailServerData { Name = "Nothing" };
        }

        public bool Remove(EmailServerData data) 
        {
            // Contains compares references, since EmailServerData does not override Equals. A
            // look-alike copy is not found, and an instance added twice loses only its first
            // occurrence.
            if (_MailServer.Contains(data)) 
            {
                _MailServer.Remove(data);
                _ItemNum--;
                return true;
            }
            return false;
        }
    }
}
