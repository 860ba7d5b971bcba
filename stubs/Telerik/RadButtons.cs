// Stand-in for Telerik UI for WinForms (assembly Telerik.WinControls.UI): buttons, labels,
// check boxes and radio buttons, built on Button, Label, CheckBox and RadioButton.
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Primitives;

namespace Telerik.WinControls.UI
{
    /// <summary>A push button on a hosted Button.</summary>
    public partial class RadButtonBase : RadControl
    {
        private readonly Button button = new Button();
        private readonly RadButtonElement buttonElement;

        public RadButtonBase()
        {
            buttonElement = new RadButtonElement(button);
            button.UseVisualStyleBackColor = false;
            Host(button);
        }

        public override string Text
        {
            get { return button.Text; }
            set { button.Text = value; }
        }

        public Image Image
        {
            get { return button.Image; }
            set { button.Image = value; }
        }

        public ContentAlignment ImageAlignment
        {
            get { return button.ImageAlign; }
            set { button.ImageAlign = value; }
        }

        public ContentAlignment TextAlignment
        {
            get { return button.TextAlign; }
            set { button.TextAlign = value; }
        }

        public bool TextWrap { get; set; }

        public RadButtonElement ButtonElement
        {
            get { return buttonElement; }
        }
    }

    public partial class RadButton : RadButtonBase
    {
    }

    /// <summary>A label on a hosted Label; it sizes to its text unless AutoSize is turned off.</summary>
    public partial class RadLabel : RadControl
    {
        private readonly Label label = new Label();

        public RadLabel()
        {
            label.AutoSize = false;
            Host(label);
            AutoSize = true;
        }

        public override string Text
        {
            get { return label.Text; }
            set { label.Text = value; }
        }

        public ContentAlignment TextAlignment
        {
            get { return label.TextAlign; }
            set { label.TextAlign = value; }
        }

        public Image Image
        {
            get { return label.Image; }
            set { label.Image = value; }
        }

        public ContentAlignment ImageAlignment
        {
            get { return label.ImageAlign; }
            set { label.ImageAlign = value; }
        }

        public TextImageRelation TextImageRelation { get; set; }
    }

    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);

    public partial class StateChangedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Common part of RadCheckBox and RadRadioButton: the toggle state, kept in step with the
    /// hosted check box or radio button; every change raises ToggleStateChanged. Both size to
    /// their text unless AutoSize is turned off.
    /// </summary>
    public abstract partial class RadToggleControl : RadControl
    {
        private ToggleState toggleState;

        public event StateChangedEventHandler ToggleStateChanged;

        protected RadToggleControl()
        {
            AutoSize = true;
        }

        public override string Text
        {
            get { return hostedControl != null ? hostedControl.Text : base.Text; }
            set
            {
                if (hostedControl != null) hostedControl.Text = value;
                else base.Text = value;
            }
        }

        public bool TextWrap { get; set; }

        public ToggleState ToggleState
        {
            get { return toggleState; }
            set
            {
                if (toggleState == value) return;
                toggleState = value;
                ShowToggleState(value);
                OnToggleStateChanged(new StateChangedEventArgs());
            }
        }

        public CheckState CheckState
        {
            get { return (CheckState)(int)ToggleState; }
            set { ToggleState = (ToggleState)(int)value; }
        }

        public bool IsChecked
        {
            get { return ToggleState == ToggleState.On; }
            set { ToggleState = value ? ToggleState.On : ToggleState.Off; }
        }

        protected abstract void ShowToggleState(ToggleState state);

        protected virtual void OnToggleStateChanged(StateChangedEventArgs e)
        {
            var handler = ToggleStateChanged;
            if (handler != null) handler(this, e);
        }
    }

    /// <summary>A check box on a hosted CheckBox.</summary>
    public partial class RadCheckBox : RadToggleControl
    {
        private readonly CheckBox checkBox = new CheckBox();

        public RadCheckBox()
        {
            checkBox.AutoSize = true;
            Host(checkBox);
            checkBox.CheckStateChanged += (s, e) => CheckState = checkBox.CheckState;
        }

        protected override void ShowToggleState(ToggleState state)
        {
            checkBox.CheckState = (CheckState)(int)state;
        }
    }

    /// <summary>
    /// A radio button on a hosted RadioButton. Each sits in its own host, so turning one on
    /// turns off the other RadRadioButtons of the same parent here.
    /// </summary>
    public partial class RadRadioButton : RadToggleControl
    {
        private readonly RadioButton radioButton = new RadioButton();

        public RadRadioButton()
        {
            radioButton.AutoSize = true;
            Host(radioButton);
            radioButton.CheckedChanged += (s, e) =>
            {
                if (radioButton.Checked) ToggleState = ToggleState.On;
            };
        }

        protected override void ShowToggleState(ToggleState state)
        {
            radioButton.Checked = state == ToggleState.On;
            if (state != ToggleState.On || Parent == null) return;
            foreach (Control control in Parent.Controls)
            {
                var other = control as RadRadioButton;
                if (other != null && other != this) other.ToggleState = ToggleState.Off;
            }
        }
    }
}
