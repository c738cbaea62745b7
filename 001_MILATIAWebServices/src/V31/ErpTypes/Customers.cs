/*
 * Wraps an array of Customer; Item.Customers points at one of these wrappers.
 */
namespace MILATIA.Web.Services.V31.ErpTypes
{
	public class Customers {
		
		private Customer[] customerField;
		
		public Customer[] Customer {
			get {
				return this.customerField;
			}
			set {
				this.customerField = value;
			}
		}
	}
}
