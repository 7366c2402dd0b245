/*
 * Holds the label text for each page of the configuration window, with one class per page section,
 * so the interface can show another language. Each section class has a parameterless constructor
 * that fills built-in English text, and a string constructor that splits one '$'-separated record
 * and reads its fields in a fixed order. LanguageUI gathers fourteen sections and maps the
 * fourteen strings of its array onto them by position. Too few fields in a record, or fewer than
 * fourteen strings, leads to the English defaults instead of an exception. Surplus fields and
 * strings are ignored.
 */
using System;

namespace MMSCONFIG
{
    /// <summary>
    /// Both constructors assign every field, so a constructed LanguageUI never has a null section.
    /// </summary>
    class LanguageUI
    {
        /// <summary>
        /// The fields are public and writable, so a caller can replace a single section without
        /// rebuilding the others.
        /// </summary>
        public  MenuCameraUI mcu;
        public MenuVideoUI mvu;
	    public MenuSetupUI msu;
	    public MenuTimeUI mtu;
	    public MmsMmsUI mmu;
	    public MmsGprsUI mgu;
	    public MmsServerUI msvu;
	    public MmsPhoneUI mpu;
	    public MmsEmailUI meu;
	    public SmtpSmtpUI ssu;
	    public SmtpGprsUI sgu;
	    public SmtpServerUI svu;
        public SmtpEmailUI seu;
        public ButtonUI bu;

        /// <summary>
        /// Builds every section from its built-in English text.
        /// </summary>
        public LanguageUI() 
        {
            mcu = new MenuCameraUI();
            mvu = new MenuVideoUI();
            msu = new MenuSetupUI();
            mtu = new MenuTimeUI();
            mmu = new MmsMmsUI();
            mgu = new MmsGprsUI();
            msvu = new MmsServerUI();
            mpu = new MmsPhoneUI();
            meu = new MmsEmailUI();
            ssu = new SmtpSmtpUI();
            sgu = new SmtpGprsUI();
            svu = new SmtpServerUI();
            seu = new SmtpEmailUI();
            bu = new ButtonUI();
        }
        /// <summary>
        /// Expects one record per section in this order: camera, video, setup, time, the five MMS
        /// sections (main, GPRS, server, phone, e-mail), the four SMTP sections (main, GPRS,
        /// server, e-mail), then buttons. Only each record's field count is checked, not its
        /// content. A record placed in the wrong slot is parsed by the wrong class and is either
        /// accepted or replaced by that class's defaults. A null array, or a null string in slots 0
        /// to 13, throws NullReferenceException.
        /// </summary>
        public LanguageUI(string[] Infor) 
        {
            // Strings past index 13 are ignored. With 13 or fewer strings, every section gets its
            // defaults, not only the missing ones.
            if (Infor.Length >= 14)
            {
                // i advances after each read, so a section's array position equals its place in
                // this list. Adding a section means shifting every later read and raising the
                // threshold of 14.
                int i = 0;
                mcu = new MenuCameraUI(Infor[i++]);
                mvu = new MenuVideoUI(Infor[i++]);
                msu = new MenuSetupUI(Infor[i++]);
                mtu = new MenuTimeUI(Infor[i++]);
                mmu = new MmsMmsUI(Infor[i++]);
                mgu = new MmsGprsUI(Infor[i++]);
                msvu = new MmsServerUI(Infor[i++]);
                mpu = new MmsPhoneUI(Infor[i++]);
                meu = new MmsEmailUI(Infor[i++]);
                ssu = new SmtpSmtpUI(Infor[i++]);
                sgu = new SmtpGprsUI(Infor[i++]);
                svu = new SmtpServerUI(Infor[i++]);
                seu = new SmtpEmailUI(Infor[i++]);
                // Index 13, the last slot, so no increment follows.
                bu = new ButtonUI(Infor[i]);
            }
            else
            {
                mcu = new MenuCameraUI();
                mvu = new MenuVideoUI();
                msu = new MenuSetupUI();
                mtu = new MenuTimeUI();
                mmu = new MmsMmsUI();
                mgu = new MmsGprsUI();
                msvu = new MmsServerUI();
                mpu = new MmsPhoneUI();
                meu = new MmsEmailUI();
                ssu = new SmtpSmtpUI();
                sgu = new SmtpGprsUI();
                svu = new SmtpServerUI();
                seu = new SmtpEmailUI();
                bu = new ButtonUI();
            }
        }
    }

