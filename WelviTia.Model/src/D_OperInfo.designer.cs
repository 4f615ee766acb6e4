namespace WelviTia.Model {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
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
