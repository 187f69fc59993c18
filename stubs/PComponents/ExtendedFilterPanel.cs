// Stand-in for the extended employee filter of the payroll program's PComponents library (not in
// this repository): department, cost centre and location, chosen from the company's employees.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PersonnelWrapper;

namespace PComponents
{
    public class TPEmployeeExtendedFilterPanel : UserControl
    {
        static readonly string[] sAttributes = { "Abteilung", "Kostenstelle", "Standort" };
        readonly ComboBox[] mComboBoxes = new ComboBox[sAttributes.Length];

        public TPEmployeeExtendedFilterPanel()
        {
            for (int i = 0; i < sAttributes.Length; i++)
            {
                Controls.Add(new Label { Text = sAttributes[i], Bounds = new Rectangle(8, 11 + i * 27, 100, 15) });
                ComboBox comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Bounds = new Rectangle(110, 8 + i * 27, 220, 21) };
                comboBox.Items.Add("");
                comboBox.SelectedIndex = 0;
                mComboBoxes[i] = comboBox;
                Controls.Add(comboBox);
            }
        }

        // Designer properties.
        public int LeftMarginColumn1 { get; set; }
        public int LeftMarginColumn2 { get; set; }

        /// <summary>Refills the choices with the company's values, each list led by an empty entry.</summary>
        public void SetCompany(string oidCompany)
        {
            for (int i = 0; i < sAttributes.Length; i++)
            {
                ComboBox comboBox = mComboBoxes[i];
                comboBox.Items.Clear();
                comboBox.Items.Add("");
                List<string> choices = EmployeeExtendedFilter.GetChoices(oidCompany, sAttributes[i]);
                if (choices != null)
                    comboBox.Items.AddRange(choices.ToArray());
                comboBox.SelectedIndex = 0;
            }
        }

        public void ClearFilterFields()
        {
            foreach (ComboBox comboBox in mComboBoxes)
                comboBox.SelectedIndex = 0;
        }

        /// <summary>A new filter with the chosen values, or null when nothing is chosen.</summary>
        public EmployeeExtendedFilter GetFilter()
        {
            string department = Chosen(0), costCentre = Chosen(1), location = Chosen(2);
            if (department.Length == 0 && costCentre.Length == 0 && location.Length == 0)
                return null;
            EmployeeExtendedFilter filter = new EmployeeExtendedFilter();
            filter.Department = department;
            filter.CostCentre = costCentre;
            filter.Location = location;
            return filter;
        }

        string Chosen(int index)
        {
            object item = mComboBoxes[index].SelectedItem;
            return item == null ? "" : item.ToString();
        }
    }
}
