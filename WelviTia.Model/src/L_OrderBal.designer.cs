#pragma warning disable 1591

namespace WelviTia.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.L_OrderBal")]
	public partial class L_OrderBal
	{
		
		private int _ID;
		
		private string _BarCode;
		
		private string _TicketMode;
		
		private string _ticketname;
		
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
		
		private string _OperCode;
		
		private string _SaleDate;
		
		private string _SaleTime;
		
		private string _cow;
		
		private string _Row;
		
		private string _Msg;
		
		private string _Snote;
		
		private string _barname;
		
		private string _sixcode;
		
		private string _smlarea;
		
		private string _concertcode;
		
		private string _stitle;
		
		private string _Titlesort;
		
		private string _usertxt;
		
		private string _usertel;
		
		private string _useraddress;
		
		private string _ordercode;
		
		private string _Orderdate;
		
		private string _Note;
		
		private System.Nullable<int> _PersonCount;
		
		private System.Nullable<int> _CurCheckNum;
		
		private string _ICCode;
		
		private string _ThCode;
		
		private string _flag;
		
		private string _UnitCode;
		
		private string _TitleNum;
		
		private string _TaoName;
		
		private string _TaoCode;
		
		#region Extensibility Method Declarations
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnBarCodeChanging(string value);
		partial void OnBarCodeChanged();
		partial void OnTicketModeChanging(string value);
		partial void OnTicketModeChanged();
		partial void OnticketnameChanging(string value);
		partial void OnticketnameChanged();
		partial void OnStatusChanging(System.Nullable<int> value);
		partial void OnStatusChanged();
		partial void OnValidDayChanging(System.Nullable<int> value);
		partial void OnValidDayChanged();
		partial void OnValidDayCentChanging(string value);
		partial void OnValidDayCentChanged();
		partial void OnAreaCodeChanging(string value);
		partial void OnAreaCodeChanged();
		partial void OnStatCodeChanging(string value);
		partial void OnStatCodeChanged();
		partial void OnPriceChanging(System.Nullable<decimal> value);
		partial void OnPriceChanged();
		partial void OnShowPriceChanging(System.Nullable<decimal> value);
		partial void OnShowPriceChanged();
		partial void OnSaleAmtChanging(System.Nullable<decimal> value);
		partial void OnSaleAmtChanged();
		partial void OnZhekouChanging(System.Nullable<decimal> value);
		partial void OnZhekouChanged();
		partial void OnTourCodeChanging(string value);
		partial void OnTourCodeChanged();
		partial void OnOperCodeChanging(string value);
		partial void OnOperCodeChanged();
		partial void OnSaleDateChanging(string value);
		partial void OnSaleDateChanged();
		partial void OnSaleTimeChanging(string value);
		partial void OnSaleTimeChanged();
		partial void OncowChanging(string value);
		partial void OncowChanged();
		partial void OnRowChanging(string value);
		partial void OnRowChanged();
		partial void OnMsgChanging(string value);
		partial void OnMsgChanged();
		partial void OnSnoteChanging(string value);
		partial void OnSnoteChanged();
		partial void OnbarnameChanging(string value);
		partial void OnbarnameChanged();
		partial void OnsixcodeChanging(string value);
		partial void OnsixcodeChanged();
		partial void OnsmlareaChanging(string value);
		partial void OnsmlareaChanged();
		partial void OnconcertcodeChanging(string value);
		partial void OnconcertcodeChanged();
		partial void OnstitleChanging(string value);
		partial void OnstitleChanged();
		partial void OnTitlesortChanging(string value);
		partial void OnTitlesortChanged();
		partial void OnusertxtChanging(string value);
		partial void OnusertxtChanged();
		partial void OnusertelChanging(string value);
		partial void OnusertelChanged();
		partial void OnuseraddressChanging(string value);
		partial void OnuseraddressChanged();
		partial void OnordercodeChanging(string value);
		partial void OnordercodeChanged();
		partial void OnOrderdateChanging(string value);
		partial void OnOrderdateChanged();
		partial void OnNoteChanging(string value);
		partial void OnNoteChanged();
		partial void OnPersonCountChanging(System.Nullable<int> value);
		partial void OnPersonCountChanged();
		partial void OnCurCheckNumChanging(System.Nullable<int> value);
		partial void OnCurCheckNumChanged();
		partial void OnICCodeChanging(string value);
		partial void OnICCodeChanged();
		partial void OnThCodeChanging(string value);
		partial void OnThCodeChanged();
		partial void OnflagChanging(string value);
		partial void OnflagChanged();
		partial void OnUnitCodeChanging(string value);
		partial void OnUnitCodeChanged();
		partial void OnTitleNumChanging(string value);
		partial void OnTitleNumChanged();
		partial void OnTaoNameChanging(string value);
		partial void OnTaoNameChanged();
		partial void OnTaoCodeChanging(string value);
		partial void OnTaoCodeChanged();
		#endregion
		
		public L_OrderBal()
		{
			OnCreated();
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
					this.OnIDChanging(value);
					
					this._ID = value;
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
					this.OnBarCodeChanging(value);
					
					this._BarCode = value;
					this.OnBarCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketMode", DbType="VarChar(10)")]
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
					this.OnTicketModeChanging(value);
					
					this._TicketMode = value;
					this.OnTicketModeChanged();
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
					this.OnticketnameChanging(value);
					
					this._ticketname = value;
					this.OnticketnameChanged();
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
					this.OnStatusChanging(value);
					
					this._Status = value;
					this.OnStatusChanged();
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
					this.OnValidDayChanging(value);
					
					this._ValidDay = value;
					this.OnValidDayChanged();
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
					this.OnValidDayCentChanging(value);
					
					this._ValidDayCent = value;
					this.OnValidDayCentChanged();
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
					this.OnAreaCodeChanging(value);
					
					this._AreaCode = value;
					this.OnAreaCodeChanged();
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
					this.OnStatCodeChanging(value);
					
					this._StatCode = value;
					this.OnStatCodeChanged();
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
					this.OnPriceChanging(value);
					
					this._Price = value;
					this.OnPriceChanged();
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
					this.OnShowPriceChanging(value);
					
					this._ShowPrice = value;
					this.OnShowPriceChanged();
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
					this.OnSaleAmtChanging(value);
					
					this._SaleAmt = value;
					this.OnSaleAmtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zhekou", DbType="Decimal(18,0)")]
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
					this.OnZhekouChanging(value);
					
					this._Zhekou = value;
					this.OnZhekouChanged();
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
					this.OnTourCodeChanging(value);
					
					this._TourCode = value;
					this.OnTourCodeChanged();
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
					this.OnOperCodeChanging(value);
					
					this._OperCode = value;
					this.OnOperCodeChanged();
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
					this.OnSaleDateChanging(value);
					
					this._SaleDate = value;
					this.OnSaleDateChanged();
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
					this.OnSaleTimeChanging(value);
					
					this._SaleTime = value;
					this.OnSaleTimeChanged();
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
					this.OncowChanging(value);
					
					this._cow = value;
					this.OncowChanged();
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
					this.OnRowChanging(value);
					
					this._Row = value;
					this.OnRowChanged();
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
					this.OnMsgChanging(value);
					
					this._Msg = value;
					this.OnMsgChanged();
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
					this.OnSnoteChanging(value);
					
					this._Snote = value;
					this.OnSnoteChanged();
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
					this.OnbarnameChanging(value);
					
					this._barname = value;
					this.OnbarnameChanged();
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
					this.OnsixcodeChanging(value);
					
					this._sixcode = value;
					this.OnsixcodeChanged();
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
					this.OnsmlareaChanging(value);
					
					this._smlarea = value;
					this.OnsmlareaChanged();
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
					this.OnconcertcodeChanging(value);
					
					this._concertcode = value;
					this.OnconcertcodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_stitle", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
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
					this.OnstitleChanging(value);
					
					this._stitle = value;
					this.OnstitleChanged();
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
					this.OnTitlesortChanging(value);
					
					this._Titlesort = value;
					this.OnTitlesortChanged();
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
					this.OnusertxtChanging(value);
					
					this._usertxt = value;
					this.OnusertxtChanged();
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
					this.OnusertelChanging(value);
					
					this._usertel = value;
					this.OnusertelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_useraddress", DbType="VarChar(50)")]
		public string useraddress
		{
			get
			{
				return this._useraddress;
			}
			set
			{
				if ((this._useraddress != value))
				{
					this.OnuseraddressChanging(value);
					
					this._useraddress = value;
					this.OnuseraddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ordercode", DbType="VarChar(50)")]
		public string ordercode
		{
			get
			{
				return this._ordercode;
			}
			set
			{
				if ((this._ordercode != value))
				{
					this.OnordercodeChanging(value);
					
					this._ordercode = value;
					this.OnordercodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Orderdate", DbType="Char(10)")]
		public string Orderdate
		{
			get
			{
				return this._Orderdate;
			}
			set
			{
				if ((this._Orderdate != value))
				{
					this.OnOrderdateChanging(value);
					
					this._Orderdate = value;
					this.OnOrderdateChanged();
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
					this.OnNoteChanging(value);
					
					this._Note = value;
					this.OnNoteChanged();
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
					this.OnPersonCountChanging(value);
					
					this._PersonCount = value;
					this.OnPersonCountChanged();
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
					this.OnCurCheckNumChanging(value);
					
					this._CurCheckNum = value;
					this.OnCurCheckNumChanged();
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
					this.OnICCodeChanging(value);
					
					this._ICCode = value;
					this.OnICCodeChanged();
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
					this.OnThCodeChanging(value);
					
					this._ThCode = value;
					this.OnThCodeChanged();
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
					this.OnflagChanging(value);
					
					this._flag = value;
					this.OnflagChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitCode", DbType="VarChar(50)")]
		public string UnitCode
		{
			get
			{
				return this._UnitCode;
			}
			set
			{
				if ((this._UnitCode != value))
				{
					this.OnUnitCodeChanging(value);
					
					this._UnitCode = value;
					this.OnUnitCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TitleNum", DbType="VarChar(20)")]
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
					this.OnTitleNumChanging(value);
					
					this._TitleNum = value;
					this.OnTitleNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaoName", DbType="VarChar(50)")]
		public string TaoName
		{
			get
			{
				return this._TaoName;
			}
			set
			{
				if ((this._TaoName != value))
				{
					this.OnTaoNameChanging(value);
					
					this._TaoName = value;
					this.OnTaoNameChanged();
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
					this.OnTaoCodeChanging(value);
					
					this._TaoCode = value;
					this.OnTaoCodeChanged();
				}
			}
		}
	}
}
#pragma warning restore 1591
