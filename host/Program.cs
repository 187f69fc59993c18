// The host program's part, in short: it creates the wage-tax document and runs it. Given
// --pnr N it hands the document personnel number N, given --workflow entry|modification N [R]
// a workflow for employee N (reference employee R), the way another module of the program does.
using System;
using System.Windows.Forms;
using PersonnelBosEEWrapper;
using VarCom10;

namespace VEETaxHost
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            using (VEETax.EETaxController controller = new VEETax.EETaxController())
            {
                Form form = controller.GetVDocument();
                form.Shown += (s, e) => SendMessage(args);
                Application.Run(form);
            }
            return 0;
        }

        static void SendMessage(string[] args)
        {
            try
            {
                if (args.Length >= 2 && args[0] == "--pnr")
                {
                    TVObjectDetails.SendMessage(EnumModuleType.EMEmployee, "VObjectDetails2", 0, int.Parse(args[1]));
                }
                else if (args.Length >= 3 && args[0] == "--workflow")
                {
                    EmployeeShort employee = EmployeeShort.GetByPersonnelNumber(int.Parse(args[2]));
                    string oidReference = args.Length >= 4 ? EmployeeShort.GetByPersonnelNumber(int.Parse(args[3])).GetObjectID() : "";
                    PWorkflow workflow = new PWorkflow(args[1] == "entry", false, new EEEmployment(employee), oidReference, null);
                    TVObjectDetails.SendMessage(EnumModuleType.EMEmployee, "VObjectDetails1", 0, workflow);
                }
            }
            catch (VException ex)
            {
                TVMessageDialog.MessageDlg(ex.Message, MessageBoxIcon.Error, MessageBoxButtons.OK, 0);
            }
        }
    }
}
