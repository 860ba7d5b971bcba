// Stand-in for Telerik UI for WinForms (assembly Telerik.WinControls.UI): text, masked, spin
// and drop-down editors, built on TextBox, MaskedTextBox, NumericUpDown and ComboBox.
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI
{
    /// <summary>A text box on a hosted TextBox; TextChanged fires as the user types.</summary>
    public partial class RadTextBoxBase : RadControl
    {
        private readonly TextBox textBox = new TextBox();

        public RadTextBoxBase()
        {
            Host(textBox);
            textBox.TextChanged += (s, e) => OnTextChanged(e);
        }

        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        public int MaxLength
        {
            get { return textBox.MaxLength; }
            set { textBox.MaxLength = value; }
        }

        public char PasswordChar
        {
            get { return textBox.PasswordChar; }
            set { textBox.PasswordChar = value; }
        }

        public bool ReadOnly
        {
            get { return textBox.ReadOnly; }
            set { textBox.ReadOnly = value; }
        }
    }

    public partial class RadTextBox : RadTextBoxBase
    {
    }

    /// <summary>How RadMaskedEditBox reads its Mask; the stand-in knows the standard mask only.</summary>
    public enum MaskType
    {
        None,
        Standard
    }

    /// <summary>A masked text box on a hosted MaskedTextBox.</summary>
    public partial class RadMaskedEditBox : RadControl
    {
        private readonly MaskedTextBox maskedTextBox = new MaskedTextBox();
        private MaskType maskType;
        private string mask = "";

        public RadMaskedEditBox()
        {
            Host(maskedTextBox);
            maskedTextBox.KeyPress += (s, e) =>
            {
                if (CharacterCasing == CharacterCasing.Upper) e.KeyChar = char.ToUpper(e.KeyChar);
                else if (CharacterCasing == CharacterCasing.Lower) e.KeyChar = char.ToLower(e.KeyChar);
            };
        }

        public override string Text
        {
            get { return maskedTextBox.Text; }
            set { maskedTextBox.Text = value; }
        }

        public string Mask
        {
            get { return mask; }
            set
            {
                mask = value ?? "";
                ApplyMask();
            }
        }

        public MaskType MaskType
        {
            get { return maskType; }
            set
            {
                maskType = value;
                ApplyMask();
            }
        }

        public MaskFormat TextMaskFormat
        {
            get { return maskedTextBox.TextMaskFormat; }
            set { maskedTextBox.TextMaskFormat = value; }
        }

        public CharacterCasing CharacterCasing { get; set; }

        /// <summary>
        /// Only stored in this stub; it changes nothing about how the border is painted.
        /// </summary>
        public bool UseGenericBorderPaint { get; set; }

        private void ApplyMask()
        {
            maskedTextBox.Mask = maskType == MaskType.Standard ? mask : "";
        }
    }

    /// <summary>A number editor on a hosted NumericUpDown.</summary>
    public partial class RadSpinEditor : RadControl
    {
        private readonly NumericUpDown numericUpDown = new NumericUpDown();

        public event EventHandler ValueChanged;

        public RadSpinEditor()
        {
            Host(numericUpDown);
            numericUpDown.ValueChanged += (s, e) =>
            {
                var handler = ValueChanged;
                if (handler != null) handler(this, e);
            };
        }

        public decimal Minimum
        {
            get { return numericUpDown.Minimum; }
            set { numericUpDown.Minimum = value; }
        }

        public decimal Maximum
        {
            get { return numericUpDown.Maximum; }
            set { numericUpDown.Maximum = value; }
        }

        public decimal Value
        {
            get { return numericUpDown.Value; }
            set { numericUpDown.Value = value; }
        }

        /// <summary>
        /// This stub never leaves the editor empty. The getter never gives null, and setting null
        /// puts the editor at Minimum. In Telerik, NullableValue can be null for an editor with no
        /// value.
        /// </summary>
        public decimal? NullableValue
        {
            get { return numericUpDown.Value; }
            set { numericUpDown.Value = value ?? numericUpDown.Minimum; }
        }

        public bool ThousandsSeparator
        {
            get { return numericUpDown.ThousandsSeparator; }
            set { numericUpDown.ThousandsSeparator = value; }
        }

        /// <summary>Kept only: Mono's NumericUpDown draws no right-aligned text, so the value stays left.</summary>
        public HorizontalAlignment TextAlignment { get; set; }
    }

    /// <summary>The entries of a RadDropDownList: texts added to the hosted ComboBox.</summary>
    public partial class RadListDataItemCollection
    {
        private readonly ComboBox comboBox;

        public RadListDataItemCollection(ComboBox comboBox)
        {
            this.comboBox = comboBox;
        }

        public void Add(string text)
        {
            comboBox.Items.Add(text);
        }
    }

    /// <summary>A drop-down list on a hosted ComboBox; picking an entry raises SelectedIndexChanged.</summary>
    public partial class RadDropDownList : RadControl
    {
        private readonly ComboBox comboBox = new ComboBox();
        private readonly RadListDataItemCollection items;

        public event PositionChangedEventHandler SelectedIndexChanged;

        public RadDropDownList()
        {
            items = new RadListDataItemCollection(comboBox);
            Host(comboBox);
            comboBox.SelectedIndexChanged += (s, e) =>
            {
                var handler = SelectedIndexChanged;
                if (handler != null) handler(this, new PositionChangedEventArgs());
            };
        }

        public RadListDataItemCollection Items
        {
            get { return items; }
        }

        public int SelectedIndex
        {
            get { return comboBox.SelectedIndex; }
            set { comboBox.SelectedIndex = value; }
        }

        public RadDropDownStyle DropDownStyle
        {
            get { return comboBox.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown; }
            set { comboBox.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }
    }
}

namespace Telerik.WinControls.UI.Data
{
    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);

    public partial class PositionChangedEventArgs : EventArgs
    {
    }
}
