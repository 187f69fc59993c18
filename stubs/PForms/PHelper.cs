// Stand-in for the painting helpers of the program's PForms library (not in this repository).
using System.Drawing;
using System.Windows.Forms;
using PersonnelBosEEWrapper;
using VarCom10;

namespace PForms
{
    public static class PHelper
    {
        /// <summary>
        /// Paints the cell as usual and strikes it through in red when the employee has withdrawn
        /// on or before today. <paramref name="ee"/> stays with the caller.
        /// </summary>
        public static void MarkWithDrawalEE(DataGridViewCellPaintingEventArgs e, EmployeeShort ee, VStateGrid grid)
        {
            VDate withdrawal = ee.GetDateOfWithDrawal();
            if (withdrawal.IsEmpty() || withdrawal > VDate.Today()) return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            int middle = e.CellBounds.Top + e.CellBounds.Height / 2;
            using (Pen pen = new Pen(Color.Red, 1.5f))
                e.Graphics.DrawLine(pen, e.CellBounds.Left + 2, middle, e.CellBounds.Right - 3, middle);
            e.Handled = true;
        }
    }
}
