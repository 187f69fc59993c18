// Stand-in for the personnel document controller of the program's PersonnelGui library (not in
// this repository): a document controller that can be opened by a workflow of another module.
using VarCom10;
using PersonnelBosEEWrapper;

namespace PersonnelGui
{
    public class VPWfDocumentController : VDocumentController
    {
        /// <summary>The workflow another module handed in; null when opened normally.</summary>
        public PWorkflow Workflow { get; set; }

        /// <summary>True for an entry or successor workflow.</summary>
        public bool IsFromEntry { get; set; }

        /// <summary>The "copy employee" workflow; this program has none.</summary>
        public bool IsEmployeeCopy { get { return false; } }

        public EEEmployment WfEmployment { get { return Workflow == null ? null : Workflow.WfEmployment; } }
    }
}
