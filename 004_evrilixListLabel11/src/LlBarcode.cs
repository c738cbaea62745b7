using System.Text.RegularExpressions;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Represents a LL-Barcode instance for use with <see cref="evrilix.ListLabel11.ListLabel.CalculateBarcode"/>.
	/// </summary>
	public class LlBarcode
	{
		private string m_Content;
		private LlBarcodeType m_BarcodeType;
		private LlBarcodeTextmode m_Textmode;

		/// <summary>
		/// Creates a new instance of the <see cref="LlBarcode"/> class
		/// and initializes it with the specified barcode contents and types.
		/// </summary>
		/// <param name="pContent">A string with the contents of the barcode.</param>
		/// <param name="pBarcodeType">A <see cref="evrilix.ListLabel11.LlBarcodeType"/> specifing the barcode type.</param>
		public LlBarcode(string pContent, LlBarcodeType pBarcodeType)
		{
			// This constructor always formats; use the three-argument one to keep pre-formatted
			// content unchanged.
			Content = Format(pContent, pBarcodeType);
			BarcodeType = pBarcodeType;
		}

		/// <summary>
		/// Creates a new instance of the <see cref="LlBarcode"/> class
		/// and initializes it with the specified barcode contents and types.
		/// If "ApplyFormat" is true, the barcode content is formatted like specified
		/// in the LL manual for EAN13, EAN8, UPCA, UPCE, Postnet, DP Identcode or DP Leitcode with
		/// a pipe -> "|" between the single numbers.
		/// </summary>
		/// <param name="pContent">A string with the contents of the barcode.</param>
		/// <param name="pBarcodeType">A <see cref="evrilix.ListLabel11.LlBarcodeType"/> specifing the barcode type.</param>
		/// <param name="ApplyFormat">Specifies if the barcode should be formatted.</param>
		public LlBarcode(string pContent, LlBarcodeType pBarcodeType, bool ApplyFormat)
		{
			// With ApplyFormat false the content is stored as given, so it may already contain
			// separators.
			if (ApplyFormat)
				Content = Format(pContent, pBarcodeType);
			else
				Content = pContent;
			BarcodeType = pBarcodeType;
		}


		/// <summary>
		/// Gets or sets the barcode content.
		/// <seealso cref="evrilix.ListLabel11.LlBarcodeType"/>
		/// </summary>
		public string Content
		{
			get { return m_Content; }
			set { m_Content = value; }
		}

		/// <summary>
		/// Gets or sets the barcode type.
		/// </summary>
		public LlBarcodeType BarcodeType
		{
			get { return m_BarcodeType; }
			set { m_BarcodeType = value; }
		}

		/// <summary>
		/// Gets or sets the barcode textmode.
		/// </summary>
		public LlBarcodeTextmode Textmode
		{
			get { return m_Textmode; }
			set { m_Textmode = value; }
		}


		/// <summary>
		/// Format a shorter form of the barcode (without bar position data) to
		/// it's standard form with bar position information.
		/// </summary>
		/// <param name="pContent">Unformatted barcode content.</param>
		/// <param name="pBarcodeType">The type of the barcode to be formatted.</param>
		/// <returns>The specified content with the separators inserted on the
		/// positions needed by LL.</returns>
		private static string Format(string pContent, LlBarcodeType pBarcodeType)
		{
			// Unmatched types or lengths fall through and return the input unchanged.
			string result = pContent;

			// A null pContent throws on Length; the empty catch then returns result, which is
			// still null.
			try
			{
				switch (pBarcodeType)
				{
					case LlBarcodeType.EAN13:
						// Example: the 12-digit "400638133393" becomes "40|06381|33393". Lengths
						// 14 and 17 append the remaining 2 or 5 digits after a third pipe; any
						// other length, including 13, is left as is.
						switch (pContent.Length)
						{
							case 13:
								// do nothing
								break;
							case 12:
								result = pContent.Substring(0, 2) + "|" 
									+ pContent.Substring(2, 5) + "|"
									+ pContent.Substring(7, 5);
								break;
							case 14:
							case 17:
								result = pContent.Substring(0, 2) + "|"
									+ pContent.Substring(2, 5) + "|"
									+ pContent.Substring(7, 5) + "|"
									+ pContent.Substring(12);
								break;
						}
						break;
					case LlBarcodeType.EAN8:
						// Example: "1234567" becomes "12|34567".
						if (pContent.Length == 7)
							result = pContent.Substring(0, 2) + "|" + pContent.Substring(2);
						break;
					case LlBarcodeType.UPCA:
						if (pContent.Length == 11)
							result = pContent.Substring(0, 1) + "|" 
								+ pContent.Substring(1, 5) + "|"
								+ pContent.Substring(6, 5);
						break;
					case LlBarcodeType.UPCE:
						if (pContent.Length == 6)
							result = pContent.Substring(0, 1) + "|" + pContent.Substring(1);
						break;
					case LlBarcodeType.Postnet:
						// Example: "123456789" becomes "12345|6789" and "12345678901" becomes
						// "12345|678901", the two forms IsWellformed accepts for Postnet.
						if (pContent.Length == 9 || pContent.Length == 11)
							result = pContent.Substring(0, 5) + "|" + pContent.Substring(5);
						break;
					case LlBarcodeType.DP_Identcode:
						// Example: "12345678901" becomes "12.34567.8901", matching the first
						// Identcode pattern in IsWellformed.
						if (pContent.Length == 11)
							result = pContent.Substring(0, 2) + "." 
								+ pContent.Substring(2, 5) + "."
								+ pContent.Substring(7);
						break;
					case LlBarcodeType.DP_Leitcode:
						// Example: "1234567890123" becomes "12345.678.901.23".
						if (pContent.Length == 13)
							result = pContent.Substring(0, 5) + "."
								+ pContent.Substring(5, 3) + "."
								+ pContent.Substring(8, 3) + "."
								+ pContent.Substring(11);
						break;
				} // end switch
			}
			catch
			{
				// do nothing
			}

			return result;
		}

		/// <summary>
		/// Checks if the content of this barcode is well formed dependent on the barcode type.
		/// </summary>
		/// <param name="pContent">The content of the barcode.</param>
		/// <param name="pBarcodeType">A <see cref="evrilix.ListLabel11.LlBarcodeType"/> specifing the barcode type.</param>
		/// <returns>True if <see cref="Content"/> is valid dependent on the <see cref="BarcodeType"/> or else False.</returns>
		public static bool IsWellformed(string pContent, LlBarcodeType pBarcodeType)
		{
			// The patterns are anchored, so IsMatch succeeds only when the whole content matches.
			// A null pContent throws ArgumentNullException.
			switch (pBarcodeType)
			{
				case LlBarcodeType.EAN13:
					return Regex.IsMatch(pContent, @"^\d{2}\|\d{5}\|\d{5}$")
						|| Regex.IsMatch(pContent, @"^\d{2}\|\d{5}\|\d{5}\|\d{2}$")
						|| Regex.IsMatch(pContent, @"^\d{2}\|\d{5}\|\d{5}\|\d{5}$")
						|| Regex.IsMatch(pContent, @"^\d{3}\|\d{4}\|\d{5}$")
						|| Regex.IsMatch(pContent, @"^\d{3}\|\d{4}\|\d{5}\|\d{2}$")
						|| Regex.IsMatch(pContent, @"^\d{3}\|\d{4}\|\d{5}\|\d{5}$");
				case LlBarcodeType.EAN8:
					return Regex.IsMatch(pContent, @"^\d{2}\|\d{5}$");
				case LlBarcodeType.EAN14:
				case LlBarcodeType.UCC14:
					return Regex.IsMatch(pContent, @"^\d{14}$");
				case LlBarcodeType.PZN:
					return Regex.IsMatch(pContent, @"^\d{6}$");
				case LlBarcodeType.UPCA:
					return Regex.IsMatch(pContent, @"^\d{1}\|\d{5}\|\d{5}$");
				case LlBarcodeType.UPCE:
					return Regex.IsMatch(pContent, @"^\d{1}\|\d{5}$");
				case LlBarcodeType.Code2of5_Industrial:
				case LlBarcodeType.Code2of5_Datalogic:
				case LlBarcodeType.Code2of5_Matrix:
				case LlBarcodeType.Germann_Parcel:
				case LlBarcodeType.MSI:
					return Regex.IsMatch(pContent, @"^[0-9]+$");
				case LlBarcodeType.Code2of5_Interleaved:
					// Interleaved 2 of 5 encodes digits in pairs, hence the even length check on
					// the whole string.
					return Regex.IsMatch(pContent, @"^[0-9]+$") && ((pContent.Length % 2) == 0);
				case LlBarcodeType.Postnet:
					return Regex.IsMatch(pContent, @"^\d{5}$")
						|| Regex.IsMatch(pContent, @"^\d{5}\|\d{4}$")
						|| Regex.IsMatch(pContent, @"^\d{5}\|\d{6}$");
				case LlBarcodeType.DP_Identcode:
					return Regex.IsMatch(pContent, @"^\d{2}\.\d{5}\.\d{4}$")
						|| Regex.IsMatch(pContent, @"^\d{2}\.\d{4}\.\d{5}$")
						|| Regex.IsMatch(pContent, @"^\d{2}\.\d{3}\.\d{6}$");
				case LlBarcodeType.DP_Leitcode:
					return Regex.IsMatch(pContent, @"^\d{5}\.\d{3}\.\d{3}\.\d{2}$");
				// Types not listed are never rejected.
				default:
					return true;
			}
		}

		/// <summary>
		/// Checks if the content of this barcode is well formed dependent on the barcode type.
		/// </summary>
		/// <returns>True if <see cref="Content"/> is valid dependent on the <see cref="BarcodeType"/> or else False.</returns>
		public bool IsWellformed()
		{
			return IsWellformed(Content, BarcodeType);
		}
	}
}
