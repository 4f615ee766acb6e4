/*
 * Pairs a ticket name with its colour and an optional Price that stays null when no price is set.
 */
using System;

namespace WelviTia.Model
{
	/// <summary>
	/// 节目使用的票类
	/// </summary>
	public class TicketName
	{
		public TicketName()
		{
		}
		public string Ticketname { get; set; }
		public System.Nullable<decimal> Price { get; set; }
		public string Color { get; set; }
	}
}
