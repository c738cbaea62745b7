using System;
using System.Collections.Generic;
using MILATIA.Web.Services.V31.OutTypes;
using MILATIA.Web.Services.V31.EnumTypes;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable()]
    public class OutAutodataVehicleLink_Extended : ICloneable
    {
        /// <summary>
        /// A separator for joining several titles into one string. It must not appear inside a
        /// title.
        /// </summary>
        public const string sTitlesSeparator = "|~|";

        /// <summary>
        /// Link description (not unique)
        /// </summary>
        public string LinkDescription { get; set; }

        /// <summary>
        /// Description of the category of this vehicle
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// Type of category - Autodata/Internal. The Autodata type has a real VariantID.
        /// </summary>
        public Int32 iCategoryType { get; set; }

        /// <summary>
        /// Vehicle name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Vehicle VariantID
        /// </summary>
        public int VariantID { get; set; }

        /// <summary>
        /// Vehicle VariantDescription
        /// </summary>
        public string VariantDescription { get; set; }

        /// <summary>
        /// Binary map specification 
        /// </summary>
        public Int64 BinLKZMask { get; set; }

        ///<summary>
        /// Country of this vehicle
        ///</summary>
        public Land Country { get; set; }

        /// <summary>
        /// Link is designated to be set automatically
        /// </summary>
        public bool bAutoload { get; set; }

        /// <summary>
        /// Restricions of this vehicle
        /// </summary>
        public InOutKrit[] Krits { get; set; }

        /// <summary>
        /// Category type of this vehicle
        /// </summary>
        public EAutodata_CategoryType eCategoryType
        {
            get
            {
                // Any number not defined in the enum reads as Internal, so unknown category types
                // never throw.
                if (Enum.IsDefined(typeof(EAutodata_CategoryType), iCategoryType))
                    return (EAutodata_CategoryType)iCategoryType;
                else
                    return EAutodata_CategoryType.Internal;
            }
        }

        public OutAutodataVehicleLink_Extended()
        {
            LinkDescription = Category = VariantDescription = Name = String.Empty;
            // -1 sets every bit of the mask, while Country starts null.
            BinLKZMask = -1;
        }

        public object Clone()
        {
            // A shallow copy, so the copy shares the Country object and the Krits array with the
            // original.
            return MemberwiseClone();
        }
    }

    public class AutodataRefComparer : IEqualityComparer<OutAutodataVehicleLink_Extended>
    {
        /// <summary>
        /// Returns the hash of the comparer, not of the link, so every link gets the same hash.
        /// Hash-based lookups still work, but they fall back to calling Equals on every entry.
        /// </summary>
        public int GetHashCode(OutAutodataVehicleLink_Extended link)
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Two links count as equal when their category type matches and their names match,
        /// ignoring case. A null link throws.
        /// </summary>
        public bool Equals(OutAutodataVehicleLink_Extended link1, OutAutodataVehicleLink_Extended link2)
        {
            return (link1.eCategoryType == link2.eCategoryType &&
                   String.Compare(link1.Name, link2.Name, true) == 0);
        }
    }
}
