namespace Lanvolia.Client.Common.Variables
{
	/// <summary>
	/// Mode_React of Grid_Search_GenArt: the dialog the generic-article search is shown in.
	/// </summary>
	public enum EMode_Search_Tree
	{
		/// <summary>DlgGenArt: edit the generic articles.</summary>
		GenArt = 1,
		/// <summary>DlgTreeParts: assign generic articles to tree nodes.</summary>
		Tree = 2,
		/// <summary>Prop_HandFltGenArt: by assembly group.</summary>
		BauGru = 4,
		/// <summary>DlgGenArt, Show_NoExp: the generic articles excluded from the export.</summary>
		GenArt_EXP = 5,
	}
}
