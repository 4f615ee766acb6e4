#pragma warning disable 1591

namespace WelviTia.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.L_ReturnProc")]
	public partial class L_ReturnProc : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _BarCode;
		
		private string _TicketMode;
		
		private string _Ticketname;
		
		private System.Nullable<int> _Status;
		
		private System.Nullable<int> _ValidDay;
		
		private string _ValidDayCent;
		
		private string _AreaCode;
		
		private string _StatCode;
		
		private string _ThCode;
		
		private System.Nullable<decimal> _Price;
		
		private System.Nullable<decimal> _ShowPrice;
		
		private System.Nullable<decimal> _SaleAmt;
		
		private System.Nullable<decimal> _Zhekou;
		
		private string _UnitCode;
		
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
		
		private string _Area;
		
		private string _stitlecode;
		
		private string _Stitle;
		
		private string _Titlesort;
		
		private string _TitleNum;
		
		private string _usertxt;
		
		private string _usertel;
		
		private string _useradress;
		
		private string _Note;
		
		private System.Nullable<int> _PersonCount;
		
		private System.Nullable<int> _CurCheckNum;
		
		private System.Nullable<int> _InNum;
		
		private string _ICCode;
		
		private System.Nullable<int> _PayType;
		
		private string _InvoiceCode;
		
		private string _flag;
		
		private string _TaoCode;
		
		private string _TaoName;
		
		#region 可扩展性方法定义
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnBarCodeChanging(string value);
    partial void OnBarCodeChanged();
    partial void OnTicketModeChanging(string value);
    partial void OnTicketModeChanged();
    partial void OnTicketnameChanging(string value);
    partial void OnTicketnameChanged();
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
    partial void OnThCodeChanging(string value);
    partial void OnThCodeChanged();
    partial void OnPriceChanging(System.Nullable<decimal> value);
    partial void OnPriceChanged();
    partial void OnShowPriceChanging(System.Nullable<decimal> value);
    partial void OnShowPriceChanged();
    partial void OnSaleAmtChanging(System.Nullable<decimal> value);
    partial void OnSaleAmtChanged();
    partial void OnZhekouChanging(System.Nullable<decimal> value);
    partial void OnZhekouChanged();
    partial void OnUnitCodeChanging(string value);
    partial void OnUnitCodeChanged();
    partial void OnOperCodeChanging(string value);
    partial void OnOperCodeChanged();
    partial void OnSaleDateChanging(string value);
    partial void OnSaleDateChanged();
    partial void OnSaleTimeChanging(string value);
    partial void OnSaleTimeChanged();
    partial void OnRetuAmtChanging(System.Nullable<decimal> value);
    partial void OnRetuAmtChanged();
    partial void OnRetuDateChanging(string value);
    partial void OnRetuDateChanged();
    partial void OnRetuOperCodeChanging(string value);
    partial void OnRetuOperCodeChanged();
    partial void OnRetuTimeChanging(string value);
    partial void OnRetuTimeChanged();
    partial void OnMsgChanging(string value);
    partial void OnMsgChanged();
    partial void OnSnoteChanging(string value);
    partial void OnSnoteChanged();
    partial void OnCowChanging(string value);
    partial void OnCowChanged();
    partial void OnRowChanging(string value);
    partial void OnRowChanged();
    partial void OnsixcodeChanging(string value);
    partial void OnsixcodeChanged();
    partial void OnAreaChanging(string value);
    partial void OnAreaChanged();
    partial void OnstitlecodeChanging(string value);
    partial void OnstitlecodeChanged();
    partial void OnStitleChanging(string value);
    partial void OnStitleChanged();
    partial void OnTitlesortChanging(string value);
    partial void OnTitlesortChanged();
    partial void OnTitleNumChanging(string value);
    partial void OnTitleNumChanged();
    partial void OnusertxtChanging(string value);
    partial void OnusertxtChanged();
    partial void OnusertelChanging(string value);
    partial void OnusertelChanged();
    partial void OnuseradressChanging(string value);
    partial void OnuseradressChanged();
    partial void OnNoteChanging(string value);
    partial void OnNoteChanged();
    partial void OnPersonCountChanging(System.Nullable<int> value);
    partial void OnPersonCountChanged();
    partial void OnCurCheckNumChanging(System.Nullable<int> value);
    partial void OnCurCheckNumChanged();
    partial void OnInNumChanging(System.Nullable<int> value);
    partial void OnInNumChanged();
    partial void OnICCodeChanging(string value);
    partial void OnICCodeChanged();
    partial void OnPayTypeChanging(System.Nullable<int> value);
    partial void OnPayTypeChanged();
    partial void OnInvoiceCodeChanging(string value);
    partial void OnInvoiceCodeChanged();
    partial void OnflagChanging(string value);
    partial void OnflagChanged();
    partial void OnTaoCodeChanging(string value);
    partial void OnTaoCodeChanged();
    partial void OnTaoNameChanging(string value);
    partial void OnTaoNameChanged();
    #endregion
		
		public L_ReturnProc()
		{
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this.OnidChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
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
					this.OnBarCodeChanging(value);
					this.SendPropertyChanging();
					this._BarCode = value;
					this.SendPropertyChanged("BarCode");
					this.OnBarCodeChanged();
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
					this.OnTicketModeChanging(value);
					this.SendPropertyChanging();
					this._TicketMode = value;
					this.SendPropertyChanged("TicketMode");
					this.OnTicketModeChanged();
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
					this.OnTicketnameChanging(value);
					this.SendPropertyChanging();
					this._Ticketname = value;
					this.SendPropertyChanged("Ticketname");
					this.OnTicketnameChanged();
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
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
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
					this.SendPropertyChanging();
					this._ValidDay = value;
					this.SendPropertyChanged("ValidDay");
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
					this.SendPropertyChanging();
					this._ValidDayCent = value;
					this.SendPropertyChanged("ValidDayCent");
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
					this.SendPropertyChanging();
					this._AreaCode = value;
					this.SendPropertyChanged("AreaCode");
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
					this.SendPropertyChanging();
					this._StatCode = value;
					this.SendPropertyChanged("StatCode");
					this.OnStatCodeChanged();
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
					this.SendPropertyChanging();
					this._ThCode = value;
					this.SendPropertyChanged("ThCode");
					this.OnThCodeChanged();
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
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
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
					this.SendPropertyChanging();
					this._ShowPrice = value;
					this.SendPropertyChanged("ShowPrice");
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
					this.SendPropertyChanging();
					this._SaleAmt = value;
					this.SendPropertyChanged("SaleAmt");
					this.OnSaleAmtChanged();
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
					this.OnZhekouChanging(value);
					this.SendPropertyChanging();
					this._Zhekou = value;
					this.SendPropertyChanged("Zhekou");
					this.OnZhekouChanged();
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
					this.SendPropertyChanging();
					this._UnitCode = value;
					this.SendPropertyChanged("UnitCode");
					this.OnUnitCodeChanged();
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
					this.SendPropertyChanging();
					this._OperCode = value;
					this.SendPropertyChanged("OperCode");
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
					this.SendPropertyChanging();
					this._SaleDate = value;
					this.SendPropertyChanged("SaleDate");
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
					this.SendPropertyChanging();
					this._SaleTime = value;
					this.SendPropertyChanged("SaleTime");
					this.OnSaleTimeChanged();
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
					this.OnRetuAmtChanging(value);
					this.SendPropertyChanging();
					this._RetuAmt = value;
					this.SendPropertyChanged("RetuAmt");
					this.OnRetuAmtChanged();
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
					this.OnRetuDateChanging(value);
					this.SendPropertyChanging();
					this._RetuDate = value;
					this.SendPropertyChanged("RetuDate");
					this.OnRetuDateChanged();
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
					this.OnRetuOperCodeChanging(value);
					this.SendPropertyChanging();
					this._RetuOperCode = value;
					this.SendPropertyChanged("RetuOperCode");
					this.OnRetuOperCodeChanged();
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
					this.OnRetuTimeChanging(value);
					this.SendPropertyChanging();
					this._RetuTime = value;
					this.SendPropertyChanged("RetuTime");
					this.OnRetuTimeChanged();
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
					this.SendPropertyChanging();
					this._Msg = value;
					this.SendPropertyChanged("Msg");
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
					this.SendPropertyChanging();
					this._Snote = value;
					this.SendPropertyChanged("Snote");
					this.OnSnoteChanged();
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
					this.OnCowChanging(value);
					this.SendPropertyChanging();
					this._Cow = value;
					this.SendPropertyChanged("Cow");
					this.OnCowChanged();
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
					this.SendPropertyChanging();
					this._Row = value;
					this.SendPropertyChanged("Row");
					this.OnRowChanged();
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
					this.SendPropertyChanging();
					this._sixcode = value;
					this.SendPropertyChanged("sixcode");
					this.OnsixcodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Area", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
					this.OnAreaChanging(value);
					this.SendPropertyChanging();
					this._Area = value;
					this.SendPropertyChanged("Area");
					this.OnAreaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_stitlecode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string stitlecode
		{
			get
			{
				return this._stitlecode;
			}
			set
			{
				if ((this._stitlecode != value))
				{
					this.OnstitlecodeChanging(value);
					this.SendPropertyChanging();
					this._stitlecode = value;
					this.SendPropertyChanged("stitlecode");
					this.OnstitlecodeChanged();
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
					this.OnStitleChanging(value);
					this.SendPropertyChanging();
					this._Stitle = value;
					this.SendPropertyChanged("Stitle");
					this.OnStitleChanged();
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
					this.SendPropertyChanging();
					this._Titlesort = value;
					this.SendPropertyChanged("Titlesort");
					this.OnTitlesortChanged();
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
					this.OnTitleNumChanging(value);
					this.SendPropertyChanging();
					this._TitleNum = value;
					this.SendPropertyChanged("TitleNum");
					this.OnTitleNumChanged();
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
					this.SendPropertyChanging();
					this._usertxt = value;
					this.SendPropertyChanged("usertxt");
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
					this.SendPropertyChanging();
					this._usertel = value;
					this.SendPropertyChanged("usertel");
					this.OnusertelChanged();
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
					this.OnuseradressChanging(value);
					this.SendPropertyChanging();
					this._useradress = value;
					this.SendPropertyChanged("useradress");
					this.OnuseradressChanged();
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
					this.SendPropertyChanging();
					this._Note = value;
					this.SendPropertyChanged("Note");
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
					this.SendPropertyChanging();
					this._PersonCount = value;
					this.SendPropertyChanged("PersonCount");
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
					this.SendPropertyChanging();
					this._CurCheckNum = value;
					this.SendPropertyChanged("CurCheckNum");
					this.OnCurCheckNumChanged();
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
					this.OnInNumChanging(value);
					this.SendPropertyChanging();
					this._InNum = value;
					this.SendPropertyChanged("InNum");
					this.OnInNumChanged();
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
					this.SendPropertyChanging();
					this._ICCode = value;
					this.SendPropertyChanged("ICCode");
					this.OnICCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayType", DbType="Int")]
		public System.Nullable<int> PayType
		{
			get
			{
				return this._PayType;
			}
			set
			{
				if ((this._PayType != value))
				{
					this.OnPayTypeChanging(value);
					this.SendPropertyChanging();
					this._PayType = value;
					this.SendPropertyChanged("PayType");
					this.OnPayTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceCode", DbType="VarChar(50)")]
		public string InvoiceCode
		{
			get
			{
				return this._InvoiceCode;
			}
			set
			{
				if ((this._InvoiceCode != value))
				{
					this.OnInvoiceCodeChanging(value);
					this.SendPropertyChanging();
					this._InvoiceCode = value;
					this.SendPropertyChanged("InvoiceCode");
					this.OnInvoiceCodeChanged();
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
					this.SendPropertyChanging();
					this._flag = value;
					this.SendPropertyChanged("flag");
					this.OnflagChanged();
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
					this.SendPropertyChanging();
					this._TaoCode = value;
					this.SendPropertyChanged("TaoCode");
					this.OnTaoCodeChanged();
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
					this.SendPropertyChanging();
					this._TaoName = value;
					this.SendPropertyChanged("TaoName");
					this.OnTaoNameChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
