using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WelviTia.Model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.C_CompanyInfo")]
	public class C_CompanyInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _ID;
		private string _ComanyCode;
		private string _ComanyName;
		private string _ComanyCopy;
		private string _CContact;
		private string _CTel;
		private string _CFav;
		private string _CAddress;
		private string _CInfo;
		private string _CRemake;
		private System.Nullable<int> _CState;
		public C_CompanyInfo ()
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComanyCode", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ComanyCode
		{
			get
			{
				return this._ComanyCode;
			}
			set
			{
				if ((this._ComanyCode != value))
				{
					this.SendPropertyChanging();
					this._ComanyCode = value;
					this.SendPropertyChanged("ComanyCode");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComanyName", DbType="VarChar(20)")]
		public string ComanyName
		{
			get
			{
				return this._ComanyName;
			}
			set
			{
				if ((this._ComanyName != value))
				{
					this.SendPropertyChanging();
					this._ComanyName = value;
					this.SendPropertyChanged("ComanyName");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComanyCopy", DbType="VarChar(50)")]
		public string ComanyCopy
		{
			get
			{
				return this._ComanyCopy;
			}
			set
			{
				if ((this._ComanyCopy != value))
				{
					this.SendPropertyChanging();
					this._ComanyCopy = value;
					this.SendPropertyChanged("ComanyCopy");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CContact", DbType="VarChar(50)")]
		public string CContact
		{
			get
			{
				return this._CContact;
			}
			set
			{
				if ((this._CContact != value))
				{
					this.SendPropertyChanging();
					this._CContact = value;
					this.SendPropertyChanged("CContact");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CTel", DbType="VarChar(20)")]
		public string CTel
		{
			get
			{
				return this._CTel;
			}
			set
			{
				if ((this._CTel != value))
				{
					this.SendPropertyChanging();
					this._CTel = value;
					this.SendPropertyChanged("CTel");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CFav", DbType="VarChar(20)")]
		public string CFav
		{
			get
			{
				return this._CFav;
			}
			set
			{
				if ((this._CFav != value))
				{
					this.SendPropertyChanging();
					this._CFav = value;
					this.SendPropertyChanged("CFav");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CAddress", DbType="VarChar(200)")]
		public string CAddress
		{
			get
			{
				return this._CAddress;
			}
			set
			{
				if ((this._CAddress != value))
				{
					this.SendPropertyChanging();
					this._CAddress = value;
					this.SendPropertyChanged("CAddress");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CInfo", DbType="VarChar(200)")]
		public string CInfo
		{
			get
			{
				return this._CInfo;
			}
			set
			{
				if ((this._CInfo != value))
				{
					this.SendPropertyChanging();
					this._CInfo = value;
					this.SendPropertyChanged("CInfo");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CRemake", DbType="VarChar(200)")]
		public string CRemake
		{
			get
			{
				return this._CRemake;
			}
			set
			{
				if ((this._CRemake != value))
				{
					this.SendPropertyChanging();
					this._CRemake = value;
					this.SendPropertyChanged("CRemake");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CState", DbType="Int")]
		public System.Nullable<int> CState
		{
			get
			{
				return this._CState;
			}
			set
			{
				if ((this._CState != value))
				{
					this.SendPropertyChanging();
					this._CState = value;
					this.SendPropertyChanged("CState");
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
