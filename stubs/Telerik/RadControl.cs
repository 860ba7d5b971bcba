// Stand-in for Telerik UI for WinForms (assembly Telerik.WinControls.UI), which no package
// registry serves: only the types and members that FolderProtect calls, each control built on
// the matching System.Windows.Forms control. Written from the program's callers; no themes.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Primitives;

namespace Telerik.WinControls
{
    /// <summary>
    /// Base of every Rad control: a Control that hosts one Windows Forms control filling it and
    /// passes the user's clicks, keys, mouse and drag-and-drop on it as its own events.
    /// </summary>
    public partial class RadControl : Control, ISupportInitialize
    {
        protected Control hostedControl;

        public RadControl()
        {
            // The hosted control takes the focus and the tab stops.
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public string ThemeName { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public override bool AllowDrop
        {
            get { return base.AllowDrop; }
            set
            {
                base.AllowDrop = value;
                if (hostedControl != null) hostedControl.AllowDrop = value;
            }
        }

        /// <summary>
        /// Makes inner the control that fills this one and forwards its events.
        /// </summary>
        protected void Host(Control inner)
        {
            hostedControl = inner;
            inner.Dock = DockStyle.Fill;
            inner.Click += (s, e) => OnClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseEnter += (s, e) => OnMouseEnter(e);
            inner.MouseLeave += (s, e) => OnMouseLeave(e);
            inner.MouseHover += (s, e) => OnMouseHover(e);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.DragEnter += (s, e) => OnDragEnter(e);
            inner.DragDrop += (s, e) => OnDragDrop(e);
            // A control that sizes to its text takes its new size when the text changes.
            inner.TextChanged += (s, e) =>
            {
                if (AutoSize && Parent != null) Parent.PerformLayout(this, "Text");
            };
            Controls.Add(inner);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Controls placed on a Rad control (a label over a grid) stay above the hosted one.
            if (hostedControl != null && e.Control != hostedControl) hostedControl.SendToBack();
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            return hostedControl != null ? hostedControl.GetPreferredSize(proposedSize) : base.GetPreferredSize(proposedSize);
        }
    }

    /// <summary>Drop-down styles of RadDropDownList.</summary>
    public enum RadDropDownStyle
    {
        DropDown,
        DropDownList
    }

    /// <summary>Fill styles of an element.</summary>
    public enum GradientStyles
    {
        Solid
    }
}

namespace Telerik.WinControls.Enumerations
{
    /// <summary>State of a check box or radio button.</summary>
    public enum ToggleState
    {
        Off = 0,
        On = 1
    }
}

namespace Telerik.WinControls.Primitives
{
    /// <summary>The root element of a control or form: keeps the shape flag only.</summary>
    public partial class RootRadElement
    {
        public bool ApplyShapeToControl { get; set; }
    }

    /// <summary>The element of a button: hiding the border makes the button flat.</summary>
    public partial class RadButtonElement
    {
        private readonly Button button;

        public RadButtonElement(Button button)
        {
            this.button = button;
        }

        public bool ShowBorder
        {
            get { return button.FlatStyle != FlatStyle.Flat; }
            set
            {
                button.FlatStyle = value ? FlatStyle.Standard : FlatStyle.Flat;
                button.FlatAppearance.BorderSize = value ? 1 : 0;
            }
        }
    }
}

namespace Telerik.WinControls.UI
{
    /// <summary>The program's main window base: a Form with a theme name and a root element.</summary>
    public partial class RadForm : Form, ISupportInitialize
    {
        private readonly RootRadElement rootElement = new RootRadElement();

        public string ThemeName { get; set; }

        public RootRadElement RootElement
        {
            get { return rootElement; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
