/*
 * Flat add-on key with id, description, short code and default flag, plus static converters that
 * build such keys from CustomerUserModuleAddOnKey_V1 objects, either singly or as a whole
 * dictionary. The dictionary converter calls the single converter for each value, so both share
 * the same field mapping.
 */
using System;
using System.Collections.Generic;

using LANVOLIA.KndVerw.V3.Extern.Datatypes.Helper;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMainAddOnKey
{
    ///// <summary>
    ///// Informationen zu einem Customer-MainAddOnKey-Modul
    ///// Zeitlichen Gueltigkeit siehe auch CustomerModule_V1
    ///// </summary>
    [Serializable()]
    [Obsolete("CustomerUserModuleMainAddOnKey_V1 seit dem 01.02.2011 verfuegbar, diese Version wird zum 31.01.2012 eingestellt")]
    public class CustomerUserModuleMainAddOnKey_V1 : UpdatableEntry
    {
        #region public int KeyID
        /// <summary>
        /// ID des Customer-AddOnKey-Modul
        /// </summary>
        public int KeyID { get; set; }
        #endregion  public int KeyID

        #region public string Description
        /// <summary>
        /// Beschreibung des Customer-AddOnKey-Modul
        /// </summary>
        public string Description { get; set; }
        #endregion  public string Description

        #region public string ShortCode
        /// <summary>
        /// ShortCode des Customer-AddOnKey-Modul
        /// </summary>
        public string ShortCode { get; set; }
        #endregion  public string ShortCode

        #region public bool Default
        /// <summary>
        /// Ist der AddOn-Schluessel für einen bestimmten Bereich der Default-Schluessel?
        /// </summary>
        public bool Default { get; set; }
        #endregion  public bool Default

        #region public static CustomerUserModuleMainAddOnKey_V1 GetFrom_CustomerUserModuleAddOnKey_V1(LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey.CustomerUserModuleAddOnKey_V1 v2Data)
        /// <summary>
        /// Konvertierung eines CustomerUserModuleMainAddOnKey_V1 in ein CustomerUserModuleAddOnKey_V1
        /// </summary>
        /// <param name="v2Data">CustomerUserModuleAddOnKey_V1</param>
        /// <returns>Konvertierung eines CustomerUserModuleMainAddOnKey_V1 in ein CustomerUserModuleAddOnKey_V1</returns>
        public static CustomerUserModuleMainAddOnKey_V1 GetFrom_CustomerUserModuleAddOnKey_V1(LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey.CustomerUserModuleAddOnKey_V1 v2Data)
        {
            // Null in, null out.
            if (v2Data == null)
            {
                return null;
            }
            // ShortCode is read through the source property, so a source key with no stored code
            // has its key-value fallback copied here as fixed text. The key values themselves are
            // not carried over, and neither is anything from UpdatableEntry.
            return new CustomerUserModuleMainAddOnKey_V1()
            {
                Default = v2Data.Default,
                Description = v2Data.Description,
                KeyID = v2Data.KeyID,
                ShortCode = v2Data.ShortCode,
            };
        }
        #endregion public static CustomerUserModuleMainAddOnKey_V1 GetFrom_CustomerUserModuleAddOnKey_V1(LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey.CustomerUserModuleAddOnKey_V1 v2Data)
        
        #region public static Dictionary<int, CustomerUserModuleMainAddOnKey_V1> GetFrom_CustomerUserModuleAddOnKey_V1(Dictionary<int, LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey.CustomerUserModuleAddOnKey_V1> v2Datas)
        /// <summary>
        /// Rück-Konvertierung eines Dictionary<int, CustomerUserModuleMainAddOnKey_V1> in ein Dictionary<int, CustomerUserModuleAddOnKey_V1>
        /// </summary>
        /// <param name="v2Datas">Dictionary<int, CustomerUserModuleAddOnKey_V1></param>
        /// <returns>Konvertierung eines Dictionary<int, CustomerUserModuleMainAddOnKey_V1> in ein Dictionary<int, CustomerUserModuleAddOnKey_V1></returns>
        public static Dictionary<int, CustomerUserModuleMainAddOnKey_V1> GetFrom_CustomerUserModuleAddOnKey_V1(Dictionary<int, LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey.CustomerUserModuleAddOnKey_V1> v2Datas)
        {
            // Only null input returns null; an empty dictionary passes through and yields an empty
            // result, which the add-on converter then stores as its Keys.
            if (v2Datas == null || v2Datas.Count < 0)
            {
                return null;
            }
            // A new dictionary on each call; the source dictionary and its keys are only read.
            Dictionary<int, CustomerUserModuleMainAddOnKey_V1> result = new Dictionary<int, CustomerUserModuleMainAddOnKey_V1>();
            foreach (LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey.CustomerUserModuleAddOnKey_V1 v2Data in v2Datas.Values)
            {
                // Re-keyed by each value's KeyID rather than by the source key. The indexer
                // overwrites, so on duplicate KeyIDs the later entry in enumeration order stays.
                // Example: {1: key with KeyID 9} becomes {9: converted key}.
                result[v2Data.KeyID] = GetFrom_CustomerUserModuleAddOnKey_V1(v2Data);
            }
            // Source keys with no match in the result never occur: every source value produces
            // exactly one entry, merged only when KeyIDs collide.
            return result;
        }
        #endregion public static Dictionary<int, CustomerUserModuleMainAddOnKey_V1> GetFrom_CustomerUserModuleAddOnKey_V1(Dictionary<int, LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey.CustomerUserModuleAddOnKey_V1> v2Datas)
    }
}
