using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    ///<summary>
    /// Class that represents a country.
    ///</summary>
    ///<remarks>
    /// NOTE: This classes provide a pure, mutable, serializable representation of 
    /// data. Whenever you need to access properties or be created
    /// automatically by PetaPoco, do not put unnecessary logic and keep them "pure". 
    ///</remarks>
    [Serializable]
    public class Land
    {
        ///<summary>
        /// Binary map specification for the world map module
        /// Little-Endian, ie first has Hawaii from lowest byte
        ///</summary>
        public Int64 BinLKZ { get; set; }

        ///<summary>
        /// ISO code of this country
        ///</summary>
        public string iso { get; set; }

        ///<summary>
        /// English name of the country
        ///</summary>
        public string Name { get; set; }

        /// <summary>
        /// Name and iso start empty rather than null. BinLKZ stays 0.
        /// </summary>
        public Land()
        {
            Name = iso = String.Empty;
        }
    }
}
