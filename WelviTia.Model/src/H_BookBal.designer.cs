namespace WelviTia.Model {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.H_BookBal")]
	public class H_BookBal : INotifyPropertyChanging, INotifyPropertyChanged {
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

		private string _OrderDate;

		private string _OrderTime;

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

		private string _Ordercode;

		private string _Note;

		private System.Nullable<int> _PersonCount;

		private System.Nullable<int> _CurCheckNum;

		private string _ICCode;

		private string _ThCode;

		private string _flag;

		public H_BookBal() {
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				if ((this._ID != value)) {
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BarCode", DbType = "VarChar(50) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
		public string BarCode {
			get {
				return this._BarCode;
			}
			set {
				if ((this._BarCode != value)) {
					this.SendPropertyChanging();
					this._BarCode = value;
					this.SendPropertyChanged("BarCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TicketMode", DbType = "VarChar(20)")]
		public string TicketMode {
			get {
				return this._TicketMode;
			}
			set {
				if ((this._TicketMode != value)) {
					this.SendPropertyChanging();
					this._TicketMode = value;
					this.SendPropertyChanged("TicketMode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ticketname", DbType = "VarChar(100)")]
		public string Ticketname {
			get {
				return this._Ticketname;
			}
			set {
				if ((this._Ticketname != value)) {
					this.SendPropertyChanging();
					this._Ticketname = value;
					this.SendPropertyChanged("Ticketname");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Status", DbType = "Int")]
		public System.Nullable<int> Status {
			get {
				return this._Status;
			}
			set {
				if ((this._Status != value)) {
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ValidDay", DbType = "Int")]
		public System.Nullable<int> ValidDay {
			get {
				return this._ValidDay;
			}
			set {
				if ((this._ValidDay != value)) {
					this.SendPropertyChanging();
					this._ValidDay = value;
					this.SendPropertyChanged("ValidDay");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ValidDayCent", DbType = "VarChar(10)")]
		public string ValidDayCent {
			get {
				return this._ValidDayCent;
			}
			set {
				if ((this._ValidDayCent != value)) {
					this.SendPropertyChanging();
					this._ValidDayCent = value;
					this.SendPropertyChanged("ValidDayCent");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AreaCode", DbType = "VarChar(50)")]
		public string AreaCode {
			get {
				return this._AreaCode;
			}
			set {
				if ((this._AreaCode != value)) {
					this.SendPropertyChanging();
					this._AreaCode = value;
					this.SendPropertyChanged("AreaCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StatCode", DbType = "VarChar(50)")]
		public string StatCode {
			get {
				return this._StatCode;
			}
			set {
				if ((this._StatCode != value)) {
					this.SendPropertyChanging();
					this._StatCode = value;
					this.SendPropertyChanged("StatCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Price", DbType = "Decimal(18,2)")]
		public System.Nullable<decimal> Price {
			get {
				return this._Price;
			}
			set {
				if ((this._Price != value)) {
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ShowPrice", DbType = "Decimal(18,2)")]
		public System.Nullable<decimal> ShowPrice {
			get {
				return this._ShowPrice;
			}
			set {
				if ((this._ShowPrice != value)) {
					this.SendPropertyChanging();
					this._ShowPrice = value;
					this.SendPropertyChanged("ShowPrice");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SaleAmt", DbType = "Decimal(18,2)")]
		public System.Nullable<decimal> SaleAmt {
			get {
				return this._SaleAmt;
			}
			set {
				if ((this._SaleAmt != value)) {
					this.SendPropertyChanging();
					this._SaleAmt = value;
					this.SendPropertyChanged("SaleAmt");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Zhekou", DbType = "Decimal(18,2)")]
		public System.Nullable<decimal> Zhekou {
			get {
				return this._Zhekou;
			}
			set {
				if ((this._Zhekou != value)) {
					this.SendPropertyChanging();
					this._Zhekou = value;
					this.SendPropertyChanged("Zhekou");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TourCode", DbType = "VarChar(100)")]
		public string TourCode {
			get {
				return this._TourCode;
			}
			set {
				if ((this._TourCode != value)) {
					this.SendPropertyChanging();
					this._TourCode = value;
					this.SendPropertyChanged("TourCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TourID", DbType = "VarChar(50)")]
		public string TourID {
			get {
				return this._TourID;
			}
			set {
				if ((this._TourID != value)) {
					this.SendPropertyChanging();
					this._TourID = value;
					this.SendPropertyChanged("TourID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OperCode", DbType = "VarChar(10)")]
		public string OperCode {
			get {
				return this._OperCode;
			}
			set {
				if ((this._OperCode != value)) {
					this.SendPropertyChanging();
					this._OperCode = value;
					this.SendPropertyChanged("OperCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OrderDate", DbType = "Char(10)")]
		public string OrderDate {
			get {
				return this._OrderDate;
			}
			set {
				if ((this._OrderDate != value)) {
					this.SendPropertyChanging();
					this._OrderDate = value;
					this.SendPropertyChanged("OrderDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OrderTime", DbType = "Char(10)")]
		public string OrderTime {
			get {
				return this._OrderTime;
			}
			set {
				if ((this._OrderTime != value)) {
					this.SendPropertyChanging();
					this._OrderTime = value;
					this.SendPropertyChanged("OrderTime");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Msg", DbType = "VarChar(50)")]
		public string Msg {
			get {
				return this._Msg;
			}
			set {
				if ((this._Msg != value)) {
					this.SendPropertyChanging();
					this._Msg = value;
					this.SendPropertyChanged("Msg");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Snote", DbType = "VarChar(50)")]
		public string Snote {
			get {
				return this._Snote;
			}
			set {
				if ((this._Snote != value)) {
					this.SendPropertyChanging();
					this._Snote = value;
					this.SendPropertyChanged("Snote");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cow", DbType = "VarChar(50)")]
		public string Cow {
			get {
				return this._Cow;
			}
			set {
				if ((this._Cow != value)) {
					this.SendPropertyChanging();
					this._Cow = value;
					this.SendPropertyChanged("Cow");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Row", DbType = "VarChar(50)")]
		public string Row {
			get {
				return this._Row;
			}
			set {
				if ((this._Row != value)) {
					this.SendPropertyChanging();
					this._Row = value;
					this.SendPropertyChanged("Row");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_sixcode", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
		public string sixcode {
			get {
				return this._sixcode;
			}
			set {
				if ((this._sixcode != value)) {
					this.SendPropertyChanging();
					this._sixcode = value;
					this.SendPropertyChanged("sixcode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_smlarea", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
		public string smlarea {
			get {
				return this._smlarea;
			}
			set {
				if ((this._smlarea != value)) {
					this.SendPropertyChanging();
					this._smlarea = value;
					this.SendPropertyChanged("smlarea");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_concertcode", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
		public string concertcode {
			get {
				return this._concertcode;
			}
			set {
				if ((this._concertcode != value)) {
					this.SendPropertyChanging();
					this._concertcode = value;
					this.SendPropertyChanged("concertcode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Stitle", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
		public string Stitle {
			get {
				return this._Stitle;
			}
			set {
				if ((this._Stitle != value)) {
					this.SendPropertyChanging();
					this._Stitle = value;
					this.SendPropertyChanged("Stitle");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Titlesort", DbType = "VarChar(50)")]
		public string Titlesort {
			get {
				return this._Titlesort;
			}
			set {
				if ((this._Titlesort != value)) {
					this.SendPropertyChanging();
					this._Titlesort = value;
					this.SendPropertyChanged("Titlesort");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_barname", DbType = "VarChar(50)")]
		public string barname {
			get {
				return this._barname;
			}
			set {
				if ((this._barname != value)) {
					this.SendPropertyChanging();
					this._barname = value;
					this.SendPropertyChanged("barname");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_usertxt", DbType = "VarChar(50)")]
		public string usertxt {
			get {
				return this._usertxt;
			}
			set {
				if ((this._usertxt != value)) {
					this.SendPropertyChanging();
					this._usertxt = value;
					this.SendPropertyChanged("usertxt");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_usertel", DbType = "VarChar(50)")]
		public string usertel {
			get {
				return this._usertel;
			}
			set {
				if ((this._usertel != value)) {
					this.SendPropertyChanging();
					this._usertel = value;
					this.SendPropertyChanged("usertel");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_useradress", DbType = "VarChar(50)")]
		public string useradress {
			get {
				return this._useradress;
			}
			set {
				if ((this._useradress != value)) {
					this.SendPropertyChanging();
					this._useradress = value;
					this.SendPropertyChanged("useradress");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ordercode", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
		public string Ordercode {
			get {
				return this._Ordercode;
			}
			set {
				if ((this._Ordercode != value)) {
					this.SendPropertyChanging();
					this._Ordercode = value;
					this.SendPropertyChanged("Ordercode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Note", DbType = "VarChar(255)")]
		public string Note {
			get {
				return this._Note;
			}
			set {
				if ((this._Note != value)) {
					this.SendPropertyChanging();
					this._Note = value;
					this.SendPropertyChanged("Note");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PersonCount", DbType = "Int")]
		public System.Nullable<int> PersonCount {
			get {
				return this._PersonCount;
			}
			set {
				if ((this._PersonCount != value)) {
					this.SendPropertyChanging();
					this._PersonCount = value;
					this.SendPropertyChanged("PersonCount");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurCheckNum", DbType = "Int")]
		public System.Nullable<int> CurCheckNum {
			get {
				return this._CurCheckNum;
			}
			set {
				if ((this._CurCheckNum != value)) {
					this.SendPropertyChanging();
					this._CurCheckNum = value;
					this.SendPropertyChanged("CurCheckNum");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ICCode", DbType = "VarChar(50)")]
		public string ICCode {
			get {
				return this._ICCode;
			}
			set {
				if ((this._ICCode != value)) {
					this.SendPropertyChanging();
					this._ICCode = value;
					this.SendPropertyChanged("ICCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ThCode", DbType = "VarChar(50)")]
		public string ThCode {
			get {
				return this._ThCode;
			}
			set {
				if ((this._ThCode != value)) {
					this.SendPropertyChanging();
					this._ThCode = value;
					this.SendPropertyChanged("ThCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_flag", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
		public string flag {
			get {
				return this._flag;
			}
			set {
				if ((this._flag != value)) {
					this.SendPropertyChanging();
					this._flag = value;
					this.SendPropertyChanged("flag");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
