#pragma warning disable 1591

namespace WelviTia.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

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
