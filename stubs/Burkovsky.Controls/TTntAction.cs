// Stand-in for the action component of the Burkovsky.Controls library used by the payroll program
// (not in this repository). A TTntActionList links actions to menu items and buttons.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Burkovsky.Controls
{
    public class TTntAction : Component
    {
        bool mEnabled = true;

        public string Category { get; set; }
        public bool Checked { get; set; }
        public string ID { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Keys ShortcutKeys { get; set; }
        public string Text { get; set; }
        public string ToolTipText { get; set; }

        /// <summary>Linked items follow this value through <see cref="EnabledChanged"/>.</summary>
        public bool Enabled
        {
            get { return mEnabled; }
            set
            {
                if (mEnabled == value) return;
                mEnabled = value;
                EnabledChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EnabledChanged;

        public event EventHandler Execute;

        /// <summary>Raises Execute, but only while the action is enabled.</summary>
        public void DoExecute()
        {
            if (mEnabled)
                Execute?.Invoke(this, EventArgs.Empty);
        }
    }
}
