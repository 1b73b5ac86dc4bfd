using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace CyraTro.DRAVIVOOrderList
{
	[GeneratedCode("System.Web.Services", "4.7.2053.0")]
	public delegate void PGEXCompletedEventHandler(object sender, PGEXCompletedEventArgs e);
}
namespace CyraTro.DRAVIVOOutApis
{
	[GeneratedCode("System.Web.Services", "4.7.3056.0")]
	public delegate void GetDirectCompletedEventHandler(object sender, GetDirectCompletedEventArgs e);
	[GeneratedCode("System.Web.Services", "4.7.3056.0")]
	public delegate void GetGeoCompletedEventHandler(object sender, GetGeoCompletedEventArgs e);
}
namespace CyraTro.DRAVIVOProfile
{
	[GeneratedCode("System.Web.Services", "4.7.2053.0")]
	public delegate void AppCompletedEventHandler(object sender, AppCompletedEventArgs e);
	[GeneratedCode("System.Web.Services", "4.7.2053.0")]
	public delegate void AppSecurityCompletedEventHandler(object sender, AppSecurityCompletedEventArgs e);
	[GeneratedCode("System.Web.Services", "4.7.2053.0")]
	public delegate void PGCompletedEventHandler(object sender, PGCompletedEventArgs e);
	[GeneratedCode("System.Web.Services", "4.7.2053.0")]
	public delegate void PGSecurityCompletedEventHandler(object sender, PGSecurityCompletedEventArgs e);
}
namespace CyraTro.DRAVIVOProfileSCS
{
	[GeneratedCode("System.Web.Services", "4.7.2046.0")]
	public delegate void AppSecurityCompletedEventHandler(object sender, AppSecurityCompletedEventArgs e);
	[GeneratedCode("System.Web.Services", "4.7.2046.0")]
	public delegate void PGSecurityCompletedEventHandler(object sender, PGSecurityCompletedEventArgs e);
	[GeneratedCode("System.Web.Services", "4.7.2046.0")]
	public delegate void UtilsSecurityCompletedEventHandler(object sender, UtilsSecurityCompletedEventArgs e);
}
namespace CyraTro.DRAVIVOSimple
{
	[Serializable]
	[GeneratedCode("System.Xml", "4.7.3056.0")]
	[XmlType(Namespace = "http://LorroNor@dravivo.com/")]
	public enum ActionNames
	{
		ReceiveNew,
		ReceiveModify,
		ReceiveCancel,
		ReceiveCancelAllocation,
		ReceiveReOpen,
		ReceiveAllocationReOpen,
		ReceiveAllocate,
		ReceiveComplateModify,
		ReceiveCancelRequest,
		ReceiveReAllocate,
		ReceiveReservationNew,
		ReceiveReservationModify,
		ReceiveReservationCancel,
		None
	}
	[Serializable]
	[GeneratedCode("System.Xml", "4.7.3056.0")]
	[XmlType(Namespace = "http://LorroNor@dravivo.com/")]
	public enum AreaTypes
	{
		None,
		서울,
		경기,
		인천,
		대구,
		부산,
		광주,
		대전,
		울산,
		전북,
		전남,
		경북,
		경남,
		충북,
		충남,
		강원,
		제주,
		세종,
		경기북부,
		경기서부,
		경기동부,
		경기남부
	}
	[Serializable]
	[GeneratedCode("System.Xml", "4.7.3056.0")]
	[XmlType(Namespace = "http://LorroNor@dravivo.com/")]
	public enum CarTypes
	{
		None,
		카고,
		윙바디,
		카고윙,
		탑차,
		호로,
		냉동차,
		냉장차,
		카고리프트,
		윙리프트,
		탑리프트,
		방통차,
		추레라,
		다마스,
		라보,
		장재물,
		윙플러스,
		축,
		리프트,
		크레인,
		전차종,
		카캐리어,
		기타
	}
	[Serializable]
	[GeneratedCode("System.Xml", "4.7.3056.0")]
	[XmlType(Namespace = "http://LorroNor@dravivo.com/")]
	public enum LoadingTypes
	{
		None,
		독차,
		혼적
	}
	[Serializable]
	[GeneratedCode("System.Xml", "4.7.3056.0")]
	[XmlType(Namespace = "http://LorroNor@dravivo.com/")]
	public enum PayTypes
	{
		None,
		선착불,
		인수증,
		카드,
		협의
	}
	[GeneratedCode("System.Web.Services", "4.7.3056.0")]
	public delegate void ReceiveCargoCompletedEventHandler(object sender, ReceiveCargoCompletedEventArgs e);
	[Serializable]
	[GeneratedCode("System.Xml", "4.7.3056.0")]
	[XmlType(Namespace = "http://LorroNor@dravivo.com/")]
	public enum TonTypes
	{
		None,
		TON_0D3,
		TON_0D5,
		TON_1,
		TON_1D4,
		TON_2D5,
		TON_3D5,
		TON_4D5,
		TON_5,
		TON_5P,
		TON_5PC,
		TON_5C,
		TON_8,
		TON_8D5,
		TON_9,
		TON_9D5,
		TON_10,
		TON_11,
		TON_14,
		TON_14D5,
		TON_15,
		TON_18,
		TON_22,
		TON_25,
		TON_RABO,
		TON_DAMAS,
		TON_TURERA
	}
}
namespace CyraTro.R_EGCINEW
{
	[Serializable]
	[GeneratedCode("System.Xml", "4.7.2053.0")]
	[XmlType(Namespace = "http://LorroNor@dravivo.com/")]
	public enum ActionNames
	{
		ReceiveNew,
		ReceiveModify,
		ReceiveCancel,
		ReceiveReOpen,
		ReceiveAllocate,
		ReceiveComplateModify,
		ReceiveCancelRequest,
		ReceiveReAllocate,
		None
	}
	[GeneratedCode("System.Web.Services", "4.7.2053.0")]
	public delegate void ReceiveCargoCompletedEventHandler(object sender, ReceiveCargoCompletedEventArgs e);
}
