namespace WelviTia.Model {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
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
}
#pragma warning restore 1591
