// Stand-in for the fixed-point and string value types of the program's VarCom10 framework
// (not in this repository).
using System;
using System.Globalization;

namespace VarCom10
{
    public class VFixed
    {
        readonly decimal mValue;

        public VFixed(int value) { mValue = value; }
        public VFixed(decimal value) { mValue = value; }
        public VFixed(VFixed src) { mValue = src == null ? 0 : src.mValue; }

        public decimal ToDecimal() { return mValue; }

        public static implicit operator VFixed(int value) { return new VFixed(value); }

        public static bool operator <(VFixed a, VFixed b) { return a.mValue < b.mValue; }
        public static bool operator >(VFixed a, VFixed b) { return a.mValue > b.mValue; }

        /// <summary>The value with the given decimal places in the current culture.</summary>
        public string ToString(int places) { return mValue.ToString("F" + places, CultureInfo.CurrentCulture); }

        public override string ToString() { return mValue.ToString(CultureInfo.CurrentCulture); }

        /// <summary>Reads a number in the current culture; an empty or unreadable text gives 0.</summary>
        public static VFixed Parse(string text)
        {
            decimal d;
            return new VFixed(decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? d : 0m);
        }
    }

    public class VString
    {
        readonly string mValue;

        public VString(string value) { mValue = value ?? ""; }

        public int size() { return mValue.Length; }

        public override string ToString() { return mValue; }
    }
}
