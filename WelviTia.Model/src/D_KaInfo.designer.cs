namespace WelviTia.Model {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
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
}
#pragma warning restore 1591
