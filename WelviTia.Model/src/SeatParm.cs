/*
 * Holds one row returned by the seat stored procedure, with every column kept as a string. LINQ to
 * SQL fills the private fields directly through each ColumnAttribute Storage name, so the setters
 * matter only for code that assigns values afterwards. The setters raise no change events and keep
 * no other state.
 */
using System.Data.Linq.Mapping;
using System;

namespace WelviTia.Model
{
	/// <summary>
	/// 座位模板（存储过程 P_SeatGet 的结果行）
	/// </summary>
	public class SeatParm
	{
		private string _sixid;
		private string _visible;
		private string _color;
		private string _note;
		private string _row;
		private string _cow;
		private string _msg;
		private string _ticketname;
		private string _price;
		public SeatParm()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sixid", DbType="VarChar(50)")]
		public string sixid
		{
			get
			{
				return this._sixid;
			}
			set
			{
				// The inequality check compares string values, so assigning an equal string, or
				// null over null, leaves the field as it is; the effect is the same as a plain
				// assignment.
				if ((this._sixid != value))
				{
					this._sixid = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_visible", DbType="VarChar(10)")]
		public string visible
		{
			get
			{
				return this._visible;
			}
			set
			{
				if ((this._visible != value))
				{
					this._visible = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_color", DbType="VarChar(20)")]
		public string color
		{
			get
			{
				return this._color;
			}
			set
			{
				if ((this._color != value))
				{
					this._color = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_note", DbType="VarChar(255)")]
		public string note
		{
			get
			{
				return this._note;
			}
			set
			{
				if ((this._note != value))
				{
					this._note = value;
				}
			}
		}
		/// <summary>
		/// Kept as VarChar(50) text, so sorting seats by row compares strings, and "10" sorts
		/// before "2".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_row", DbType="VarChar(50)")]
		public string row
		{
			get
			{
				return this._row;
			}
			set
			{
				if ((this._row != value))
				{
					this._row = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cow", DbType="VarChar(50)")]
		public string cow
		{
			get
			{
				return this._cow;
			}
			set
			{
				if ((this._cow != value))
				{
					this._cow = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_msg", DbType="VarChar(50)")]
		public string msg
		{
			get
			{
				return this._msg;
			}
			set
			{
				if ((this._msg != value))
				{
					this._msg = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ticketname", DbType="VarChar(100)")]
		public string ticketname
		{
			get
			{
				return this._ticketname;
			}
			set
			{
				if ((this._ticketname != value))
				{
					this._ticketname = value;
				}
			}
		}
		/// <summary>
		/// Price arrives as text rather than a number; callers must parse it, and a null column
		/// leaves it null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price", DbType="VarChar(50)")]
		public string price
		{
			get
			{
				return this._price;
			}
			set
			{
				if ((this._price != value))
				{
					this._price = value;
				}
			}
		}
	}
}
