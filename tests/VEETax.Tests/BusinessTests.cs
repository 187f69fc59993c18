using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PersonnelBosEEWrapper;
using PersonnelGlobalWrapper;
using PersonnelStringLists;
using PersonnelWrapper;
using VarCom10;
using Xunit;

namespace VEETax.Tests
{
    public class BusinessTests
    {
        static readonly VDate Max = VDate.MAXDATE;

        public BusinessTests()
        {
            Store.DataFile = Path.Combine(Path.GetDirectoryName(typeof(BusinessTests).Assembly.Location), "testdata.xml");
            Store.Reset();
        }

        static string Pnrs(IEnumerable<EETax> rows) { return string.Join(",", rows.Select(t => t.GetRoot().GetPersonnelNumber())); }

        static string Active(params Action<EETaxFilter>[] sets)
        {
            return Pnrs(EETax.GetActiveTax(sets.Select(set => { EETaxFilter f = new EETaxFilter(); set(f); return f; }).ToList(), new Sortierung()));
        }

        static string D(VDate d) { return d.GetDateTime().ToString("yyMMdd"); }

        // A version as "pnr%10 validFrom-validUntil effectiveFrom-effectiveUntil".
        static string R(EETax t)
        {
            VDate until = null;
            t.GetEffectiveUntil(ref until);
            return t.GetRoot().GetPersonnelNumber() % 10 + " " + D(t.GetValidFrom()) + "-" + D(t.GetValidUntil()) + " " + D(t.GetEffectiveFrom()) + "-" + D(until);
        }

        static string R(IEnumerable<EETax> rows) { return string.Join(";", rows.Select(R)); }

        static EETax NewFor(int pnr)
        {
            EETax tax = new EETax();
            tax.SetEmployeeShort(EmployeeShort.GetByPersonnelNumber(pnr));
            return tax;
        }

        const string Current1001 = "1 100301-101231 100301-991231;1 110101-121231 110315-991231;1 130101-191231 130110-991231;1 200101-991231 240601-991231";

        [Fact]
        public void FilterFieldsSelectActiveRecordsAndSortierungOrdersThem()
        {
            Assert.Equal("1000,1001,1002,1003,1004,2001,2002", Pnrs(EETax.GetActiveTax(new List<EETaxFilter>(), new Sortierung())));
            Assert.Equal("1001,1002,1003,2001,2002", Active(f => { }));
            Assert.Equal("2001,2002", Active(f => f.SetOidPCompany("CO2")));
            Assert.Equal("", Active(f => f.SetPnr(1004)));
            Assert.Equal("1004", Active(f => { f.SetPnr(1004); f.SetListDisplayOfEmployeeEnum(ListDisplayOfEmployeeEnum.NOT); }));
            Assert.Equal("1000,1001", Active(f => { f.SetSurname(" hu"); f.SetListDisplayOfEmployeeEnum(ListDisplayOfEmployeeEnum.NOT); }));
            Assert.Equal("1002,1003", Active(f => f.SetTaxBracket(3)));
            Assert.Equal("2001", Active(f => f.SetTaxacation(TaxacationEnum.Beschraenkt)));
            Assert.Equal("2001", Active(f => f.SetPAYETaxFindings(PAYETaxFindingsEnum.Besonders)));
            Assert.Equal("1001,2001,2002", Active(f => f.SetIncomeTaxReturnYY(IncomeTaxReturnYYEnum.none)));
            Assert.Equal("1001,1003,2001,2002", Active(f => f.SetAssociationEE(false)));
            Assert.Equal("2001,2002", Active(f => f.SetExtendedFilter(new EmployeeExtendedFilter { Location = "köln" })));
            // The withdrawal day itself still counts as employed.
            Assert.Equal("1001,1002,1003,1004", Active(f => { f.SetOidPCompany("CO1"); f.SetFixedDateOfWithDrawal(new VDate(30, 5, 2025)); }));
            Assert.Equal("1001,1002,1003", Active(f => { f.SetOidPCompany("CO1"); f.SetFixedDateOfWithDrawal(new VDate(1, 6, 2025)); }));
            Assert.Equal("1002,2001,2002", Active(f => f.SetPnr(1002), f => f.SetOidPCompany("CO2")));
            Sortierung sorting = new Sortierung();
            sorting.Fields.Insert(0, "Surname");
            Assert.Equal("2002,1000,1001,1003,1002,1004,2001", Pnrs(EETax.GetActiveTax(null, sorting)));
            sorting.Fields.Add("Gehalt");
            Assert.Throws<VException>(() => EETax.GetActiveTax(null, sorting));
        }

