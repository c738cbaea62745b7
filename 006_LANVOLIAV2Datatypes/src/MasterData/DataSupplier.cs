namespace LANVOLIA.V2.Datatypes.MasterData
{
    /// <summary>
	/// Data Object for Data Supplier in the MasterData Area
	/// </summary>
	[System.Serializable]
	public class DataSupplier : MasterDataBasis<short> 
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="DataSupplier"/> class.
		/// </summary>
		public DataSupplier()
		{
		}

		#endregion
	}
}
