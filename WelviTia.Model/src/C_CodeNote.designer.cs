namespace WelviTia.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.C_CodeNote")]
	public partial class C_CodeNote : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private string _GroupCode;

		private string _GroupName;

		private string _CodeVal;

		private string _CodeNote;

		private System.Nullable<char> _UseFlag;

		#region 可扩展性方法定义
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnGroupCodeChanging(string value);
		partial void OnGroupCodeChanged();
		partial void OnGroupNameChanging(string value);
		partial void OnGroupNameChanged();
		partial void OnCodeValChanging(string value);
		partial void OnCodeValChanged();
		partial void OnCodeNoteChanging(string value);
		partial void OnCodeNoteChanged();
		partial void OnUseFlagChanging(System.Nullable<char> value);
		partial void OnUseFlagChanged();
		#endregion

		public C_CodeNote()
		{
			OnCreated();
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupCode", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string GroupCode
		{
			get
			{
				return this._GroupCode;
			}
			set
			{
				if ((this._GroupCode != value))
				{
					this.OnGroupCodeChanging(value);
					this.SendPropertyChanging();
					this._GroupCode = value;
					this.SendPropertyChanged("GroupCode");
					this.OnGroupCodeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupName", DbType="VarChar(50)")]
		public string GroupName
		{
			get
			{
				return this._GroupName;
			}
			set
			{
				if ((this._GroupName != value))
				{
					this.OnGroupNameChanging(value);
					this.SendPropertyChanging();
					this._GroupName = value;
					this.SendPropertyChanged("GroupName");
					this.OnGroupNameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeVal", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CodeVal
		{
			get
			{
				return this._CodeVal;
			}
			set
			{
				if ((this._CodeVal != value))
				{
					this.OnCodeValChanging(value);
					this.SendPropertyChanging();
					this._CodeVal = value;
					this.SendPropertyChanged("CodeVal");
					this.OnCodeValChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeNote", DbType="VarChar(100)")]
		public string CodeNote
		{
			get
			{
				return this._CodeNote;
			}
			set
			{
				if ((this._CodeNote != value))
				{
					this.OnCodeNoteChanging(value);
					this.SendPropertyChanging();
					this._CodeNote = value;
					this.SendPropertyChanged("CodeNote");
					this.OnCodeNoteChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseFlag", DbType="Char(1)")]
		public System.Nullable<char> UseFlag
		{
			get
			{
				return this._UseFlag;
			}
			set
			{
				if ((this._UseFlag != value))
				{
					this.OnUseFlagChanging(value);
					this.SendPropertyChanging();
					this._UseFlag = value;
					this.SendPropertyChanged("UseFlag");
					this.OnUseFlagChanged();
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

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
