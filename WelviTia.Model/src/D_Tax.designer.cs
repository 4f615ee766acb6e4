#pragma warning disable 1591

namespace WelviTia.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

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
}
#pragma warning restore 1591
