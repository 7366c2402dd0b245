using System;
using System.Collections.Generic;

namespace MMSCONFIG
{
    /// <summary>
    /// A country and its operators, kept in the order they were added. Lists of countries sort by
    /// country name, so a combo filled from a sorted list keeps the list's positions.
    /// </summary>
    public abstract class CounturyData<T> : IComparable
    {
        private string _CountryName;
        private List<T> _Operator;

        protected CounturyData(string countryName)
        {
            _CountryName = countryName;
            _Operator = new List<T>();
        }

        public string CountryName
        {
            get { return _CountryName; }
            set { _CountryName = value; }
        }

        public int Count
        {
            get { return _Operator.Count; }
        }

        public void Add(T data)
        {
            _Operator.Add(data);
        }

        /// <summary>
        /// Matches by reference; only the first occurrence goes.
        /// </summary>
        public bool Remove(T data)
        {
            return _Operator.Remove(data);
        }

        /// <summary>
        /// Position n of the returned names is GetOperatorData(n).
        /// </summary>
        public string[] GetOperatorName()
        {
            return _Operator.ConvertAll(NameOf).ToArray();
        }

        public T GetOperatorData(int index)
        {
            return _Operator[index];
        }

        public int CompareTo(object obj)
        {
            return string.Compare(_CountryName, ((CounturyData<T>)obj)._CountryName, StringComparison.CurrentCulture);
        }

        protected abstract string NameOf(T data);
    }

    public class MmscCounturyData : CounturyData<MmscOperatorData>
    {
        public MmscCounturyData(string countryName) : base(countryName)
        {
        }

        protected override string NameOf(MmscOperatorData data)
        {
            return data.OperatorName;
        }
    }

    public class SmtpCounturyData : CounturyData<SmtpOperatorData>
    {
        public SmtpCounturyData(string countryName) : base(countryName)
        {
        }

        protected override string NameOf(SmtpOperatorData data)
        {
            return data.Operator;
        }
    }
}
