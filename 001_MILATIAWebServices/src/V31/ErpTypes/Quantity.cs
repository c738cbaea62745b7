/*
 * An amount with its context: a Text label, a decimal Value, unit strings for quantity and
 * packing, decimal MinQuantity and MaxQuantity bounds, and an ExpectedDeliveryTime kept as a
 * string. No code ties Value to the bounds, and unset decimals read as zero, so a zero MaxQuantity
 * cannot be told apart from a missing one.
 */
namespace MILATIA.Web.Services.V31.ErpTypes
{
	public class Quantity {
		
		private string textField;
		
		private decimal valueField;
		
		private string quantitieUnitField;
		
		private string packingUnitField;
		
		private decimal minQuantityField;
		
		private decimal maxQuantityField;
		
		/// <summary>
		/// Kept as free text, not a date or time type, and never parsed in this class.
		/// </summary>
		private string expectedDeliveryTimeField;
		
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
		
		public string QuantitieUnit {
			get {
				return this.quantitieUnitField;
			}
			set {
				this.quantitieUnitField = value;
			}
		}
		
		public string PackingUnit {
			get {
				return this.packingUnitField;
			}
			set {
				this.packingUnitField = value;
			}
		}
		
		public decimal MinQuantity {
			get {
				return this.minQuantityField;
			}
			set {
				this.minQuantityField = value;
			}
		}
		
		public decimal MaxQuantity {
			get {
				return this.maxQuantityField;
			}
			set {
				this.maxQuantityField = value;
			}
		}
		
		public string ExpectedDeliveryTime {
			get {
				return this.expectedDeliveryTimeField;
			}
			set {
				this.expectedDeliveryTimeField = value;
			}
		}
	}
}
