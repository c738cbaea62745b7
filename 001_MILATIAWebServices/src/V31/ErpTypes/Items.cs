/*
 * Wrapper around an Item array; it is the payload type of GetBackItems.
 */
namespace MILATIA.Web.Services.V31.ErpTypes
{
	public class Items {
		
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
