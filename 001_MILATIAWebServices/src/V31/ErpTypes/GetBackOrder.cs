/*
 * BaseGetBack subclass carrying a single Order, null until assigned.
 */
namespace MILATIA.Web.Services.V31.ErpTypes
{
	public class GetBackOrder : MILATIA.Web.Services.BackTypes.BaseGetBack {
		
		private Order item;
		
		public Order Item {
			get {
				return this.item;
			}
			set {
				this.item = value;
			}
		}
	}
}