        [Fact]
        public void CallbackHandsOutPagesUpToMaxHitsUntilStopped()
        {
            Assert.Equal(500, SystemOptions.GetSystemOptions().GetMaxHitsForCallback());
            EETaxCallback callback = EETax.GetActiveEETaxsCB(null, new Sortierung(), 6);
            Assert.Equal("1000,1001,1002,1003,1004", Pnrs(callback.GetNext()));
            Assert.False(callback.IsFinished);
            Assert.Equal("2001", Pnrs(callback.GetNext()));
            Assert.True(callback.IsFinished);
            Assert.Empty(callback.GetNext());
            callback = EETax.GetActiveEETaxsCB(null, new Sortierung(), 500);
            Assert.Equal(5, callback.GetNext().Count);
            callback.Stop();
            Assert.True(callback.IsFinished);
            Assert.Empty(callback.GetNext());
            string file = Path.GetTempFileName();
            File.WriteAllText(file, File.ReadAllText(Store.DataFile).Replace("\"500\"", "\"viele\""));
            Store.DataFile = file;
            Store.Reset();
            Assert.Throws<VException>(() => SystemOptions.GetSystemOptions().GetMaxHitsForCallback());
        }

        [Fact]
        public void HistoryQueriesAndLookupByIdFollowBothTimeAxes()
        {
            Assert.Equal(Current1001, R(EETax.GetActiveEffectiveTaxHistory("E1001")));
            // A superseded version keeps the valid-until it had while in force.
            Assert.Equal("1 100301-101231 100301-991231;1 110101-991231 101220-110314;1 110101-121231 110315-991231;1 130101-191231 130110-991231;1 200101-991231 200115-240531;1 200101-991231 240601-991231",
                R(EETax.GetAllTaxHistory("E1001")));
            Assert.Equal("1 100301-101231 100301-991231;1 110101-121231 110315-991231;1 130101-191231 130110-991231;1 200101-991231 200115-240531",
                R(EETax.GetEffectiveTaxHistory("E1001", new VDate(1, 0, 2021))));
            Assert.Equal(Current1001, R(EETax.GetEffectiveTaxHistory("E1001", new VDate())));
            Assert.Equal("1 200101-991231 240601-991231", R(EETax.GetObjectFromObjectId("E1001", Max, Max)));
            Assert.Equal("1 130101-191231 130110-991231", R(EETax.GetObjectFromObjectId("E1001", Max, new VDate(15, 5, 2015))));
            Assert.Equal("1 200101-991231 200115-240531", R(EETax.GetObjectFromObjectId("E1001", new VDate(1, 0, 2021), Max)));
            Assert.Equal("1 110101-991231 101220-110314", R(EETax.GetObjectFromObjectId("E1001", new VDate(1, 0, 2011), new VDate(1, 5, 2011))));
            Assert.Throws<VException>(() => EETax.GetObjectFromObjectId("E1001", new VDate(1, 0, 2009), Max));
            Assert.Throws<VException>(() => EETax.GetObjectFromObjectId("E1001", Max, new VDate(1, 0, 2009)));
            Assert.Throws<VException>(() => EETax.GetObjectFromObjectId("E1005", Max, Max));
        }

        [Fact]
        public void LinkedHistoriesJoinPredecessorAndSuccessorFromEitherEnd()
        {
            string linked = "0 040401-071231 040401-991231;0 080101-991231 080201-991231;" + Current1001;
            Assert.Equal(linked, R(EETax.GetLinkedActiveEffectiveTaxHistory("E1000")));
            Assert.Equal(linked, R(EETax.GetLinkedActiveEffectiveTaxHistory("E1001")));
            Assert.Equal(R(EETax.GetAllTaxHistory("E1000")) + ";" + R(EETax.GetAllTaxHistory("E1001")), R(EETax.GetLinkedAllTaxHistory("E1001")));
            Assert.Equal(9, EETax.GetLinkedAllTaxHistory("E1000").Count);
            Assert.Equal(R(EETax.GetAllTaxHistory("E1002")), R(EETax.GetLinkedAllTaxHistory("E1002")));
        }

