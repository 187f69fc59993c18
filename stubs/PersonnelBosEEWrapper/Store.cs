// Stand-in for the program's server behind the business-object wrappers (not in this
// repository): one in-memory store, loaded once from the data file (stubs/data/veetax.xml,
// copied to <output>/data/veetax.xml); changes stay in memory until Reset.
//
// Time axes of a tax record version: valid period [ValidFrom, ValidUntil] and effective period
// [EffectiveFrom, EffectiveUntil], both with inclusive days; EffectiveUntil = MAXDATE means "in
// force now". ValidUntil is not stored: it is the day before the next valid-from among the
// versions in force at the same time (MAXDATE for the last). The master data (communities, tax
// offices, federal states, employee master) has one recorded version each, with an optional
// validity.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using BaseWrapper;
using PersonnelGlobalWrapper;
using VarCom10;

namespace PersonnelBosEEWrapper
{
    public static class Store
    {
        /// <summary>The data file: the environment variable VEETAX_DATA, else data/veetax.xml beside this assembly. Takes effect at the next load (see Reset).</summary>
        public static string DataFile = DefaultDataFile();

        static StoreData sData;

        /// <summary>Drops the loaded data and every change; the next access loads DataFile again.</summary>
        public static void Reset() { sData = null; }

        internal static StoreData Data
        {
            get
            {
                if (sData == null) sData = StoreData.Load(DataFile);
                return sData;
            }
        }

        static string DefaultDataFile()
        {
            string file = Environment.GetEnvironmentVariable("VEETAX_DATA");
            if (!string.IsNullOrEmpty(file)) return file;
            // CodeBase is where the assembly was loaded from, also when a test runner shadow-copies it.
            string assembly = new Uri(typeof(Store).Assembly.CodeBase).LocalPath;
            return Path.Combine(Path.GetDirectoryName(assembly), "data", "veetax.xml");
        }

        internal static VDate DayOrToday(VDate day) { return day == null || day.IsEmpty() ? VDate.Today() : day; }

        /// <summary>Is the day (today when empty) inside [from, until]? An empty bound is open.</summary>
        internal static bool IsWithin(VDate day, VDate from, VDate until)
        {
            day = DayOrToday(day);
            return (from.IsEmpty() || from <= day) && (until.IsEmpty() || day <= until);
        }
    }

    /// <summary>One stored version of an employee's tax record.</summary>
    internal class TaxVersion
    {
        internal string Oid;
        internal VDate ValidFrom;
        internal VDate EffectiveFrom;
        internal VDate EffectiveUntil;
        internal Tax Tax;

        internal bool IsInForce(VDate at) { return EffectiveFrom <= at && at <= EffectiveUntil; }
    }

    internal class StoreData
    {
        internal string MaxHitsForCallback;
        internal readonly List<Company> Companies = new List<Company>();
        internal readonly List<EmployeeShort> Employees = new List<EmployeeShort>();
        internal readonly List<Community> Communities = new List<Community>();
        internal readonly List<TaxOffice> TaxOffices = new List<TaxOffice>();
        internal readonly List<FederalState> FederalStates = new List<FederalState>();
        readonly List<TaxVersion> mVersions = new List<TaxVersion>();
        readonly Dictionary<string, XElement> mMigrations = new Dictionary<string, XElement>();

        // ---- Loading -------------------------------------------------------------------------

