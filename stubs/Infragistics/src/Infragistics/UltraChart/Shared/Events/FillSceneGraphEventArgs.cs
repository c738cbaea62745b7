// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System;
using System.Collections;
using Infragistics.UltraChart.Core;

namespace Infragistics.UltraChart.Shared.Events
{
    public class FillSceneGraphEventArgs : EventArgs
    {
        public FillSceneGraphEventArgs(SceneGraph sceneGraph, Hashtable grid)
        {
            SceneGraph = sceneGraph;
            Grid = grid;
        }

        public SceneGraph SceneGraph { get; private set; }

        /// <summary>The chart's axes by name ("X", "Y"); empty when nothing is drawn.</summary>
        public Hashtable Grid { get; private set; }
    }
}
