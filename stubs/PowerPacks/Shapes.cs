// Stand-in for Microsoft.VisualBasic.PowerPacks (no package registry serves it): the shape
// container and line shapes that FolderProtect's windows draw. Written from the program's callers.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>A shape drawn by the ShapeContainer it belongs to.</summary>
    public abstract partial class Shape : Component
    {
        private Color borderColor = SystemColors.WindowText;
        private int borderWidth = 1;

        public string Name { get; set; }

        public ShapeContainer Parent { get; set; }

        public Color BorderColor
        {
            get { return borderColor; }
            set
            {
                borderColor = value;
                Redraw();
            }
        }

        public int BorderWidth
        {
            get { return borderWidth; }
            set
            {
                borderWidth = value;
                Redraw();
            }
        }

        protected void Redraw()
        {
            if (Parent != null) Parent.Invalidate();
        }

        internal abstract void Draw(Graphics graphics);
    }

    /// <summary>A straight line from (X1, Y1) to (X2, Y2) in its container's coordinates.</summary>
    public partial class LineShape : Shape
    {
        private int x1, y1, x2, y2;

        public int X1
        {
            get { return x1; }
            set { x1 = value; Redraw(); }
        }

        public int Y1
        {
            get { return y1; }
            set { y1 = value; Redraw(); }
        }

        public int X2
        {
            get { return x2; }
            set { x2 = value; Redraw(); }
        }

        public int Y2
        {
            get { return y2; }
            set { y2 = value; Redraw(); }
        }

        internal override void Draw(Graphics graphics)
        {
            using (var pen = new Pen(BorderColor, BorderWidth))
            {
                graphics.DrawLine(pen, x1, y1, x2, y2);
            }
        }
    }

    /// <summary>The shapes of a container; adding one makes the container its parent.</summary>
    public partial class ShapeCollection : Collection<Shape>
    {
        private readonly ShapeContainer owner;

        public ShapeCollection(ShapeContainer owner)
        {
            this.owner = owner;
        }

        public void AddRange(Shape[] shapes)
        {
            foreach (var shape in shapes) Add(shape);
        }

        protected override void InsertItem(int index, Shape item)
        {
            base.InsertItem(index, item);
            item.Parent = owner;
            owner.Invalidate();
        }
    }

    /// <summary>A transparent control that paints its shapes over its parent's background.</summary>
    public partial class ShapeContainer : Control
    {
        private readonly ShapeCollection shapes;

        public ShapeContainer()
        {
            shapes = new ShapeCollection(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.Transparent;
        }

        public ShapeCollection Shapes
        {
            get { return shapes; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var shape in shapes) shape.Draw(e.Graphics);
        }
    }
}
