// Stand-in for the VarCom10 control library of the payroll program (not in this repository):
// the frame base, edit fields, page control, action list, translator, object-details messaging
// and the shared image list. Designer-only properties are plain properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Burkovsky.Controls;

namespace VarCom10
{
    /// <summary>Base of the module's frames.</summary>
    public class ImageListUserControl : UserControl
    {
    }

    public class TVPanel : Panel
    {
        public string Caption { get; set; }
        public bool ShouldTranslate { get; set; }
    }

    /// <summary>
    /// A tab control whose pages can be hidden and shown again at their original position.
    /// </summary>
    public class TVPageControl : TabControl
    {
        // Every page ever added, in the order of first adding.
        readonly List<TabPage> mAllPages = new List<TabPage>();
        TabPage mPendingActive;

        /// <summary>A page not (yet) in TabPages is selected as soon as it is added or shown.</summary>
        public TabPage ActivePage
        {
            get { return SelectedTab; }
            set
            {
                if (value != null && TabPages.Contains(value))
                {
                    mPendingActive = null;
                    SelectedTab = value;
                }
                else
                {
                    mPendingActive = value;
                }
            }
        }

        public int ActivePageIndex
        {
            get { return SelectedIndex; }
            set { if (value >= 0 && value < TabPages.Count) SelectedIndex = value; }
        }

        public void ShowPage(TabPage page)
        {
            if (page == null || TabPages.Contains(page)) return;
            if (!mAllPages.Contains(page)) mAllPages.Add(page);
            int index = 0;
            foreach (TabPage p in mAllPages)
            {
                if (p == page) break;
                if (TabPages.Contains(p)) index++;
            }
            TabPages.Insert(index, page);
        }

        public void HidePage(TabPage page)
        {
            if (page == null) return;
            if (!mAllPages.Contains(page)) mAllPages.Add(page);
            if (TabPages.Contains(page)) TabPages.Remove(page);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            TabPage page = e.Control as TabPage;
            if (page == null) return;
            if (!mAllPages.Contains(page)) mAllPages.Add(page);
            if (page == mPendingActive)
            {
                mPendingActive = null;
                SelectedTab = page;
            }
        }
    }

    public class TVLabel : Label
    {
        // Label has no public AutoSizeMode.
        public AutoSizeMode AutoSizeMode { get; set; }
        public bool AutoTruncate { get; set; }
        public TVCheckBox CheckBox { get; set; }
        public Control FocusControl { get; set; }
    }

    /// <summary>A number field. An empty text reads as 0.</summary>
    public class TVNumberField : TextBox
    {
        bool mRequired;
        Color mRequiredColor = SystemColors.ActiveCaption;

        public int DecimalPlaces { get; set; }
        public bool EmptyValueAllowed { get; set; }
        public bool IntegerOnly { get; set; }
        public int MinDigits { get; set; }
        public bool PositiveValuesOnly { get; set; }
        public bool ShowThousandSeparator { get; set; }
        /// <summary>With false, SetInt(0) and SetFixed(0) leave the field empty.</summary>
        public bool ShowZero { get; set; } = true;

        public bool Required { get { return mRequired; } set { mRequired = value; BackColor = mRequired ? mRequiredColor : Color.Empty; } }
        public Color RequiredColor { get { return mRequiredColor; } set { mRequiredColor = value; Required = mRequired; } }

        public int GetInt()
        {
            decimal value;
            return decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out value) ? (int)value : 0;
        }

        public void SetInt(int value)
        {
            Text = value == 0 && !ShowZero ? "" : value.ToString(CultureInfo.CurrentCulture);
        }

        public VFixed GetFixed()
        {
            return VFixed.Parse(Text);
        }

