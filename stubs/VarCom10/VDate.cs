// Stand-in for the date type of the program's VarCom10 framework (not in this repository):
// a date of day precision, or empty.
using System;
using System.Globalization;

namespace VarCom10
{
    public class VDate : IDisposable
    {
        DateTime? mValue;

        public VDate() { }

        public VDate(VDate src) { if (src != null) mValue = src.mValue; }

        /// <summary>The month counts from 0 (January).</summary>
        public VDate(int day, int month, int year) { mValue = new DateTime(year, month + 1, day); }

        public VDate(DateTime value) { mValue = value.Date; }

        /// <summary>31.12.9999, a fresh instance on every call.</summary>
        public static VDate MAXDATE { get { return new VDate(31, 11, 9999); } }

        public static VDate Today() { return new VDate(DateTime.Today); }

        public bool IsEmpty() { return mValue == null; }

        public bool IsMax() { return mValue == DateTime.MaxValue.Date; }

        public DateTime GetDateTime() { return mValue ?? DateTime.MinValue; }

        public int GetYear() { return GetDateTime().Year; }

        public VDate AddDays(int days) { return mValue == null ? new VDate() : new VDate(mValue.Value.AddDays(days)); }

        public void Assign(VDate src) { mValue = src == null ? null : src.mValue; }

        public void Dispose() { }

        /// <summary>Reads "dd.MM.yyyy" (also "d.M.yyyy" or ISO); an empty or unreadable text gives an empty date.</summary>
        public static VDate Parse(string text)
        {
            DateTime d;
            if (!string.IsNullOrWhiteSpace(text) && DateTime.TryParseExact(text.Trim(), new[] { "dd.MM.yyyy", "d.M.yyyy", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return new VDate(d);
            return new VDate();
        }

        public override string ToString() { return mValue == null ? "" : mValue.Value.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture); }

        // An empty date sorts before every other date.
        static int Compare(VDate a, VDate b) { return Nullable.Compare(a.mValue, b.mValue); }

        public bool op_Equality(VDate other) { return this == other; }

        public static bool operator ==(VDate a, VDate b)
        {
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) return ReferenceEquals(a, b);
            return a.mValue == b.mValue;
        }

        public static bool operator !=(VDate a, VDate b) { return !(a == b); }
        public static bool operator <(VDate a, VDate b) { return Compare(a, b) < 0; }
        public static bool operator >(VDate a, VDate b) { return Compare(a, b) > 0; }
        public static bool operator <=(VDate a, VDate b) { return Compare(a, b) <= 0; }
        public static bool operator >=(VDate a, VDate b) { return Compare(a, b) >= 0; }

        public override bool Equals(object obj) { return this == obj as VDate; }
        public override int GetHashCode() { return mValue.GetHashCode(); }
    }
}