    /// <summary>
    /// Labels for the camera page: a page title, three option lists that each have a caption, and a
    /// separate ISO caption.
    /// </summary>
    class MenuCameraUI
    {
        private string _name; 
        private string _resolutionName;
        /// <summary>
        /// The constructors give the option lists fixed lengths: 3 resolutions, 8 intervals and 4
        /// multi-shot choices. The setters accept an array of any length.
        /// </summary>
        private string[] _resolutionItem;
        private string _intervalName;
        private string[] _intervalItem;
        private string _multiName; 
        private string[] _multiItem; 
        private string _iso;
        
        public MenuCameraUI() 
        {
            _name = "Camera";
            _resolutionName = "Resolution";
            _resolutionItem = new string[] { "12M", "8M", "5M" };
            _intervalName = "Interval";
            _intervalItem = new string[] { "1 Second", "5 Seconds", "10 Seconds", "30 Seconds", "1 Minute", "5 Minures", "10 Minures", "30 Minures" };
            _multiName = "Multi";
            _multiItem = new string[] { "Single", "3 Pictures", "6 Pictures", "9 Pictures" };
            _iso = "ISO";
        }
        /// <summary>
        /// The record has 20 fields: title, resolution caption, 3 resolution items, interval
        /// caption, 8 interval items, multi caption, 4 multi items, then the ISO caption
        /// (1+1+3+1+8+1+4+1 = 20).
        /// </summary>
        public MenuCameraUI(string Infor) 
        {
            // Split keeps empty entries. "a$$b" gives three fields with an empty middle one. A
            // trailing '$' adds an empty last field, and that field still counts toward the
            // minimum.
            string[] str = Infor.Split('$');
            int i = 0;
            // With 19 fields or fewer, the whole section falls back to defaults, not just the
            // missing tail. Fields after the 20th are ignored.
            if (str.Length >= 20)
            {
                _name = str[i++];
                _resolutionName = str[i++];
                // Array initializer elements are evaluated left to right. Each str[i++] therefore
                // takes the next field in record order and leaves i on the next caption.
                _resolutionItem = new string[] { str[i++], str[i++], str[i++] };
                _intervalName = str[i++];
                _intervalItem = new string[] { str[i++], str[i++], str[i++], str[i++], str[i++], str[i++], str[i++], str[i++] };
                _multiName = str[i++];
                _multiItem = new string[] { str[i++], str[i++], str[i++], str[i++] };
                _iso = str[i++];
            }
            else
            {
                // This is the same English text as the parameterless constructor. The two copies
                // have to be edited together or the defaults will differ by construction path.
                _name = "Camera";
                _resolutionName = "Resolution";
                _resolutionItem = new string[] { "12M", "8M", "5M" };
                _intervalName = "Interval";
                _intervalItem = new string[] { "1 Second", "5 Seconds", "10 Seconds", "30 Seconds", "1 Minute", "5 Minures", "10 Minures", "30 Minures" };
                _multiName = "Multi";
                _multiItem = new string[] { "Single", "3 Pictures", "6 Pictures", "9 Pictures" };
                _iso = "ISO";
            }
        }
        public string CameraName
        {
            get { return _name; }
            set { _name = value; }
        }
        public string ResolutionName
        {
            get { return _resolutionName; }
            set { _resolutionName = value; }
        }
        /// <summary>
        /// Returns the stored array itself, so changing an element of the result also changes this
        /// object's labels.
        /// </summary>
        public string[] ResolutionItem
        {
            get { return _resolutionItem; }
            set { _resolutionItem = value; }
        }
        public string IntervalName
        {
            get { return _intervalName; }
            set { _intervalName = value; }
        }
        public string[] IntervalItem
        {
            get { return _intervalItem; }
            set { _intervalItem = value; }
        }
        public string MultiName
        {
            get { return _multiName; }
            set { _multiName = value; }
        }
        public string[] MultiItem
        {
            get { return _multiItem; }
            set { _multiItem = value; }
        }
        public string ISO
        {
            get { return _iso; }
            set { _iso = value; }
        }
    }

	/// <summary>
	/// Labels for the video page: a title plus resolution, clip length and sound lists, each with
	/// its own caption.
	/// </summary>
	class MenuVideoUI
	{
		private  string _name;
        private  string _resolutionName;
        private  string[] _resolutionItem;
        private  string _videoLength;
        private  string[] _videoLengthItem;
        private  string _voice;
        private  string[] _voiceItem;

