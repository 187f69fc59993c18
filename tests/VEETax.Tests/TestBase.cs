/*
 * Gives every test a fresh controller and its shown form over a data store reset from testdata.xml
 * beside the test assembly, with the dialog answer and message queues emptied.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PersonnelBosEEWrapper;
using VarCom10;

namespace VEETax.Tests
{
    /// <summary>
    /// Each test starts on the tests' own data file, freshly loaded, with no dialog answers left
    /// from another test.
    /// </summary>
    public abstract class TestBase : IDisposable
    {
        protected readonly EETaxController mController;
        protected readonly TVEETaxForm mForm;

        protected TestBase()
        {
            // The data file must be set before Reset for Reset to load it.
            Store.DataFile = Path.Combine(Path.GetDirectoryName(typeof(TestBase).Assembly.Location), "testdata.xml");
            Store.Reset();
            TVMessageDialog.Answers.Clear();
            TVMessageDialog.Messages.Clear();
            PForms.TVSearchForm.TestAnswers.Clear();
            mController = new EETaxController();
            mForm = (TVEETaxForm)mController.GetVDocument();
            mForm.Show();
            // Handles the messages queued by Show, so the form is fully set up before the test
            // acts on it.
            Application.DoEvents();
        }

        protected T State<T>() where T : VBaseState
        {
            return (T)mController.GetCurrentState();
        }

        public void Dispose()
        {
            // Close comes before the controller and form are disposed.
            mForm.Close();
            mController.Dispose();
            mForm.Dispose();
        }
    }
}
