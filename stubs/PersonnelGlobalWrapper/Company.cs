// Stand-in for the company object of the program's PersonnelGlobalWrapper library (not in this
// repository): the companies (Gesellschaften) of the data file.
using System.Collections.Generic;
using PersonnelBosEEWrapper;

namespace PersonnelGlobalWrapper
{
    public class Company
    {
        internal Company(string oid, string name)
        {
            ObjectID = oid;
            Name = name;
        }

        public string ObjectID { get; private set; }

        public string Name { get; private set; }

        /// <summary>All companies in the order of the data file.</summary>
        public static List<Company> GetCompanies()
        {
            return new List<Company>(Store.Data.Companies);
        }

        public override string ToString() { return Name; }
    }
}