        [Fact]
        public void SaveAddsVersionInForceFromTodayAndEndsTheOldOne()
        {
            string today = D(VDate.Today()), yesterday = D(VDate.Today().AddDays(-1));
            EETax tax = EETax.GetObjectFromObjectId("E1001", Max, Max);
            tax.GetTax().SetTaxBracket(3);
            tax.Save();
            Assert.Equal("1 200101-991231 " + today + "-991231", R(tax));
            Assert.Equal(3, EETax.GetObjectFromObjectId("E1001", Max, Max).GetTax().GetTaxBracket());
            Assert.EndsWith(";1 200101-991231 240601-" + yesterday, R(EETax.GetEffectiveTaxHistory("E1001", VDate.Today().AddDays(-1))));
            // Saved again the same day, the new version replaces today's.
            tax.Save();
            Assert.Equal(7, EETax.GetAllTaxHistory("E1001").Count);
            tax.SetValidFrom(new VDate(1, 6, 2016));
            tax.Save();
            Assert.Equal("1 100301-101231 100301-991231;1 110101-121231 110315-991231;1 130101-160630 130110-991231;1 160701-191231 " + today + "-991231;1 200101-991231 " + today + "-991231",
                R(EETax.GetActiveEffectiveTaxHistory("E1001")));
            EETax created = new EETax();
            Assert.True(created.IsNew());
            Assert.Throws<VException>(() => created.Save());
            created.SetEmployeeShort(EmployeeShort.GetByPersonnelNumber(1005));
            created.Save();
            Assert.False(created.IsNew());
            Assert.Equal("5 " + today + "-991231 " + today + "-991231", R(EETax.GetObjectFromObjectId("E1005", Max, Max)));
            Store.Reset();
            Assert.Equal(6, EETax.GetAllTaxHistory("E1001").Count);
            Assert.Throws<VException>(() => EETax.GetObjectFromObjectId("E1005", Max, Max));
        }

        [Fact]
        public void FederalStateListFollowsTheStatesValidity()
        {
            FederalStateStringList until2013 = new FederalStateStringList(true, VDate.MAXDATE, new VDate(31, 11, 2013));
            Assert.Equal(new[] { "", "Bayern", "Berlin", "Nordrhein-Westfalen", "Ausland" }, until2013.Strings);
            FederalState state = null;
            until2013.GetFederalState(ref state, until2013.GetIndex("FS17"));
            Assert.Equal("FS17", state.GetObjectID());
            Assert.Throws<VException>(() => until2013.GetFederalState(ref state, 0));
            FederalStateStringList from2014 = new FederalStateStringList(false, VDate.MAXDATE, new VDate(1, 0, 2014));
            Assert.Equal(new[] { "Bayern", "Berlin", "Nordrhein-Westfalen" }, from2014.Strings);
            Assert.Equal(-1, from2014.GetIndex("FS17"));
        }

        [Fact]
        public void LookupsByObjectIdAtADatePairThrowWhenNothingIsFound()
        {
            Assert.Equal("09184119", Community.GetObjectFromObjectId("C03", Max, Max).GetRoot().GetGeneralCommunityKey());
            Assert.Equal("9181", TaxOffice.GetObjectFromObjectId("T03", Max, Max).GetRoot().GetTaxOffice());
            Assert.Equal("MUELSABI90H23", EEMaster.GetObjectFromObjectId("E1003", Max, Max).GetHistory().GetEtinNumber());
            Assert.Throws<VException>(() => Community.GetObjectFromObjectId("C99", Max, Max));
            Assert.Throws<VException>(() => TaxOffice.GetObjectFromObjectId("T99", Max, Max));
            Assert.Throws<VException>(() => EEMaster.GetObjectFromObjectId("E9999", Max, Max));
            // Before the entry there is no master.
            Assert.Throws<VException>(() => EEMaster.GetObjectFromObjectId("E1003", Max, new VDate(1, 0, 2018)));
            Assert.Throws<VException>(() => EmployeeShort.GetByPersonnelNumber(9999));
        }

        [Fact]
        public void MigrationTakesWhatItCanAndRecordsAnErrorForEachOtherValue()
        {
            EETax tax = NewFor(1005);
            tax.GetMigrationEmployee();
            tax.GetMigrationEmployee();
            Assert.Equal(2, tax.GetErrorCount());
            Assert.Equal("Gemeinde-AGS 99999999;Steuerklasse 9", string.Join(";", tax.GetErrors().Select(e => e.GetField() + " " + e.GetValue())));
            Tax t = tax.GetTax();
            Assert.Equal(new object[] { "01.12.2026", "", "T02", 0, 0.5m, ChurchTaxEnum.Evangelisch },
                new object[] { tax.GetValidFrom().ToString(), t.GetOidCommunity(), t.GetOidTaxOffice(), t.GetTaxBracket(), t.GetChildRelief().ToDecimal(), t.GetChurchTaxEmployee() });
            tax = EETax.GetObjectFromObjectId("E2001", Max, Max);
            tax.GetMigrationEmployee();
            Assert.Equal(0, tax.GetErrorCount());
            Assert.Throws<VException>(() => NewFor(1002).GetMigrationEmployee());
        }
    }
}
