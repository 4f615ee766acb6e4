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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.D_Tax")]
	public class D_Tax
	{
		
		private int _id;
		
		private string _Fphy;
		
		private string _Fpmc;
		
		private string _Fpzl;
		
		private string _Fpdm;
		
		private string _FpdmI;
		
		private System.Nullable<int> _sl;
		
		private string _dw;
		
		private string _mbzs;
		
		private string _zs;
		
		private string _fpsy;
		
		private string _fpqs;
		
		private string _fpsz;
		
		private string _zt;
		
		private string _dqzs;
		
		private string _qymc;
		
		private string _swbh;
		
		private string _Swjbrdm;
		
		private string _Swjbrmc;
		
		private string _ThCode;
		
		private System.Nullable<char> _State;
		
		public D_Tax()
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
					this._id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fphy", DbType="VarChar(50)")]
		public string Fphy
		{
			get
			{
				return this._Fphy;
			}
			set
			{
				if ((this._Fphy != value))
				{
					this._Fphy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fpmc", DbType="VarChar(50)")]
		public string Fpmc
		{
			get
			{
				return this._Fpmc;
			}
			set
			{
				if ((this._Fpmc != value))
				{
					this._Fpmc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fpzl", DbType="VarChar(50)")]
		public string Fpzl
		{
			get
			{
				return this._Fpzl;
			}
			set
			{
				if ((this._Fpzl != value))
				{
					this._Fpzl = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fpdm", DbType="VarChar(50)")]
		public string Fpdm
		{
			get
			{
				return this._Fpdm;
			}
			set
			{
				if ((this._Fpdm != value))
				{
					this._Fpdm = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FpdmI", DbType="VarChar(50)")]
		public string FpdmI
		{
			get
			{
				return this._FpdmI;
			}
			set
			{
				if ((this._FpdmI != value))
				{
					this._FpdmI = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sl", DbType="Int")]
		public System.Nullable<int> sl
		{
			get
			{
				return this._sl;
			}
			set
			{
				if ((this._sl != value))
				{
					this._sl = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dw", DbType="VarChar(10)")]
		public string dw
		{
			get
			{
				return this._dw;
			}
			set
			{
				if ((this._dw != value))
				{
					this._dw = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mbzs", DbType="VarChar(50)")]
		public string mbzs
		{
			get
			{
				return this._mbzs;
			}
			set
			{
				if ((this._mbzs != value))
				{
					this._mbzs = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_zs", DbType="VarChar(50)")]
		public string zs
		{
			get
			{
				return this._zs;
			}
			set
			{
				if ((this._zs != value))
				{
					this._zs = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fpsy", DbType="VarChar(50)")]
		public string fpsy
		{
			get
			{
				return this._fpsy;
			}
			set
			{
				if ((this._fpsy != value))
				{
					this._fpsy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fpqs", DbType="VarChar(50)")]
		public string fpqs
		{
			get
			{
				return this._fpqs;
			}
			set
			{
				if ((this._fpqs != value))
				{
					this._fpqs = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fpsz", DbType="VarChar(50)")]
		public string fpsz
		{
			get
			{
				return this._fpsz;
			}
			set
			{
				if ((this._fpsz != value))
				{
					this._fpsz = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_zt", DbType="VarChar(20)")]
		public string zt
		{
			get
			{
				return this._zt;
			}
			set
			{
				if ((this._zt != value))
				{
					this._zt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dqzs", DbType="VarChar(50)")]
		public string dqzs
		{
			get
			{
				return this._dqzs;
			}
			set
			{
				if ((this._dqzs != value))
				{
					this._dqzs = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_qymc", DbType="VarChar(50)")]
		public string qymc
		{
			get
			{
				return this._qymc;
			}
			set
			{
				if ((this._qymc != value))
				{
					this._qymc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_swbh", DbType="VarChar(50)")]
		public string swbh
		{
			get
			{
				return this._swbh;
			}
			set
			{
				if ((this._swbh != value))
				{
					this._swbh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Swjbrdm", DbType="VarChar(50)")]
		public string Swjbrdm
		{
			get
			{
				return this._Swjbrdm;
			}
			set
			{
				if ((this._Swjbrdm != value))
				{
					this._Swjbrdm = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Swjbrmc", DbType="VarChar(50)")]
		public string Swjbrmc
		{
			get
			{
				return this._Swjbrmc;
			}
			set
			{
				if ((this._Swjbrmc != value))
				{
					this._Swjbrmc = value;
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
					this._ThCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="Char(1)")]
		public System.Nullable<char> State
		{
			get
			{
				return this._State;
			}
			set
			{
				if ((this._State != value))
				{
					this._State = value;
				}
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.D_TitleInfo")]
	public class D_TitleInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _StitleCode;
		
		private string _Stitlename;
		
		private string _Steam;
		
		private string _Stheater;
		
		private string _Stitlesort;
		
		private string _StitleInfo;
		
		private System.Nullable<System.DateTime> _Begindate;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private string _note;
		
		private string _img;
		
		private string _TitleNum;
		
		private string _ThCode;
		
		private int _IsWeb;
		
		private string _Actor;
		
		public D_TitleInfo()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StitleCode", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string StitleCode
		{
			get
			{
				return this._StitleCode;
			}
			set
			{
				if ((this._StitleCode != value))
				{
					this.SendPropertyChanging();
					this._StitleCode = value;
					this.SendPropertyChanged("StitleCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stitlename", DbType="VarChar(100)")]
		public string Stitlename
		{
			get
			{
				return this._Stitlename;
			}
			set
			{
				if ((this._Stitlename != value))
				{
					this.SendPropertyChanging();
					this._Stitlename = value;
					this.SendPropertyChanged("Stitlename");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Steam", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stheater", DbType="VarChar(100)")]
		public string Stheater
		{
			get
			{
				return this._Stheater;
			}
			set
			{
				if ((this._Stheater != value))
				{
					this.SendPropertyChanging();
					this._Stheater = value;
					this.SendPropertyChanged("Stheater");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stitlesort", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StitleInfo", DbType="VarChar(50)")]
		public string StitleInfo
		{
			get
			{
				return this._StitleInfo;
			}
			set
			{
				if ((this._StitleInfo != value))
				{
					this.SendPropertyChanging();
					this._StitleInfo = value;
					this.SendPropertyChanged("StitleInfo");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_img", DbType="VarChar(50)")]
		public string img
		{
			get
			{
				return this._img;
			}
			set
			{
				if ((this._img != value))
				{
					this.SendPropertyChanging();
					this._img = value;
					this.SendPropertyChanged("img");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsWeb", DbType="Int NOT NULL")]
		public int IsWeb
		{
			get
			{
				return this._IsWeb;
			}
			set
			{
				if ((this._IsWeb != value))
				{
					this.SendPropertyChanging();
					this._IsWeb = value;
					this.SendPropertyChanged("IsWeb");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Actor", DbType="VarChar(200)")]
		public string Actor
		{
			get
			{
				return this._Actor;
			}
			set
			{
				if ((this._Actor != value))
				{
					this.SendPropertyChanging();
					this._Actor = value;
					this.SendPropertyChanged("Actor");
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
