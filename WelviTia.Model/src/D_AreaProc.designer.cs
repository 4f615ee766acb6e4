#pragma warning disable 1591

namespace WelviTia.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.D_AreaProc")]
	public partial class D_AreaProc : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;

		private string _x;

		private string _ex;

		private string _y;

		private string _ey;

		private string _AreaCode;

		private string _AreaName;

		private string _ThCode;

		private string _ThName;

		private string _Titlecode;

		public event PropertyChangingEventHandler PropertyChanging;
    
		public event PropertyChangedEventHandler PropertyChanged;

		#region 可扩展性方法定义
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnidChanging(int value);
		partial void OnidChanged();
		partial void OnxChanging(string value);
		partial void OnxChanged();
		partial void OnexChanging(string value);
		partial void OnexChanged();
		partial void OnyChanging(string value);
		partial void OnyChanged();
		partial void OneyChanging(string value);
		partial void OneyChanged();
		partial void OnAreaCodeChanging(string value);
		partial void OnAreaCodeChanged();
		partial void OnAreaNameChanging(string value);
		partial void OnAreaNameChanged();
		partial void OnThCodeChanging(string value);
		partial void OnThCodeChanged();
		partial void OnThNameChanging(string value);
		partial void OnThNameChanged();
		partial void OnTitlecodeChanging(string value);
		partial void OnTitlecodeChanged();
		#endregion

		public D_AreaProc()
		{
			this.OnCreated();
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
					this.OnidChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_x", DbType="VarChar(50)")]
		public string x
		{
			get
			{
				return this._x;
			}
			set
			{
				if ((this._x != value))
				{
					this.OnxChanging(value);
					this.SendPropertyChanging();
					this._x = value;
					this.SendPropertyChanged("x");
					this.OnxChanged();
				}
			}
		}


		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ex", DbType="VarChar(50)")]
		public string ex
		{
			get
			{
				return this._ex;
			}
			set
			{
				if ((this._ex != value))
				{
					this.OnexChanging(value);
					this.SendPropertyChanging();
					this._ex = value;
					this.SendPropertyChanged("ex");
					this.OnexChanged();
				}
			}
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_y", DbType="VarChar(50)")]
		public string y
		{
			get
			{
				return this._y;
			}
			set
			{
				if ((this._y != value))
				{
					this.OnyChanging(value);
					this.SendPropertyChanging();
					this._y = value;
					this.SendPropertyChanged("y");
					this.OnyChanged();
				}
			}
		}


		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ey", DbType="VarChar(50)")]
		public string ey
		{
			get
			{
				return this._ey;
			}
			set
			{
				if ((this._ey != value))
				{
					this.OneyChanging(value);
					this.SendPropertyChanging();
					this._ey = value;
					this.SendPropertyChanged("ey");
					this.OneyChanged();
				}
			}
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AreaCode", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string AreaCode
		{
			get
			{
				return this._AreaCode;
			}
			set
			{
				if ((this._AreaCode != value))
				{
					this.OnAreaCodeChanging(value);
					this.SendPropertyChanging();
					this._AreaCode = value;
					this.SendPropertyChanged("AreaCode");
					this.OnAreaCodeChanged();
				}
			}
		}


		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AreaName", DbType="VarChar(50)")]
		public string AreaName
		{
			get
			{
				return this._AreaName;
			}
			set
			{
				if ((this._AreaName != value))
				{
					this.OnAreaNameChanging(value);
					this.SendPropertyChanging();
					this._AreaName = value;
					this.SendPropertyChanged("AreaName");
					this.OnAreaNameChanged();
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


		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Titlecode", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Titlecode
		{
			get
			{
				return this._Titlecode;
			}
			set
			{
				if ((this._Titlecode != value))
				{
					this.OnTitlecodeChanging(value);
					this.SendPropertyChanging();
					this._Titlecode = value;
					this.SendPropertyChanged("Titlecode");
					this.OnTitlecodeChanged();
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
