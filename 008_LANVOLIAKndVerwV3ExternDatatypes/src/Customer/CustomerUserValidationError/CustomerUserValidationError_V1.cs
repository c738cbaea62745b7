using System;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserValidationError
{
	/// <summary>
	/// One validation failure; every identifying field is nullable so only the ones relevant to the
	/// error need to be set. ErrorCode is always present.
	/// </summary>
	[Serializable()]
	public class CustomerUserValidationError_V1
	{
		#region IKndNr: Nullable<Int32>

		/// <summary>
		/// Name: IKndNr
		/// Beschreibung: IKndNr
		/// </summary>
		public Nullable<Int32> IKndNr { get; set; }

		#endregion
		#region LfdNr: Nullable<Int16>

		/// <summary>
		/// Name: LfdNr
		/// Beschreibung: LfdNr
		/// </summary>
		public Nullable<Int16> LfdNr { get; set; }

		#endregion
		#region ModuleMain: Nullable<Int16>

		/// <summary>
		/// Name: ModuleMain
		/// Beschreibung: ModuleMain
		/// </summary>
		public Nullable<Int16> ModuleMain { get; set; }

		#endregion
		#region ModuleSub: Nullable<Int16>

		/// <summary>
		/// Name: ModuleSub
		/// Beschreibung: ModuleSub
		/// </summary>
		public Nullable<Int16> ModuleSub { get; set; }

		#endregion
		#region KeyID: Nullable<Int32>

		/// <summary>
		/// Name: KeyID
		/// Beschreibung: KeyID
		/// </summary>
		public Nullable<Int32> KeyID { get; set; }

		#endregion
		#region AddressTypeID: Nullable<Int16>

		/// <summary>
		/// Name: AddressTypeID
		/// Beschreibung: AddressTypeID
		/// </summary>
		public Nullable<Int16> AddressTypeID { get; set; }

		#endregion
		#region AddOnID: Nullable<Int16>

		/// <summary>
		/// Name: AddOnID
		/// Beschreibung: AddOnID
		/// </summary>
		public Nullable<Int16> AddOnID { get; set; }

		#endregion
		#region SystemID: Nullable<Int32>

		/// <summary>
		/// Name: SystemID
		/// Beschreibung: SystemID
		/// </summary>
		public Nullable<Int32> SystemID { get; set; }

		#endregion
		#region RoleID: Nullable<Int32>

		/// <summary>
		/// Name: RoleID
		/// Beschreibung: RoleID
		/// </summary>
		public Nullable<Int32> RoleID { get; set; }

		#endregion
		#region ErrorCode: Int32

		/// <summary>
		/// Name: ErrorCode
		/// Beschreibung: ErrorCode
		/// </summary>
		public Int32 ErrorCode { get; set; }

		#endregion
		#region ErrorMessage: string

		/// <summary>
		/// Name: ErrorMessage
		/// Beschreibung: ErrorMessage
		/// </summary>
		public string ErrorMessage { get; set; }

		#endregion

		/// <summary>
		/// Null identifiers format as empty text, e.g. "IKndNr=;LfdNr=3;...". The order differs
		/// from the property order: KeyID comes after RoleID.
		/// </summary>
		public override string ToString()
		{
			return string.Format("IKndNr={0};LfdNr={1};ModuleMain={2};ModuleSub={3};AddressTypeID={4};AddOnID={5};SystemID={6};RoleID={7};KeyID={8};ErrorCode={9};ErrorMessage={10}",
				this.IKndNr, this.LfdNr, this.ModuleMain, this.ModuleSub, this.AddressTypeID, this.AddOnID, this.SystemID, this.RoleID, this.KeyID, this.ErrorCode, this.ErrorMessage);
		}
	}
}
