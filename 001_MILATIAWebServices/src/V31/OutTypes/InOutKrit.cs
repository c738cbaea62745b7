/*
 * Holds one search restriction as a number/value pair and builds lists of them from vehicle
 * records. The two static converters read an Autodata vehicle or a KTyp vehicle and emit one entry
 * per populated attribute, using the krit_ constants as KritNr. OutAutodataFzgTyp_Extended calls
 * the Autodata converter from its constructor to fill its Krits.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MILATIA.Web.Services.V31.OutTypes
{
    /// <summary>
    /// Input/Output Restriction
    /// </summary>
    [Serializable]
    public class InOutKrit
    {
        /// <summary>
        /// Fixed KritNr codes written by the converters below.
        /// </summary>
        public const int krit_KBA = 1;
        public const int krit_BJVON = 20;
        public const int krit_BJBIS = 21;
        public const int krit_MOTCODE = 33;
        public const int krit_LITER = 423;
        public const int krit_KW = 245;
        public const int krit_PS = 242;
        public const int krit_CCMTECH = 241;
        public const int krit_ZYL = 249;

        /// <summary>
        /// Knr of the restriction
        /// </summary>
        public int KritNr { get; set; }

        /// <summary>
        /// Value of the restriction
        /// </summary>
        public string KritWert { get; set; }

        /// <summary>
        /// excludes the result
        /// </summary>
        public bool bExclude { get; set; }

        /// <summary>
        /// indicates if input krit is valid
        /// </summary>
        public bool IsValid { get; set; }


        /// <summary>
        /// A default instance has an empty KritWert, KritNr 0 and IsValid false, unlike the
        /// two-argument form.
        /// </summary>
        public InOutKrit()
        {
            KritWert = String.Empty;
        }

        /// <summary>
        /// Marks the restriction valid; bExclude stays false.
        /// </summary>
        public InOutKrit(int _Nr, string _Wert)
        {
            KritNr = _Nr;
            KritWert = _Wert;
            IsValid = true;
        }


        /// <summary>
        /// Returns an empty list, never null, when fzg is null; entries are added in a fixed order:
        /// year from, year to, engine codes, then litres.
        /// </summary>
        public static List<InOutKrit> ConvertAutodataFzgData(OutAutodataFzgTyp fzg)
        {
            var result = new List<InOutKrit>();
            if (fzg != null)
            {
                // A suffix is appended to the year bounds: BJVON 2005 yields "200501" and BJBIS
                // 2010 yields "201012".
                if (fzg.BJVON != null)
                    result.Add(new InOutKrit(krit_BJVON, fzg.BJVON.Value + "01"));
                if (fzg.BJBIS != null)
                    result.Add(new InOutKrit(krit_BJBIS, fzg.BJBIS.Value + "12"));

                if (!String.IsNullOrEmpty(fzg.ECODE))
                {
                    // ECODE is split on '(' ("X1(Y2)" gives "X1" and "Y2)"), and each piece is
                    // cleaned with ManagedRegEx.OnlyAlphaNumeric.Replace; a piece left empty adds
                    // nothing, and any other piece becomes one krit_MOTCODE entry.
                    foreach (var code in fzg.ECODE.Split(new[] { '(' }))
                    {
                        var sCode = ManagedRegEx.OnlyAlphaNumeric.Replace(code, String.Empty);
                        if (sCode != String.Empty)
                            result.Add(new InOutKrit(krit_MOTCODE, sCode));
                    }
                }

                decimal dLiter;
                // A comma decimal separator is normalised to '.' and parsed with the invariant
                // culture, allowing only digits and a decimal point, so signs, spaces or thousands
                // separators make the parse fail and skip the entry; the value must also be
                // positive.
                if (!String.IsNullOrEmpty(fzg.LTRS) && Decimal.TryParse(fzg.LTRS.Replace(',', '.'),System.Globalization.NumberStyles.AllowDecimalPoint,System.Globalization.CultureInfo.InvariantCulture,out dLiter) && dLiter>0)
                {
                    // Litres are stored as hundredths without decimals: "1,6" parses to 1.6 and is
                    // stored as "160", while 1.996 gives 199.6, which F0 rounds to "200".
                    result.Add(new InOutKrit(krit_LITER, (dLiter*100).ToString("F0")));
                }
            }
            return result;
        }


        /// <summary>
        /// Same empty-list-on-null contract as the Autodata converter, but values are copied as
        /// stored, with no month suffix on years and no rescaling of capacity.
        /// </summary>
        public static List<InOutKrit> ConvertKTypData(OutCarKTyp fzg)
        {
            var result = new List<InOutKrit>();
            if (fzg != null)
            {
              // Only positive years are added; a null or zero BJBIS adds nothing because
              // GetValueOrDefault turns null into 0.
              if (fzg.BJVON>0)
                    result.Add(new InOutKrit(krit_BJVON, fzg.BJVON.ToString()));
                if (fzg.BJBIS.GetValueOrDefault(0) > 0)
                    result.Add(new InOutKrit(krit_BJBIS, fzg.BJBIS.Value.ToString()));

                if (!String.IsNullOrEmpty(fzg.MCODE))
                {
                    // MCODE may list several codes separated by commas, with empty entries
                    // dropped, and each is split again on '(': "A1,B2(C3)" gives "A1", "B2" and
                    // "C3)" before cleaning, and each surviving part becomes its own engine-code
                    // entry.
                    foreach (var code in fzg.MCODE.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).SelectMany(mcode => mcode.Split(new[] { '(' })))
                    {
                        var sCode = ManagedRegEx.OnlyAlphaNumeric.Replace(code, String.Empty);
                        if (sCode != String.Empty)
                            result.Add(new InOutKrit(krit_MOTCODE, sCode));
                    }
                }
                // CCMLITER is written with F0, so any fraction is rounded to a whole number.
                if (fzg.CCMLITER.GetValueOrDefault(0) >0)
                    result.Add(new InOutKrit(krit_LITER, fzg.CCMLITER.Value.ToString("F0")));

                // KW, PS, CCMTECH and ZYL pass through as raw strings; only null or empty values
                // are skipped, so whitespace-only text still produces an entry.
                if (!String.IsNullOrEmpty(fzg.KW))
                    result.Add(new InOutKrit(krit_KW, fzg.KW));
                if (!String.IsNullOrEmpty(fzg.PS))
                    result.Add(new InOutKrit(krit_PS, fzg.PS));
                if (!String.IsNullOrEmpty(fzg.CCMTECH))
                    result.Add(new InOutKrit(krit_CCMTECH, fzg.CCMTECH));
                if (!String.IsNullOrEmpty(fzg.ZYL))
                    result.Add(new InOutKrit(krit_ZYL, fzg.ZYL));
            }
            return result;
        }
    }
}
