namespace LANVOLIA.V2.Datatypes.MasterData
{
	public class MissingGenericArticleSearchInfo
	{
		#region Properties

		public short SubVersionID { get; set; }

		public short TreeID { get; set; }


		/// <summary>
		/// Gets or sets the version identifier.
		/// </summary>
		/// <value>The version identifier.</value>
		public short VersionID { get; set; }

        #endregion
    }
}
