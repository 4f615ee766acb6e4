using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WelviTia.Model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.C_StatInfo")]
	public class C_StatInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Id;
		private string _StatCode;
		private string _StatName;
		private string _ThCode;
		private string _Note;
		public C_StatInfo ()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatCode", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._StatCode = value;
					this.SendPropertyChanged("StatCode");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatName", DbType="VarChar(50)")]
		public string StatName
		{
			get
			{
				return this._StatName;
			}
			set
			{
				if ((this._StatName != value))
				{
					this.SendPropertyChanging();
					this._StatName = value;
					this.SendPropertyChanged("StatName");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThCode", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="VarChar(256)")]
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
					this.SendPropertyChanging();
					this._Note = value;
					this.SendPropertyChanged("Note");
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
