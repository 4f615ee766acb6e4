/*
 * Carries the inputs of a sale or booking as a plain property bag with no validation; the string
 * fields start null and the numeric fields start at zero, so an unset SumAmt or SumCount reads as
 * 0.
 */
using System;

namespace WelviTia.Model
{
	/// <summary>
	/// 售票/预订参数
	/// </summary>
	public class SaleParm
	{
		public SaleParm()
		{
		}
		public string ThCode { get; set; }
		public string TitleCode { get; set; }
		public string AreaCode { get; set; }
		public string Sixid { get; set; }
		public string ICCode { get; set; }
		public int IsSend { get; set; }
		public string Msg { get; set; }
		public string PayModel { get; set; }
		public string SaleModel { get; set; }
		public decimal SumAmt { get; set; }
		public int SumCount { get; set; }
		public string TaoCode { get; set; }
		public string UnitCode { get; set; }
		public string UserAddress { get; set; }
		public string UserName { get; set; }
		public string UserTel { get; set; }
		public string Zhekou { get; set; }
	}
}
