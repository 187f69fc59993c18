// Stand-in for the extended employee filter of the program's PersonnelWrapper library (not in
// this repository): department, cost centre and location, matched against the employee
// attributes "Abteilung", "Kostenstelle" and "Standort".
using System;
using System.Collections.Generic;
using System.Linq;
using PersonnelBosEEWrapper;

namespace PersonnelWrapper
{
    public class EmployeeExtendedFilter
    {
        internal const string DEPARTMENT = "Abteilung";
        internal const string COST_CENTRE = "Kostenstelle";
        internal const string LOCATION = "Standort";

        /// <summary>Empty or null means any.</summary>
        public string Department { get; set; }
        public string CostCentre { get; set; }
        public string Location { get; set; }

        public EmployeeExtendedFilter() { }

        internal EmployeeExtendedFilter(EmployeeExtendedFilter src)
        {
            if (src == null) return;
            Department = src.Department;
            CostCentre = src.CostCentre;
            Location = src.Location;
        }

        public bool IsEmpty()
        {
            return string.IsNullOrEmpty(Department) && string.IsNullOrEmpty(CostCentre) && string.IsNullOrEmpty(Location);
        }

        internal bool Matches(EmployeeShort ee)
        {
            return Matches(Department, ee.GetAttribute(DEPARTMENT))
                && Matches(CostCentre, ee.GetAttribute(COST_CENTRE))
                && Matches(Location, ee.GetAttribute(LOCATION));
        }

        static bool Matches(string wanted, string value)
        {
            return string.IsNullOrEmpty(wanted) || string.Equals(wanted.Trim(), value, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The distinct values of one attribute among the company's employees, sorted.</summary>
        public static List<string> GetChoices(string oidCompany, string attribute)
        {
            return EmployeeShort.Search(oidCompany, "")
                .Select(ee => ee.GetAttribute(attribute))
                .Where(v => v.Length > 0)
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .OrderBy(v => v, StringComparer.CurrentCulture)
                .ToList();
        }
    }
}