        public MenuVideoUI() 
        {
            _name = "Video";
            _resolutionName = "Resolution";
            _resolutionItem = new string[] { "1080P", "720P", "WVGA", "QVGA" };
            _videoLength = "Video Length";
            _videoLengthItem = new string[] { "10s", "30s", "60s", "90s" };
            _voice = "Voice";
            _voiceItem = new string[] { "OFF", "ON" };
        }
        /// <summary>
        /// The record has 14 fields: title, resolution caption, 4 items, length caption, 4 items,
        /// voice caption, 2 items (1+1+4+1+4+1+2 = 14).
        /// </summary>
        public MenuVideoUI(string Infor)
        {
            string[] str = Infor.Split('$');
            int i = 0;
            // A 13-field record, such as one missing a single voice item, is replaced entirely by
            // defaults.
            if (str.Length >= 14)
            {
                _name = str[i++];
                _resolutionName = str[i++];
                _resolutionItem = new string[] { str[i++], str[i++], str[i++], str[i++] };
                _videoLength = str[i++];
                _videoLengthItem = new string[] { str[i++], str[i++], str[i++], str[i++] };
                _voice = str[i++];
                // Items are taken by position only. A translated record must list them in the same
                // order as the defaults, off before on.
                _voiceItem = new string[] { str[i++], str[i++] };
            }
            else
            {
                _name = "Video";
                _resolutionName = "Resolution";
                _resolutionItem = new string[] { "1080P", "720P", "WVGA", "QVGA" };
                _videoLength = "Video Length";
                _videoLengthItem = new string[] { "10s", "30s", "60s", "90s" };
                _voice = "Voice";
                _voiceItem = new string[] { "OFF", "ON" };
            }
        }

        public string VideoName
        {
            get { return _name; }
            set { _name = value; }
        }
        public string ResolutionName
        {
            get { return _resolutionName; }
            set { _resolutionName = value; }
        }
        public string[] ResolutionItem
        {
            get { return _resolutionItem; }
            set { _resolutionItem = value; }
        }
        public string VideoLength
        {
            get { return _videoLength; }
            set { _videoLength = value; }
        }
        public string[] VideoLengthItem
        {
            get { return _videoLengthItem; }
            set { _videoLengthItem = value; }
        }
        public string Voice
        {
            get { return _voice; }
            set { _voice = value; }
        }
        public string[] VoiceItem
        {
            get { return _voiceItem; }
            set { _voiceItem = value; }
        }
	}

	/// <summary>
	/// Labels for the setup page. Most settings are a caption with an item list. Date/time and
	/// password are captions alone.
	/// </summary>
	class MenuSetupUI
	{
		private string _name;

        private string  _modeName;
        private string[]  _modeItem;
        private string  _languageName;
        private string[] _languageItem;
        private string _distanceName;
        private string[]  _distanceItem;
        private string _tvModeName;
        private string[]  _tvModeItem;

        private string _dateTimeName;
        private string _dateFormatName; 
        private string[] _dateFormatItem;

        private string _passwordOnOffName; 
        private string[] _passwordOnOffItem;

        private string  _passwordName;

