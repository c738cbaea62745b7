/*
 * Wraps a Location array; Item itself uses a bare Location array instead.
 */
namespace MILATIA.Web.Services.V31.ErpTypes
{
	public class Locations {
		
		private Location[] locationField;
		
		public Location[] Location {
			get {
				return this.locationField;
			}
			set {
				this.locationField = value;
			}
		}
	}
}
