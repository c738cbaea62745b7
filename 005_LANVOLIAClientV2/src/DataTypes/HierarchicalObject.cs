using Infragistics.Win.UltraWinExplorerBar;

namespace LANVOLIA.Client.V2.DataTypes
{
	/// <summary>
	/// A path of nested parts (e.g. explorer-bar groups): Parent is the part on this level,
	/// Child the path below it. Used to find and show the group that holds a validation error.
	/// </summary>
	public class HierarchicalObject<T>
	{
		public T Parent { get; set; }

		public HierarchicalObject<T> Child { get; set; }

		/// <summary>
		/// Expands every explorer-bar group along the path, so the innermost one is visible.
		/// </summary>
		public void ExpandAll()
		{
			for (HierarchicalObject<T> level = this; level != null; level = level.Child)
			{
				UltraExplorerBarGroup group = level.Parent as UltraExplorerBarGroup;
				if (group != null)
				{
					group.Expanded = true;
				}
			}
		}
	}
}