        internal static StoreData Load(string file)
        {
            XElement current = null;
            try
            {
                XElement root = XDocument.Load(file).Root;
                StoreData data = new StoreData();
                XElement options = root.Element("options");
                data.MaxHitsForCallback = options == null ? null : (string)options.Attribute("maxHitsForCallback");
                foreach (XElement e in Children(root, "companies", "company"))
                    data.Companies.Add(new Company(Text(current = e, "oid"), Text(e, "name")));
                foreach (XElement e in Children(root, "communities", "community"))
                    data.Communities.Add(new Community(Text(current = e, "oid"), Text(e, "ags"), Text(e, "name"), Date(e, "validFrom"), Date(e, "validUntil")));
                foreach (XElement e in Children(root, "taxOffices", "taxOffice"))
                    data.TaxOffices.Add(new TaxOffice(Text(current = e, "oid"), Text(e, "number"), Text(e, "name"), Date(e, "validFrom"), Date(e, "validUntil")));
                foreach (XElement e in Children(root, "federalStates", "federalState"))
                    data.FederalStates.Add(new FederalState(Text(current = e, "oid"), Text(e, "name"), Date(e, "validFrom"), Date(e, "validUntil")));
                foreach (XElement e in Children(root, "employees", "employee"))
                {
                    current = e;
                    string oid = Text(e, "oid");
                    EmployeeShort employee = new EmployeeShort(oid, int.Parse(Text(e, "pnr")), Text(e, "surname"), Text(e, "firstname"),
                        Text(e, "company"), Date(e, "entry"), Date(e, "withdrawal"), Date(e, "journalizedUntil"));
                    employee.mOidPredecessor = Text(e, "predecessor");
                    employee.mEtinNumber = Text(e, "etin");
                    XElement attributes = e.Element("attributes");
                    if (attributes != null)
                        foreach (XAttribute a in attributes.Attributes()) employee.SetAttribute(a.Name.LocalName, a.Value);
                    data.Employees.Add(employee);
                    foreach (XElement v in e.Elements("version")) data.mVersions.Add(ReadVersion(current = v, oid));
                    if (e.Element("migration") != null) data.mMigrations[oid] = e.Element("migration");
                }
                return data;
            }
            catch (Exception ex)
            {
                string where = current == null ? "" : " bei " + current.ToString(SaveOptions.DisableFormatting).Split('>')[0] + ">";
                throw new VException("Store", "Datendatei '" + file + "' kann nicht gelesen werden: " + ex.Message + where, 0);
            }
        }

        static readonly string[] sVersionAttributes = { "validFrom", "effectiveFrom", "effectiveUntil" };

        /// <summary>A version element: its dates, and the tax fields named as the Tax getters without "Get".</summary>
        static TaxVersion ReadVersion(XElement e, string oid)
        {
            TaxVersion version = new TaxVersion { Oid = oid, ValidFrom = Date(e, "validFrom"), EffectiveFrom = Date(e, "effectiveFrom"), EffectiveUntil = Date(e, "effectiveUntil"), Tax = new Tax() };
            if (version.ValidFrom.IsEmpty() || version.EffectiveFrom.IsEmpty()) throw new FormatException("validFrom und effectiveFrom sind Pflicht");
            if (version.EffectiveUntil.IsEmpty()) version.EffectiveUntil = VDate.MAXDATE;
            foreach (XAttribute a in e.Attributes().Where(a => !sVersionAttributes.Contains(a.Name.LocalName)))
                version.Tax.SetFromText(a.Name.LocalName, a.Value);
            version.Tax.SetOidEmployee(oid);
            return version;
        }

        static IEnumerable<XElement> Children(XElement root, string list, string item)
        {
            XElement parent = root.Element(list);
            return parent == null ? Enumerable.Empty<XElement>() : parent.Elements(item);
        }

        static string Text(XElement e, string attribute) { return ((string)e.Attribute(attribute) ?? "").Trim(); }

        static VDate Date(XElement e, string attribute)
        {
            string text = Text(e, attribute);
            VDate date = VDate.Parse(text);
            if (date.IsEmpty() && text.Length > 0) throw new FormatException("Datum '" + text + "' ungültig");
            return date;
        }

        // ---- Queries -------------------------------------------------------------------------

        internal EmployeeShort GetEmployee(string oid) { return Employees.FirstOrDefault(e => e.GetObjectID() == oid); }

        /// <summary>The versions of the employee in force at the day, by valid-from.</summary>
        List<TaxVersion> InForce(string oid, VDate at)
        {
            return mVersions.Where(v => v.Oid == oid && v.IsInForce(at)).OrderBy(v => v.ValidFrom.GetDateTime()).ToList();
        }

        /// <summary>The day before the next valid-from among the versions in force at the day, MAXDATE for the last.</summary>
        VDate ValidUntil(TaxVersion version, VDate at)
        {
            TaxVersion next = InForce(version.Oid, at).FirstOrDefault(v => v.ValidFrom > version.ValidFrom);
            return next == null ? VDate.MAXDATE : next.ValidFrom.AddDays(-1);
        }

        /// <summary>The version as a record, its valid-until as it stood at the day.</summary>
        EETax ToEETax(TaxVersion version, VDate at)
        {
            return new EETax(GetEmployee(version.Oid), version.Tax, version.ValidFrom, ValidUntil(version, at), version.EffectiveFrom, version.EffectiveUntil);
        }

