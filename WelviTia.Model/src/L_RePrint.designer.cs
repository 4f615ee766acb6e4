#pragma warning disable 1591

namespace WelviTia.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.L_RePrint")]
	public partial class L_RePrint : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _barcode;
		
		private string _status;
		
		private string _areacode;
		
		private string _areaname;
		
		private string _Zuowei;
		
		private string _Price;
		
		private string _Titel;
		
		private string _cropname;
		
		private string _yandate;
		
		private string _yantime;
		
		private string _Pdate;
		
		private string _Ptime;
		
		private string _opercode;
		
		private string _shencode;
		
		private string _flag;
		
		private string _msg;
		
		private string _snote;
		
		private string _pnum;
		
		private string _znum;
		
		private string _ThCode;
		
		#region Extensibility Method Declarations
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnidChanging(int value);
		partial void OnidChanged();
		partial void OnbarcodeChanging(string value);
		partial void OnbarcodeChanged();
		partial void OnstatusChanging(string value);
		partial void OnstatusChanged();
		partial void OnareacodeChanging(string value);
		partial void OnareacodeChanged();
		partial void OnareanameChanging(string value);
		partial void OnareanameChanged();
		partial void OnZuoweiChanging(string value);
		partial void OnZuoweiChanged();
		partial void OnPriceChanging(string value);
		partial void OnPriceChanged();
		partial void OnTitelChanging(string value);
		partial void OnTitelChanged();
		partial void OncropnameChanging(string value);
		partial void OncropnameChanged();
		partial void OnyandateChanging(string value);
		partial void OnyandateChanged();
		partial void OnyantimeChanging(string value);
		partial void OnyantimeChanged();
		partial void OnPdateChanging(string value);
		partial void OnPdateChanged();
		partial void OnPtimeChanging(string value);
		partial void OnPtimeChanged();
		partial void OnopercodeChanging(string value);
		partial void OnopercodeChanged();
		partial void OnshencodeChanging(string value);
		partial void OnshencodeChanged();
		partial void OnflagChanging(string value);
		partial void OnflagChanged();
		partial void OnmsgChanging(string value);
		partial void OnmsgChanged();
		partial void OnsnoteChanging(string value);
		partial void OnsnoteChanged();
		partial void OnpnumChanging(string value);
		partial void OnpnumChanged();
		partial void OnznumChanging(string value);
		partial void OnznumChanged();
		partial void OnThCodeChanging(string value);
		partial void OnThCodeChanged();
		#endregion

		public L_RePrint()
		{
			OnCreated();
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
					this.OnbarcodeChanging(value);
					this.SendPropertyChanging();
					this._barcode = value;
					this.SendPropertyChanged("barcode");
					this.OnbarcodeChanged();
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
					this.OnstatusChanging(value);
					this.SendPropertyChanging();
					this._status = value;
					this.SendPropertyChanged("status");
					this.OnstatusChanged();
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
					this.OnareacodeChanging(value);
					this.SendPropertyChanging();
					this._areacode = value;
					this.SendPropertyChanged("areacode");
					this.OnareacodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_areaname", DbType="VarChar(50)")]
		public string areaname
		{
			get
			{
				return this._areaname;
			}
			set
			{
				if ((this._areaname != value))
				{
					this.OnareanameChanging(value);
					this.SendPropertyChanging();
					this._areaname = value;
					this.SendPropertyChanged("areaname");
					this.OnareanameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zuowei", DbType="VarChar(50)")]
		public string Zuowei
		{
			get
			{
				return this._Zuowei;
			}
			set
			{
				if ((this._Zuowei != value))
				{
					this.OnZuoweiChanging(value);
					this.SendPropertyChanging();
					this._Zuowei = value;
					this.SendPropertyChanged("Zuowei");
					this.OnZuoweiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="VarChar(50)")]
		public string Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this.OnPriceChanging(value);
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
					this.OnPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Titel", DbType="VarChar(50)")]
		public string Titel
		{
			get
			{
				return this._Titel;
			}
			set
			{
				if ((this._Titel != value))
				{
					this.OnTitelChanging(value);
					this.SendPropertyChanging();
					this._Titel = value;
					this.SendPropertyChanged("Titel");
					this.OnTitelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cropname", DbType="VarChar(50)")]
		public string cropname
		{
			get
			{
				return this._cropname;
			}
			set
			{
				if ((this._cropname != value))
				{
					this.OncropnameChanging(value);
					this.SendPropertyChanging();
					this._cropname = value;
					this.SendPropertyChanged("cropname");
					this.OncropnameChanged();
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
					this.OnyandateChanging(value);
					this.SendPropertyChanging();
					this._yandate = value;
					this.SendPropertyChanged("yandate");
					this.OnyandateChanged();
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
					this.OnyantimeChanging(value);
					this.SendPropertyChanging();
					this._yantime = value;
					this.SendPropertyChanged("yantime");
					this.OnyantimeChanged();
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
					this.OnPdateChanging(value);
					this.SendPropertyChanging();
					this._Pdate = value;
					this.SendPropertyChanged("Pdate");
					this.OnPdateChanged();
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
					this.OnPtimeChanging(value);
					this.SendPropertyChanging();
					this._Ptime = value;
					this.SendPropertyChanged("Ptime");
					this.OnPtimeChanged();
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
					this.OnopercodeChanging(value);
					this.SendPropertyChanging();
					this._opercode = value;
					this.SendPropertyChanged("opercode");
					this.OnopercodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shencode", DbType="VarChar(50)")]
		public string shencode
		{
			get
			{
				return this._shencode;
			}
			set
			{
				if ((this._shencode != value))
				{
					this.OnshencodeChanging(value);
					this.SendPropertyChanging();
					this._shencode = value;
					this.SendPropertyChanged("shencode");
					this.OnshencodeChanged();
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
					this.OnflagChanging(value);
					this.SendPropertyChanging();
					this._flag = value;
					this.SendPropertyChanged("flag");
					this.OnflagChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_msg", DbType="NChar(10)")]
		public string msg
		{
			get
			{
				return this._msg;
			}
			set
			{
				if ((this._msg != value))
				{
					this.OnmsgChanging(value);
					this.SendPropertyChanging();
					this._msg = value;
					this.SendPropertyChanged("msg");
					this.OnmsgChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_snote", DbType="NChar(10)")]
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
					this.OnsnoteChanging(value);
					this.SendPropertyChanging();
					this._snote = value;
					this.SendPropertyChanged("snote");
					this.OnsnoteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pnum", DbType="VarChar(50)")]
		public string pnum
		{
			get
			{
				return this._pnum;
			}
			set
			{
				if ((this._pnum != value))
				{
					this.OnpnumChanging(value);
					this.SendPropertyChanging();
					this._pnum = value;
					this.SendPropertyChanged("pnum");
					this.OnpnumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_znum", DbType="VarChar(50)")]
		public string znum
		{
			get
			{
				return this._znum;
			}
			set
			{
				if ((this._znum != value))
				{
					this.OnznumChanging(value);
					this.SendPropertyChanging();
					this._znum = value;
					this.SendPropertyChanged("znum");
					this.OnznumChanged();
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
					this.OnThCodeChanging(value);
					this.SendPropertyChanging();
					this._ThCode = value;
					this.SendPropertyChanged("ThCode");
					this.OnThCodeChanged();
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
