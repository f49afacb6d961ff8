// Stand-in for the parts of the Csla library that OblaLia.Library calls (SmartDate and SafeDataReader).
// No registry here serves Csla; this is written from the library's own calls.
using System;
using System.Data;

namespace Csla
{
    /// <summary>A date that may be empty; an empty date reads as DateTime.MinValue when EmptyIsMin, else DateTime.MaxValue.</summary>
    public class SmartDate
    {
        private readonly DateTime? _date;

        public SmartDate() : this(true)
        {
        }

        public SmartDate(bool emptyIsMin)
        {
            EmptyIsMin = emptyIsMin;
        }

        public SmartDate(DateTime date, bool emptyIsMin)
        {
            _date = date;
            EmptyIsMin = emptyIsMin;
        }

        public bool EmptyIsMin { get; private set; }

        public DateTime Date
        {
            get { return _date ?? (EmptyIsMin ? DateTime.MinValue : DateTime.MaxValue); }
        }
    }
}

namespace Csla.Data
{
    /// <summary>Wraps an IDataReader; a DBNull reads as an empty SmartDate.</summary>
    public class SafeDataReader : IDisposable
    {
        private readonly IDataReader _dataReader;

        public SafeDataReader(IDataReader dataReader)
        {
            _dataReader = dataReader;
        }

        public bool Read()
        {
            return _dataReader.Read();
        }

        public SmartDate GetSmartDate(string name, bool minIsEmpty, DateTimeKind kind)
        {
            int i = _dataReader.GetOrdinal(name);
            if (_dataReader.IsDBNull(i))
            {
                return new SmartDate(minIsEmpty);
            }
            return new SmartDate(DateTime.SpecifyKind(_dataReader.GetDateTime(i), kind), minIsEmpty);
        }

        public void Dispose()
        {
            _dataReader.Dispose();
        }
    }
}
