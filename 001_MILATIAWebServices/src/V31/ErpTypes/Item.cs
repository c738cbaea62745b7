/*
 * One ERP article record: string identifiers, nested locations, prices, suppliers and customers, a
 * Quantity, memo strings, alternative items and an integer availability state. Every reference
 * member starts null and AvailState starts at zero; all are plain get/set pairs with no checks.
 */
namespace MILATIA.Web.Services.V31.ErpTypes
{
	public class Item {
		
		/// <summary>
		/// Held as a bare Location array rather than through the Locations wrapper class.
		/// </summary>
		private Location[] locationsField;
		
		/// <summary>
		/// Likewise a bare Price array, not the Prices wrapper.
		/// </summary>
		private Price[] pricesField;
		
		/// <summary>
		/// Suppliers wraps a single Supplier, not an array, so this field gives an Item at most one
		/// supplier.
		/// </summary>
		private Suppliers suppliersField;
		
		private Customers customersField;
		
		private string wholesalerArtNrField;
		
		private string einspNrField;
		
		private string einspArtNrField;
		
		private Quantity quantityField;
		
		/// <summary>
		/// Holds several memo strings; null until set.
		/// </summary>
		private string[] memoField;
		
		/// <summary>
		/// Alternatives are full Item objects that may carry alternatives of their own, so the
		/// structure can nest to any depth.
		/// </summary>
		private Item[] alternativeItemsField;

		/// <summary>
		/// Stored separately from each Location's AvailState, so the item and its locations can
		/// report different values.
		/// </summary>
		private int availState;

		public Location[] Locations {
			get {
				return this.locationsField;
			}
			set {
				this.locationsField = value;
			}
		}
		
		public Price[] Prices {
			get {
				return this.pricesField;
			}
			set {
				this.pricesField = value;
			}
		}
		
		public Suppliers Suppliers {
			get {
				return this.suppliersField;
			}
			set {
				this.suppliersField = value;
			}
		}
		
		public Customers Customers {
			get {
				return this.customersField;
			}
			set {
				this.customersField = value;
			}
		}
		
		public string WholesalerArtNr {
			get {
				return this.wholesalerArtNrField;
			}
			set {
				this.wholesalerArtNrField = value;
			}
		}
		
		public string EinspNr {
			get {
				return this.einspNrField;
			}
			set {
				this.einspNrField = value;
			}
		}
		
		public string EinspArtNr {
			get {
				return this.einspArtNrField;
			}
			set {
				this.einspArtNrField = value;
			}
		}
		
		public Quantity Quantity {
			get {
				return this.quantityField;
			}
			set {
				this.quantityField = value;
			}
		}
		
		public string[] Memo {
			get {
				return this.memoField;
			}
			set {
				this.memoField = value;
			}
		}
		
		public Item[] AlternativeItems {
			get {
				return this.alternativeItemsField;
			}
			set {
				this.alternativeItemsField = value;
			}
		}

		public int AvailState
	    {
			get {
				return this.availState;
			}
			set {
				this.availState = value;
			}
		}
	}
}
