#pragma warning disable 1591

namespace WelviTia.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.C_TheaterInfo")]
	public partial class C_TheaterInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private string _ThCode;

		private string _ThName;

		private string _ThAddress;

		private string _ThInfo;

		private string _ThLogo;

		private string _ThVersion;

		private string _ThCopy;

		private string _ThTaxNum;

		private string _ThTaxName;

		private string _ThProvince;

		private string _ThCity;

		private string _ThTel;

		private string _ThContact;

		private string _ThMobeil;

		private string _ThRemak;

		private System.Nullable<int> _ThState;

		private string _CompayCode;

		private string _CompayName;

		private string _GroupRole;

		private string _GroupRoleName;

		private string _Proxy;

		public event PropertyChangingEventHandler PropertyChanging;
    
		public event PropertyChangedEventHandler PropertyChanged;

		#region 可扩展性方法定义
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnThCodeChanging(string value);
		partial void OnThCodeChanged();
		partial void OnThNameChanging(string value);
		partial void OnThNameChanged();
		partial void OnThAddressChanging(string value);
		partial void OnThAddressChanged();
		partial void OnThInfoChanging(string value);
		partial void OnThInfoChanged();
		partial void OnThLogoChanging(string value);
		partial void OnThLogoChanged();
		partial void OnThVersionChanging(string value);
		partial void OnThVersionChanged();
		partial void OnThCopyChanging(string value);
		partial void OnThCopyChanged();
		partial void OnThTaxNumChanging(string value);
		partial void OnThTaxNumChanged();
		partial void OnThTaxNameChanging(string value);
		partial void OnThTaxNameChanged();
		partial void OnThProvinceChanging(string value);
		partial void OnThProvinceChanged();
		partial void OnThCityChanging(string value);
		partial void OnThCityChanged();
		partial void OnThTelChanging(string value);
		partial void OnThTelChanged();
		partial void OnThContactChanging(string value);
		partial void OnThContactChanged();
		partial void OnThMobeilChanging(string value);
		partial void OnThMobeilChanged();
		partial void OnThRemakChanging(string value);
		partial void OnThRemakChanged();
		partial void OnThStateChanging(System.Nullable<int> value);
		partial void OnThStateChanged();
		partial void OnCompayCodeChanging(string value);
		partial void OnCompayCodeChanged();
		partial void OnCompayNameChanging(string value);
		partial void OnCompayNameChanged();
		partial void OnGroupRoleChanging(string value);
		partial void OnGroupRoleChanged();
		partial void OnGroupRoleNameChanging(string value);
		partial void OnGroupRoleNameChanged();
		partial void OnProxyChanging(string value);
		partial void OnProxyChanged();
		#endregion

		public C_TheaterInfo()
		{
			this.OnCreated();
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThCode", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.OnThCodeChanging(value);
					this.SendPropertyChanging();
					this._ThCode = value;
					this.SendPropertyChanged("ThCode");
					this.OnThCodeChanged();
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
					this.OnThNameChanging(value);
					this.SendPropertyChanging();
					this._ThName = value;
					this.SendPropertyChanged("ThName");
					this.OnThNameChanged();
				}
			}
		}


		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThAddress", DbType="VarChar(200)")]
		public string ThAddress
		{
			get
			{
				return this._ThAddress;
			}
			set
			{
				if ((this._ThAddress != value))
				{
					this.OnThAddressChanging(value);
					this.SendPropertyChanging();
					this._ThAddress = value;
					this.SendPropertyChanged("ThAddress");
					this.OnThAddressChanged();
				}
			}
		}
        

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThInfo", DbType="VarChar(300)")]
		public string ThInfo
		{
			get
			{
				return this._ThInfo;
			}
			set
			{
				if ((this._ThInfo != value))
				{
					this.OnThInfoChanging(value);
					this.SendPropertyChanging();
					this._ThInfo = value;
					this.SendPropertyChanged("ThInfo");
					this.OnThInfoChanged();
				}
			}
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThLogo", DbType="VarChar(20)")]
		public string ThLogo
		{
			get
			{
				return this._ThLogo;
			}
			set
			{
				if ((this._ThLogo != value))
				{
					this.OnThLogoChanging(value);
					this.SendPropertyChanging();
					this._ThLogo = value;
					this.SendPropertyChanged("ThLogo");
					this.OnThLogoChanged();
				}
			}
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThVersion", DbType="VarChar(20)")]
		public string ThVersion
		{
			get
			{
				return this._ThVersion;
			}
			set
			{
				if ((this._ThVersion != value))
				{
					this.OnThVersionChanging(value);
					this.SendPropertyChanging();
					this._ThVersion = value;
					this.SendPropertyChanged("ThVersion");
					this.OnThVersionChanged();
				}
			}
		}


		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThCopy", DbType="VarChar(20)")]
		public string ThCopy
		{
			get
			{
				return this._ThCopy;
			}
			set
			{
				if ((this._ThCopy != value))
				{
					this.OnThCopyChanging(value);
					this.SendPropertyChanging();
					this._ThCopy = value;
					this.SendPropertyChanged("ThCopy");
					this.OnThCopyChanged();
				}
			}
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThTaxNum", DbType="VarChar(50)")]
		public string ThTaxNum
		{
			get
			{
				return this._ThTaxNum;
			}
			set
			{
				if ((this._ThTaxNum != value))
				{
					this.OnThTaxNumChanging(value);
					this.SendPropertyChanging();
					this._ThTaxNum = value;
					this.SendPropertyChanged("ThTaxNum");
					this.OnThTaxNumChanged();
				}
			}
		}


		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThTaxName", DbType="VarChar(50)")]
		public string ThTaxName
		{
			get
			{
				return this._ThTaxName;
			}
			set
			{
				if ((this._ThTaxName != value))
				{
					this.OnThTaxNameChanging(value);
					this.SendPropertyChanging();
					this._ThTaxName = value;
					this.SendPropertyChanged("ThTaxName");
					this.OnThTaxNameChanged();
				}
			}
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThProvince", DbType="VarChar(50)")]
		public string ThProvince
		{
			get
			{
				return this._ThProvince;
			}
			set
			{
				if ((this._ThProvince != value))
				{
					this.OnThProvinceChanging(value);
					this.SendPropertyChanging();
					this._ThProvince = value;
					this.SendPropertyChanged("ThProvince");
					this.OnThProvinceChanged();
				}
			}
		}
        

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThCity", DbType="VarChar(50)")]
		public string ThCity
		{
			get
			{
				return this._ThCity;
			}
			set
			{
				if ((this._ThCity != value))
				{
					this.OnThCityChanging(value);
					this.SendPropertyChanging();
					this._ThCity = value;
					this.SendPropertyChanged("ThCity");
					this.OnThCityChanged();
				}
			}
		}


		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThTel", DbType="VarChar(20)")]
		public string ThTel
		{
			get
			{
				return this._ThTel;
			}
			set
			{
				if ((this._ThTel != value))
				{
					this.OnThTelChanging(value);
					this.SendPropertyChanging();
					this._ThTel = value;
					this.SendPropertyChanged("ThTel");
					this.OnThTelChanged();
				}
			}
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThContact", DbType="VarChar(20)")]
		public string ThContact
		{
			get
			{
				return this._ThContact;
			}
			set
			{
				if ((this._ThContact != value))
				{
					this.OnThContactChanging(value);
					this.SendPropertyChanging();
					this._ThContact = value;
					this.SendPropertyChanged("ThContact");
					this.OnThContactChanged();
				}
			}
		}
        

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThMobeil", DbType="VarChar(20)")]
		public string ThMobeil
		{
			get
			{
				return this._ThMobeil;
			}
			set
			{
				if ((this._ThMobeil != value))
				{
					this.OnThMobeilChanging(value);
					this.SendPropertyChanging();
					this._ThMobeil = value;
					this.SendPropertyChanged("ThMobeil");
					this.OnThMobeilChanged();
				}
			}
		}


		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThRemak", DbType="VarChar(200)")]
		public string ThRemak
		{
			get
			{
				return this._ThRemak;
			}
			set
			{
				if ((this._ThRemak != value))
				{
					this.OnThRemakChanging(value);
					this.SendPropertyChanging();
					this._ThRemak = value;
					this.SendPropertyChanged("ThRemak");
					this.OnThRemakChanged();
				}
			}
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThState", DbType="Int")]
		public System.Nullable<int> ThState
		{
			get
			{
				return this._ThState;
			}
			set
			{
				if ((this._ThState != value))
				{
					this.OnThStateChanging(value);
					this.SendPropertyChanging();
					this._ThState = value;
					this.SendPropertyChanged("ThState");
					this.OnThStateChanged();
				}
			}
		}


		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompayCode", DbType="VarChar(10) NOT NULL")]
		public string CompayCode
		{
			get
			{
				return this._CompayCode;
			}
			set
			{
				if ((this._CompayCode != value))
				{
					this.OnCompayCodeChanging(value);
					this.SendPropertyChanging();
					this._CompayCode = value;
					this.SendPropertyChanged("CompayCode");
					this.OnCompayCodeChanged();
				}
			}
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompayName", DbType="VarChar(50)")]
		public string CompayName
		{
			get
			{
				return this._CompayName;
			}
			set
			{
				if ((this._CompayName != value))
				{
					this.OnCompayNameChanging(value);
					this.SendPropertyChanging();
					this._CompayName = value;
					this.SendPropertyChanged("CompayName");
					this.OnCompayNameChanged();
				}
			}
		}


		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupRole", DbType="varchar(10)")]
		public string GroupRole
		{
			get
			{
				return this._GroupRole;
			}
			set
			{
				if ((this._GroupRole != value))
				{
					this.OnGroupRoleChanging(value);
					this.SendPropertyChanging();
					this._GroupRole = value;
					this.SendPropertyChanged("GroupRole");
					this.OnGroupRoleChanged();
				}
			}
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupRoleName", DbType="varchar(50)")]
		public string GroupRoleName
		{
			get
			{
				return this._GroupRoleName;
			}
			set
			{
				if ((this._GroupRoleName != value))
				{
					this.OnGroupRoleNameChanging(value);
					this.SendPropertyChanging();
					this._GroupRoleName = value;
					this.SendPropertyChanged("GroupRoleName");
					this.OnGroupRoleNameChanged();
				}
			}
		}


		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Proxy", DbType="varchar(200)")]
		public string Proxy
		{
			get
			{
				return this._Proxy;
			}
			set
			{
				if ((this._Proxy != value))
				{
					this.OnProxyChanging(value);
					this.SendPropertyChanging();
					this._Proxy = value;
					this.SendPropertyChanged("Proxy");
					this.OnProxyChanged();
				}
			}
		}
        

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
