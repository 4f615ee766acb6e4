using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WelviTia.Model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.D_SubAreaProc")]
	public class D_SubAreaProc : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _ThCode;
		private string _TitleCode;
		private string _AreaCode;
		private string _Sixid;
		private string _Operation;
		private string _Visible;
		private string _Color;
		private System.Nullable<decimal> _Price;
		private string _Ticketname;
		private string _Ordercode;
		private string _Note;
		private string _Msg;
		private string _Row;
		private string _Cow;
		public D_SubAreaProc ()
		{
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
					this.SendPropertyChanging();
					this._ThCode = value;
					this.SendPropertyChanged("ThCode");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TitleCode", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string TitleCode
		{
			get
			{
				return this._TitleCode;
			}
			set
			{
				if ((this._TitleCode != value))
				{
					this.SendPropertyChanging();
					this._TitleCode = value;
					this.SendPropertyChanged("TitleCode");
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
					this.SendPropertyChanging();
					this._AreaCode = value;
					this.SendPropertyChanged("AreaCode");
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Operation", DbType="VarChar(10)")]
		public string Operation
		{
			get
			{
				return this._Operation;
			}
			set
			{
				if ((this._Operation != value))
				{
					this.SendPropertyChanging();
					this._Operation = value;
					this.SendPropertyChanged("Operation");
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Color", DbType="VarChar(20)")]
		public string Color
		{
			get
			{
				return this._Color;
			}
			set
			{
				if ((this._Color != value))
				{
					this.SendPropertyChanging();
					this._Color = value;
					this.SendPropertyChanged("Color");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ticketname", DbType="VarChar(100)")]
		public string Ticketname
		{
			get
			{
				return this._Ticketname;
			}
			set
			{
				if ((this._Ticketname != value))
				{
					this.SendPropertyChanging();
					this._Ticketname = value;
					this.SendPropertyChanged("Ticketname");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ordercode", DbType="VarChar(50)")]
		public string Ordercode
		{
			get
			{
				return this._Ordercode;
			}
			set
			{
				if ((this._Ordercode != value))
				{
					this.SendPropertyChanging();
					this._Ordercode = value;
					this.SendPropertyChanged("Ordercode");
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
