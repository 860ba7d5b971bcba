// Stand-in for Telerik UI for WinForms (assembly Telerik.WinControls.UI): group box, progress
// bar, PDF viewer (renders nothing, shows the loaded file's name) and the page view (a strip of
// page buttons over Panel pages).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls.Layouts;

namespace Telerik.WinControls.UI
{
    /// <summary>A group box on a hosted GroupBox; its Text is its header.</summary>
    public partial class RadGroupBox : RadControl
    {
        private readonly GroupBox groupBox = new GroupBox();

        public RadGroupBox()
        {
            Host(groupBox);
        }

        public override string Text
        {
            get { return groupBox.Text; }
            set { groupBox.Text = value; }
        }

        public string HeaderText
        {
            get { return groupBox.Text; }
            set { groupBox.Text = value; }
        }
    }

    /// <summary>A progress bar on a hosted ProgressBar; Value1 is the bar's value.</summary>
    public partial class RadProgressBar : RadControl
    {
        private readonly ProgressBar progressBar = new ProgressBar();

        public RadProgressBar()
        {
            Host(progressBar);
        }

        public int Value1
        {
            get { return progressBar.Value; }
            set { progressBar.Value = value; }
        }

        public bool ShowProgressIndicators { get; set; }
    }

    public enum FixedDocumentViewerMode
    {
        TextSelection
    }

    /// <summary>
    /// The PDF viewer: it renders nothing; LoadDocument keeps the file and shows its name as the
    /// control's Text.
    /// </summary>
    public partial class RadPdfViewer : RadControl
    {
        private readonly Label label = new Label();

        public RadPdfViewer()
        {
            label.TextAlign = ContentAlignment.MiddleCenter;
            Host(label);
        }

        public override string Text
        {
            get { return label.Text; }
            set { label.Text = value; }
        }

        public FixedDocumentViewerMode ViewerMode { get; set; }

        public void LoadDocument(string path)
        {
            Text = Path.GetFileName(path);
        }
    }

    /// <summary>The strip button of a page: its BackColor shows only while DrawFill is set.</summary>
    public partial class RadPageViewItem : Button
    {
        private bool drawFill;
        private Color fillColor;

        public RadPageViewItem()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                fillColor = value;
                base.BackColor = drawFill ? fillColor : Color.Empty;
            }
        }

        public bool DrawFill
        {
            get { return drawFill; }
            set
            {
                drawFill = value;
                base.BackColor = drawFill ? fillColor : Color.Empty;
            }
        }

        public GradientStyles GradientStyle { get; set; }
    }

    /// <summary>A page of a RadPageView: a Panel with the text, image and size of its strip button.</summary>
    public partial class RadPageViewPage : Panel
    {
        private readonly RadPageViewItem item = new RadPageViewItem();
        private SizeF itemSize;

        public RadPageViewPage()
        {
            item.AutoSize = true;
            item.Click += (s, e) =>
            {
                var owner = Parent as RadPageView;
                if (owner != null) owner.SelectedPage = this;
            };
        }

        public override string Text
        {
            get { return item.Text; }
            set { item.Text = value; }
        }

        public Image Image
        {
            get { return item.Image; }
            set { item.Image = value; }
        }

        public SizeF ItemSize
        {
            get { return itemSize; }
            set
            {
                itemSize = value;
                item.AutoSize = value.IsEmpty;
                if (!value.IsEmpty) item.Size = Size.Round(value);
                if (Parent != null) Parent.PerformLayout();
            }
        }

        public RadPageViewItem Item
        {
            get { return item; }
        }
    }

    /// <summary>
    /// A page view: one button per page in a strip, and the selected page's panel below or beside
    /// it. Pages whose ItemSize is set (the main navigation) get their strip on the left, others
    /// on top. Pages join by Controls.Add.
    /// </summary>
    public partial class RadPageView : RadControl
    {
        private readonly PageStripPanel strip = new PageStripPanel();
        private readonly List<RadPageViewPage> pages = new List<RadPageViewPage>();
        private RadPageViewPage selectedPage;

        public event EventHandler SelectedPageChanged;

        public RadPageView()
        {
            Controls.Add(strip);
        }

        public RadPageViewPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (value == selectedPage || (value != null && !pages.Contains(value))) return;
                selectedPage = value;
                foreach (var page in pages)
                {
                    page.Visible = page == value;
                    page.Item.FlatAppearance.BorderSize = page == value ? 2 : 0;
                }
                var handler = SelectedPageChanged;
                if (handler != null) handler(this, EventArgs.Empty);
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var page = e.Control as RadPageViewPage;
            if (page == null) return;
            pages.Add(page);
            strip.Controls.Add(page.Item);
            page.Visible = false;
            if (selectedPage == null) SelectedPage = page;
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            bool bLeft = false;
            foreach (var page in pages) bLeft |= !page.ItemSize.IsEmpty;
            strip.Dock = bLeft ? DockStyle.Left : DockStyle.Top;
            strip.FlowDirection = bLeft ? FlowDirection.TopDown : FlowDirection.LeftToRight;
            base.OnLayout(levent);
            var area = DisplayRectangle;
            if (bLeft)
            {
                area.X += strip.Width;
                area.Width -= strip.Width;
            }
            else
            {
                area.Y += strip.Height;
                area.Height -= strip.Height;
            }
            foreach (var page in pages) page.Bounds = area;
        }
    }
}

namespace Telerik.WinControls.Layouts
{
    /// <summary>The strip that lines up the page buttons of a RadPageView.</summary>
    public partial class PageStripPanel : FlowLayoutPanel
    {
        public PageStripPanel()
        {
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            WrapContents = false;
        }
    }
}