        public void SetFixed(VFixed value)
        {
            VFixed v = value ?? new VFixed(0);
            Text = v.ToDecimal() == 0 && !ShowZero ? "" : v.ToString(DecimalPlaces);
        }
    }

    public class TVEdit : TextBox
    {
        bool mRequired;
        Color mRequiredColor = SystemColors.ActiveCaption;

        public bool Required { get { return mRequired; } set { mRequired = value; BackColor = mRequired ? mRequiredColor : Color.Empty; } }
        public Color RequiredColor { get { return mRequiredColor; } set { mRequiredColor = value; Required = mRequired; } }
    }

    /// <summary>
    /// Shows a looked-up name (read-only) with a small "..." button; a frame opens its search on
    /// <see cref="ButtonClick"/>.
    /// </summary>
    public class TVEditPanel : Panel
    {
        readonly TextBox mEdit = new TextBox();
        readonly Button mButton = new Button();
        bool mRequired;
        Color mRequiredColor = SystemColors.ActiveCaption;

        public TVEditPanel()
        {
            mEdit.ReadOnly = true;
            mEdit.Dock = DockStyle.Fill;
            mButton.Text = "...";
            mButton.Font = new Font(FontFamily.GenericSansSerif, 7f);
            mButton.TextAlign = ContentAlignment.BottomCenter;
            mButton.Width = 24;
            mButton.Dock = DockStyle.Right;
            mButton.Click += (sender, e) => ButtonClick?.Invoke(this, EventArgs.Empty);
            Controls.Add(mEdit);
            Controls.Add(mButton);
            Size = new Size(200, 21);
        }

        public event EventHandler ButtonClick;

        public override string Text { get { return mEdit.Text; } set { mEdit.Text = value ?? ""; } }

        public bool Required { get { return mRequired; } set { mRequired = value; mEdit.BackColor = mRequired ? mRequiredColor : Color.Empty; } }
        public Color RequiredColor { get { return mRequiredColor; } set { mRequiredColor = value; Required = mRequired; } }
    }

    public class TVComboBox : ComboBox
    {
        // Plain properties: ItemIndex and OldIndex must not touch SelectedIndex (the designer sets
        // them while the list is still empty).
        public Color AdditionalColor { get; set; }
        public char Delimiter { get; set; }
        public int DropDownColumns { get; set; }
        public int ItemIndex { get; set; }
        // Plain too: Mono's drop-down list draws no item text once ItemHeight is set.
        public new int ItemHeight { get; set; }
        public string LicenseCode { get; set; }
        public int OldIndex { get; set; }
        public bool Required { get; set; }
        public Color RequiredColor { get; set; }
        public string[] VItems { get; set; }
    }

    /// <summary>A date field ("dd.MM.yyyy"); empty or unreadable text is the empty date.</summary>
    public class TVDateField : TextBox
    {
        bool mRequired;
        Color mRequiredColor = SystemColors.ActiveCaption;

        public bool Required { get { return mRequired; } set { mRequired = value; BackColor = mRequired ? mRequiredColor : Color.Empty; } }
        public Color RequiredColor { get { return mRequiredColor; } set { mRequiredColor = value; Required = mRequired; } }

        /// <summary>A new instance the caller owns.</summary>
        public VDate GetVDate()
        {
            return VDate.Parse(Text);
        }

        public void SetVDate(VDate date)
        {
            Text = date == null ? "" : date.ToString();
        }
    }

    public class TVCheckBox : CheckBox
    {
        public TVLabel VLabel { get; set; }
    }

    /// <summary>
    /// Links actions to menu items, tool-strip items, buttons and other controls: a click on the
    /// item raises the action's Execute, and the action's Enabled follows to the item. Texts are
    /// not copied (the designer gives items and actions different texts).
    /// </summary>
    public class TTntActionList : Control, ISupportInitialize
    {
        public TTntActionList(IContainer container)
        {
            Actions = new List<TTntAction>();
            if (container != null) container.Add(this);
        }

        public ImageList ActionImages { get; set; }
        public List<TTntAction> Actions { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Called by the designer before the item's and the action's properties are set, so the
        /// link works through events only. A null action links nothing.
        /// </summary>
        public void SetAction(Component target, TTntAction action)
        {
            if (target == null || action == null) return;
            ToolStripItem item = target as ToolStripItem;
            MenuItem menuItem = target as MenuItem;
            Control control = target as Control;
            if (item != null)
            {
                item.Click += (sender, e) => action.DoExecute();
                action.EnabledChanged += (sender, e) => item.Enabled = action.Enabled;
                item.Enabled = action.Enabled;
            }
            else if (menuItem != null)
            {
                menuItem.Click += (sender, e) => action.DoExecute();
                action.EnabledChanged += (sender, e) => menuItem.Enabled = action.Enabled;
                menuItem.Enabled = action.Enabled;
            }
            else if (control != null)
            {
                control.Click += (sender, e) => action.DoExecute();
                action.EnabledChanged += (sender, e) => control.Enabled = action.Enabled;
                control.Enabled = action.Enabled;
            }
        }
    }

    public class TVTranslator : Panel, ISupportInitialize
    {
        public Control DifferentParent { get; set; }
        public string Module { get; set; }
        public Control ParentControl { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public delegate void MasterMessageEvent(int param0, object param1);

    public enum EnumModuleType { EMEmployee, BOS }

    /// <summary>
    /// Receives messages from other documents of the program (master/slave messaging). Every
    /// instance is registered from creation until Dispose; <see cref="SendMessage"/> delivers to
    /// the live instances of a module type and component name.
    /// </summary>
    public class TVObjectDetails : Panel
    {
        static readonly List<TVObjectDetails> sInstances = new List<TVObjectDetails>();

        public TVObjectDetails()
        {
            lock (sInstances) sInstances.Add(this);
        }

        public string FormClassName { get; set; }
        public string ListStateGridName { get; set; }
        public EnumModuleType ModuleType { get; set; }
        public string ObjectID { get; set; }
        public string OIDCompany { get; set; }
        public string PackageName { get; set; }
        public object Parameter { get; set; }
        public string SlaveComponentName { get; set; }
        public bool SwitchToDetail { get; set; }
        public bool UseExisting { get; set; }

        public event MasterMessageEvent OnReceiveMessage;

        /// <summary>
        /// Raises OnReceiveMessage on every live instance with that module type and Name; returns
        /// how many instances had a handler and so received the message.
        /// </summary>
        public static int SendMessage(EnumModuleType moduleType, string componentName, int param0, object param1)
        {
            List<TVObjectDetails> targets;
            lock (sInstances)
                targets = sInstances.FindAll(d => d.ModuleType == moduleType && d.Name == componentName);
            int received = 0;
            foreach (TVObjectDetails target in targets)
            {
                MasterMessageEvent handler = target.OnReceiveMessage;
                if (handler == null) continue;
                handler(param0, param1);
                received++;
            }
            return received;
        }

        protected override void Dispose(bool disposing)
        {
            lock (sInstances) sInstances.Remove(this);
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// The program's shared image lists. <see cref="GetSharedImageLists"/> returns one instance per
    /// process; its small list holds 49 generated 16x16 images (indices 0..48).
    /// </summary>
    public class SharedImageList1 : ForwardSoftware.Windows.Forms.SharedImageLists
    {
        const int ImageCount = 49;
        static readonly object sLock = new object();
        static SharedImageList1 sShared;
        ImageList mBaseImageListSmall;

        public SharedImageList1()
        {
        }

        public SharedImageList1(IContainer container) : base(container)
        {
        }

        public SharedImageList1 GetSharedImageLists()
        {
            lock (sLock)
            {
                if (sShared == null) sShared = new SharedImageList1();
                return sShared;
            }
        }

        public ImageList BaseImageListSmall
        {
            get
            {
                lock (sLock)
                {
                    if (mBaseImageListSmall == null) mBaseImageListSmall = CreateSmallImages();
                    return mBaseImageListSmall;
                }
            }
        }

        // A coloured square per index, the hue stepping round the colour wheel.
        static ImageList CreateSmallImages()
        {
            ImageList list = new ImageList();
            list.ColorDepth = ColorDepth.Depth32Bit;
            list.ImageSize = new Size(16, 16);
            for (int i = 0; i < ImageCount; i++)
            {
                Bitmap bitmap = new Bitmap(16, 16);
                using (Graphics g = Graphics.FromImage(bitmap))
                using (SolidBrush brush = new SolidBrush(ColorFromHue(i * 360.0 / ImageCount)))
                {
                    g.Clear(Color.Transparent);
                    g.FillRectangle(brush, 2, 2, 12, 12);
                    g.DrawRectangle(Pens.DimGray, 2, 2, 11, 11);
                }
                list.Images.Add(bitmap);
            }
            return list;
        }

        static Color ColorFromHue(double hue)
        {
            double x = 1 - Math.Abs(hue / 60 % 2 - 1);
            double r = 0, g = 0, b = 0;
            switch ((int)(hue / 60) % 6)
            {
                case 0: r = 1; g = x; break;
                case 1: r = x; g = 1; break;
                case 2: g = 1; b = x; break;
                case 3: g = x; b = 1; break;
                case 4: r = x; b = 1; break;
                default: r = 1; b = x; break;
            }
            return Color.FromArgb((int)(r * 200) + 40, (int)(g * 200) + 40, (int)(b * 200) + 40);
        }
    }
}
