#pragma warning disable 1591

namespace WelviTia.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.H_ShenHe")]
	public class H_ShenHe
	{
		
		private int _id;
		
		private string _flag;
		
		private string _Stitle;
		
		private string _opercode;
		
		private string _scount;
		
		private string _shenhe;
		
		private string _Sdate;
		
		private string _Stime;
		
		private string _Sman;
		
		private string _ThCode;
		
		private string _titlecode;
		
		public H_ShenHe()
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
					this._flag = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stitle", DbType="VarChar(50)")]
		public string Stitle
		{
			get
			{
				return this._Stitle;
			}
			set
			{
				if ((this._Stitle != value))
				{
					this._Stitle = value;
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
					this._opercode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_scount", DbType="VarChar(50)")]
		public string scount
		{
			get
			{
				return this._scount;
			}
			set
			{
				if ((this._scount != value))
				{
					this._scount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shenhe", DbType="VarChar(50)")]
		public string shenhe
		{
			get
			{
				return this._shenhe;
			}
			set
			{
				if ((this._shenhe != value))
				{
					this._shenhe = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sdate", DbType="Char(10)")]
		public string Sdate
		{
			get
			{
				return this._Sdate;
			}
			set
			{
				if ((this._Sdate != value))
				{
					this._Sdate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stime", DbType="Char(10)")]
		public string Stime
		{
			get
			{
				return this._Stime;
			}
			set
			{
				if ((this._Stime != value))
				{
					this._Stime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sman", DbType="VarChar(50)")]
		public string Sman
		{
			get
			{
				return this._Sman;
			}
			set
			{
				if ((this._Sman != value))
				{
					this._Sman = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThCode", DbType="VarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_titlecode", DbType="varchar(50)", CanBeNull=false)]
		public string titlecode
		{
			get
			{
				return this._titlecode;
			}
			set
			{
				if ((this._titlecode != value))
				{
					this._titlecode = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
