/*
 * Wrapper holding an Item array; the array starts null.
 */
namespace MILATIA.Web.Services.V31.ErpTypes
{
	public class AlternativeItems {
		
		private Item[] itemField;
		
		public Item[] Item {
			get {
				return this.itemField;
			}
			set {
				this.itemField = value;
			}
		}
	}
}
