namespace WelviTia.Model {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.H_BookInfo")]
	public class H_BookInfo : INotifyPropertyChanging, INotifyPropertyChanged {
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;

		private string _usertxt;

		private string _Usertel;

		private string _ordercode;

		private string _title;

		private string _titlecode;

		private string _arear;

		private string _orderdate;

		private string _ordertime;

		private string _Opercode;

		private string _note;

		private string _ThCode;

		public H_BookInfo() {
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_id", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Usertel", DbType = "VarChar(50)")]
		public string Usertel {
			get {
				return this._Usertel;
			}
			set {
				if ((this._Usertel != value)) {
					this.SendPropertyChanging();
					this._Usertel = value;
					this.SendPropertyChanged("Usertel");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ordercode", DbType = "VarChar(50) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
		public string ordercode {
			get {
				return this._ordercode;
			}
			set {
				if ((this._ordercode != value)) {
					this.SendPropertyChanging();
					this._ordercode = value;
					this.SendPropertyChanged("ordercode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_title", DbType = "VarChar(50)")]
		public string title {
			get {
				return this._title;
			}
			set {
				if ((this._title != value)) {
					this.SendPropertyChanging();
					this._title = value;
					this.SendPropertyChanged("title");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_titlecode", DbType = "VarChar(50)")]
		public string titlecode {
			get {
				return this._titlecode;
			}
			set {
				if ((this._titlecode != value)) {
					this.SendPropertyChanging();
					this._titlecode = value;
					this.SendPropertyChanged("titlecode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_arear", DbType = "VarChar(50)")]
		public string arear {
			get {
				return this._arear;
			}
			set {
				if ((this._arear != value)) {
					this.SendPropertyChanging();
					this._arear = value;
					this.SendPropertyChanged("arear");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_orderdate", DbType = "Char(10)")]
		public string orderdate {
			get {
				return this._orderdate;
			}
			set {
				if ((this._orderdate != value)) {
					this.SendPropertyChanging();
					this._orderdate = value;
					this.SendPropertyChanged("orderdate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ordertime", DbType = "Char(10)")]
		public string ordertime {
			get {
				return this._ordertime;
			}
			set {
				if ((this._ordertime != value)) {
					this.SendPropertyChanging();
					this._ordertime = value;
					this.SendPropertyChanged("ordertime");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Opercode", DbType = "VarChar(50)")]
		public string Opercode {
			get {
				return this._Opercode;
			}
			set {
				if ((this._Opercode != value)) {
					this.SendPropertyChanging();
					this._Opercode = value;
					this.SendPropertyChanged("Opercode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_note", DbType = "VarChar(50)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ThCode", DbType = "VarChar(10)")]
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
