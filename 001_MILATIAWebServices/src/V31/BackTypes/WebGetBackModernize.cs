using System;

namespace MILATIA.Web.Services.V31.BackTypes
{
	/// <summary>
	/// ボリュームシールドのデータを取得します
	/// </summary>
	public class GetBackHitsData : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <summary>
		/// This type comes from the unversioned OutTypes namespace, unlike the V31 types beside it,
		/// so changing that type also changes this response.
		/// </summary>
		public MILATIA.Web.Services.OutTypes.OutHitsData Item;
	}
	/// <summary>
	/// ボリュームシールドのデータを取得します（Reg）
	/// </summary>
	public class GetBackHitsDataReg : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <summary>
		/// Creates a new Object instance.
		/// </summary>
		public GetBackHitsDataReg()
		{
		}


		/// <summary>
		/// The XML serializer needs the empty public constructor above, so it has to stay if
		/// another constructor is ever added.
		/// </summary>
		public MILATIA.Web.Services.V31.OutTypes.OutHitsDataReg Item;
	}
	/// <summary>
	/// ボリュームシールドからユーザー情報を取得します
	/// </summary>
	public class GetBackHitsDataUsers : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <summary>
		/// A null array leaves out the Items element, while an empty array sends it with no
		/// children, and clients may handle the two differently.
		/// </summary>
		public MILATIA.Web.Services.V31.OutTypes.OutHitsDataUser[] Items;
	}
	/// <summary>
	/// パーツ部品写真データ
	/// </summary>
	public class GetBackPartsArtBild : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <remarksJP>
		/// Webservice公開用
		/// </remarksJP>
		public MILATIA.Web.Services.V31.OutTypes.OutPartsArtBild[] Items;
	}
	/// <summary>
	/// パーツ部品データを取得
	/// </summary>
	public class GetBackPartsArticle : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <remarksJP>
		/// Webservice公開用、ベクトル型だとVB6との連携でエラーが発生するので、配列に再定義しています
		/// </remarksJP>
		public MILATIA.Web.Services.V31.OutTypes.OutPartsArticle[] Items;
	}
	/// <summary>
	/// 部品クリティカルNo情報を取得
	/// </summary>
	public class GetBackPartsArtKritNr : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <remarksJP>
		/// Webservice公開用を公開するので、配列にします
		/// </remarksJP>
		public MILATIA.Web.Services.V31.OutTypes.OutPartsArtKritNr[] Items;
	}
	/// <summary>
	/// 部品クリティカル値情報を取得
	/// </summary>
	public class GetBackPartsArtKritVal : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <remarksJP>
		/// Webservice公開用
		/// </remarksJP>
		public MILATIA.Web.Services.V31.OutTypes.OutPartsArtKritVal[] Items;
	}
	/// <summary>
	/// 部品OEN情報を取得
	/// </summary>
	public class GetBackPartsArtOe : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <remarksJP>
		/// Webservice公開用を公開するので、配列にします
		/// </remarksJP>
		public MILATIA.Web.Services.V31.OutTypes.OutPartsArtOe[] Items;
	}
	/// <summary>
	/// 部品Art_Artcnt関連データを取得
	/// </summary>
	public class GetBackPartsCntArticle : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <remarksJP>
		/// Webservice公開用、ベクトル型だとVB6との連携でエラーが発生するので、配列に再定義しています
		/// </remarksJP>
		public MILATIA.Web.Services.V31.OutTypes.OutPartsCntArticle[] Items;
	}
	/// <summary>
	/// パーツ電球データ
	/// 部品の電球球数データ
	/// </summary>
	public class GetBackPartsEinspAdress : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <remarksJP>
		/// Webservice公開用、ベクトル型だとVB6との連携でエラーが発生するので、配列に再定義しています
		/// </remarksJP>
		public MILATIA.Web.Services.V31.OutTypes.OutPartsEinspAdress[] Items;
	}
	/// <summary>
	/// 汎用部品情報
	/// </summary>
	public class GetBackPartsGenericArticle : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <remarksJP>
		/// Webservice公開用
		/// </remarksJP>
		public MILATIA.Web.Services.V31.OutTypes.OutPartsGenericArticle[] Items;
	}
	/// <summary>
	/// パーツ部品画面上部のQッコスタートパーツデータ
	/// </summary>
	public class GetBackPartsQStart : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <remarksJP>
		/// Webservice公開用、ベクトル型だとVB6との連携でエラーが発生するので、配列に再定義しています
		/// </remarksJP>
		public MILATIA.Web.Services.V31.OutTypes.OutPartsQStart[] Items;
	}
	/// <summary>
	/// パーツ部品ツリーの１レベルノードを取得
	/// </summary>
	public class GetBackPartsTreeNode : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <remarksJP>
		/// Webservice公開用
		/// </remarksJP>
		public MILATIA.Web.Services.V31.OutTypes.OutPartsTreeNode[] Items;
	}
	/// <summary>
	/// パーツースツリー
	/// </summary>
	public class GetBackPartsTrees : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <remarksJP>
		/// Webservice公開用、ベクトル型だとVB6との連携でエラーが発生するので、配列に再定義しています
		/// </remarksJP>
		public MILATIA.Web.Services.V31.OutTypes.OutPartsTrees[] Items;
	}
	/// <summary>
	/// 部品交換取得用、部品交換工賃データ
	/// </summary>
	public class GetBackRepairTimesAwArt : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <remarksJP>
		/// Webservice公開用、ベクトル型だとVB6との連携でエラーが発生するので、配列に再定義しています
		/// </remarksJP>
		public MILATIA.Web.Services.V31.OutTypes.OutRepairTimesAwArt[] Items;
	}
	/// <summary>
	/// 工賃情報取得用　作業基準
	/// </summary>
	public class GetBackRepairTimesBasis : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <remarksJP>
		/// Webservice公開用、ベクトル型だとVB6との連携でエラーが発生するので、配列に再定義しています
		/// </remarksJP>
		public MILATIA.Web.Services.V31.OutTypes.OutRepairTimesBasis[] Items;
	}
	/// <summary>
	/// 編集された作業計画で次の作業内容が存在するか判定し、該当する工賃を算出する
	/// </summary>
	public class GetBackRepairTimesCalculateVehicle : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <remarksJP>
		/// Webservice公開用、ベクトル型だとVB6との連携でエラーが発生するので、配列に再定義しています
		/// </remarksJP>
		public MILATIA.Web.Services.V31.OutTypes.OutRepairTimesCalculateVehicle[] Items;
	}
	/// <summary>
	/// 汎用部品が持つ工賃情報を取得します
	/// </summary>
	public class GetBackRepairTimesGenArt : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <summary>
		/// Members inherited from BaseGetBack are written before Items in the XML, so field order
		/// across the hierarchy is part of what clients parse.
		/// </summary>
		public MILATIA.Web.Services.V31.OutTypes.OutRepairTimesGenArt[] Items;
	}
	/// <summary>
	/// 作業地点情報取得用
	/// </summary>
	public class GetBackRepairTimesHa : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <summary>
		/// Class names of the element types become type names in the published service description,
		/// so renaming an Out type is a contract change.
		/// </summary>
		public MILATIA.Web.Services.V31.OutTypes.OutRepairTimesHa[] Items;
	}
	/// <summary>
	/// 作業地点ごとの作業依存関係情報
	/// </summary>
	public class GetBackRepairTimesHasAw : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <summary>
		/// Only public fields and properties are serialized, so making this field non-public would
		/// silently drop the data from the reply.
		/// </summary>
		public MILATIA.Web.Services.V31.OutTypes.OutRepairTimesHasAw[] Items;
	}
	/// <summary>
	/// 工賃ヒント取得用
	/// </summary>
	public class GetBackRepairTimesHinweis : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <summary>
		/// A null entry inside the array is written as a nil element rather than skipped, so
		/// clients may see empty records.
		/// </summary>
		public MILATIA.Web.Services.V31.OutTypes.OutRepairTimesHinweis[] Items;
	}
	/// <summary>
	/// 工賃ツリー取得用
	/// </summary>
	public class GetBackRepairTimesTree : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <summary>
		/// Renaming Items changes the element name that every client of this reply parses, even
		/// though the C# code still compiles.
		/// </summary>
		public MILATIA.Web.Services.V31.OutTypes.OutRepairTimesTree[] Items;
	}
	/// <summary>
	/// 作業分類情報取得用
	/// </summary>
	public class GetBackRepairTimesVb : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <summary>
		/// Assigning the array stores the reference without copying, so later changes to that array
		/// before serialization still appear in the reply.
		/// </summary>
		public MILATIA.Web.Services.V31.OutTypes.OutRepairTimesVb[] Items;
	}
	/// <summary>
	/// 作業地点取得用　工賃作業作業順序取得用のためね
	/// </summary>
	public class GetBackRepairTimesVorFolge : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <summary>
		/// Serialization keeps array order, which matters here because the entries describe a work
		/// sequence.
		/// </summary>
		public MILATIA.Web.Services.V31.OutTypes.OutRepairTimesVorFolge[] Items;
	}
	/// <summary>
	/// 給油量を取得
	/// </summary>
	public class GetBackServiceDataFuell : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <remarksJP>
		/// Webservice公開用、ベクトル型だとVB6との連携でエラーが発生するので、配列に再定義しています。
		/// </remarksJP>
		public MILATIA.Web.Services.V31.OutTypes.OutServiceDataFuell[] Items;
	}
	/// <summary>
	/// 給油位置
	/// </summary>
	public class GetBackServiceDataFuellPos : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <summary>
		/// Webservice公開用、ベクトル型だとVB6との連携でエラーが発生するので、配列に再定義しています。
		/// </summary>
		public MILATIA.Web.Services.V31.OutTypes.OutServiceDataFuellPos[] Items;
	}
	/// <summary>
	/// 汎用部品サービスデータを取得します
	/// </summary>
	public class GetBackServiceDataGenArt : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <summary>
		/// The same array rules apply here even without a remark: keep the type an array and keep
		/// the Items name.
		/// </summary>
		public MILATIA.Web.Services.V31.OutTypes.OutServiceDataGenArt[] Items;
	}
	/// <summary>
	/// 点検間隔
	/// </summary>
	public class GetBackServiceDataInspInterval : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <remarksJP>
		/// Webservice公開用、ベクトル型だとVB6との連携でエラーが発生するので、配列に再定義しています。
		/// </remarksJP>
		public MILATIA.Web.Services.V31.OutTypes.OutServiceDataInspInterval[] Items;
	}
	/// <summary>
	/// 点検位置情報を取得
	/// </summary>
	public class GetBackServiceDataInspPos : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <summary>
		/// Webservice公開用、ベクトル型だとVB6との連携でエラーが発生するので、配列に再定義しています。
		/// </summary>
		public MILATIA.Web.Services.V31.OutTypes.OutServiceDataInspPos[] Items;
	}
	/// <summary>
	/// 点検システムデータを取得
	/// </summary>
	public class GetBackServiceDataInspSystem : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <remarksJP>
		/// Webservice公開用、ベクトル型だとVB6との連携でエラーが発生するので、配列に再定義しています。
		/// </remarksJP>
		public MILATIA.Web.Services.V31.OutTypes.OutServiceDataInspSystem[] Items;
	}
	/// <summary>
	/// タイミングベルト・ファンベルト画像を取得します。
	/// </summary>
	public class GetBackServiceDataRiemenBild : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <remarksJP>
		/// Webservice公開用、ベクトル型だとVB6との連携でエラーが発生するので、配列に再定義しています。
		/// </remarksJP>
		public MILATIA.Web.Services.V31.OutTypes.OutServiceDataRiemenBild[] Items;
	}
	/// <summary>
	/// タイミングベルト・ファンベルトのnr情報を取得します。
	/// </summary>
	public class GetBackServiceDataRiemenNr : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <remarksJP>
		/// Webservice公開用、ベクトル型だとVB6との連携でエラーが発生するので、配列に再定義しています。
		/// </remarksJP>
		public MILATIA.Web.Services.V31.OutTypes.OutServiceDataRiemenNr[] Items;
	}
	/// <summary>
	/// タイミングベルト・ファンベルトの場所を取得します。
	/// </summary>
	public class GetBackServiceDataRiemenRelation : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <remarksJP>
		/// Webservice公開用、ベクトル型だとVB6との連携でエラーが発生するので、配列に再定義しています。
		/// </remarksJP>
		public MILATIA.Web.Services.V31.OutTypes.OutServiceDataRiemenRelation[] Items;
	}
	/// <summary>
	/// サービスデータのタイプ シルト データを取得
	/// </summary>
	public class GetBackServiceDataTypSchilder : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <remarksJP>
		/// Webservice公開用、ベクトル型だとVB6との連携でエラーが発生するので、配列に再定義しています。
		/// </remarksJP>
		public MILATIA.Web.Services.V31.OutTypes.OutServiceDataTypSchilder[] Items;
	}
	/// <summary>
	/// サービスデータの關連データを取得
	/// </summary>
	public class GetBackServiceDataUrl : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <remarksJP>
		/// Webservice公開用、ベクトル型だとVB6との連携でエラーが発生するので、配列に再定義しています。
		/// </remarksJP>
		public MILATIA.Web.Services.V31.OutTypes.OutServiceDataUrl[] Items;
	}
	/// <summary>
	/// セッションのデータを取得
	/// </summary>
	public class GetBackSession : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <summary>
		/// Here Item is a plain string, unlike the object-valued Item fields elsewhere, so the same
		/// element name carries different content.
		/// </summary>
		public string Item;
	}
	/// <summary>
	/// セッションパラメータを取得
	/// </summary>
	public class GetBackSessionParameters : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <summary>
		/// A null Item is left out of the reply entirely, so clients must allow for the parameters
		/// element being missing.
		/// </summary>
		public MILATIA.Web.Services.V31.OutTypes.OutSessionParameter Item;
	}
	/// <summary>
	/// 仕入先特化の顧客一覧
	/// </summary>
	public class GetBackTecComSupplierCustomers : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <remarksJP>
		/// Webservice公開用、ベクトル型だとVB6との連携でエラーが発生するので、配列に再定義しています。
		/// </remarksJP>
		public MILATIA.Web.Services.V31.OutTypes.OutTecComSupplierCustomer[] Items;
	}
	/// <summary>
	/// コンポーネント全体で有効な仕入先データを取得
	/// </summary>
	public class GetBackTecComSuppliers : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <remarksJP>
		/// Webservice公開用、ベクトル型だとVB6との連携でエラーが発生するので、配列に再定義しています。
		/// </remarksJP>
		public MILATIA.Web.Services.V31.OutTypes.OutTecComSupplier[] Items;
	}
	/// <summary>
	/// 顧客コンポーネントのユーザーデータを取得
	/// </summary>
	public class GetBackTecComUser : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <summary>
		/// This is a single object, not an array, so a reply carries at most one user record.
		/// </summary>
		public MILATIA.Web.Services.V31.OutTypes.OutTecComUser Item;
	}
}
