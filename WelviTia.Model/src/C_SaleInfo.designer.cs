using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WelviTia.Model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.C_SaleInfo")]
	public class C_SaleInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _id;
		private string _SaleCode;
		private string _OperCode;
		private string _Statcode;
		private string _SaleName;
		private string _ThCode;
		private string _ThName;
		private string _Mainip;
		private string _Port1;
		private string _port2;
		private string _port3;
		private string _note;
		public C_SaleInfo ()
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleCode", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SaleCode
		{
			get
			{
				return this._SaleCode;
			}
			set
			{
				if ((this._SaleCode != value))
				{
					this.SendPropertyChanging();
					this._SaleCode = value;
					this.SendPropertyChanged("SaleCode");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperCode", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string OperCode
		{
			get
			{
				return this._OperCode;
			}
			set
			{
				if ((this._OperCode != value))
				{
					this.SendPropertyChanging();
					this._OperCode = value;
					this.SendPropertyChanged("OperCode");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Statcode", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Statcode
		{
			get
			{
				return this._Statcode;
			}
			set
			{
				if ((this._Statcode != value))
				{
					this.SendPropertyChanging();
					this._Statcode = value;
					this.SendPropertyChanged("Statcode");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleName", DbType="VarChar(50)")]
		public string SaleName
		{
			get
			{
				return this._SaleName;
			}
			set
			{
				if ((this._SaleName != value))
				{
					this.SendPropertyChanging();
					this._SaleName = value;
					this.SendPropertyChanged("SaleName");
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThName", DbType="VarChar(50)")]
		public string ThName
		{
			get
			{
				return this._ThName;
			}
			set
			{
				if ((this._ThName != value))
				{
					this.SendPropertyChanging();
					this._ThName = value;
					this.SendPropertyChanged("ThName");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mainip", DbType="VarChar(50)")]
		public string Mainip
		{
			get
			{
				return this._Mainip;
			}
			set
			{
				if ((this._Mainip != value))
				{
					this.SendPropertyChanging();
					this._Mainip = value;
					this.SendPropertyChanged("Mainip");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Port1", DbType="VarChar(10)")]
		public string Port1
		{
			get
			{
				return this._Port1;
			}
			set
			{
				if ((this._Port1 != value))
				{
					this.SendPropertyChanging();
					this._Port1 = value;
					this.SendPropertyChanged("Port1");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_port2", DbType="VarChar(10)")]
		public string port2
		{
			get
			{
				return this._port2;
			}
			set
			{
				if ((this._port2 != value))
				{
					this.SendPropertyChanging();
					this._port2 = value;
					this.SendPropertyChanged("port2");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_port3", DbType="VarChar(10)")]
		public string port3
		{
			get
			{
				return this._port3;
			}
			set
			{
				if ((this._port3 != value))
				{
					this.SendPropertyChanging();
					this._port3 = value;
					this.SendPropertyChanged("port3");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_note", DbType="VarChar(50)")]
		public string note
		{
			get
			{
				return this._note;
			}
			set
			{
				if ((this._note != value))
				{
					this.SendPropertyChanging();
					this._note = value;
					this.SendPropertyChanged("note");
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
