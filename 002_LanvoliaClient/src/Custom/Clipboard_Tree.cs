using System;

namespace Lanvolia.Client.Custom
{
	/// <summary>
	/// The program's own clipboard for the search trees: what Tree_Parts.Copy took (nodes,
	/// generic articles or criteria), from which tree type, for Tree_Parts.Paste.
	/// </summary>
	public class Clipboard_Tree
	{
		public bool Node;
		public bool GenArt;
		public bool Krit;
		/// <summary>
		/// The type of the tree the entries come from; negative while the clipboard is empty.
		/// </summary>
		public decimal TreeType = -1;
		public Object[] Entries;

		public Clipboard_Tree()
		{
			Reset_Values();
		}

		public void Reset_Values()
		{
			Node = false;
			GenArt = false;
			Krit = false;
			TreeType = -1;
			Entries = null;
		}
	}
}
