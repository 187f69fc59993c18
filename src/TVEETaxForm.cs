/*
 * Shows the wage-tax document and gives it three toolbar buttons. The constructor creates the
 * three frames and registers the buttons Stopp, Referenz and Migration. UpdateToolbar enables each
 * button from the controller's current state: Stopp only for a loading callback list, Referenz and
 * Migration only when a detail state allows them. Each click handler checks the same state again
 * before it acts.
 */
namespace VEETax
{
    using System;
    using System.Windows.Forms;
    using VarCom10;

    /// <summary>
    /// The wage-tax document: the program's toolbar (base form) above the frame of the current
    /// state, with the module's actions Stopp, Referenz and Migration.
    /// </summary>
    public class TVEETaxForm : VarCom10.VDocument
    {
        public TVEETaxCBListFrame CBListFrame;
        public TVEETaxListFrame ListFrame;
        public TVEETaxDetailFrame DetailFrame;
        public System.Windows.Forms.ToolStripButton StopButton;
        public System.Windows.Forms.ToolStripButton ReferenceButton;
        public System.Windows.Forms.ToolStripButton MigrationButton;
        /// <summary>
        /// The same controller, kept as its own type because the Stopp handler calls StopExecuted
        /// on it; set to null on Dispose.
        /// </summary>
        private EETaxController mEETaxController;

        public TVEETaxForm(EETaxController controller) : base(controller)
        {
            mEETaxController = controller;
            this.CBListFrame = new TVEETaxCBListFrame();
            this.ListFrame = new TVEETaxListFrame();
            this.DetailFrame = new TVEETaxDetailFrame();
            // AddAction returns the created button, and the form keeps it so UpdateToolbar can
            // switch Enabled on and off later.
            this.StopButton = AddAction("Stopp", new System.EventHandler(this.StopActionExecute));
            this.ReferenceButton = AddAction("Referenz", new System.EventHandler(this.ReferenceActionExecute));
            this.MigrationButton = AddAction("Migration", new System.EventHandler(this.MigrationActionExecute));
            this.Text = "Lohnsteuer";
            this.Name = "TVEETaxForm";
        }

        /// <summary>
        /// Stopp only while the callback list loads; Referenz and Migration only on the detail,
        /// as its state decides.
        /// </summary>
        public override void UpdateToolbar()
        {
            base.UpdateToolbar();
            // Both casts use as, so a state of neither type leaves both variables null, and then
            // all three buttons are disabled.
            EETaxCBListState cbListState = mController.GetCurrentState() as EETaxCBListState;
            EETaxDetailState detailState = mController.GetCurrentState() as EETaxDetailState;
            this.StopButton.Enabled = cbListState != null && cbListState.IsLoading();
            this.ReferenceButton.Enabled = detailState != null && detailState.IsReferenceEnabled();
            this.MigrationButton.Enabled = detailState != null && detailState.IsMigrationEnabled();
        }

        private void StopActionExecute(object sender, System.EventArgs e)
        {
            // Only the state's type is checked here, not IsLoading, so a click while the callback
            // list is not loading still reaches StopExecuted.
            if (mController.GetCurrentState() is EETaxCBListState)
            {
                mEETaxController.StopExecuted();
            }
        }

        private void ReferenceActionExecute(object sender, System.EventArgs e)
        {
            EETaxDetailState detailState = mController.GetCurrentState() as EETaxDetailState;
            // This repeats the enabling test from UpdateToolbar, so nothing happens unless the
            // button would be enabled. UpdateActions runs only after the state has handled the
            // step.
            if (detailState != null && detailState.IsReferenceEnabled())
            {
                detailState.ReferenceExecuted();
                mController.UpdateActions();
            }
        }

        private void MigrationActionExecute(object sender, System.EventArgs e)
        {
            EETaxDetailState detailState = mController.GetCurrentState() as EETaxDetailState;
            if (detailState != null && detailState.IsMigrationEnabled())
            {
                detailState.MigrationExecuted();
                mController.UpdateActions();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The controller reference is dropped only on an explicit Dispose, not on
            // finalization, and before the base class disposes itself.
            if (disposing)
            {
                mEETaxController = null;
            }
            base.Dispose(disposing);
        }
    }
}
