using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WelviTia.Model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.I_Requirement")]
	public class I_Requirement : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _RequirementID;
		private string _ThCode;
		private string _OperCode;
		private string _UserName;
		private string _RequirementContent;
		private System.Nullable<System.DateTime> _RequirementDate;
		private string _HandleContent;
		private System.Nullable<System.DateTime> _HandleDate;
		public I_Requirement ()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequirementID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RequirementID
		{
			get
			{
				return this._RequirementID;
			}
			set
			{
				if ((this._RequirementID != value))
				{
					this.SendPropertyChanging();
					this._RequirementID = value;
					this.SendPropertyChanged("RequirementID");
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperCode", DbType="VarChar(10)")]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequirementContent", DbType="VarChar(500)")]
		public string RequirementContent
		{
			get
			{
				return this._RequirementContent;
			}
			set
			{
				if ((this._RequirementContent != value))
				{
					this.SendPropertyChanging();
					this._RequirementContent = value;
					this.SendPropertyChanged("RequirementContent");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequirementDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> RequirementDate
		{
			get
			{
				return this._RequirementDate;
			}
			set
			{
				if ((this._RequirementDate != value))
				{
					this.SendPropertyChanging();
					this._RequirementDate = value;
					this.SendPropertyChanged("RequirementDate");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HandleContent", DbType="VarChar(500)")]
		public string HandleContent
		{
			get
			{
				return this._HandleContent;
			}
			set
			{
				if ((this._HandleContent != value))
				{
					this.SendPropertyChanging();
					this._HandleContent = value;
					this.SendPropertyChanged("HandleContent");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HandleDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> HandleDate
		{
			get
			{
				return this._HandleDate;
			}
			set
			{
				if ((this._HandleDate != value))
				{
					this.SendPropertyChanging();
					this._HandleDate = value;
					this.SendPropertyChanged("HandleDate");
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
