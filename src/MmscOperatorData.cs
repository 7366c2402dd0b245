using System;

namespace MMSCONFIG
{
    public class MmscOperatorData
    {
        private string _OperatorName;
        private string _APN;
        private string _User;
        private string _Password;
        private string _MMSC;
        private string _IP;
        private string _Port;

        public MmscOperatorData()
        {
            _OperatorName = "";
            _APN = "";
            _User = "";
            _Password = "";
            _MMSC = "";
            _IP = "";
            _Port = "";
        }
        public MmscOperatorData(string Infor) : this()
        {
            // Fields are each followed by '$' in the order name, APN, user, password, MMSC, IP,
            // port, the order in which XmlRW.AddMmsNode writes them. With fewer than seven fields
            // every field stays empty; any fields after the seventh are ignored.
            string[] str = Infor.Split('$');
            if (str.Length >= 7)
            {
                _OperatorName = str[0];
                _APN = str[1];
                _User = str[2];
                _Password = str[3];
                _MMSC = str[4];
                _IP = str[5];
                _Port = str[6];
            }
        }

        public string OperatorName
        {
            get { return _OperatorName; }
            set { _OperatorName = value; }
        }
        public string APN
        {
            get { return _APN; }
            set { _APN = value; }
        }
        public string User
        {
            get { return _User; }
            set { _User = value; }
        }
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }
        public string MMSC
        {
            get { return _MMSC; }
            set { _MMSC = value; }
        }
        public string IP
        {
            get { return _IP; }
            set { _IP = value; }
        }
        public string Port
        {
            get { return _Port; }
            set { _Port = value; }
        }
    }
}
