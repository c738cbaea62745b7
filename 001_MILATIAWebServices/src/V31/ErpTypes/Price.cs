/*
 * One price line of an Item: a Text label, decimal Value, VAT and Rebate, a TaxIncluded flag and a
 * CurrencyCode string. Nothing here derives a net or gross amount from these figures. Unset
 * decimals read as zero and TaxIncluded as false, so a missing VAT or rebate cannot be told apart
 * from a zero one.
 */
namespace MILATIA.Web.Services.V31.ErpTypes
{
	public class Price {
		
		private string textField;
		
		private decimal valueField;
		
		private decimal vATField;
		
		private bool taxIncludedField;
		
		private string currencyCodeField;
		
		private decimal rebateField;
		
		public string Text {
			get {
				return this.textField;
			}
			set {
				this.textField = value;
			}
		}
		
		public decimal Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
		
		public decimal VAT {
			get {
				return this.vATField;
			}
			set {
				this.vATField = value;
			}
		}
		
		public bool TaxIncluded {
			get {
				return this.taxIncludedField;
			}
			set {
				this.taxIncludedField = value;
			}
		}
		
		public string CurrencyCode {
			get {
				return this.currencyCodeField;
			}
			set {
				this.currencyCodeField = value;
			}
		}
		
		public decimal Rebate {
			get {
				return this.rebateField;
			}
			set {
				this.rebateField = value;
			}
		}
	}
}
