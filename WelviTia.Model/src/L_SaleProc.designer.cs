#pragma warning disable 1591

namespace WelviTia.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.L_SaleProc")]
	public partial class L_SaleProc
	{
		
		private int _ID;
		
		private string _SrcCode;
		
		private string _BarCode;
		
		private string _BusiCode;
		
		private string _TicketCode;
		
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
		
		private string _concertcode;
		
		private string _Area;
		
		private string _Cow;
		
		private string _Row;
		
		private string _TicketName;
		
		private string _Msg;
		
		private string _Snote;
		
		private string _Steam;
		
		private string _Stitlesort;
		
		private string _TitleNum;
		
		private string _ThName;
		
		private string _stitle;
		
		private System.Nullable<char> _IsEnd;
		
		private string _Note;
		
		private System.Nullable<int> _SrcID;

        private string _ICCode;

        private string _ThCode;
        private string _flag;
        public L_SaleProc()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SrcCode", DbType="VarChar(100)")]
		public string SrcCode
		{
			get
			{
				return this._SrcCode;
			}
			set
			{
				if ((this._SrcCode != value))
				{
					this._SrcCode = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusiCode", DbType="VarChar(10)")]
		public string BusiCode
		{
			get
			{
				return this._BusiCode;
			}
			set
			{
				if ((this._BusiCode != value))
				{
					this._BusiCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketCode", DbType="VarChar(10)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_concertcode", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Area", DbType="VarChar(50)")]
		public string Area
		{
			get
			{
				return this._Area;
			}
			set
			{
				if ((this._Area != value))
				{
					this._Area = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cow", DbType="VarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Row", DbType="VarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketName", DbType="VarChar(50)")]
		public string TicketName
		{
			get
			{
				return this._TicketName;
			}
			set
			{
				if ((this._TicketName != value))
				{
					this._TicketName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Msg", DbType="VarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Snote", DbType="VarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Steam", DbType="VarChar(50)")]
		public string Steam
		{
			get
			{
				return this._Steam;
			}
			set
			{
				if ((this._Steam != value))
				{
					this._Steam = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stitlesort", DbType="VarChar(50)")]
		public string Stitlesort
		{
			get
			{
				return this._Stitlesort;
			}
			set
			{
				if ((this._Stitlesort != value))
				{
					this._Stitlesort = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TitleNum", DbType="VarChar(50)")]
		public string TitleNum
		{
			get
			{
				return this._TitleNum;
			}
			set
			{
				if ((this._TitleNum != value))
				{
					this._TitleNum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThName", DbType="VarChar(50)")]
		public string ThName
		{
			get
			{
				return this._ThName;
			}
			set
			{
				if ((this._ThName != value))
				{
					this._ThName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_stitle", DbType="VarChar(50)")]
		public string stitle
		{
			get
			{
				return this._stitle;
			}
			set
			{
				if ((this._stitle != value))
				{
					this._stitle = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsEnd", DbType="Char(1)")]
		public System.Nullable<char> IsEnd
		{
			get
			{
				return this._IsEnd;
			}
			set
			{
				if ((this._IsEnd != value))
				{
					this._IsEnd = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SrcID", DbType="Int")]
		public System.Nullable<int> SrcID
		{
			get
			{
				return this._SrcID;
			}
			set
			{
				if ((this._SrcID != value))
				{
					this._SrcID = value;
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
