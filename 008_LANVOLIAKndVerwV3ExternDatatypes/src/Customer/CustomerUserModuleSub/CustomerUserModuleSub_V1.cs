using System;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleBase;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleSub
{
	/// <summary>
	/// Definiert eine SubModules
	/// </summary>
	[Serializable()]
	public class CustomerUserModuleSub_V1 : CustomerUserModuleBase_V1
	{
		#region Ctor

		/// <summary>
		/// Legt eine neue Instanz der Klasse <see cref="CustomerUserModuleSub_V1"/> an.
		/// </summary>
		/// <remarks>
		/// Explizit ist ein öffentlicher Konstruktor notwendig, da ansonsten die Me.New() - Instanzierung mit non-public Access nicht möglich ist.
		/// </remarks>
		public CustomerUserModuleSub_V1()
		{
		}
		#endregion

		#region CustomerUserHasModuleSub: bool

		/// <summary>
		/// Flag, der anzeigt, ob der Kunde diese Methode verwenden darf.
		/// </summary>
		public bool CustomerUserHasModuleSub { get; set; }

		#endregion
		#region ModuleSubID: Int16

		/// <summary>
		/// Name: ModuleSubID
		/// Beschreibung: ModuleSubID
		/// </summary>
		public Int16 ModuleSubID { get; set; }

		#endregion
		#region Description: string

		/// <summary>
		/// Name: Description
		/// Beschreibung: Description
		/// </summary>
		public string Description { get; set; }

		#endregion
		#region MaxFunctionCalls: Nullable(Of Int16)

		/// <summary>
		/// Maximalanzahl der Funktionsaufrufe.
		/// </summary>
		public Nullable<Int16> MaxFunctionCalls { get; set; }
		#endregion
		#region LastFunctionCallReset: Nullable(Of DateTime)

		/// <summary>
		/// Gibt das letzte Mal an, als der Aufrufzähler zurückgesetzt wurde.
		/// </summary>
		public Nullable<DateTime> LastFunctionCallReset { get; set; }
		#endregion
	}
}
