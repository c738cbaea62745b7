// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>
    /// One rectangle of a control's drawn surface (a row, a cell, a group header, an item ...). Elements
    /// form a tree; ElementFromPoint finds the deepest one under a point and GetContext walks up to the
    /// first element whose context object is of the asked type.
    /// </summary>
    public class UIElement
    {
        private readonly List<UIElement> _childElements = new List<UIElement>();

        public UIElement(UIElement parent, Rectangle rect, object context)
        {
            Parent = parent;
            Rect = rect;
            Context = context;
            if (parent != null) parent._childElements.Add(this);
        }

        public UIElement Parent { get; private set; }
        public Rectangle Rect { get; set; }
        public object Context { get; set; }
        public IList<UIElement> ChildElements { get { return _childElements; } }

        public virtual Rectangle RectInsideBorders
        {
            get { return Rect; }
        }

        public virtual UIElement ElementFromPoint(Point point)
        {
            if (!Rect.Contains(point)) return null;
            for (int i = _childElements.Count - 1; i >= 0; i--)
            {
                UIElement hit = _childElements[i].ElementFromPoint(point);
                if (hit != null) return hit;
            }
            return this;
        }

        public virtual object GetContext(Type type)
        {
            for (UIElement e = this; e != null; e = e.Parent)
            {
                if (e.Context != null && type.IsInstanceOfType(e.Context)) return e.Context;
            }
            return null;
        }
    }
}
