namespace WelviTia.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Maps one row of dbo.H_TaoBal. Each public property maps to a column through its Storage
	/// field. The data context reads and writes the private fields directly and leaves the setters
	/// alone.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.H_TaoBal")]
	public class H_TaoBal : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every setter. Listeners to
		/// PropertyChanging learn only that something is about to change, never which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _BarCode;
		
		private string _TicketMode;
		
		private string _Ticketname;
		
		private System.Nullable<int> _Status;
		
		private System.Nullable<int> _ValidDay;
		
		private string _ValidDayCent;
		
		private string _AreaCode;
		
		private string _StatCode;
		
		private System.Nullable<decimal> _Price;
		
		private System.Nullable<decimal> _ShowPrice;
		
		private System.Nullable<decimal> _SaleAmt;
		
		private System.Nullable<decimal> _Zhekou;
		
		private string _TourCode;
		
		private string _TourID;
		
		private string _OperCode;
		
		private string _SaleDate;
		
		private string _SaleTime;
		
		private System.Nullable<decimal> _RetuAmt;
		
		private string _RetuDate;
		
		private string _RetuOperCode;
		
		private string _RetuTime;
		
		private string _Msg;
		
		private string _Snote;
		
		private string _Cow;
		
		private string _Row;
		
		private string _sixcode;
		
		private string _smlarea;
		
		private string _concertcode;
		
		private string _Stitle;
		
		private string _Titlesort;
		
		private string _barname;
		
		private string _usertxt;
		
		private string _usertel;
		
		private string _useradress;
		
		private string _Note;
		
		private System.Nullable<int> _PersonCount;
		
		private System.Nullable<int> _CurCheckNum;
		
		private System.Nullable<int> _InNum;
		
		private string _ICCode;
		
		private string _ThCode;
		
		private string _flag;
		
		private string _TaoCode;
		
		private string _Taoname;
		
		private string _Taoflag;
		
		/// <summary>
		/// Raised from every setter before the change. The data context subscribes to it for change
		/// tracking.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised by every setter before its field changes. Overriding it must keep raising
		/// PropertyChanging, or change tracking loses the update.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the field holds its new value. A new event argument is built on each call,
		/// carrying the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Sets nothing, so every column starts as null and ID as 0. The four key strings must be
		/// set before the record is inserted.
		/// </summary>
		public H_TaoBal()
		{
		}
		
		/// <summary>
		/// ID is filled by the database, so a value set here is not sent on insert. AutoSync.Always
		/// reads the value back after both insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Events fire only when the value differs, so assigning the current value again
				// leaves the entity unmodified.
				if ((this._ID != value))
				{
					// PropertyChanging must fire before the field is written. LINQ to SQL uses it
					// to record the entity as modified, so writing the field first or skipping the
					// call can leave the change out of SubmitChanges.
					this.SendPropertyChanging();
					this._ID = value;
					// The string must match the property name exactly, or bindings listening for
					// that name are never refreshed. Renaming the property means updating this
					// literal.
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Varchar columns are non-Unicode and limited in length. A longer value fails when changes
		/// are submitted, and characters outside the column's code page may not survive.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarCode", DbType="VarChar(50)")]
		public string BarCode
		{
			get
			{
				return this._BarCode;
			}
			set
			{
				// String != compares contents, so null and "" differ. Assigning "" over null
				// raises both events and marks the row modified.
				if ((this._BarCode != value))
				{
					this.SendPropertyChanging();
					this._BarCode = value;
					this.SendPropertyChanged("BarCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketMode", DbType="VarChar(20)")]
		public string TicketMode
		{
			get
			{
				return this._TicketMode;
			}
			set
			{
				if ((this._TicketMode != value))
				{
					this.SendPropertyChanging();
					this._TicketMode = value;
					this.SendPropertyChanged("TicketMode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ticketname", DbType="VarChar(100)")]
		public string Ticketname
		{
			get
			{
				return this._Ticketname;
			}
			set
			{
				if ((this._Ticketname != value))
				{
					this.SendPropertyChanging();
					this._Ticketname = value;
					this.SendPropertyChanged("Ticketname");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Int")]
		public System.Nullable<int> Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidDay", DbType="Int")]
		public System.Nullable<int> ValidDay
		{
			get
			{
				return this._ValidDay;
			}
			set
			{
				if ((this._ValidDay != value))
				{
					this.SendPropertyChanging();
					this._ValidDay = value;
					this.SendPropertyChanged("ValidDay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidDayCent", DbType="VarChar(10)")]
		public string ValidDayCent
		{
			get
			{
				return this._ValidDayCent;
			}
			set
			{
				if ((this._ValidDayCent != value))
				{
					this.SendPropertyChanging();
					this._ValidDayCent = value;
					this.SendPropertyChanged("ValidDayCent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AreaCode", DbType="VarChar(50)")]
		public string AreaCode
		{
			get
			{
				return this._AreaCode;
			}
			set
			{
				if ((this._AreaCode != value))
				{
					this.SendPropertyChanging();
					this._AreaCode = value;
					this.SendPropertyChanged("AreaCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatCode", DbType="VarChar(50)")]
		public string StatCode
		{
			get
			{
				return this._StatCode;
			}
			set
			{
				if ((this._StatCode != value))
				{
					this.SendPropertyChanging();
					this._StatCode = value;
					this.SendPropertyChanged("StatCode");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two places, so a value such as 12.345 does not survive a round trip
		/// unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				// Decimal equality ignores trailing zeros. Setting 1.00 over 1.0 counts as no
				// change, so no events fire and nothing is marked for update. Nullable comparison
				// treats null and 0 as different, and null and null as equal.
				if ((this._Price != value))
				{
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowPrice", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ShowPrice
		{
			get
			{
				return this._ShowPrice;
			}
			set
			{
				if ((this._ShowPrice != value))
				{
					this.SendPropertyChanging();
					this._ShowPrice = value;
					this.SendPropertyChanged("ShowPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleAmt", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SaleAmt
		{
			get
			{
				return this._SaleAmt;
			}
			set
			{
				if ((this._SaleAmt != value))
				{
					this.SendPropertyChanging();
					this._SaleAmt = value;
					this.SendPropertyChanged("SaleAmt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zhekou", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Zhekou
		{
			get
			{
				return this._Zhekou;
			}
			set
			{
				if ((this._Zhekou != value))
				{
					this.SendPropertyChanging();
					this._Zhekou = value;
					this.SendPropertyChanged("Zhekou");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TourCode", DbType="VarChar(100)")]
		public string TourCode
		{
			get
			{
				return this._TourCode;
			}
			set
			{
				if ((this._TourCode != value))
				{
					this.SendPropertyChanging();
					this._TourCode = value;
					this.SendPropertyChanged("TourCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TourID", DbType="VarChar(50)")]
		public string TourID
		{
			get
			{
				return this._TourID;
			}
			set
			{
				if ((this._TourID != value))
				{
					this.SendPropertyChanging();
					this._TourID = value;
					this.SendPropertyChanged("TourID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperCode", DbType="VarChar(10)")]
		public string OperCode
		{
			get
			{
				return this._OperCode;
			}
			set
			{
				if ((this._OperCode != value))
				{
					this.SendPropertyChanging();
					this._OperCode = value;
					this.SendPropertyChanged("OperCode");
				}
			}
		}
		
		/// <summary>
		/// Char(8) is fixed width, so a shorter value comes back padded with spaces. "0930" is read
		/// back as "0930" followed by four spaces, which no longer equals the value first assigned.
		/// The same applies to SaleTime, RetuDate and RetuTime.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleDate", DbType="Char(8)")]
		public string SaleDate
		{
			get
			{
				return this._SaleDate;
			}
			set
			{
				if ((this._SaleDate != value))
				{
					this.SendPropertyChanging();
					this._SaleDate = value;
					this.SendPropertyChanged("SaleDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleTime", DbType="Char(8)")]
		public string SaleTime
		{
			get
			{
				return this._SaleTime;
			}
			set
			{
				if ((this._SaleTime != value))
				{
					this.SendPropertyChanging();
					this._SaleTime = value;
					this.SendPropertyChanged("SaleTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RetuAmt", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> RetuAmt
		{
			get
			{
				return this._RetuAmt;
			}
			set
			{
				if ((this._RetuAmt != value))
				{
					this.SendPropertyChanging();
					this._RetuAmt = value;
					this.SendPropertyChanged("RetuAmt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RetuDate", DbType="Char(8)")]
		public string RetuDate
		{
			get
			{
				return this._RetuDate;
			}
			set
			{
				if ((this._RetuDate != value))
				{
					this.SendPropertyChanging();
					this._RetuDate = value;
					this.SendPropertyChanged("RetuDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RetuOperCode", DbType="VarChar(10)")]
		public string RetuOperCode
		{
			get
			{
				return this._RetuOperCode;
			}
			set
			{
				if ((this._RetuOperCode != value))
				{
					this.SendPropertyChanging();
					this._RetuOperCode = value;
					this.SendPropertyChanged("RetuOperCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RetuTime", DbType="Char(8)")]
		public string RetuTime
		{
			get
			{
				return this._RetuTime;
			}
			set
			{
				if ((this._RetuTime != value))
				{
					this.SendPropertyChanging();
					this._RetuTime = value;
					this.SendPropertyChanged("RetuTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Msg", DbType="VarChar(50)")]
		public string Msg
		{
			get
			{
				return this._Msg;
			}
			set
			{
				if ((this._Msg != value))
				{
					this.SendPropertyChanging();
					this._Msg = value;
					this.SendPropertyChanged("Msg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Snote", DbType="VarChar(50)")]
		public string Snote
		{
			get
			{
				return this._Snote;
			}
			set
			{
				if ((this._Snote != value))
				{
					this.SendPropertyChanging();
					this._Snote = value;
					this.SendPropertyChanged("Snote");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cow", DbType="VarChar(50)")]
		public string Cow
		{
			get
			{
				return this._Cow;
			}
			set
			{
				if ((this._Cow != value))
				{
					this.SendPropertyChanging();
					this._Cow = value;
					this.SendPropertyChanged("Cow");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Row", DbType="VarChar(50)")]
		public string Row
		{
			get
			{
				return this._Row;
			}
			set
			{
				if ((this._Row != value))
				{
					this.SendPropertyChanging();
					this._Row = value;
					this.SendPropertyChanged("Row");
				}
			}
		}
		
		/// <summary>
		/// sixcode, smlarea, concertcode and Stitle together form the primary key LINQ to SQL uses
		/// to tell records apart, and ID is not part of it. Two records with the same four values
		/// count as the same entity in a DataContext. None of the four may be null when inserting.
		/// LINQ to SQL refuses on SubmitChanges to change any of them on an attached entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sixcode", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string sixcode
		{
			get
			{
				return this._sixcode;
			}
			set
			{
				if ((this._sixcode != value))
				{
					this.SendPropertyChanging();
					this._sixcode = value;
					this.SendPropertyChanged("sixcode");
				}
			}
		}
		
		/// <summary>
		/// Part of the four-column key. See sixcode.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_smlarea", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string smlarea
		{
			get
			{
				return this._smlarea;
			}
			set
			{
				if ((this._smlarea != value))
				{
					this.SendPropertyChanging();
					this._smlarea = value;
					this.SendPropertyChanged("smlarea");
				}
			}
		}
		
		/// <summary>
		/// Part of the four-column key. See sixcode.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_concertcode", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string concertcode
		{
			get
			{
				return this._concertcode;
			}
			set
			{
				if ((this._concertcode != value))
				{
					this.SendPropertyChanging();
					this._concertcode = value;
					this.SendPropertyChanged("concertcode");
				}
			}
		}
		
		/// <summary>
		/// Part of the four-column key and wider than the other three. See sixcode.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stitle", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Stitle
		{
			get
			{
				return this._Stitle;
			}
			set
			{
				if ((this._Stitle != value))
				{
					this.SendPropertyChanging();
					this._Stitle = value;
					this.SendPropertyChanged("Stitle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Titlesort", DbType="VarChar(50)")]
		public string Titlesort
		{
			get
			{
				return this._Titlesort;
			}
			set
			{
				if ((this._Titlesort != value))
				{
					this.SendPropertyChanging();
					this._Titlesort = value;
					this.SendPropertyChanged("Titlesort");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_barname", DbType="VarChar(50)")]
		public string barname
		{
			get
			{
				return this._barname;
			}
			set
			{
				if ((this._barname != value))
				{
					this.SendPropertyChanging();
					this._barname = value;
					this.SendPropertyChanged("barname");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_usertxt", DbType="VarChar(50)")]
		public string usertxt
		{
			get
			{
				return this._usertxt;
			}
			set
			{
				if ((this._usertxt != value))
				{
					this.SendPropertyChanging();
					this._usertxt = value;
					this.SendPropertyChanged("usertxt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_usertel", DbType="VarChar(50)")]
		public string usertel
		{
			get
			{
				return this._usertel;
			}
			set
			{
				if ((this._usertel != value))
				{
					this.SendPropertyChanging();
					this._usertel = value;
					this.SendPropertyChanged("usertel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_useradress", DbType="VarChar(50)")]
		public string useradress
		{
			get
			{
				return this._useradress;
			}
			set
			{
				if ((this._useradress != value))
				{
					this.SendPropertyChanging();
					this._useradress = value;
					this.SendPropertyChanged("useradress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="VarChar(255)")]
		public string Note
		{
			get
			{
				return this._Note;
			}
			set
			{
				if ((this._Note != value))
				{
					this.SendPropertyChanging();
					this._Note = value;
					this.SendPropertyChanged("Note");
				}
			}
		}
		
		/// <summary>
		/// All three counts are nullable. Arithmetic on them in C# gives null when either side is
		/// null, so 2 + null is null, not 2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersonCount", DbType="Int")]
		public System.Nullable<int> PersonCount
		{
			get
			{
				return this._PersonCount;
			}
			set
			{
				if ((this._PersonCount != value))
				{
					this.SendPropertyChanging();
					this._PersonCount = value;
					this.SendPropertyChanged("PersonCount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurCheckNum", DbType="Int")]
		public System.Nullable<int> CurCheckNum
		{
			get
			{
				return this._CurCheckNum;
			}
			set
			{
				if ((this._CurCheckNum != value))
				{
					this.SendPropertyChanging();
					this._CurCheckNum = value;
					this.SendPropertyChanged("CurCheckNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InNum", DbType="Int")]
		public System.Nullable<int> InNum
		{
			get
			{
				return this._InNum;
			}
			set
			{
				if ((this._InNum != value))
				{
					this.SendPropertyChanging();
					this._InNum = value;
					this.SendPropertyChanged("InNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ICCode", DbType="VarChar(50)")]
		public string ICCode
		{
			get
			{
				return this._ICCode;
			}
			set
			{
				if ((this._ICCode != value))
				{
					this.SendPropertyChanging();
					this._ICCode = value;
					this.SendPropertyChanged("ICCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThCode", DbType="VarChar(10)")]
		public string ThCode
		{
			get
			{
				return this._ThCode;
			}
			set
			{
				if ((this._ThCode != value))
				{
					this.SendPropertyChanging();
					this._ThCode = value;
					this.SendPropertyChanged("ThCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flag", DbType="VarChar(50)")]
		public string flag
		{
			get
			{
				return this._flag;
			}
			set
			{
				if ((this._flag != value))
				{
					this.SendPropertyChanging();
					this._flag = value;
					this.SendPropertyChanged("flag");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaoCode", DbType="VarChar(20)")]
		public string TaoCode
		{
			get
			{
				return this._TaoCode;
			}
			set
			{
				if ((this._TaoCode != value))
				{
					this.SendPropertyChanging();
					this._TaoCode = value;
					this.SendPropertyChanged("TaoCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Taoname", DbType="VarChar(100)")]
		public string Taoname
		{
			get
			{
				return this._Taoname;
			}
			set
			{
				if ((this._Taoname != value))
				{
					this.SendPropertyChanging();
					this._Taoname = value;
					this.SendPropertyChanged("Taoname");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Taoflag", DbType="VarChar(50)")]
		public string Taoflag
		{
			get
			{
				return this._Taoflag;
			}
			set
			{
				if ((this._Taoflag != value))
				{
					this.SendPropertyChanging();
					this._Taoflag = value;
					this.SendPropertyChanged("Taoflag");
				}
			}
		}
	}
}
