/*
 * Gives names to the SMTP block's twelve fields, each property reaching one BlockData field by a
 * fixed index that sets its place in GetData's output.
 */
using System;

namespace MMSCONFIG
{
    /// <summary>
    /// The SMTP block of the parameter file: 12 fields of 64 ints (768), in the order below.
    /// </summary>
    public class SmtpData : BlockData
    {
        /// <summary>
        /// With 12 fields GetData returns 768 ints and SetData refuses other lengths; SmtpPort,
        /// index 5, covers ints 320 to 383.
        /// </summary>
        public SmtpData() : base(12)
        {
        }

        public int[] GSM
        {
            // The getter hands out the live field array, so edits to it reach the block; the
            // setter copies, so the passed array stays detached.
            get { return GetField(0); }
            set { SetField(0, value); }
        }
        public int[] GprsAPN
        {
            get { return GetField(1); }
            set { SetField(1, value); }
        }
        public int[] GprsAccount
        {
            get { return GetField(2); }
            set { SetField(2, value); }
        }
        public int[] GprsPassword
        {
            get { return GetField(3); }
            set { SetField(3, value); }
        }
        public int[] SmtpServer
        {
            get { return GetField(4); }
            set { SetField(4, value); }
        }
        public int[] SmtpPort
        {
            get { return GetField(5); }
            set { SetField(5, value); }
        }
        public int[] SendEmail
        {
            get { return GetField(6); }
            set { SetField(6, value); }
        }
        public int[] SendEmailPassword
        {
            get { return GetField(7); }
            set { SetField(7, value); }
        }
        /// <summary>
        /// The four recipient addresses take indexes 8 to 11, ints 512 to 767, the end of the
        /// block.
        /// </summary>
        public int[] SmtpEmail1
        {
            get { return GetField(8); }
            set { SetField(8, value); }
        }
        public int[] SmtpEmail2
        {
            get { return GetField(9); }
            set { SetField(9, value); }
        }
        public int[] SmtpEmail3
        {
            get { return GetField(10); }
            set { SetField(10, value); }
        }
        public int[] SmtpEmail4
        {
            get { return GetField(11); }
            set { SetField(11, value); }
        }
    }
}
