using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WelviTia.Model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.I_Customer")]
	public class I_Customer : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _UserID;
		private string _UserName;
		private string _userno;
		private string _UserSex;
		private string _UserPhone;
		private string _InPhone;
		private string _Unit;
		private string _UserAddress;
		private string _City;
		private string _EMail;
		private string _QQ;
		private string _Fax;
		private string _Fav;
		private string _TypeID;
		private string _TypeName;
		private System.Nullable<int> _InCount;
		private System.Nullable<int> _Souce;
		private string _Remak;
		private System.Nullable<System.DateTime> _AddTime;
		private string _ThCode;
		public I_Customer ()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				if ((this._UserID != value))
				{
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(50)")]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_userno", DbType="VarChar(50)")]
		public string userno
		{
			get
			{
				return this._userno;
			}
			set
			{
				if ((this._userno != value))
				{
					this.SendPropertyChanging();
					this._userno = value;
					this.SendPropertyChanged("userno");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserSex", DbType="VarChar(10)")]
		public string UserSex
		{
			get
			{
				return this._UserSex;
			}
			set
			{
				if ((this._UserSex != value))
				{
					this.SendPropertyChanging();
					this._UserSex = value;
					this.SendPropertyChanged("UserSex");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserPhone", DbType="VarChar(50)")]
		public string UserPhone
		{
			get
			{
				return this._UserPhone;
			}
			set
			{
				if ((this._UserPhone != value))
				{
					this.SendPropertyChanging();
					this._UserPhone = value;
					this.SendPropertyChanged("UserPhone");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InPhone", DbType="VarChar(50)")]
		public string InPhone
		{
			get
			{
				return this._InPhone;
			}
			set
			{
				if ((this._InPhone != value))
				{
					this.SendPropertyChanging();
					this._InPhone = value;
					this.SendPropertyChanged("InPhone");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Unit", DbType="VarChar(100)")]
		public string Unit
		{
			get
			{
				return this._Unit;
			}
			set
			{
				if ((this._Unit != value))
				{
					this.SendPropertyChanging();
					this._Unit = value;
					this.SendPropertyChanged("Unit");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAddress", DbType="VarChar(200)")]
		public string UserAddress
		{
			get
			{
				return this._UserAddress;
			}
			set
			{
				if ((this._UserAddress != value))
				{
					this.SendPropertyChanging();
					this._UserAddress = value;
					this.SendPropertyChanged("UserAddress");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="VarChar(50)")]
		public string City
		{
			get
			{
				return this._City;
			}
			set
			{
				if ((this._City != value))
				{
					this.SendPropertyChanging();
					this._City = value;
					this.SendPropertyChanged("City");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMail", DbType="VarChar(50)")]
		public string EMail
		{
			get
			{
				return this._EMail;
			}
			set
			{
				if ((this._EMail != value))
				{
					this.SendPropertyChanging();
					this._EMail = value;
					this.SendPropertyChanged("EMail");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QQ", DbType="VarChar(50)")]
		public string QQ
		{
			get
			{
				return this._QQ;
			}
			set
			{
				if ((this._QQ != value))
				{
					this.SendPropertyChanging();
					this._QQ = value;
					this.SendPropertyChanged("QQ");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="VarChar(50)")]
		public string Fax
		{
			get
			{
				return this._Fax;
			}
			set
			{
				if ((this._Fax != value))
				{
					this.SendPropertyChanging();
					this._Fax = value;
					this.SendPropertyChanged("Fax");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fav", DbType="VarChar(100)")]
		public string Fav
		{
			get
			{
				return this._Fav;
			}
			set
			{
				if ((this._Fav != value))
				{
					this.SendPropertyChanging();
					this._Fav = value;
					this.SendPropertyChanged("Fav");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeID", DbType="VarChar(50)")]
		public string TypeID
		{
			get
			{
				return this._TypeID;
			}
			set
			{
				if ((this._TypeID != value))
				{
					this.SendPropertyChanging();
					this._TypeID = value;
					this.SendPropertyChanged("TypeID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeName", DbType="VarChar(50)")]
		public string TypeName
		{
			get
			{
				return this._TypeName;
			}
			set
			{
				if ((this._TypeName != value))
				{
					this.SendPropertyChanging();
					this._TypeName = value;
					this.SendPropertyChanged("TypeName");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InCount", DbType="Int")]
		public System.Nullable<int> InCount
		{
			get
			{
				return this._InCount;
			}
			set
			{
				if ((this._InCount != value))
				{
					this.SendPropertyChanging();
					this._InCount = value;
					this.SendPropertyChanged("InCount");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Souce", DbType="Int")]
		public System.Nullable<int> Souce
		{
			get
			{
				return this._Souce;
			}
			set
			{
				if ((this._Souce != value))
				{
					this.SendPropertyChanging();
					this._Souce = value;
					this.SendPropertyChanged("Souce");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remak", DbType="VarChar(500)")]
		public string Remak
		{
			get
			{
				return this._Remak;
			}
			set
			{
				if ((this._Remak != value))
				{
					this.SendPropertyChanging();
					this._Remak = value;
					this.SendPropertyChanged("Remak");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> AddTime
		{
			get
			{
				return this._AddTime;
			}
			set
			{
				if ((this._AddTime != value))
				{
					this.SendPropertyChanging();
					this._AddTime = value;
					this.SendPropertyChanged("AddTime");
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
