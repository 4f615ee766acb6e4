#pragma warning disable 1591

namespace WelviTia.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.L_RePrintProc")]
	public partial class L_RePrintProc
	{
		
		private int _ID;
		
		private string _BarCode;
		
		private string _TicketCode;
		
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

        public L_RePrintProc()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarCode", DbType="VarChar(50)")]
		public string BarCode
		{
			get
			{
				return this._BarCode;
			}
			set
			{
				if ((this._BarCode != value))
				{
					this._BarCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketCode", DbType="VarChar(20)")]
		public string TicketCode
		{
			get
			{
				return this._TicketCode;
			}
			set
			{
				if ((this._TicketCode != value))
				{
					this._TicketCode = value;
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
					this._Ticketname = value;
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
					this._Status = value;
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
					this._ValidDay = value;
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
					this._ValidDayCent = value;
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
					this._AreaCode = value;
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
					this._StatCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this._Price = value;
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
					this._ShowPrice = value;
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
					this._SaleAmt = value;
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
					this._Zhekou = value;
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
					this._TourCode = value;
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
					this._TourID = value;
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
					this._OperCode = value;
				}
			}
		}
		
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
					this._SaleDate = value;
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
					this._SaleTime = value;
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
					this._RetuAmt = value;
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
					this._RetuDate = value;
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
					this._RetuOperCode = value;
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
					this._RetuTime = value;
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
					this._Msg = value;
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
					this._Snote = value;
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
					this._Cow = value;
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
					this._Row = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sixcode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
					this._sixcode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_smlarea", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
					this._smlarea = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_concertcode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
					this._concertcode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stitle", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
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
					this._Stitle = value;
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
					this._Titlesort = value;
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
					this._barname = value;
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
					this._usertxt = value;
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
					this._usertel = value;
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
					this._useradress = value;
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
					this._Note = value;
				}
			}
		}
		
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
					this._PersonCount = value;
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
					this._CurCheckNum = value;
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InNum", DbType = "Int")]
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
                    this._InNum = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ICCode", DbType = "VarChar(50)")]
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
                    this._ICCode = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ThCode", DbType = "VarChar(10)")]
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
                    this._ThCode = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_flag", DbType = "VarChar(50)")]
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
                    this._flag = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
