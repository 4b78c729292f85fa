// Stand-in for the ComponentFactory Krypton toolkit (not served by NuGet): plain Windows Forms controls with only the members the forms use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteModeManager { ProfessionalSystem, SparkleOrange }
    public enum VisualOrientation { Top, Bottom, Left, Right }
    public enum ButtonStyle { Standalone }
    public enum RelativePositionAlign { Near, Center, Far }
    public enum ButtonOrientation { Auto, FixedTop }
    public enum PaletteBorderStyle { NavigatorGroupPanel }
    public enum PaletteBackStyle { ControlGroupTab }

    /// <summary>Values.Text of a label, button or check box: the owning control's Text itself.</summary>
    public class ContentValues
    {
        private readonly Control owner;
        internal ContentValues(Control owner) { this.owner = owner; }
        public string Text { get { return owner.Text; } set { owner.Text = value; } }
        public Color ImageTransparentColor { get; set; }
    }

    /// <summary>Values.Heading of a group box or header: the owning control's Text itself.</summary>
    public class HeadingValues
    {
        private readonly Control owner;
        internal HeadingValues(Control owner) { this.owner = owner; }
        public string Heading { get { return owner.Text; } set { owner.Text = value; } }
    }

    public class KryptonForm : Form { }

    public class KryptonManager : Component
    {
        public KryptonManager() { }
        public KryptonManager(IContainer container) { container.Add(this); }
        public KryptonPalette GlobalPalette { get; set; }
        public PaletteModeManager GlobalPaletteMode { get; set; }
    }

    public class KryptonPalette : Component
    {
        public KryptonPalette() { }
        public KryptonPalette(IContainer container) { container.Add(this); }
    }

    public class KryptonContextMenu : Component
    {
        public event CancelEventHandler Opening;
        protected virtual void OnOpening(CancelEventArgs e) { Opening?.Invoke(this, e); }
    }

    public class KryptonLabel : Label
    {
        public KryptonLabel() { AutoSize = true; Values = new ContentValues(this); }
        public ContentValues Values { get; }
        /// <summary>The control the label names; focus moves there when the label is clicked.</summary>
        public Control Target { get; set; }
        protected override void OnClick(EventArgs e) { base.OnClick(e); Target?.Focus(); }
    }

    public class KryptonWrapLabel : Label { }

    /// <summary>A link label whose LinkClicked is a plain EventHandler, as Krypton's is.</summary>
    public class KryptonLinkLabel : LinkLabel
    {
        public KryptonLinkLabel() { AutoSize = true; Values = new ContentValues(this); }
        public ContentValues Values { get; }
        public new event EventHandler LinkClicked;
        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            LinkClicked?.Invoke(this, EventArgs.Empty);
        }
    }

    public class KryptonButton : Button
    {
        public KryptonButton() { Values = new ContentValues(this); }
        public ContentValues Values { get; }
    }

    public class KryptonDropButton : Button
    {
        public KryptonDropButton() { Values = new ContentValues(this); }
        public ContentValues Values { get; }
    }

    public class KryptonCheckBox : CheckBox
    {
        private VisualOrientation checkPosition = VisualOrientation.Left;
        public KryptonCheckBox() { AutoSize = true; Values = new ContentValues(this); }
        public ContentValues Values { get; }
        /// <summary>Which side of the text the check box sits on.</summary>
        public VisualOrientation CheckPosition
        {
            get { return checkPosition; }
            set
            {
                checkPosition = value;
                CheckAlign = value == VisualOrientation.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            }
        }
    }

    public class KryptonListBox : ListBox { }

    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The client area of a group or group box; it fills its owner.</summary>
    public class KryptonGroupPanel : KryptonPanel
    {
        public KryptonGroupPanel() { Dock = DockStyle.Fill; }
    }

    /// <summary>A captioned frame (Values.Heading) whose Panel holds its controls.</summary>
    public class KryptonGroupBox : GroupBox, ISupportInitialize
    {
        public KryptonGroupBox()
        {
            Values = new HeadingValues(this);
            Panel = new KryptonGroupPanel();
            Controls.Add(Panel);
        }
        public HeadingValues Values { get; }
        public KryptonGroupPanel Panel { get; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A bordered frame whose Panel holds its controls.</summary>
    public class KryptonGroup : Panel, ISupportInitialize
    {
        public KryptonGroup()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Panel = new KryptonGroupPanel();
            Controls.Add(Panel);
        }
        public KryptonGroupPanel Panel { get; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A heading bar; Values.Heading and Text are the same.</summary>
    public class KryptonHeader : Label
    {
        public KryptonHeader()
        {
            Values = new HeadingValues(this);
            Font = new Font(SystemFonts.DefaultFont.FontFamily, 12F, FontStyle.Bold);
            BackColor = SystemColors.ControlDark;
            ForeColor = SystemColors.ControlLightLight;
            TextAlign = ContentAlignment.MiddleLeft;
            Height = 30;
        }
        public HeadingValues Values { get; }
    }

    /// <summary>A button spec: here only its image, shown at the right end of the owning text box.</summary>
    public class ButtonSpecAny : Component
    {
        private Image image;
        internal PictureBox View { get; } = new PictureBox
        {
            Dock = DockStyle.Right, Width = 20, SizeMode = PictureBoxSizeMode.CenterImage, Visible = false, Cursor = Cursors.Default
        };
        public string UniqueName { get; set; }
        public Image Image
        {
            get { return image; }
            set { image = value; View.Image = value; View.Visible = value != null; }
        }
    }

    /// <summary>The ButtonSpecs of a text box: each added spec's image view becomes a child of the box.</summary>
    public class ButtonSpecAnyCollection : IEnumerable<ButtonSpecAny>
    {
        private readonly Control owner;
        private readonly List<ButtonSpecAny> specs = new List<ButtonSpecAny>();
        internal ButtonSpecAnyCollection(Control owner) { this.owner = owner; }
        public int Count { get { return specs.Count; } }
        public ButtonSpecAny this[int index] { get { return specs[index]; } }
        public void Add(ButtonSpecAny spec)
        {
            specs.Add(spec);
            spec.View.BackColor = owner.BackColor;
            owner.Controls.Add(spec.View);
        }
        public void AddRange(ButtonSpecAny[] range) { foreach (ButtonSpecAny spec in range) Add(spec); }
        public IEnumerator<ButtonSpecAny> GetEnumerator() { return specs.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class KryptonTextBox : TextBox
    {
        public KryptonTextBox() { ButtonSpecs = new ButtonSpecAnyCollection(this); }
        public ButtonSpecAnyCollection ButtonSpecs { get; }
    }

    public class KryptonMaskedTextBox : MaskedTextBox
    {
        public KryptonMaskedTextBox() { ButtonSpecs = new ButtonSpecAnyCollection(this); }
        public ButtonSpecAnyCollection ButtonSpecs { get; }
    }
}
