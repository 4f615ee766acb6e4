namespace WelviTia.Model {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.D_BaoTab")]
	public class D_BaoTab : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		

		private int _ID;
		
		private string _BaoCode;
		
		private string _BaoName;
		
		private string _BaoPortfolio;
		
		private System.Nullable<decimal> _BaoPrice;
		
		private string _concertcode;
		
		private System.Nullable<int> _status;
		
		private string _ThCode;

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		public D_BaoTab() {
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaoCode", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string BaoCode {
			get {
				return this._BaoCode;
			}
			
			set {
				if ((this._BaoCode != value)) {
					this.SendPropertyChanging();
					this._BaoCode = value;
					this.SendPropertyChanged("BaoCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaoName", DbType="VarChar(100)")]
		public string BaoName {
			get {
				return this._BaoName;
			}
			
			set {
				if ((this._BaoName != value)) {
					this.SendPropertyChanging();
					this._BaoName = value;
					this.SendPropertyChanged("BaoName");
				}
			}
		}




		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaoPortfolio", DbType="VarChar(500)")]
		public string BaoPortfolio {
			get {
				return this._BaoPortfolio;
			}
			
			set {
				if ((this._BaoPortfolio != value)) {
					this.SendPropertyChanging();
					this._BaoPortfolio = value;
					this.SendPropertyChanged("BaoPortfolio");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaoPrice", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> BaoPrice {
			get {
				return this._BaoPrice;
			}
			
			set {
				if ((this._BaoPrice != value)) {
					this.SendPropertyChanging();
					this._BaoPrice = value;
					this.SendPropertyChanged("BaoPrice");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_concertcode", DbType="VarChar(50)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_status", DbType="Int")]
		public System.Nullable<int> status {
			get {
				return this._status;
			}
			
			set {
				if ((this._status != value)) {
					this.SendPropertyChanging();
					this._status = value;
					this.SendPropertyChanged("status");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.D_Boardinfo")]
	public class D_Boardinfo : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _sdate;
		
		private string _Stime;
		
		private string _sTitle;
		
		private string _sContent;
		
		private string _note;
		
		private string _ThCode;
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public D_Boardinfo() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id {
			get {
				return this._id;
			}
			
			set {
				if ((this._id != value)) {
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sdate", DbType="Char(10)")]
		public string sdate {
			get {
				return this._sdate;
			}
			
			set {
				if ((this._sdate != value)) {
					this.SendPropertyChanging();
					this._sdate = value;
					this.SendPropertyChanged("sdate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stime", DbType="Char(10)")]
		public string Stime {
			get {
				return this._Stime;
			}
			
			set {
				if ((this._Stime != value)) {
					this.SendPropertyChanging();
					this._Stime = value;
					this.SendPropertyChanged("Stime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sTitle", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string sTitle {
			get {
				return this._sTitle;
			}
			
			set {
				if ((this._sTitle != value)) {
					this.SendPropertyChanging();
					this._sTitle = value;
					this.SendPropertyChanged("sTitle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sContent", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string sContent {
			get {
				return this._sContent;
			}
			
			set {
				if ((this._sContent != value)) {
					this.SendPropertyChanging();
					this._sContent = value;
					this.SendPropertyChanged("sContent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_note", DbType="VarChar(50)")]
		public string note {
			get {
				return this._note;
			}
			
			set {
				if ((this._note != value)) {
					this.SendPropertyChanging();
					this._note = value;
					this.SendPropertyChanged("note");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThCode", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.D_KaInfo")]
	public class D_KaInfo : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _Kacode;
		
		private string _password;
		
		private System.Nullable<decimal> _allamt;
		
		private string _pusername;
		
		private string _puserid;
		
		private string _pusertel;
		
		private string _operdate;
		
		private string _opertime;
		
		private string _opercode;
		
		private System.Nullable<int> _State;
		
		private string _Type;
		
		private string _note;
		
		private string _ThCode;
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		public D_KaInfo() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int id {
			get {
				return this._id;
			}
			
			set {
				if ((this._id != value)) {
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kacode", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Kacode {
			get {
				return this._Kacode;
			}
			
			set {
				if ((this._Kacode != value)) {
					this.SendPropertyChanging();
					this._Kacode = value;
					this.SendPropertyChanged("Kacode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_password", DbType="VarChar(50)")]
		public string password {
			get {
				return this._password;
			}
			
			set {
				if ((this._password != value)) {
					this.SendPropertyChanging();
					this._password = value;
					this.SendPropertyChanged("password");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_allamt", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> allamt {
			get {
				return this._allamt;
			}
			
			set {
				if ((this._allamt != value)) {
					this.SendPropertyChanging();
					this._allamt = value;
					this.SendPropertyChanged("allamt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pusername", DbType="VarChar(50)")]
		public string pusername {
			get {
				return this._pusername;
			}
			
			set {
				if ((this._pusername != value)) {
					this.SendPropertyChanging();
					this._pusername = value;
					this.SendPropertyChanged("pusername");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_puserid", DbType="VarChar(50)")]
		public string puserid {
			get {
				return this._puserid;
			}
			
			set {
				if ((this._puserid != value)) {
					this.SendPropertyChanging();
					this._puserid = value;
					this.SendPropertyChanged("puserid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pusertel", DbType="VarChar(50)")]
		public string pusertel {
			get {
				return this._pusertel;
			}
			
			set {
				if ((this._pusertel != value)) {
					this.SendPropertyChanging();
					this._pusertel = value;
					this.SendPropertyChanged("pusertel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_operdate", DbType="Char(20)")]
		public string operdate {
			get {
				return this._operdate;
			}
			
			set {
				if ((this._operdate != value)) {
					this.SendPropertyChanging();
					this._operdate = value;
					this.SendPropertyChanged("operdate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_opertime", DbType="Char(20)")]
		public string opertime {
			get {
				return this._opertime;
			}
			
			set {
				if ((this._opertime != value)) {
					this.SendPropertyChanging();
					this._opertime = value;
					this.SendPropertyChanged("opertime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_opercode", DbType="VarChar(50)")]
		public string opercode {
			get {
				return this._opercode;
			}
			
			set {
				if ((this._opercode != value)) {
					this.SendPropertyChanging();
					this._opercode = value;
					this.SendPropertyChanged("opercode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="Int")]
		public System.Nullable<int> State {
			get {
				return this._State;
			}
			
			set {
				if ((this._State != value)) {
					this.SendPropertyChanging();
					this._State = value;
					this.SendPropertyChanged("State");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="VarChar(50)")]
		public string Type {
			get {
				return this._Type;
			}
			
			set {
				if ((this._Type != value)) {
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_note", DbType="VarChar(50)")]
		public string note {
			get {
				return this._note;
			}
			
			set {
				if ((this._note != value)) {
					this.SendPropertyChanging();
					this._note = value;
					this.SendPropertyChanged("note");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThCode", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.D_OperInfo")]
	public class D_OperInfo : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _OperCode;
		
		private string _Password;
		
		private string _OperName;
		
		private System.Nullable<char> _CurLevel;
		
		private System.Nullable<char> _CurStatus;
		
		private System.Nullable<int> _CurCheckNum;
		
		private string _barcode;
		
		private System.Nullable<decimal> _ZheKou;
		
		private string _ThCode;
		
		private string _ThName;
		
		private string _SaleType;
		
		private string _CompanyCode;
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public D_OperInfo() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperCode", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="VarChar(20)")]
		public string Password {
			get {
				return this._Password;
			}
			
			set {
				if ((this._Password != value)) {
					this.SendPropertyChanging();
					this._Password = value;
					this.SendPropertyChanged("Password");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperName", DbType="VarChar(20)")]
		public string OperName {
			get {
				return this._OperName;
			}
			
			set {
				if ((this._OperName != value)) {
					this.SendPropertyChanging();
					this._OperName = value;
					this.SendPropertyChanged("OperName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurLevel", DbType="Char(1)")]
		public System.Nullable<char> CurLevel {
			get {
				return this._CurLevel;
			}
			
			set {
				if ((this._CurLevel != value)) {
					this.SendPropertyChanging();
					this._CurLevel = value;
					this.SendPropertyChanged("CurLevel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurStatus", DbType="Char(1)")]
		public System.Nullable<char> CurStatus {
			get {
				return this._CurStatus;
			}
			
			set {
				if ((this._CurStatus != value)) {
					this.SendPropertyChanging();
					this._CurStatus = value;
					this.SendPropertyChanged("CurStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurCheckNum", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_barcode", DbType="VarChar(50)")]
		public string barcode {
			get {
				return this._barcode;
			}
			
			set {
				if ((this._barcode != value)) {
					this.SendPropertyChanging();
					this._barcode = value;
					this.SendPropertyChanged("barcode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZheKou", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ZheKou {
			get {
				return this._ZheKou;
			}
			
			set {
				if ((this._ZheKou != value)) {
					this.SendPropertyChanging();
					this._ZheKou = value;
					this.SendPropertyChanged("ZheKou");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThCode", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThName", DbType="VarChar(50)")]
		public string ThName {
			get {
				return this._ThName;
			}
			
			set {
				if ((this._ThName != value)) {
					this.SendPropertyChanging();
					this._ThName = value;
					this.SendPropertyChanged("ThName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleType", DbType="Char(4)")]
		public string SaleType {
			get {
				return this._SaleType;
			}
			
			set {
				if ((this._SaleType != value)) {
					this.SendPropertyChanging();
					this._SaleType = value;
					this.SendPropertyChanged("SaleType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyCode", DbType="VarChar(10)")]
		public string CompanyCode {
			get {
				return this._CompanyCode;
			}
			
			set {
				if ((this._CompanyCode != value)) {
					this.SendPropertyChanging();
					this._CompanyCode = value;
					this.SendPropertyChanged("CompanyCode");
				}
			}
		}
		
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