        /// <summary>For every employee with a tax record that passes any filter (no filter = all): its active record.</summary>
        internal List<EETax> GetActive(List<EETaxFilter> filters)
        {
            List<EETax> rows = new List<EETax>();
            foreach (EmployeeShort employee in Employees)
            {
                TaxVersion active = InForce(employee.GetObjectID(), VDate.MAXDATE).LastOrDefault();
                if (active == null) continue;
                if (filters == null || filters.Count == 0 || filters.Any(f => f.Matches(employee, active.Tax)))
                    rows.Add(ToEETax(active, VDate.MAXDATE));
            }
            return rows;
        }

        internal List<EETax> GetActiveEffectiveHistory(IEnumerable<string> oids)
        {
            return oids.SelectMany(oid => InForce(oid, VDate.MAXDATE)).Select(v => ToEETax(v, VDate.MAXDATE)).ToList();
        }

        internal List<EETax> GetAllHistory(IEnumerable<string> oids)
        {
            return oids.SelectMany(oid => mVersions.Where(v => v.Oid == oid).OrderBy(v => v.ValidFrom.GetDateTime()).ThenBy(v => v.EffectiveFrom.GetDateTime()))
                .Select(v => ToEETax(v, v.EffectiveUntil)).ToList();
        }

        internal List<EETax> GetEffectiveHistory(string oid, VDate at)
        {
            VDate day = Store.DayOrToday(at);
            return InForce(oid, day).Select(v => ToEETax(v, day)).ToList();
        }

        /// <summary>The employee and all its predecessors and successors (transitively), by entry date.</summary>
        internal List<string> GetLinkedOids(string oid)
        {
            List<EmployeeShort> linked = new List<EmployeeShort>();
            Queue<string> todo = new Queue<string>(new[] { oid });
            while (todo.Count > 0)
            {
                string next = todo.Dequeue();
                EmployeeShort employee = GetEmployee(next);
                if (employee == null || linked.Contains(employee)) continue;
                linked.Add(employee);
                if (employee.mOidPredecessor.Length > 0) todo.Enqueue(employee.mOidPredecessor);
                foreach (EmployeeShort successor in Employees.Where(e => e.mOidPredecessor == next)) todo.Enqueue(successor.GetObjectID());
            }
            return linked.OrderBy(e => e.GetDateOfEntry().GetDateTime()).ThenBy(e => e.GetPersonnelNumber()).Select(e => e.GetObjectID()).ToList();
        }

        internal EETax GetObject(string oid, VDate effective, VDate valid)
        {
            VDate at = Store.DayOrToday(effective);
            VDate day = Store.DayOrToday(valid);
            TaxVersion found = InForce(oid, at).LastOrDefault(v => v.ValidFrom <= day && day <= ValidUntil(v, at));
            if (found == null)
                throw new VException("EETax", "Keine Lohnsteuerdaten für " + Describe(oid) + " gültig zum " + day + " (Stand " + at + ")", 0);
            return ToEETax(found, at);
        }

        string Describe(string oid)
        {
            EmployeeShort employee = GetEmployee(oid);
            return employee == null ? "Mitarbeiter '" + oid + "'" : "Personalnummer " + employee.GetPersonnelNumber() + " (" + employee.GetSurname() + ", " + employee.GetFirstname() + ")";
        }

        // ---- Changes -------------------------------------------------------------------------

        /// <summary>
        /// Adds the record as a new version in force from today. The version in force with the same
        /// valid-from ends yesterday; if it came into force only today, the new version replaces it.
        /// </summary>
        internal EETax Save(EETax record)
        {
            string oid = record.GetObjectID();
            if (GetEmployee(oid) == null)
                throw new VException("EETax", "Der Lohnsteuersatz ist keinem Mitarbeiter zugeordnet", 0);
            if (record.GetValidFrom().IsEmpty())
                throw new VException("EETax", "Das Datum 'gültig ab' fehlt", 0);
            VDate today = VDate.Today();
            TaxVersion same = InForce(oid, VDate.MAXDATE).FirstOrDefault(v => v.ValidFrom == record.GetValidFrom());
            if (same != null)
            {
                if (same.EffectiveFrom < today) same.EffectiveUntil = today.AddDays(-1);
                else mVersions.Remove(same);
            }
            TaxVersion added = new TaxVersion { Oid = oid, ValidFrom = new VDate(record.GetValidFrom()), EffectiveFrom = today, EffectiveUntil = VDate.MAXDATE, Tax = new Tax(record.GetTax()) };
            added.Tax.SetOidEmployee(oid);
            mVersions.Add(added);
            return ToEETax(added, VDate.MAXDATE);
        }

