using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WelviTia.Model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.L_KaLog")]
	public class L_KaLog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _id;
		private string _Kacode;
		private string _State;
		private System.Nullable<decimal> _Amount;
		private string _opercode;
		private string _operdate;
		private string _opertime;
		private string _ThCode;
		public L_KaLog ()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kacode", DbType="VarChar(50)")]
		public string Kacode
		{
			get
			{
				return this._Kacode;
			}
			set
			{
				if ((this._Kacode != value))
				{
					this.SendPropertyChanging();
					this._Kacode = value;
					this.SendPropertyChanged("Kacode");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="VarChar(10)")]
		public string State
		{
			get
			{
				return this._State;
			}
			set
			{
				if ((this._State != value))
				{
					this.SendPropertyChanging();
					this._State = value;
					this.SendPropertyChanged("State");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_opercode", DbType="VarChar(10)")]
		public string opercode
		{
			get
			{
				return this._opercode;
			}
			set
			{
				if ((this._opercode != value))
				{
					this.SendPropertyChanging();
					this._opercode = value;
					this.SendPropertyChanged("opercode");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_operdate", DbType="VarChar(20)")]
		public string operdate
		{
			get
			{
				return this._operdate;
			}
			set
			{
				if ((this._operdate != value))
				{
					this.SendPropertyChanging();
					this._operdate = value;
					this.SendPropertyChanged("operdate");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_opertime", DbType="VarChar(20)")]
		public string opertime
		{
			get
			{
				return this._opertime;
			}
			set
			{
				if ((this._opertime != value))
				{
					this.SendPropertyChanging();
					this._opertime = value;
					this.SendPropertyChanged("opertime");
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