        public MenuSetupUI()
        {
            _name = "Setup";
            _modeName = "Mode";
            _modeItem = new string[] { "Camera", "Video", "Camera & Video" };
            _languageName = "Language";
            _languageItem = new string[] { "English", "Francais", "Deutsch", "Espanol", "Russia", "Finnish", "Swedish", "Japanese", "Norwegian", "Eesti" };
            _distanceName = "Distance";
            _distanceItem = new string[] { "High", "Normal", "Low" };
            _tvModeName = "TV Mode";
            _tvModeItem = new string[] { "NTSC", "PAL" };
            _dateTimeName = "Date/Time";
            _dateFormatName = "Date Format";
            _dateFormatItem = new string[] { "YY/MM/DD", "DD/MM/YY", "MM/DD/YY" };
            _passwordOnOffName = "Password ON/OFF";
            _passwordOnOffItem = new string[] { "OFF", "ON" };
            _passwordName = "Password";
        }
        /// <summary>
        /// The record has 32 fields, grouped as title, mode caption plus 3 items, language caption
        /// plus its items, distance caption plus 3, TV caption plus 2, date/time caption, date
        /// format caption plus 3, password on/off caption plus 2, and password caption
        /// (1+4+11+4+3+1+4+3+1 = 32).
        /// </summary>
        public MenuSetupUI(string Infor)
        {
            string[] str = Infor.Split('$');
            int i = 0;
            // The language list read here has ten entries, as the parameterless constructor's has.
            if (str.Length >= 32)
            {
                _name = str[i++];
                _modeName = str[i++];
                _modeItem = new string[] { str[i++], str[i++], str[i++] };
                _languageName = str[i++];
                _languageItem = new string[] { str[i++], str[i++], str[i++], str[i++], str[i++], str[i++], str[i++], str[i++], str[i++], str[i++] };
                _distanceName = str[i++];
                _distanceItem = new string[] { str[i++], str[i++], str[i++] };
                _tvModeName = str[i++];
                _tvModeItem = new string[] { str[i++], str[i++] };
                // Date/time is read as a single caption with no list, so the date format caption
                // is the very next field.
                _dateTimeName = str[i++];
                _dateFormatName = str[i++];
                _dateFormatItem = new string[] { str[i++], str[i++], str[i++] };
                _passwordOnOffName = str[i++];
                _passwordOnOffItem = new string[] { str[i++], str[i++] };
                _passwordName = str[i++];
            }
            else
            {
                // Any record under 32 fields also lands here. A record with one language fewer has
                // 31 fields and is dropped whole.
                _name = "Setup";
                _modeName = "Mode";
                _modeItem = new string[] { "Camera", "Video", "Camera & Video" };
                _languageName = "Language";
                _languageItem = new string[] { "English", "Francais", "Deutsch", "Espanol", "Russia", "Finnish", "Swedish", "Japanese", "Norwegian", "Eesti" };
                _distanceName = "Distance";
                _distanceItem = new string[] { "High", "Normal", "Low" };
                _tvModeName = "TV Mode";
                _tvModeItem = new string[] { "NTSC", "PAL" };
                _dateTimeName = "Date/Time";
                _dateFormatName = "Date Format";
                _dateFormatItem = new string[] { "YY/MM/DD", "DD/MM/YY", "MM/DD/YY" };
                _passwordOnOffName = "Password ON/OFF";
                _passwordOnOffItem = new string[] { "OFF", "ON" };
                _passwordName = "Password";
            }
        }

        public string SetupName
        {
            get { return _name; }
            set { _name = value; }
        }
        public string ModeName
        {
            get { return _modeName; }
            set { _modeName = value; }
        }
        /// <summary>
        /// These getters return the stored arrays. Assigning through a setter replaces the list,
        /// and its length then no longer has to match the counts used by the string constructor.
        /// </summary>
        public string[] ModeItem
        {
            get { return _modeItem; }
            set { _modeItem = value; }
        }
        public string LanguageName
        {
            get { return _languageName; }
            set { _languageName = value; }
        }
        public string[] LanguageItem
        {
            get { return _languageItem; }
            set { _languageItem = value; }
        }
        public string DistanceName
        {
            get { return _distanceName; }
            set { _distanceName = value; }
        }
        public string[] DistanceItem
        {
            get { return _distanceItem; }
            set { _distanceItem = value; }
        }
        public string TvModeName
        {
            get { return _tvModeName; }
            set { _tvModeName = value; }
        }
        public string[] TvModeItem
        {
            get { return _tvModeItem; }
            set { _tvModeItem = value; }
        }
        public string DateTimeName
        {
            get { return _dateTimeName; }
            set { _dateTimeName = value; }
        }
        public string DateFormatName
        {
            get { return _dateFormatName; }
            set { _dateFormatName = value; }
        }
        public string[] DateFormatItem
        {
            get { return _dateFormatItem; }
            set { _dateFormatItem = value; }
        }
        public string PasswordOnOffName
        {
            get { return _passwordOnOffName; }
            set { _passwordOnOffName = value; }
        }
        public string[] PasswordOnOffItem
        {
            get { return _passwordOnOffItem; }
            set { _passwordOnOffItem = value; }
        }
        public string PasswordName
        {
            get { return _passwordName; }
            set { _passwordName = value; }
        }
	}

	/// <summary>
	/// Labels for the timer page: a general timer caption, three numbered timer captions, a lapse
	/// caption, and one status caption with an on/off list and one start/end pair.
	/// </summary>
	class MenuTimeUI
	{
		private   string _timer;
        private   string _timer1;
        private   string _timer2;
        private   string _timer3;
        private   string _timerLapse;
        private   string _status;
        private   string[] _timerItem;
        private   string _startTime;
        private   string _endTime;

