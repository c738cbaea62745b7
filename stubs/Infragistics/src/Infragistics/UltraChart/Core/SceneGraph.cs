// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Collections;
using System.Collections.Generic;

namespace Infragistics.UltraChart.Core
{
    /// <summary>The primitives of one drawing of the chart, in drawing order; FillSceneGraph handlers may change them before they are drawn.</summary>
    public class SceneGraph : IEnumerable
    {
        private readonly List<object> _primitives = new List<object>();

        public int Count
        {
            get { return _primitives.Count; }
        }

        public void Add(object primitive)
        {
            _primitives.Add(primitive);
        }

        public IEnumerator GetEnumerator()
        {
            return _primitives.GetEnumerator();
        }
    }
}
