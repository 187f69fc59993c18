// Stand-in for the program's BaseWrapper library (not in this repository): the interface the
// document framework saves a business object through, and the error entries a business object
// collects (shown on the error tab).
using System;

namespace BaseWrapper
{
    public interface IBoInterface
    {
        bool IsNew();

        void Save();
    }

    /// <summary>One value a business object could not take: the field, the value and a German text.</summary>
    public class Error : IDisposable
    {
        readonly string mField;
        readonly string mValue;
        readonly string mText;

        public Error(string field, string value, string text)
        {
            mField = field ?? "";
            mValue = value ?? "";
            mText = text ?? "";
        }

        public string GetField() { return mField; }

        public string GetValue() { return mValue; }

        public string GetText() { return mText; }

        /// <summary>An error holds only strings: nothing to release.</summary>
        public void Dispose() { }

        public override string ToString() { return mField + " '" + mValue + "': " + mText; }
    }
}