        public MenuTimeUI() 
        {
            _timer = "Timer";
            _timer1 = "Timer1";
            _timer2 = "Timer2";
            _timer3 = "Timer3";
            _timerLapse = "Timer Lapse";
            _status = "Status";
            _timerItem = new string[] { "OFF", "ON" };
            _startTime = "Start Time";
            _endTime = "End Time";
        }
        /// <summary>
        /// The record has 10 fields: timer, timer 1 to 3, lapse, status, 2 on/off items, start,
        /// end. The properties below are declared in a different order, but the record order comes
        /// from this constructor alone.
        /// </summary>
        public MenuTimeUI(string Infor) 
        {
            string[] str = Infor.Split('$');
            int i = 0;
            // A record with nine fields falls back entirely to the English text.
            if (str.Length >= 10)
            {
                _timer = str[i++];
                _timer1 = str[i++];
                _timer2 = str[i++];
                _timer3 = str[i++];
                _timerLapse = str[i++];
                _status = str[i++];
                _timerItem = new string[] { str[i++], str[i++] };
                _startTime = str[i++];
                _endTime = str[i++];
            }
            else
            {
                _timer = "Timer";
                _timer1 = "Timer1";
                _timer2 = "Timer2";
                _timer3 = "Timer3";
                _timerLapse = "Timer Lapse";
                _status = "Status";
                _timerItem = new string[] { "OFF", "ON" };
                _startTime = "Start Time";
                _endTime = "End Time";
            }
        }

