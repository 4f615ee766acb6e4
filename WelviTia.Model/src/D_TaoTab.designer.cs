#pragma warning disable 1591

namespace WelviTia.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.D_TaoTab")]
	public class D_TaoTab : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _TaoCode;
		
		private string _TaoName;
		
		private string _TaoPortfolio;
		
		private System.Nullable<decimal> _TaoPrice;
		
		private string _concertcode;
		
		private System.Nullable<int> _status;
		
		private string _ThCode;
		
		public D_TaoTab()
		{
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaoCode", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string TaoCode
		{
			get
			{
				return this._TaoCode;
			}
			set
			{
				if ((this._TaoCode != value))
				{
					this.SendPropertyChanging();
					this._TaoCode = value;
					this.SendPropertyChanged("TaoCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaoName", DbType="VarChar(100)")]
		public string TaoName
		{
			get
			{
				return this._TaoName;
			}
			set
			{
				if ((this._TaoName != value))
				{
					this.SendPropertyChanging();
					this._TaoName = value;
					this.SendPropertyChanged("TaoName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaoPortfolio", DbType="VarChar(500)")]
		public string TaoPortfolio
		{
			get
			{
				return this._TaoPortfolio;
			}
			set
			{
				if ((this._TaoPortfolio != value))
				{
					this.SendPropertyChanging();
					this._TaoPortfolio = value;
					this.SendPropertyChanged("TaoPortfolio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaoPrice", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TaoPrice
		{
			get
			{
				return this._TaoPrice;
			}
			set
			{
				if ((this._TaoPrice != value))
				{
					this.SendPropertyChanging();
					this._TaoPrice = value;
					this.SendPropertyChanged("TaoPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_concertcode", DbType="VarChar(50)")]
		public string concertcode
		{
			get
			{
				return this._concertcode;
			}
			set
			{
				if ((this._concertcode != value))
				{
					this.SendPropertyChanging();
					this._concertcode = value;
					this.SendPropertyChanged("concertcode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_status", DbType="Int")]
		public System.Nullable<int> status
		{
			get
			{
				return this._status;
			}
			set
			{
				if ((this._status != value))
				{
					this.SendPropertyChanging();
					this._status = value;
					this.SendPropertyChanged("status");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
#pragma warning restore 1591
