using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WelviTia.Model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.D_SetSubArea")]
	public class D_SetSubArea : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _SubCode;
		private string _Sixid;
		private string _SubName;
		private string _ThCode;
		private string _AreaCode;
		private string _Visible;
		private string _Note;
		private string _Row;
		private string _Cow;
		private string _Msg;
		public D_SetSubArea ()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubCode", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SubCode
		{
			get
			{
				return this._SubCode;
			}
			set
			{
				if ((this._SubCode != value))
				{
					this.SendPropertyChanging();
					this._SubCode = value;
					this.SendPropertyChanged("SubCode");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sixid", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Sixid
		{
			get
			{
				return this._Sixid;
			}
			set
			{
				if ((this._Sixid != value))
				{
					this.SendPropertyChanging();
					this._Sixid = value;
					this.SendPropertyChanged("Sixid");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubName", DbType="VarChar(50)")]
		public string SubName
		{
			get
			{
				return this._SubName;
			}
			set
			{
				if ((this._SubName != value))
				{
					this.SendPropertyChanging();
					this._SubName = value;
					this.SendPropertyChanged("SubName");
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AreaCode", DbType="VarChar(10)")]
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
					this.SendPropertyChanging();
					this._AreaCode = value;
					this.SendPropertyChanged("AreaCode");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visible", DbType="VarChar(10)")]
		public string Visible
		{
			get
			{
				return this._Visible;
			}
			set
			{
				if ((this._Visible != value))
				{
					this.SendPropertyChanging();
					this._Visible = value;
					this.SendPropertyChanged("Visible");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="VarChar(255)")]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Row", DbType="VarChar(50)")]
		public string Row
		{
			get
			{
				return this._Row;
			}
			set
			{
				if ((this._Row != value))
				{
					this.SendPropertyChanging();
					this._Row = value;
					this.SendPropertyChanged("Row");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cow", DbType="VarChar(50)")]
		public string Cow
		{
			get
			{
				return this._Cow;
			}
			set
			{
				if ((this._Cow != value))
				{
					this.SendPropertyChanging();
					this._Cow = value;
					this.SendPropertyChanged("Cow");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Msg", DbType="VarChar(50)")]
		public string Msg
		{
			get
			{
				return this._Msg;
			}
			set
			{
				if ((this._Msg != value))
				{
					this.SendPropertyChanging();
					this._Msg = value;
					this.SendPropertyChanged("Msg");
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
