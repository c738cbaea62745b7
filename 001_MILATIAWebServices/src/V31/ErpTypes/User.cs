/*
 * Three strings, UserName, PassWord and CustomerId, stored and returned exactly as set with no
 * checks; all start null.
 */
namespace MILATIA.Web.Services.V31.ErpTypes
{
	public class User {
		
		private string userName;
		
		private string passWord;
		
		private string customerId;
		
		public string CustomerId {
			get {
				return this.customerId;
			}
			set {
				this.customerId = value;
			}
		}
		
		public string PassWord {
			get {
				return this.passWord;
			}
			set {
				this.passWord = value;
			}
		}
		
		public string UserName {
			get {
				return this.userName;
			}
			set {
				this.userName = value;
			}
		}
	}
}
