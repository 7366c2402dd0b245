using System;

namespace MMSCONFIG
{
    /// <summary>
    /// The camera block of the parameter file: 80 ints, one byte each in the file. The fields
    /// stand in the order SaveToMenuFile sets them and take the first 64 ints; the rest stay zero.
    /// </summary>
    public class CameraData
    {
        public const int DATA_LENGTH = 80;

        private const int MODE = 0;
        private const int CAMERA_RESOLUTION = 1;
        private const int INTERVAL = 2;
        private const int MULTI = 3;
        private const int ISO_OFFSET = 4;
        private const int CAMERA_ID = 5;            // 8 characters
        private const int CAMERA_ID_LENGTH = 8;
        private const int VIDEO_RESOLUTION = 13;
        private const int VIDEO_LENGTH = 14;
        private const int VOICE = 15;
        private const int DATE_TIME = 16;           // year - 2000, month, day, hour, minute, second
        private const int DATE_TIME_LENGTH = 6;
        private const int DATE_FORMAT = 22;
        private const int DISTANCE = 23;
        private const int LANGUAGE = 24;
        private const int TIMER1 = 25;              // 7 each
        private const int TIMER2 = 32;
        private const int TIMER3 = 39;
        private const int TIMER_LENGTH = 7;
        private const int TIMER_LAPSE = 46;         // 12
        private const int TIMER_LAPSE_LENGTH = 12;
        private const int TV_MODE = 58;
        private const int PASSWORD_SWITCH = 59;
        private const int PASSWORD_INFOR = 60;      // 4
        private const int PASSWORD_LENGTH = 4;

        private int[] _Data;

        public CameraData()
        {
            _Data = new int[DATA_LENGTH];
        }

        public int Mode
        {
            get { return _Data[MODE]; }
            set { _Data[MODE] = value; }
        }
        public int CameraResolution
        {
            get { return _Data[CAMERA_RESOLUTION]; }
            set { _Data[CAMERA_RESOLUTION] = value; }
        }
        public int Interval
        {
            get { return _Data[INTERVAL]; }
            set { _Data[INTERVAL] = value; }
        }
        public int Multi
        {
            get { return _Data[MULTI]; }
            set { _Data[MULTI] = value; }
        }
        public int ISO
        {
            get { return _Data[ISO_OFFSET]; }
            set { _Data[ISO_OFFSET] = value; }
        }

        /// <summary>
        /// Up to 8 character codes. Reading gives back the characters stored, up to the first zero,
        /// so a block without an ID reads as an empty array.
        /// </summary>
        public int[] CameraID
        {
            get
            {
                int n = 0;
                while (n < CAMERA_ID_LENGTH && _Data[CAMERA_ID + n] != 0)
                {
                    n++;
                }
                return GetField(CAMERA_ID, n);
            }
            set { SetField(CAMERA_ID, CAMERA_ID_LENGTH, value); }
        }

        public int VideoResolution
        {
            get { return _Data[VIDEO_RESOLUTION]; }
            set { _Data[VIDEO_RESOLUTION] = value; }
        }
        public int VideoLength
        {
            get { return _Data[VIDEO_LENGTH]; }
            set { _Data[VIDEO_LENGTH] = value; }
        }
        public int Voice
        {
            get { return _Data[VOICE]; }
            set { _Data[VOICE] = value; }
        }
        public int DateFormat
        {
            get { return _Data[DATE_FORMAT]; }
            set { _Data[DATE_FORMAT] = value; }
        }
        public int Distance
        {
            get { return _Data[DISTANCE]; }
            set { _Data[DISTANCE] = value; }
        }
        public int Language
        {
            get { return _Data[LANGUAGE]; }
            set { _Data[LANGUAGE] = value; }
        }
        public int[] Timer1
        {
            get { return GetField(TIMER1, TIMER_LENGTH); }
            set { SetField(TIMER1, TIMER_LENGTH, value); }
        }
        public int[] Timer2
        {
            get { return GetField(TIMER2, TIMER_LENGTH); }
            set { SetField(TIMER2, TIMER_LENGTH, value); }
        }
        public int[] Timer3
        {
            get { return GetField(TIMER3, TIMER_LENGTH); }
            set { SetField(TIMER3, TIMER_LENGTH, value); }
        }
        public int[] TimerLapse
        {
            get { return GetField(TIMER_LAPSE, TIMER_LAPSE_LENGTH); }
            set { SetField(TIMER_LAPSE, TIMER_LAPSE_LENGTH, value); }
        }
        public int TVMode
        {
            get { return _Data[TV_MODE]; }
            set { _Data[TV_MODE] = value; }
        }
        public int PasswordSwitch
        {
            get { return _Data[PASSWORD_SWITCH]; }
            set { _Data[PASSWORD_SWITCH] = value; }
        }
        public int[] PasswordInfor
        {
            get { return GetField(PASSWORD_INFOR, PASSWORD_LENGTH); }
            set { SetField(PASSWORD_INFOR, PASSWORD_LENGTH, value); }
        }

        /// <summary>
        /// Takes year - 2000, month, day, hour, minute and second, as MyselfClass.GetSystemDateTime
        /// gives them.
        /// </summary>
        public void SetDateTime(int[] dateTime)
        {
            SetField(DATE_TIME, DATE_TIME_LENGTH, dateTime);
        }

        public int[] GetData()
        {
            return (int[])_Data.Clone();
        }

        /// <summary>
        /// Takes back what GetData gave. A block of another size is refused and changes nothing.
        /// </summary>
        public bool SetData(int[] data)
        {
            if (data == null || data.Length != DATA_LENGTH)
            {
                return false;
            }
            Array.Copy(data, _Data, DATA_LENGTH);
            return true;
        }

        private int[] GetField(int offset, int length)
        {
            int[] field = new int[length];
            Array.Copy(_Data, offset, field, 0, length);
            return field;
        }

        /// <summary>
        /// A longer value is cut to the field; a shorter one leaves zeros behind it.
        /// </summary>
        private void SetField(int offset, int length, int[] value)
        {
            Array.Clear(_Data, offset, length);
            Array.Copy(value, 0, _Data, offset, Math.Min(value.Length, length));
        }
    }
}
