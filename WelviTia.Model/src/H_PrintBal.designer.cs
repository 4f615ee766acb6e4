#pragma warning disable 1591

namespace WelviTia.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.H_PrintBal")]
	public class H_PrintBal : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _barcode;
		
		private string _status;
		
		private string _Sixid;
		
		private System.Nullable<decimal> _Price;
		
		private string _TitleCode;
		
		private string _TitleName;
		
		private string _TitleNum;
		
		private string _Steam;
		
		private string _Stitlesort;
		
		private System.Nullable<System.DateTime> _Begindate;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private string _yandate;
		
		private string _yantime;
		
		private string _Pdate;
		
		private string _Ptime;
		
		private string _opercode;
		
		private string _areacode;
		
		private string _Area;
		
		private string _snote;
		
		private string _Pnum;
		
		private string _Znum;
		
		private string _MSg;
		
		private string _Ticketname;
		
		private string _InvoiceCode;
		
		private string _ThName;
		
		private string _ThCode;
		
		private string _note;
		private string _flag;
		
		public H_PrintBal()
		{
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
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_barcode", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string barcode
		{
			get
			{
				return this._barcode;
			}
			set
			{
				if ((this._barcode != value))
				{
					this.SendPropertyChanging();
					this._barcode = value;
					this.SendPropertyChanged("barcode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_status", DbType="VarChar(50)")]
		public string status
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sixid", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TitleCode", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TitleName", DbType="VarChar(50)")]
		public string TitleName
		{
			get
			{
				return this._TitleName;
			}
			set
			{
				if ((this._TitleName != value))
				{
					this.SendPropertyChanging();
					this._TitleName = value;
					this.SendPropertyChanged("TitleName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TitleNum", DbType="VarChar(50)")]
		public string TitleNum
		{
			get
			{
				return this._TitleNum;
			}
			set
			{
				if ((this._TitleNum != value))
				{
					this.SendPropertyChanging();
					this._TitleNum = value;
					this.SendPropertyChanged("TitleNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Steam", DbType="VarChar(50)")]
		public string Steam
		{
			get
			{
				return this._Steam;
			}
			set
			{
				if ((this._Steam != value))
				{
					this.SendPropertyChanging();
					this._Steam = value;
					this.SendPropertyChanged("Steam");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stitlesort", DbType="NChar(10)")]
		public string Stitlesort
		{
			get
			{
				return this._Stitlesort;
			}
			set
			{
				if ((this._Stitlesort != value))
				{
					this.SendPropertyChanging();
					this._Stitlesort = value;
					this.SendPropertyChanged("Stitlesort");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Begindate", DbType="DateTime")]
		public System.Nullable<System.DateTime> Begindate
		{
			get
			{
				return this._Begindate;
			}
			set
			{
				if ((this._Begindate != value))
				{
					this.SendPropertyChanging();
					this._Begindate = value;
					this.SendPropertyChanged("Begindate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_yandate", DbType="VarChar(50)")]
		public string yandate
		{
			get
			{
				return this._yandate;
			}
			set
			{
				if ((this._yandate != value))
				{
					this.SendPropertyChanging();
					this._yandate = value;
					this.SendPropertyChanged("yandate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_yantime", DbType="VarChar(50)")]
		public string yantime
		{
			get
			{
				return this._yantime;
			}
			set
			{
				if ((this._yantime != value))
				{
					this.SendPropertyChanging();
					this._yantime = value;
					this.SendPropertyChanged("yantime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pdate", DbType="Char(10)")]
		public string Pdate
		{
			get
			{
				return this._Pdate;
			}
			set
			{
				if ((this._Pdate != value))
				{
					this.SendPropertyChanging();
					this._Pdate = value;
					this.SendPropertyChanged("Pdate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ptime", DbType="Char(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Ptime
		{
			get
			{
				return this._Ptime;
			}
			set
			{
				if ((this._Ptime != value))
				{
					this.SendPropertyChanging();
					this._Ptime = value;
					this.SendPropertyChanged("Ptime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_opercode", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_areacode", DbType="VarChar(50)")]
		public string areacode
		{
			get
			{
				return this._areacode;
			}
			set
			{
				if ((this._areacode != value))
				{
					this.SendPropertyChanging();
					this._areacode = value;
					this.SendPropertyChanged("areacode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Area", DbType="VarChar(50)")]
		public string Area
		{
			get
			{
				return this._Area;
			}
			set
			{
				if ((this._Area != value))
				{
					this.SendPropertyChanging();
					this._Area = value;
					this.SendPropertyChanged("Area");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_snote", DbType="VarChar(50)")]
		public string snote
		{
			get
			{
				return this._snote;
			}
			set
			{
				if ((this._snote != value))
				{
					this.SendPropertyChanging();
					this._snote = value;
					this.SendPropertyChanged("snote");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pnum", DbType="VarChar(50)")]
		public string Pnum
		{
			get
			{
				return this._Pnum;
			}
			set
			{
				if ((this._Pnum != value))
				{
					this.SendPropertyChanging();
					this._Pnum = value;
					this.SendPropertyChanged("Pnum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Znum", DbType="VarChar(50)")]
		public string Znum
		{
			get
			{
				return this._Znum;
			}
			set
			{
				if ((this._Znum != value))
				{
					this.SendPropertyChanging();
					this._Znum = value;
					this.SendPropertyChanged("Znum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MSg", DbType="VarChar(50)")]
		public string MSg
		{
			get
			{
				return this._MSg;
			}
			set
			{
				if ((this._MSg != value))
				{
					this.SendPropertyChanging();
					this._MSg = value;
					this.SendPropertyChanged("MSg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ticketname", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceCode", DbType="VarChar(50)")]
		public string InvoiceCode
		{
			get
			{
				return this._InvoiceCode;
			}
			set
			{
				if ((this._InvoiceCode != value))
				{
					this.SendPropertyChanging();
					this._InvoiceCode = value;
					this.SendPropertyChanged("InvoiceCode");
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
					this.SendPropertyChanging();
					this._ThName = value;
					this.SendPropertyChanged("ThName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThCode", DbType="VarChar(10)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_note", DbType="VarChar(50)")]
		public string note
		{
			get
			{
				return this._note;
			}
			set
			{
				if ((this._note != value))
				{
					this.SendPropertyChanging();
					this._note = value;
					this.SendPropertyChanged("note");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flag", DbType="VarChar(50)")]
		public string flag
		{
			get
			{
				return this._flag;
			}
			set
			{
				if ((this._flag != value))
				{
					this.SendPropertyChanging();
					this._flag = value;
					this.SendPropertyChanged("flag");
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