        public string Timer
        {
            get { return _timer; }
            set { _timer = value; }
        }
        public string Timer1
        {
            get { return _timer1; }
            set { _timer1 = value; }
        }
        public string Timer2
        {
            get { return _timer2; }
            set { _timer2 = value; }
        }
        public string Timer3
        {
            get { return _timer3; }
            set { _timer3 = value; }
        }
        public string TimerLapse
        {
            get { return _timerLapse; }
            set { _timerLapse = value; }
        }
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }
        public string StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        public string EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        public string[] TimerItem
        {
            get { return _timerItem; }
            set { _timerItem = value; }
        }
	}

	/// <summary>
	/// Labels for the main MMS settings. The properties are get-only, unlike the menu sections, so
	/// the text can only be set through a constructor.
	/// </summary>
	class MmsMmsUI
	{
		private   string _mmsTabName;
        private   string _mmsName;
        private   string  _onOffName;
        private   string[] _onOffItem;
        private   string  _modeName;
        private   string[]_modeItem;
        private   string _countryName;
        private   string _operatorName;
        private   string _pictureNum;
        
        public MmsMmsUI() 
        {
            _mmsTabName = "MMS";
            _mmsName = "Mms Setting";
            _onOffName = "MMS ON/OFF";
            _onOffItem = new string[] { "OFF", "ON" };
            _modeName = "MMS MODE";
            _modeItem = new string[] { "Manual", "Auto" };
            _countryName = "Country";
            _operatorName = "Operator";
            _pictureNum = "Picture No./day";
        }
        /// <summary>
        /// The record has 11 fields: tab caption, settings title, on/off caption, 2 items, mode
        /// caption, 2 items, country, operator, picture-count caption.
        /// </summary>
        public MmsMmsUI(string Infor) 
        {
            string[] str = Infor.Split('$');
            int i = 0;
            // Under 11 fields, every label, the tab caption included, takes its default.
            if (str.Length >= 11)
            {
                _mmsTabName = str[i++];
                _mmsName = str[i++];
                _onOffName = str[i++];
                _onOffItem = new string[] { str[i++], str[i++] };
                _modeName = str[i++];
                _modeItem = new string[] { str[i++], str[i++] };
                _countryName = str[i++];
                _operatorName = str[i++];
                _pictureNum = str[i++];
            }
            else
            {
                _mmsTabName = "MMS";
                _mmsName = "Mms Setting";
                _onOffName = "MMS ON/OFF";
                _onOffItem = new string[] { "OFF", "ON" };
                _modeName = "MMS MODE";
                _modeItem = new string[] { "Manual", "Auto" };
                _countryName = "Country";
                _operatorName = "Operator";
                _pictureNum = "Picture No./day";
            }
        }

        /// <summary>
        /// Read-only. To change a label at run time, build a new section and assign it to the
        /// matching LanguageUI field.
        /// </summary>
        public string MmsName
        {
            get { return _mmsName; }
        }
        public string OnOffName
        {
            get { return _onOffName; }
        }
        public string[] OnOffItem
        {
            get { return _onOffItem; }
        }
        public string ModeName
        {
            get { return _modeName; }
        }
        public string[] ModeItem
        {
            get { return _modeItem; }
        }
        public string CountryName
        {
            get { return _countryName; }
        }
        public string OperatorName
        {
            get { return _operatorName; }
        }
        public string PictureNum
        {
            get { return _pictureNum; }
        }
	}

	/// <summary>
	/// Labels for the MMS GPRS fields. The layout and defaults are the same as SmtpGprsUI, so one
	/// record text fits either slot.
	/// </summary>
	class MmsGprsUI
	{
		private   string _name;
        private   string _apn;
        private   string _account;
        private   string _password;

        public MmsGprsUI() 
        {
            _name = "Gprs Setting";
            _apn = "APN";
            _account = "Account";
            _password = "Password";
        }
        /// <summary>
        /// The record has 4 fields in order: title, APN, account, password. Fewer than 4 gives all
        /// defaults.
        /// </summary>
        public MmsGprsUI(string Infor) 
        {
            string[] str = Infor.Split('$');
            int i = 0;
            if (str.Length >= 4)
            {
                _name = str[i++];
                _apn = str[i++];
                _account = str[i++];
                _password = str[i++];
            }
            else
            {
                _name = "Gprs Setting";
                _apn = "APN";
                _account = "Account";
                _password = "Password";
            }
        }

        public string Name
        {
            get { return _name; }
        }
        public string APN
        {
            get { return _apn; }
        }
        public string Account
        {
            get { return _account; }
        }
        public string Password
        {
            get { return _password; }
        }
    }

	/// <summary>
	/// Labels for the MMS server fields, as a title followed by three field captions.
	/// </summary>
	class MmsServerUI
	{
        private   string _name;
        private   string _mmsc;
        private   string _ip;
        private   string _port;

        public MmsServerUI() 
        {
            _name = "Server Setting";
            _mmsc = "MMSC";
            _ip = "IP";
            _port = "PORT";
        }
        /// <summary>
        /// The record has 4 fields: title, MMSC, IP, port. It does not share a layout with
        /// SmtpServerUI, which needs five.
        /// </summary>
        public MmsServerUI(string Infor)
        {
            string[] str = Infor.Split('$');
            int i = 0;
            if (str.Length >= 4)
            {
                _name = str[i++];
                _mmsc = str[i++];
                _ip = str[i++];
                _port = str[i++];
            }
            else
            {
                _name = "Server Setting";
                _mmsc = "MMSC";
                _ip = "IP";
                _port = "PORT";
            }
        }

        public string Name
        {
            get { return _name; }
        }
        public string MMSC
        {
            get { return _mmsc; }
        }
        public string IP
        {
            get { return _ip; }
        }
        public string Port
        {
            get { return _port; }
        }
	}

	/// <summary>
	/// Labels for four phone number fields under one title.
	/// </summary>
	class MmsPhoneUI
	{
		private   string _name;
        private   string _phone1;
        private   string _phone2;
        private   string _phone3;
        private   string _phone4;

        public MmsPhoneUI()
        {
            _name = "Phone Setting";
            _phone1 = "Phone1";
            _phone2 = "Phone2";
            _phone3 = "Phone3";
            _phone4 = "Phone4";
        }
        /// <summary>
        /// The record has 5 fields: the title first, then phones 1 to 4 in order. With 4 fields or
        /// fewer, all five labels revert.
        /// </summary>
        public MmsPhoneUI(string Infor) 
        {
            string[] str = Infor.Split('$');
            int i = 0;
            if (str.Length >= 5)
            {
                _name = str[i++];
                _phone1 = str[i++];
                _phone2 = str[i++];
                _phone3 = str[i++];
                _phone4 = str[i++];
            }
            else
            {
                _name = "Phone Setting";
                _phone1 = "Phone1";
                _phone2 = "Phone2";
                _phone3 = "Phone3";
                _phone4 = "Phone4";
            }
        }

        public string Name
        {
            get { return _name; }
        }
        public string Phone1
        {
            get { return _phone1; }
        }
        public string Phone2
        {
            get { return _phone2; }
        }
        public string Phone3
        {
            get { return _phone3; }
        }
        public string Phone4
        {
            get { return _phone4; }
        }
	}

	/// <summary>
	/// Labels for four e-mail fields under one title. The layout matches SmtpEmailUI, so the same
	/// record text fits either slot.
	/// </summary>
	class MmsEmailUI
	{
		private   string _name;
        private   string _email1;
        private   string _email2;
        private   string _email3;
        private   string _email4;

        public MmsEmailUI() 
        {
            _name = "Email Setting";
            _email1 = "Email1";
            _email2 = "Email2";
            _email3 = "Email3";
            _email4 = "Email4";
        }
        /// <summary>
        /// The record has 5 fields: title, then e-mail 1 to 4. Any shortfall brings back all
        /// defaults.
        /// </summary>
        public MmsEmailUI(string Infor) 
        {
            string[] str = Infor.Split('$');
            int i = 0;
            if (str.Length >= 5)
            {
                _name = str[i++];
                _email1 = str[i++];
                _email2 = str[i++];
                _email3 = str[i++];
                _email4 = str[i++];
            }
            else
            {
                _name = "Email Setting";
                _email1 = "Email1";
                _email2 = "Email2";
                _email3 = "Email3";
                _email4 = "Email4";
            }
        }

        public string Name
        {
            get { return _name; }
        }
        public string Email1
        {
            get { return _email1; }
        }
        public string Email2
        {
            get { return _email2; }
        }
        public string Email3
        {
            get { return _email3; }
        }
        public string Email4
        {
            get { return _email4; }
        }
	}

	/// <summary>
	/// The SMTP counterpart of MmsMmsUI. It has the same 11-field layout and differs only in its
	/// SMTP default text.
	/// </summary>
	class SmtpSmtpUI
	{
		private string _smtpTabName;
        private string _smtpName;
        private string _onOffName;
        private string[] _onOffItem;
        private string _modeName;
        private string[] _modeItem;
        private string _countryName;
        private string _operatorName;
        private string _pictureNum;

        public SmtpSmtpUI() 
        {
            _smtpTabName = "SMTP";
            _smtpName = "SMTP Setting";
            _onOffName = "SMTP ON/OFF";
            _onOffItem = new string[] { "OFF", "ON" };
            _modeName = "SMTP MODE";
            _modeItem = new string[] { "Manual", "Auto" };
            _countryName = "Country";
            _operatorName = "Operator";
            _pictureNum = "Picture No./day";
        }
        /// <summary>
        /// Fields are read in the same order as MmsMmsUI: tab caption, title, on/off caption and 2
        /// items, mode caption and 2 items, country, operator, picture count.
        /// </summary>
        public SmtpSmtpUI(string Infor) 
        {
            string[] str = Infor.Split('$');
            int i = 0;
            if (str.Length >= 11)
            {
                _smtpTabName = str[i++];
                _smtpName = str[i++];
                _onOffName = str[i++];
                _onOffItem = new string[] { str[i++], str[i++] };
                _modeName = str[i++];
                _modeItem = new string[] { str[i++], str[i++] };
                _countryName = str[i++];
                _operatorName = str[i++];
                _pictureNum = str[i++];
            }
            else
            {
                _smtpTabName = "SMTP";
                _smtpName = "SMTP Setting";
                _onOffName = "SMTP ON/OFF";
                _onOffItem = new string[] { "OFF", "ON" };
                _modeName = "SMTP MODE";
                _modeItem = new string[] { "Manual", "Auto" };
                _countryName = "Country";
                _operatorName = "Operator";
                _pictureNum = "Picture No./day";
            }
        }

        public string SmtpName
        {
            get { return _smtpName; }
        }
        public string OnOffName
        {
            get { return _onOffName; }
        }
        public string[] OnOffItem
        {
            get { return _onOffItem; }
        }
        public string ModeName
        {
            get { return _modeName; }
        }
        public string[] ModeItem
        {
            get { return _modeItem; }
        }
        public string CountryName
        {
            get { return _countryName; }
        }
        public string OperatorName
        {
            get { return _operatorName; }
        }
        public string PictureNum
        {
            get { return _pictureNum; }
        }
	}

	/// <summary>
	/// Labels for the SMTP server fields: a title plus server, port, e-mail and password captions.
	/// </summary>
	class SmtpServerUI
	{
        private string _name;
        private string _server;
        private string _port;
        private string _email;
        private string _password;

        public SmtpServerUI() 
        {
            _name = "Server Setting";
            _server = "Server";
            _port = "Port";
            _email = "Email";
            _password = "Password";
        }
        /// <summary>
        /// The record has 5 fields in that order. A 4-field record written for MmsServerUI has too
        /// few, so this section falls back to defaults.
        /// </summary>
        public SmtpServerUI(string Infor) 
        {
            string[] str = Infor.Split('$');
            int i = 0;
            if (str.Length >= 5)
            {
                _name = str[i++];
                _server = str[i++];
                _port = str[i++];
                _email = str[i++];
                _password = str[i++];
            }
            else
            {
                _name = "Server Setting";
                _server = "Server";
                _port = "Port";
                _email = "Email";
                _password = "Password";
            }
        }

        public string Name
        {
            get { return _name; }
        }
        public string Server
        {
            get { return _server; }
        }
        public string Port
        {
            get { return _port; }
        }
        public string Email
        {
            get { return _email; }
        }
        public string Password
        {
            get { return _password; }
        }
	}

	/// <summary>
	/// Same 4-field layout and defaults as MmsGprsUI: title, APN, account, password.
	/// </summary>
	class SmtpGprsUI
	{
		private   string _name;
        private   string _apn;
        private   string _account;
        private   string _password;

        public SmtpGprsUI() 
        {
            _name = "Gprs Setting";
            _apn = "APN";
            _account = "Account";
            _password = "Password";
        } 
        /// <summary>
        /// Fewer than 4 fields gives the English defaults for all four labels.
        /// </summary>
        public SmtpGprsUI(string Infor) 
        {
            string[] str = Infor.Split('$');
            int i = 0;
            if (str.Length >= 4)
            {
                _name = str[i++];
                _apn = str[i++];
                _account = str[i++];
                _password = str[i++];
            }
            else
            {
                _name = "Gprs Setting";
                _apn = "APN";
                _account = "Account";
                _password = "Password";
            }
        }

        public string Name
        {
            get { return _name; }
        }
        public string APN
        {
            get { return _apn; }
        }
        public string Account
        {
            get { return _account; }
        }
        public string Password
        {
            get { return _password; }
        }
	}

	/// <summary>
	/// Same 5-field layout as MmsEmailUI: title, then e-mail 1 to 4.
	/// </summary>
	class SmtpEmailUI
	{
		private   string _name;
        private   string _email1;
        private   string _email2;
        private   string _email3;
        private   string _email4;

        public SmtpEmailUI() 
        {
            _name = "Email Setting";
            _email1 = "Email1";
            _email2 = "Email2";
            _email3 = "Email3";
            _email4 = "Email4";
        }
        public SmtpEmailUI(string Infor)
        {
            string[] str = Infor.Split('$');
            int i = 0;
            if (str.Length >= 5)
            {
                _name = str[i++];
                _email1 = str[i++];
                _email2 = str[i++];
                _email3 = str[i++];
                _email4 = str[i++];
            }
            else
            {
                _name = "Email Setting";
                _email1 = "Email1";
                _email2 = "Email2";
                _email3 = "Email3";
                _email4 = "Email4";
            }
        }

        public string Name
        {
            get { return _name; }
        }
        public string Email1
        {
            get { return _email1; }
        }
        public string Email2
        {
            get { return _email2; }
        }
        public string Email3
        {
            get { return _email3; }
        }
        public string Email4
        {
            get { return _email4; }
        }
	}

	/// <summary>
	/// Button captions and the window title string. Like the MMS and SMTP sections, these are
	/// read-only after construction.
	/// </summary>
	class ButtonUI
	{
		private   string _menu;
        private   string _mms;
        private   string _smtp;
        private   string _title;
        private   string _save;
        private   string _default;
        private   string _modify;
        private   string _about;
        private   string _load;

        public ButtonUI()
        {
            _menu = "Menu";
            _mms = "MMS";
            _smtp = "SMTP";
            _title = "Camera Parameter Setting";
            _save = "Save";
            _default = "Default";
            _modify = "Modify";
            _about = "About";
            _load = "Load";
        }
        /// <summary>
        /// The record has 9 fields in this order: menu, MMS, SMTP, title, save, default, modify,
        /// about, load. The title comes fourth, between the SMTP and save captions.
        /// </summary>
        public ButtonUI(string Infor)
        {
            string[] str = Infor.Split('$');
            int i = 0;
            // With 8 fields or fewer every caption, the title included, returns to its English
            // default.
            if (str.Length >= 9)
            {
                _menu = str[i++];
                _mms = str[i++];
                _smtp = str[i++];
                _title = str[i++];
                _save = str[i++];
                _default = str[i++];
                _modify = str[i++];
                _about = str[i++];
                _load = str[i++];
            }
            else
            {
                _menu = "Menu";
                _mms = "MMS";
                _smtp = "SMTP";
                _title = "Camera Parameter Setting";
                _save = "Save";
                _default = "Default";
                _modify = "Modify";
                _about = "About";
                _load = "Load";
            }
        }

        public string Menu
        {
            get { return _menu; }
        }
        public string Mms
        {
            get { return _mms; }
        }
        public string Smtp
        {
            get { return _smtp; }
        }
        public string Title
        {
            get { return _title; }
        }
        public string Save
        {
            get { return _save; }
        }
        public string Default
        {
            get { return _default; }
        }
        public string Modify
        {
            get { return _modify; }
        }
        public string About
        {
            get { return _about; }
        }
        public string Load
        {
            get { return _load; }
        }
	}
}
