/*
 * One stock location of an Item: Id and Text strings, its own Quantity and an int availability
 * state, all plain get/set members.
 */
namespace MILATIA.Web.Services.V31.ErpTypes
{
	public class Location {
		
		private string idField;
		
		private string textField;
		
		private Quantity quantityField;

		/// <summary>
		/// Starts at zero; it is stored independently of the owning Item's AvailState.
		/// </summary>
		private int availState;

		public string Id {
			get {
				return this.idField;
			}
			set {
				this.idField = value;
			}
		}
		
		public string Text {
			get {
				return this.textField;
			}
			set {
				this.textField = value;
			}
		}
		
		public Quantity Quantity {
			get {
				return this.quantityField;
			}
			set {
				this.quantityField = value;
			}
		}

		public int AvailState
		{
			get
			{
				return this.availState;
			}
			set
			{
				this.availState = value;
			}
		}
	}
}
