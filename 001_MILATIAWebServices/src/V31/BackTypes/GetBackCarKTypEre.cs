/*
 * Response wrapper that adds an array of OutCarKTypEre results, held in Items, to the BaseGetBack
 * fields.
 */
using MILATIA.Web.Services.V31.OutTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
	public class GetBackCarKTypEre : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <remarksJP>
		/// Webservice公開用、ベクトル型だとVB6との連携でエラーが発生するので、配列に再定義しています
		/// </remarksJP>
        public MILATIA.Web.Services.V31.OutTypes.OutCarKTypEre[] Items;
	}
}
