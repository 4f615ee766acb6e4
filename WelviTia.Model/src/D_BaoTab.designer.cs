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
}
#pragma warning restore 1591