        /// <summary>Takes the employee's migration data into the record; a value it cannot take becomes an Error.</summary>
        internal void Migrate(EETax record)
        {
            XElement migration;
            if (!mMigrations.TryGetValue(record.GetObjectID(), out migration))
                throw new VException("EETax", "Für " + Describe(record.GetObjectID()) + " liegen keine Migrationsdaten vor", 0);
            record.GetErrors().Clear();
            foreach (XAttribute a in migration.Attributes())
            {
                string field = a.Name.LocalName;
                string value = a.Value.Trim();
                string problem = Take(record, field, value);
                if (problem != null) record.GetErrors().Add(new Error(Label(field), value, problem));
            }
        }

        /// <summary>Takes one migration value; returns why it cannot, or null.</summary>
        string Take(EETax record, string field, string value)
        {
            Tax tax = record.GetTax();
            VDate validFrom = record.GetValidFrom();
            switch (field)
            {
                case "validFrom":
                    VDate date = VDate.Parse(value);
                    if (date.IsEmpty()) return "Datum " + value + " ungültig";
                    record.SetValidFrom(date);
                    return null;
                case "ags":
                    Community community = Communities.FirstOrDefault(c => c.GetRoot().GetGeneralCommunityKey() == value && Store.IsWithin(validFrom, c.mValidFrom, c.mValidUntil));
                    if (community == null) return "Gemeinde-AGS " + value + " unbekannt";
                    tax.SetOidCommunity(community.GetObjectID());
                    return null;
                case "taxOffice":
                    TaxOffice taxOffice = TaxOffices.FirstOrDefault(t => t.GetRoot().GetTaxOffice() == value && Store.IsWithin(validFrom, t.mValidFrom, t.mValidUntil));
                    if (taxOffice == null) return "Finanzamt " + value + " unbekannt";
                    tax.SetOidTaxOffice(taxOffice.GetObjectID());
                    return null;
                case "federalState":
                    FederalState state = FederalStates.FirstOrDefault(s => string.Equals(s.GetName(), value, StringComparison.CurrentCultureIgnoreCase) && Store.IsWithin(validFrom, s.mValidFrom, s.mValidUntil));
                    if (state == null) return "Bundesland " + value + " unbekannt";
                    tax.SetOidFederalState(state.GetObjectID());
                    return null;
            }
            Tax probe = new Tax();
            try
            {
                probe.SetFromText(field, value);
            }
            catch (FormatException ex)
            {
                return ex.Message;
            }
            if (field == "TaxBracket" && (probe.GetTaxBracket() < 0 || probe.GetTaxBracket() > 6))
                return "Steuerklasse " + value + " ungültig (zulässig 0 bis 6)";
            if (field == "PercentageSplit" && !(probe.GetPercentageSplit() < 1))
                return "Faktor " + value + " muss < 1 sein";
            if (field == "ChildRelief" && (probe.GetChildRelief().ToDecimal() < 0 || probe.GetChildRelief().ToDecimal() * 2 % 1 != 0))
                return "Kinderfreibeträge " + value + " ungültig (Schritte von 0,5)";
            if (field == "Tin" && (value.Length != 11 || !value.All(char.IsDigit)))
                return "Steuer-ID " + value + " ungültig (11 Ziffern)";
            tax.SetFromText(field, value);
            return null;
        }

        static readonly Dictionary<string, string> sLabels = new Dictionary<string, string>
        {
            { "validFrom", "Gültig ab" }, { "ags", "Gemeinde-AGS" }, { "taxOffice", "Finanzamt" }, { "federalState", "Bundesland" },
            { "TaxBracket", "Steuerklasse" }, { "PercentageSplit", "Faktor" }, { "ChildRelief", "Kinderfreibeträge" }, { "Tin", "Steuer-ID" },
            { "ChurchTaxEmployee", "Konfession AN" }, { "ChurchTaxSpouse", "Konfession Ehegatte" }, { "Taxacation", "Steuerpflicht" },
            { "PayeTaxFindings", "LSt-Tabelle" }, { "IncomeTaxReturnYY", "LStJA" },
        };

        static string Label(string field)
        {
            string label;
            return sLabels.TryGetValue(field, out label) ? label : field;
        }
    }
}
