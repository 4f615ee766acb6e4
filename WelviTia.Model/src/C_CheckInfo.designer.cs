namespace WelviTia.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.C_CheckInfo")]
	public partial class C_CheckInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;

		private string _Ipadress;

		private string _Fpmode;

		private string _Checkcode;

		private string _Doorcode;

		private string _Thcode;

		private string _Port1;

		private string _port2;

		private string _port3;

		private System.Nullable<int> _RECV_DELAY;

		private System.Nullable<int> _WAIT_DELAY;

		private string _Caption;

		private string _note;
		
		private string _mainip;

		#region 可扩展性方法定义
		partial void OnCreated();
		partial void OnidChanging(int value);
		partial void OnidChanged();
		partial void OnIpadressChanging(string value);
		partial void OnIpadressChanged();
		partial void OnFpmodeChanging(string value);
		partial void OnFpmodeChanged();
		partial void OnCheckcodeChanging(string value);
		partial void OnCheckcodeChanged();
		partial void OnDoorcodeChanging(string value);
		partial void OnDoorcodeChanged();
		partial void OnThcodeChanging(string value);
		partial void OnThcodeChanged();
		partial void OnPort1Changing(string value);
		partial void OnPort1Changed();
		partial void Onport2Changing(string value);
		partial void Onport2Changed();
		partial void Onport3Changing(string value);
		partial void Onport3Changed();
		partial void OnRECV_DELAYChanging(System.Nullable<int> value);
		partial void OnRECV_DELAYChanged();
		partial void OnWAIT_DELAYChanging(System.Nullable<int> value);
		partial void OnWAIT_DELAYChanged();
		partial void OnCaptionChanging(string value);
		partial void OnCaptionChanged();
		partial void OnnoteChanging(string value);
		partial void OnnoteChanged();
		partial void OnmainipChanging(string value);
		partial void OnmainipChanged();
		#endregion

		public C_CheckInfo()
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ipadress", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Ipadress
		{
			get
			{
				return this._Ipadress;
			}
			set
			{
				if ((this._Ipadress != value))
				{
					this.OnIpadressChanging(value);
					this.SendPropertyChanging();
					this._Ipadress = value;
					this.SendPropertyChanged("Ipadress");
					this.OnIpadressChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fpmode", DbType="VarChar(10)")]
		public string Fpmode
		{
			get
			{
				return this._Fpmode;
			}
			set
			{
				if ((this._Fpmode != value))
				{
					this.OnFpmodeChanging(value);
					this.SendPropertyChanging();
					this._Fpmode = value;
					this.SendPropertyChanged("Fpmode");
					this.OnFpmodeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Checkcode", DbType="VarChar(10)")]
		public string Checkcode
		{
			get
			{
				return this._Checkcode;
			}
			set
			{
				if ((this._Checkcode != value))
				{
					this.OnCheckcodeChanging(value);
					this.SendPropertyChanging();
					this._Checkcode = value;
					this.SendPropertyChanged("Checkcode");
					this.OnCheckcodeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Doorcode", DbType="VarChar(10)")]
		public string Doorcode
		{
			get
			{
				return this._Doorcode;
			}
			set
			{
				if ((this._Doorcode != value))
				{
					this.OnDoorcodeChanging(value);
					this.SendPropertyChanging();
					this._Doorcode = value;
					this.SendPropertyChanged("Doorcode");
					this.OnDoorcodeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Thcode", DbType="VarChar(10)")]
		public string Thcode
		{
			get
			{
				return this._Thcode;
			}
			set
			{
				if ((this._Thcode != value))
				{
					this.OnThcodeChanging(value);
					this.SendPropertyChanging();
					this._Thcode = value;
					this.SendPropertyChanged("Thcode");
					this.OnThcodeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Port1", DbType="VarChar(10)")]
		public string Port1
		{
			get
			{
				return this._Port1;
			}
			set
			{
				if ((this._Port1 != value))
				{
					this.OnPort1Changing(value);
					this.SendPropertyChanging();
					this._Port1 = value;
					this.SendPropertyChanged("Port1");
					this.OnPort1Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_port2", DbType="VarChar(10)")]
		public string port2
		{
			get
			{
				return this._port2;
			}
			set
			{
				if ((this._port2 != value))
				{
					this.Onport2Changing(value);
					this.SendPropertyChanging();
					this._port2 = value;
					this.SendPropertyChanged("port2");
					this.Onport2Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_port3", DbType="VarChar(10)")]
		public string port3
		{
			get
			{
				return this._port3;
			}
			set
			{
				if ((this._port3 != value))
				{
					this.Onport3Changing(value);
					this.SendPropertyChanging();
					this._port3 = value;
					this.SendPropertyChanged("port3");
					this.Onport3Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RECV_DELAY", DbType="Int")]
		public System.Nullable<int> RECV_DELAY
		{
			get
			{
				return this._RECV_DELAY;
			}
			set
			{
				if ((this._RECV_DELAY != value))
				{
					this.OnRECV_DELAYChanging(value);
					this.SendPropertyChanging();
					this._RECV_DELAY = value;
					this.SendPropertyChanged("RECV_DELAY");
					this.OnRECV_DELAYChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WAIT_DELAY", DbType="Int")]
		public System.Nullable<int> WAIT_DELAY
		{
			get
			{
				return this._WAIT_DELAY;
			}
			set
			{
				if ((this._WAIT_DELAY != value))
				{
					this.OnWAIT_DELAYChanging(value);
					this.SendPropertyChanging();
					this._WAIT_DELAY = value;
					this.SendPropertyChanged("WAIT_DELAY");
					this.OnWAIT_DELAYChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Caption", DbType="VarChar(100)")]
		public string Caption
		{
			get
			{
				return this._Caption;
			}
			set
			{
				if ((this._Caption != value))
				{
					this.OnCaptionChanging(value);
					this.SendPropertyChanging();
					this._Caption = value;
					this.SendPropertyChanged("Caption");
					this.OnCaptionChanged();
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
					this.OnnoteChanging(value);
					this.SendPropertyChanging();
					this._note = value;
					this.SendPropertyChanged("note");
					this.OnnoteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mainip", DbType="VarChar(50)")]
		public string mainip
		{
			get
			{
				return this._mainip;
			}
			set
			{
				if ((this._mainip != value))
				{
					this.OnmainipChanging(value);
					this.SendPropertyChanging();
					this._mainip = value;
					this.SendPropertyChanged("mainip");
					this.OnmainipChanged();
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

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
