// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A painted part of a control (a row, a cell, a header ...) with its rectangle and the object
    /// it shows. Controls derive their own elements and answer ElementFromPoint with them.
    /// </summary>
    public abstract class UIElement
    {
        private readonly object context;

        protected UIElement(UIElement parent, Control control, object context, Rectangle rect)
        {
            Parent = parent;
            Control = control;
            this.context = context;
            Rect = rect;
        }

        public UIElement Parent { get; private set; }

        public Control Control { get; private set; }

        public Rectangle Rect { get; protected set; }

        public virtual Rectangle RectInsideBorders
        {
            get
            {
                var r = Rect;
                r.Inflate(-1, -1);
                return r;
            }
        }

        /// <summary>The innermost element under a point in the control's client coordinates.</summary>
        public virtual UIElement ElementFromPoint(Point point)
        {
            return Rect.Contains(point) ? this : null;
        }

        /// <summary>The nearest object of the given type shown by this element or one around it.</summary>
        public virtual object GetContext(Type type)
        {
            for (UIElement e = this; e != null; e = e.Parent)
            {
                if (e.context != null && type.IsInstanceOfType(e.context))
                {
                    return e.context;
                }
            }

            return null;
        }
    }
}
