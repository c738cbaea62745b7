/*
 * Generic article master data keyed by an int ID, with an assembly group description and five
 * independent boolean flags.
 */
namespace LANVOLIA.V2.Datatypes.MasterData
{
	/// <seealso cref="LANVOLIA.V2.Datatypes.MasterData.MasterDataBasis&lt;System.Int32&gt;" />
	[System.Serializable]
	public class GenericArticle : MasterDataBasis<int>
	{
		#region Properties
        
		public string AssemblyGroupDescription { get; set; }

		public bool IsAxle { get; set; }

		public bool IsCV { get; set; }

		public bool IsEngine { get; set; }

		public bool IsPC { get; set; }

		public bool IsUniversal { get; set; }

        #endregion
    }
}
