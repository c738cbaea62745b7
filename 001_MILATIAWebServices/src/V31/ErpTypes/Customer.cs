/*
 * Plain Id and Text string pair for a customer, both null until set; Customers groups these into
 * an array.
 */
namespace MILATIA.Web.Services.V31.ErpTypes
{
	public class Customer {
		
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
