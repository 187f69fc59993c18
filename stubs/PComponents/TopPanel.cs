// Stand-in for the top panel of the payroll program's PComponents library (not in this
// repository): the strip above a frame that shows the employee (personnel number and name) and
// the editable "gültig ab" date.
using System;
using System.Drawing;
using System.Windows.Forms;
using PersonnelBosEEWrapper;
using VarCom10;

namespace PComponents
{
    public enum TopPanelValues { tpvList, tpvDetail }

    public class TPTopPanel : Panel
    {
        readonly TextBox mKeyEdit = new TextBox();
        readonly TextBox mNameEdit = new TextBox();
        readonly TVDateField mDateField = new TVDateField();
        EmployeeShort mEmployee = new EmployeeShort();
        bool mDateChanged;
        bool mSettingDate;

        public TPTopPanel()
        {
            Dock = DockStyle.Top;
            Size = new Size(695, 65);
            mKeyEdit.ReadOnly = true;
            mKeyEdit.TabStop = false;
            mKeyEdit.Bounds = new Rectangle(100, 8, 70, 21);
            mNameEdit.ReadOnly = true;
            mNameEdit.TabStop = false;
            mNameEdit.Bounds = new Rectangle(176, 8, 260, 21);
            mDateField.Bounds = new Rectangle(100, 35, 80, 21);
            mDateField.TextChanged += (sender, e) => { if (!mSettingDate) mDateChanged = true; };
            mDateField.Leave += DateFieldLeave;
            Controls.Add(new Label { Text = "Pers.-Nr.", Bounds = new Rectangle(8, 11, 88, 15) });
            Controls.Add(mKeyEdit);
            Controls.Add(mNameEdit);
            Controls.Add(new Label { Text = "gültig ab", Bounds = new Rectangle(8, 38, 88, 15) });
            Controls.Add(mDateField);
        }

        // Designer properties.
        public string KeyLabel { get; set; }
        public int Left0 { get; set; }
        public string TopLabel { get; set; }
        public bool TopLabelVisible { get; set; }
        public TopPanelValues Type { get; set; }
        public string VDateLabel { get; set; }

        /// <summary>Raised when the date field loses the focus after the user changed it.</summary>
        public event EventHandler VDateExit;

        /// <summary>Shows a copy of the employee; the caller keeps (and disposes) its own.</summary>
        public void SetEmployeeDetails(EmployeeShort employee)
        {
            EmployeeShort old = mEmployee;
            mEmployee = employee != null ? new EmployeeShort(employee) : new EmployeeShort();
            old.Dispose();
            int pnr = mEmployee.GetPersonnelNumber();
            mKeyEdit.Text = pnr > 0 ? pnr.ToString() : "";
            string surname = mEmployee.GetSurname() ?? "";
            string firstname = mEmployee.GetFirstname() ?? "";
            mNameEdit.Text = firstname.Length > 0 ? surname + ", " + firstname : surname;
        }

        /// <summary>Shows the date (a copy); null clears the field.</summary>
        public void SetVDate(VDate date)
        {
            mSettingDate = true;
            try
            {
                mDateField.SetVDate(date);
                mDateChanged = false;
            }
            finally
            {
                mSettingDate = false;
            }
        }

        /// <summary>Hands out a new instance the caller owns; the empty date when the field is empty.</summary>
        public void GetVDate(ref VDate date)
        {
            date = mDateField.GetVDate();
        }

        /// <summary>The personnel number as text, "" without an employee.</summary>
        public string GetKey()
        {
            return mKeyEdit.Text ?? "";
        }

        public int GetKeyLength()
        {
            return GetKey().Length;
        }

        /// <summary>The panel's own copy of the employee shown; the caller must not dispose it.</summary>
        public EmployeeShort GetEmployeeShort()
        {
            return mEmployee;
        }

        void DateFieldLeave(object sender, EventArgs e)
        {
            if (!mDateChanged) return;
            mDateChanged = false;
            VDateExit?.Invoke(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) mEmployee.Dispose();
            base.Dispose(disposing);
        }
    }
}
