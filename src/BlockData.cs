using System;

namespace MMSCONFIG
{
    /// <summary>
    /// A block of the parameter file made of fields of 64 ints each, in a fixed order. MmsData
    /// holds 15 of them (960 ints) and SmtpData 12 (768 ints).
    /// </summary>
    public abstract class BlockData
    {
        public const int FIELD_LENGTH = 64;

        private int[][] _Field;

        protected BlockData(int fieldCount)
        {
            _Field = new int[fieldCount][];
            for (int i = 0; i < fieldCount; i++)
            {
                _Field[i] = new int[FIELD_LENGTH];
            }
        }

        protected int[] GetField(int index)
        {
            return _Field[index];
        }

        /// <summary>
        /// A longer value is cut to 64 ints; a shorter one leaves zeros behind it.
        /// </summary>
        protected void SetField(int index, int[] value)
        {
            int[] field = new int[FIELD_LENGTH];
            Array.Copy(value, field, Math.Min(value.Length, FIELD_LENGTH));
            _Field[index] = field;
        }

        public int[] GetData()
        {
            int[] data = new int[_Field.Length * FIELD_LENGTH];
            for (int i = 0; i < _Field.Length; i++)
            {
                Array.Copy(_Field[i], 0, data, i * FIELD_LENGTH, FIELD_LENGTH);
            }
            return data;
        }

        /// <summary>
        /// Takes back exactly what GetData gave. A block of another size is refused and changes
        /// nothing.
        /// </summary>
        public bool SetData(int[] data)
        {
            if (data == null || data.Length != _Field.Length * FIELD_LENGTH)
            {
                return false;
            }
            for (int i = 0; i < _Field.Length; i++)
            {
                Array.Copy(data, i * FIELD_LENGTH, _Field[i], 0, FIELD_LENGTH);
            }
            return true;
        }
    }
}
