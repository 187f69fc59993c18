// Stand-in for the employee master, employment and workflow objects of the program's
// PersonnelBosEEWrapper library (not in this repository). The store keeps one master version
// per employee (its ETIN); the workflow is what another module hands this one.
using System;
using System.Linq;
using VarCom10;

namespace PersonnelBosEEWrapper
{
    public class EEMaster : IDisposable
    {
        readonly EEMasterHistory mHistory = new EEMasterHistory();

        public EEMaster() { }

        /// <summary>Copies every value; safe when src is this.</summary>
        public void Assign(EEMaster src)
        {
            if (ReferenceEquals(src, this)) return;
            mHistory.mEtinNumber = src == null ? "" : src.mHistory.mEtinNumber;
        }

        /// <summary>Borrowed: the master's time-dependent data.</summary>
        public EEMasterHistory GetHistory() { return mHistory; }

        /// <summary>Holds only values: nothing to release.</summary>
        public void Dispose() { }

        /// <summary>
        /// The master of the employee. The store keeps one version of it, recorded and valid
        /// since the employee's entry, so both dates (today when empty) select that version from
        /// the entry on. VException when the employee is unknown or a date lies before the entry.
        /// </summary>
        public static EEMaster GetObjectFromObjectId(string oidEmployee, VDate effective, VDate valid)
        {
            EmployeeShort employee = Store.Data.Employees.FirstOrDefault(e => e.GetObjectID() == oidEmployee);
            if (employee == null || !Store.IsWithin(effective, employee.GetDateOfEntry(), VDate.MAXDATE) || !Store.IsWithin(valid, employee.GetDateOfEntry(), VDate.MAXDATE))
                throw new VException("EEMaster", "Personalstamm zu Mitarbeiter '" + oidEmployee + "' nicht gefunden", 0);
            EEMaster master = new EEMaster();
            master.mHistory.mEtinNumber = employee.mEtinNumber;
            return master;
        }
    }

    public class EEMasterHistory
    {
        internal string mEtinNumber = "";

        /// <summary>The eTIN (elektronische Transfer-Identifikationsnummer); "" when none.</summary>
        public string GetEtinNumber() { return mEtinNumber; }
    }

    /// <summary>The employment a workflow is about.</summary>
    public class EEEmployment
    {
        readonly EmployeeShort mRoot;

        public EEEmployment(EmployeeShort employee) { mRoot = new EmployeeShort(employee); }

        /// <summary>Borrowed.</summary>
        public EmployeeShort GetRoot() { return mRoot; }
    }

    /// <summary>A workflow another module hands this one: an entry, a successor entry or a modification.</summary>
    public class PWorkflow
    {
        readonly bool mIsEntry;
        readonly bool mIsEESuccessor;

        public PWorkflow(bool isEntry, bool isEESuccessor, EEEmployment employment, string oidReferenceEmployee, VDocumentController previousController)
        {
            mIsEntry = isEntry;
            mIsEESuccessor = isEESuccessor;
            WfEmployment = employment;
            OidReferenceEmployee = oidReferenceEmployee ?? "";
            PreviousController = previousController;
        }

        public bool IsEntry() { return mIsEntry; }

        public bool IsEESuccessor() { return mIsEESuccessor; }

        /// <summary>The employee whose tax data a new record copies; "" for none.</summary>
        public string OidReferenceEmployee { get; private set; }

        /// <summary>The screen that started the workflow; closed when this one takes over. May be null.</summary>
        public VDocumentController PreviousController { get; private set; }

        public EEEmployment WfEmployment { get; private set; }
    }
}
