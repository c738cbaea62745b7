/*
 * Plain Id and Text string pair for a supplier; Suppliers holds exactly one of these, not an
 * array.
 */
namespace MILATIA.Web.Services.V31.ErpTypes
{
	public class Supplier {
		
		private string idField;
		
		private string textField;
		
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
	}
}
