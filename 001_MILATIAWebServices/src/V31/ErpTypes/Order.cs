/*
 * Order result holding OrderID and OrderMemo strings that stay null until set; GetBackOrder
 * returns one of these.
 */
namespace MILATIA.Web.Services.V31.ErpTypes
{
	public class Order {
		
		private string orderID;
		
		private string orderMemo;

		public string OrderMemo {
			get {
				return this.orderMemo;
			}
			set {
				this.orderMemo = value;
			}
		}
		
		public string OrderID {
			get {
				return this.orderID;
			}
			set {
				this.orderID = value;
			}
		}
	}
}
