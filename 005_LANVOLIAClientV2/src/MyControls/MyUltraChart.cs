/*
 * Chart that applies the data module's style once created and then hooks FillSceneGraph. In that
 * handler, each Box primitive without a Path gets the chart's ColumnBorderColor as its stroke
 * before the scene is drawn.
 */
using MILATIA.Windows.Windows.Forms.InfragisticsControls;
using LANVOLIA.DataModule;
namespace LANVOLIA.Client.V2.MyControls
{
	public class MyUltraChart : ManagedUltraChart
	{
		protected LANVOLIA.DataModule.DataModule DataModule {get; set;}
		
		public MyUltraChart() : base()
		{
			DataModule = MainAppTemp.Me.DataModule;
		}
		
		#region "Methoden
		
		protected override void OnCreateControl()
		{
			// Zuerst mal die ueblichen Behandlungen...
			base.OnCreateControl();
			
			if (DataModule != null)
				// Stylemanager anwenden...
				DataModule.Functions.StyleManager.ApplyStyle(this);
			
			FillSceneGraph += MyUltraChart_FillSceneGraph;
		}
		
		private void MyUltraChart_FillSceneGraph(object sender, Infragistics.UltraChart.Shared.Events.FillSceneGraphEventArgs e)
		{
			var columnBorderColor = ColumnBorderColor;
			
			// An empty grid has no axes, so the scene is left as built.
			if (e.Grid.Count == 0)
				return;
			
			Infragistics.UltraChart.Core.IAdvanceAxis x = (Infragistics.UltraChart.Core.IAdvanceAxis) e.Grid["X"];
			Infragistics.UltraChart.Core.IAdvanceAxis y = (Infragistics.UltraChart.Core.IAdvanceAxis) e.Grid["Y"];
			
			foreach (object obj in e.SceneGraph)
			{
				Infragistics.UltraChart.Core.Primitives.Box box = obj as Infragistics.UltraChart.Core.Primitives.Box;
				if (box == null)
					continue;
				
				// Only boxes whose Path is null or empty are recoloured; boxes with a Path keep
				// their stroke.
				if (string.IsNullOrEmpty(box.Path))
				{
					box.PE.Stroke = columnBorderColor;
				}
			}
			
		}
		
		#endregion
		
	} // Ende der KLasse
	// Ende des Namespaces
}
