using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WelviTia.Model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.C_DoorInfo")]
	public class C_DoorInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _id;
		private string _doorcode;
		private string _doorname;
		private string _checkcode;
		private string _checkname;
		private string _ThCode;
		public C_DoorInfo ()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_doorcode", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string doorcode
		{
			get
			{
				return this._doorcode;
			}
			set
			{
				if ((this._doorcode != value))
				{
					this.SendPropertyChanging();
					this._doorcode = value;
					this.SendPropertyChanged("doorcode");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_doorname", DbType="VarChar(50)")]
		public string doorname
		{
			get
			{
				return this._doorname;
			}
			set
			{
				if ((this._doorname != value))
				{
					this.SendPropertyChanging();
					this._doorname = value;
					this.SendPropertyChanged("doorname");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_checkcode", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string checkcode
		{
			get
			{
				return this._checkcode;
			}
			set
			{
				if ((this._checkcode != value))
				{
					this.SendPropertyChanging();
					this._checkcode = value;
					this.SendPropertyChanged("checkcode");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_checkname", DbType="VarChar(50)")]
		public string checkname
		{
			get
			{
				return this._checkname;
			}
			set
			{
				if ((this._checkname != value))
				{
					this.SendPropertyChanging();
					this._checkname = value;
					this.SendPropertyChanged("checkname");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._ThCode = value;
					this.SendPropertyChanged("ThCode");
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
