#pragma warning disable 1591

namespace WelviTia.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.H_CheckProc")]
	public class H_CheckProc : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _BarCode;
		
		private string _CheckDatetime;
		
		private string _Checkdate;
		
		private string _Checktime;
		
		private string _CheckYear;
		
		private string _CheckMonth;
		
		private string _SaleCode;
		
		private string _StatCode;
		
		private string _ThCode;
		
		private string _CheckCode;
		
		private string _OperCode;
		
		private System.Nullable<decimal> _SaleAmt;
		
		private System.Nullable<int> _PersonNum;
		
		private string _Saledate;
		
		private string _Saletime;
		
		private string _InMode;
		
		private string _Note;
		
		public H_CheckProc()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarCode", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string BarCode
		{
			get
			{
				return this._BarCode;
			}
			set
			{
				if ((this._BarCode != value))
				{
					this.SendPropertyChanging();
					this._BarCode = value;
					this.SendPropertyChanged("BarCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckDatetime", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CheckDatetime
		{
			get
			{
				return this._CheckDatetime;
			}
			set
			{
				if ((this._CheckDatetime != value))
				{
					this.SendPropertyChanging();
					this._CheckDatetime = value;
					this.SendPropertyChanged("CheckDatetime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Checkdate", DbType="VarChar(8)")]
		public string Checkdate
		{
			get
			{
				return this._Checkdate;
			}
			set
			{
				if ((this._Checkdate != value))
				{
					this.SendPropertyChanging();
					this._Checkdate = value;
					this.SendPropertyChanged("Checkdate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Checktime", DbType="VarChar(8)")]
		public string Checktime
		{
			get
			{
				return this._Checktime;
			}
			set
			{
				if ((this._Checktime != value))
				{
					this.SendPropertyChanging();
					this._Checktime = value;
					this.SendPropertyChanged("Checktime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckYear", DbType="VarChar(8)")]
		public string CheckYear
		{
			get
			{
				return this._CheckYear;
			}
			set
			{
				if ((this._CheckYear != value))
				{
					this.SendPropertyChanging();
					this._CheckYear = value;
					this.SendPropertyChanged("CheckYear");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckMonth", DbType="VarChar(8)")]
		public string CheckMonth
		{
			get
			{
				return this._CheckMonth;
			}
			set
			{
				if ((this._CheckMonth != value))
				{
					this.SendPropertyChanging();
					this._CheckMonth = value;
					this.SendPropertyChanged("CheckMonth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleCode", DbType="VarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatCode", DbType="VarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThCode", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckCode", DbType="VarChar(20)")]
		public string CheckCode
		{
			get
			{
				return this._CheckCode;
			}
			set
			{
				if ((this._CheckCode != value))
				{
					this.SendPropertyChanging();
					this._CheckCode = value;
					this.SendPropertyChanged("CheckCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperCode", DbType="VarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleAmt", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SaleAmt
		{
			get
			{
				return this._SaleAmt;
			}
			set
			{
				if ((this._SaleAmt != value))
				{
					this.SendPropertyChanging();
					this._SaleAmt = value;
					this.SendPropertyChanged("SaleAmt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersonNum", DbType="Int")]
		public System.Nullable<int> PersonNum
		{
			get
			{
				return this._PersonNum;
			}
			set
			{
				if ((this._PersonNum != value))
				{
					this.SendPropertyChanging();
					this._PersonNum = value;
					this.SendPropertyChanged("PersonNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Saledate", DbType="VarChar(8)")]
		public string Saledate
		{
			get
			{
				return this._Saledate;
			}
			set
			{
				if ((this._Saledate != value))
				{
					this.SendPropertyChanging();
					this._Saledate = value;
					this.SendPropertyChanged("Saledate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Saletime", DbType="VarChar(8)")]
		public string Saletime
		{
			get
			{
				return this._Saletime;
			}
			set
			{
				if ((this._Saletime != value))
				{
					this.SendPropertyChanging();
					this._Saletime = value;
					this.SendPropertyChanged("Saletime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InMode", DbType="VarChar(20)")]
		public string InMode
		{
			get
			{
				return this._InMode;
			}
			set
			{
				if ((this._InMode != value))
				{
					this.SendPropertyChanging();
					this._InMode = value;
					this.SendPropertyChanged("InMode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="VarChar(50)")]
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
