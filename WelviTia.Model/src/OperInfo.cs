/*
 * Plain holder of one operator's details, all kept as strings, with default get/set properties and
 * no logic; every property stays null until a caller assigns it.
 */
using System;

namespace WelviTia.Model
{
	/// <summary>
	/// 操作员信息（页面与服务之间传递，全部为字符串；Roles 为 "代码|代码|"）
	/// </summary>
	public class OperInfo
	{
		public OperInfo()
		{
		}
		public string OperCode { get; set; }
		public string OperName { get; set; }
		public string CurLevel { get; set; }
		public string CurStatus { get; set; }
		public string ZheKou { get; set; }
		public string ThCode { get; set; }
		public string ThName { get; set; }
		public string SaleType { get; set; }
		public string barcode { get; set; }
		public string CompanyCode { get; set; }
		public string Roles { get; set; }
	}
}
