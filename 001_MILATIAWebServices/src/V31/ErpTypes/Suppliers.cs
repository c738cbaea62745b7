/*
 * Despite the plural name, holds a single Supplier, null until set.
 */
namespace MILATIA.Web.Services.V31.ErpTypes
{
	public class Suppliers {
		
		private Supplier supplierField;
		
		public Supplier Supplier {
			get {
				return this.supplierField;
			}
			set {
				this.supplierField = value;
			}
		}
	}
}
