/*
 * Gives names to the MMS block's fields. Each property passes a fixed index to BlockData's
 * GetField and SetField, and those indexes alone decide where a value lands in GetData's output
 * and what SetData reads back.
 */
using System;

namespace MMSCONFIG
{
    /// <summary>
    /// The MMS block of the parameter file: 15 fields of 64 ints (960), in the order below.
    /// </summary>
    public class MmsData : BlockData
    {
        /// <summary>
        /// The count makes GetData return 960 ints and SetData refuse any other length; field n
        /// fills ints n*64 to n*64+63, so Phone1, index 7, sits at 448 to 511.
        /// </summary>
        public MmsData() : base(15)
        {
        }

        public int[] GSM
        {
            // Getters return the field's own array, so writing into it changes the block without
            // the setter; the setter stores a new copy, so later changes to the passed array don't
            // reach the block.
            get { return GetField(0); }
            set { SetField(0, value); }
        }
        public int[] APN
        {
            get { return GetField(1); }
            set { SetField(1, value); }
        }
        public int[] Account
        {
            get { return GetField(2); }
            set { SetField(2, value); }
        }
        public int[] MMSC
        {
            get { return GetField(3); }
            set { SetField(3, value); }
        }
        public int[] Password
        {
            get { return GetField(4); }
            set { SetField(4, value); }
        }
        public int[] IP
        {
            get { return GetField(5); }
            set { SetField(5, value); }
        }
        public int[] Port
        {
            get { return GetField(6); }
            set { SetField(6, value); }
        }
        public int[] Phone1
        {
            get { return GetField(7); }
            set { SetField(7, value); }
        }
        public int[] Phone2
        {
            get { return GetField(8); }
            set { SetField(8, value); }
        }
        public int[] Phone3
        {
            get { return GetField(9); }
            set { SetField(9, value); }
        }
        public int[] Phone4
        {
            get { return GetField(10); }
            set { SetField(10, value); }
        }
        public int[] Email1
        {
            get { return GetField(11); }
            set { SetField(11, value); }
        }
        public int[] Email2
        {
            get { return GetField(12); }
            set { SetField(12, value); }
        }
        public int[] Email3
        {
            get { return GetField(13); }
            set { SetField(13, value); }
        }
        public int[] Email4
        {
            get { return GetField(14); }
            set { SetField(14, value); }
        }
    }
}
