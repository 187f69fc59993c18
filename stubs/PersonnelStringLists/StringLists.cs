// Stand-in for the program's PersonnelStringLists library (not in this repository): the German
// captions of the tax enums, the tax bracket and the federal states, as string lists. A list
// built with the empty entry starts with "" (no restriction / no selection), so entry i is
// value i-1; without it entry i is value i.
using System;
using System.Collections.Generic;
using System.Linq;
using PersonnelBosEEWrapper;
using PersonnelGlobalWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>Captions of an enum whose values run 0..n-1 in caption order.</summary>
    public abstract class EnumStringList<E> : TTntStringList where E : struct
    {
        readonly int mOffset;

        protected EnumStringList(bool withEmptyEntry, params string[] captions)
            : base(withEmptyEntry ? new[] { "" }.Concat(captions) : captions)
        {
            mOffset = withEmptyEntry ? 1 : 0;
        }

        /// <summary>The value of list entry <paramref name="index"/>.</summary>
        public E GetEnum(int index) { return (E)Enum.ToObject(typeof(E), index - mOffset); }

        /// <summary>The value shown with this caption; value 0 for an empty or unknown caption.</summary>
        public E GetEnum(string caption)
        {
            int index = caption == null ? -1 : Strings.IndexOf(caption);
            return GetEnum(index >= mOffset ? index : mOffset);
        }

        /// <summary>The list entry of the value.</summary>
        public int GetIndex(E value) { return Convert.ToInt32(value) + mOffset; }
    }

    public class ChurchTaxEnumStringList : EnumStringList<ChurchTaxEnum>
    {
        public ChurchTaxEnumStringList() : this(false) { }
        public ChurchTaxEnumStringList(bool withEmptyEntry)
            : base(withEmptyEntry, "kA", "ev - evangelisch", "rk - römisch-katholisch", "ak - altkatholisch", "fr - freireligiös", "keine Kirchensteuer") { }
    }

    public class TaxacationEnumStringList : EnumStringList<TaxacationEnum>
    {
        public TaxacationEnumStringList() : this(false) { }
        public TaxacationEnumStringList(bool withEmptyEntry)
            : base(withEmptyEntry, "kA", "unbeschränkt", "beschränkt", "Grenzpendler", "Schweiz") { }
    }

    public class PAYETaxFindingsEnumStringList : EnumStringList<PAYETaxFindingsEnum>
    {
        public PAYETaxFindingsEnumStringList() : this(false) { }
        public PAYETaxFindingsEnumStringList(bool withEmptyEntry)
            : base(withEmptyEntry, "kA", "allgemeine Tabelle", "besondere Tabelle") { }
    }

    public class IncomeTaxReturnYYEnumStringList : EnumStringList<IncomeTaxReturnYYEnum>
    {
        public IncomeTaxReturnYYEnumStringList() : this(false) { }
        public IncomeTaxReturnYYEnumStringList(bool withEmptyEntry)
            : base(withEmptyEntry, "kein Jahresausgleich", "Jahresausgleich durch Arbeitgeber", "permanenter Jahresausgleich") { }
    }

    public class DevRedHHBenfGrpEnumStringList : EnumStringList<DevRedHHBenfGrpEnum>
    {
        public DevRedHHBenfGrpEnumStringList() : this(false) { }
        public DevRedHHBenfGrpEnumStringList(bool withEmptyEntry)
            : base(withEmptyEntry, "kA", "Gruppe 1", "Gruppe 2", "Gruppe 3") { }
    }

    public class DevRedHHBenfRateEnumStringList : EnumStringList<DevRedHHBenfRateEnum>
    {
        public DevRedHHBenfRateEnumStringList() : this(false) { }
        public DevRedHHBenfRateEnumStringList(bool withEmptyEntry)
            : base(withEmptyEntry, "kA", "Regelsatz", "ermäßigter Satz") { }
    }

    public class EvaluationTargetOfPaymentEnumStringList : EnumStringList<EvaluationTargetOfPaymentEnum>
    {
        public EvaluationTargetOfPaymentEnumStringList() : this(false) { }
        public EvaluationTargetOfPaymentEnumStringList(bool withEmptyEntry)
            : base(withEmptyEntry, "kA", "Lohnsteuerbescheinigung", "Sonderauswertung") { }
    }

    /// <summary>The "Status" filter; no empty entry, its first value already means "no choice".</summary>
    public class ListDisplayOfEmployeeEnumStringList : EnumStringList<ListDisplayOfEmployeeEnum>
    {
        public ListDisplayOfEmployeeEnumStringList()
            : base(false, "ohne Ausgetretene zum Stichtag", "alle Mitarbeiter") { }
    }

    /// <summary>Steuerklasse: entry i is bracket i ("kA", "1" ... "6"), after the empty entry if any.</summary>
    public class TaxBracketStringList : TTntStringList
    {
        static readonly string[] sCaptions = { "kA", "1", "2", "3", "4", "5", "6" };

        public TaxBracketStringList() : this(false) { }

        public TaxBracketStringList(bool withEmptyEntry)
            : base(withEmptyEntry ? new[] { "" }.Concat(sCaptions) : sCaptions) { }
    }

    /// <summary>
    /// The federal states valid at the valid date (today when empty), entry 0 empty when asked
    /// for. The store keeps one recorded version of each state, so the effective date selects
    /// nothing. The list owns both dates and disposes them.
    /// </summary>
    public class FederalStateStringList : TTntStringList
    {
        readonly List<FederalState> mStates;
        readonly int mOffset;

        public FederalStateStringList(bool withEmptyEntry, VDate effective, VDate valid)
        {
            try
            {
                mStates = FederalState.GetFederalStates(effective, valid);
            }
            finally
            {
                if (effective != null) effective.Dispose();
                if (valid != null) valid.Dispose();
            }
            mOffset = withEmptyEntry ? 1 : 0;
            if (withEmptyEntry) Strings.Add("");
            Strings.AddRange(mStates.Select(s => s.GetName()));
        }

        /// <summary>A new FederalState the caller owns for entry <paramref name="index"/>; VException for the empty entry or an index outside the list.</summary>
        public void GetFederalState(ref FederalState state, int index)
        {
            int i = index - mOffset;
            if (i < 0 || i >= mStates.Count)
                throw new VException("FederalStateStringList", "Kein Bundesland an Position " + index, 0);
            state = new FederalState(mStates[i]);
        }

        /// <summary>The entry of the state with this object id; -1 when it is not in the list.</summary>
        public int GetIndex(string oid)
        {
            int i = mStates.FindIndex(s => s.GetObjectID() == oid);
            return i < 0 ? -1 : i + mOffset;
        }
    }
}
