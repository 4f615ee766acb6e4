namespace WelviTia.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="sysview")]
	public partial class WelviTiaDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		#region 可扩展性方法定义
		partial void OnCreated();
		#endregion

		public WelviTiaDataContext() : 
				base(global::WelviTia.Model.Properties.Settings.Default.sysviewConnectionString, mappingSource)
		{
			OnCreated();
		}

		public WelviTiaDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public WelviTiaDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public WelviTiaDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public WelviTiaDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public System.Data.Linq.Table<C_CheckInfo> C_CheckInfos
		{
			get
			{
				return this.GetTable<C_CheckInfo>();
			}
		}

		public System.Data.Linq.Table<C_CodeNote> C_CodeNotes
		{
			get
			{
				return this.GetTable<C_CodeNote>();
			}
		}

		public System.Data.Linq.Table<C_CompanyInfo> C_CompanyInfos
		{
			get
			{
				return this.GetTable<C_CompanyInfo>();
			}
		}

		public System.Data.Linq.Table<C_DoorInfo> C_DoorInfos
		{
			get
			{
				return this.GetTable<C_DoorInfo>();
			}
		}

		public System.Data.Linq.Table<C_SaleInfo> C_SaleInfos
		{
			get
			{
				return this.GetTable<C_SaleInfo>();
			}
		}
		
		public System.Data.Linq.Table<C_StatInfo> C_StatInfos
		{
			get
			{
				return this.GetTable<C_StatInfo>();
			}
		}
		
		public System.Data.Linq.Table<C_TheaterInfo> C_TheaterInfos
		{
			get
			{
				return this.GetTable<C_TheaterInfo>();
			}
		}
		
		public System.Data.Linq.Table<D_Area> D_Areas
		{
			get
			{
				return this.GetTable<D_Area>();
			}
		}
		
		public System.Data.Linq.Table<D_AreaProc> D_AreaProcs
		{
			get
			{
				return this.GetTable<D_AreaProc>();
			}
		}
		
		public System.Data.Linq.Table<D_BaoTab> D_BaoTabs
		{
			get
			{
				return this.GetTable<D_BaoTab>();
			}
		}
		
		public System.Data.Linq.Table<D_Boardinfo> D_Boardinfos
		{
			get
			{
				return this.GetTable<D_Boardinfo>();
			}
		}
		
		public System.Data.Linq.Table<D_KaInfo> D_KaInfos
		{
			get
			{
				return this.GetTable<D_KaInfo>();
			}
		}
		
		public System.Data.Linq.Table<D_OperInfo> D_OperInfos
		{
			get
			{
				return this.GetTable<D_OperInfo>();
			}
		}
		
		public System.Data.Linq.Table<D_SetSubArea> D_SetSubAreas
		{
			get
			{
				return this.GetTable<D_SetSubArea>();
			}
		}
		
		public System.Data.Linq.Table<D_SubArea> D_SubAreas
		{
			get
			{
				return this.GetTable<D_SubArea>();
			}
		}
		
		public System.Data.Linq.Table<D_SubAreaPrice> D_SubAreaPrices
		{
			get
			{
				return this.GetTable<D_SubAreaPrice>();
			}
		}
		
		public System.Data.Linq.Table<D_SubAreaProc> D_SubAreaProcs
		{
			get
			{
				return this.GetTable<D_SubAreaProc>();
			}
		}
		
		public System.Data.Linq.Table<D_TaoTab> D_TaoTabs
		{
			get
			{
				return this.GetTable<D_TaoTab>();
			}
		}
		
		public System.Data.Linq.Table<D_Tax> D_Taxes
		{
			get
			{
				return this.GetTable<D_Tax>();
			}
		}
		
		public System.Data.Linq.Table<D_TitleInfo> D_TitleInfos
		{
			get
			{
				return this.GetTable<D_TitleInfo>();
			}
		}

        public System.Data.Linq.Table<H_BookBal> H_BookBals
        {
            get
            {
                return this.GetTable<H_BookBal>();
            }
        }
        
		public System.Data.Linq.Table<H_BookInfo> H_BookInfos
		{
			get
			{
				return this.GetTable<H_BookInfo>();
			}
		}
		
		public System.Data.Linq.Table<H_CheckProc> H_CheckProcs
		{
			get
			{
				return this.GetTable<H_CheckProc>();
			}
		}
		
		public System.Data.Linq.Table<H_OrderBal> H_OrderBals
		{
			get
			{
				return this.GetTable<H_OrderBal>();
			}
		}
		
		
		public System.Data.Linq.Table<H_PrintBal> H_PrintBals
		{
			get
			{
				return this.GetTable<H_PrintBal>();
			}
		}
		
		public System.Data.Linq.Table<H_ShenHe> H_ShenHes
		{
			get
			{
				return this.GetTable<H_ShenHe>();
			}
		}
		
		public System.Data.Linq.Table<H_TaoBal> H_TaoBals
		{
			get
			{
				return this.GetTable<H_TaoBal>();
			}
		}
		
		public System.Data.Linq.Table<H_TicketBal> H_TicketBals
		{
			get
			{
				return this.GetTable<H_TicketBal>();
			}
		}
		
		public System.Data.Linq.Table<I_Customer> I_Customers
		{
			get
			{
				return this.GetTable<I_Customer>();
			}
		}
		
		public System.Data.Linq.Table<I_OrderTab> I_OrderTabs
		{
			get
			{
				return this.GetTable<I_OrderTab>();
			}
		}
		
		public System.Data.Linq.Table<I_Requirement> I_Requirements
		{
			get
			{
				return this.GetTable<I_Requirement>();
			}
		}
		
		public System.Data.Linq.Table<I_UserInfo> I_UserInfos
		{
			get
			{
				return this.GetTable<I_UserInfo>();
			}
		}
		
		public System.Data.Linq.Table<L_KaLog> L_KaLogs
		{
			get
			{
				return this.GetTable<L_KaLog>();
			}
		}
		
		public System.Data.Linq.Table<L_OrderBal> L_OrderBals
		{
			get
			{
				return this.GetTable<L_OrderBal>();
			}
		}
		
		public System.Data.Linq.Table<L_RePrint> L_RePrints
		{
			get
			{
				return this.GetTable<L_RePrint>();
			}
		}
		
		public System.Data.Linq.Table<L_RePrintProc> L_RePrintProcs
		{
			get
			{
				return this.GetTable<L_RePrintProc>();
			}
		}
		
		public System.Data.Linq.Table<L_SaleProc> L_SaleProcs
		{
			get
			{
				return this.GetTable<L_SaleProc>();
			}
		}
		
		public System.Data.Linq.Table<L_ReturnProc> L_ReturnProcs
		{
			get
			{
				return this.GetTable<L_ReturnProc>();
			}
		}
		
		public System.Data.Linq.Table<H_Return> H_Returns
		{
			get
			{
				return this.GetTable<H_Return>();
			}
		}
		
		public System.Data.Linq.Table<L_Log> L_Logs
		{
			get
			{
				return this.GetTable<L_Log>();
			}
		}
		
		public System.Data.Linq.Table<M_OperRight> M_OperRights
		{
			get
			{
				return this.GetTable<M_OperRight>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.P_SeatDeletes")]
		public int P_SeatDeletes([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThCode", DbType="VarChar(10)")] string thCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubCode", DbType="VarChar(10)")] string subCode)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), thCode, subCode);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.P_SeatGet")]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(SeatParm))]
		public IMultipleResults P_SeatGet([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubCode", DbType="VarChar(10)")] string subCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThCode", DbType="VarChar(10)")] string thCode)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), subCode, thCode);
			return ((IMultipleResults)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.P_TitleSeat")]
		public int P_TitleSeat([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TitleCOde", DbType="VarChar(50)")] string titleCOde, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThCode", DbType="VarChar(50)")] string thCode)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), titleCOde, thCode);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.P_SeatCreate")]
		public int P_SeatCreate([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string sixid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string ex, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string yx, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubCode", DbType="VarChar(10)")] string subCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubName", DbType="VarChar(50)")] string subName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThCode", DbType="VarChar(10)")] string thCode, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string areacode)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sixid, ex, yx, subCode, subName, thCode, areacode);
			return ((int)(result.ReturnValue));
		}
	}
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.C_CodeNote")]
	public partial class C_CodeNote : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private string _GroupCode;

		private string _GroupName;

		private string _CodeVal;

		private string _CodeNote;

		private System.Nullable<char> _UseFlag;

		#region 可扩展性方法定义
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnGroupCodeChanging(string value);
		partial void OnGroupCodeChanged();
		partial void OnGroupNameChanging(string value);
		partial void OnGroupNameChanged();
		partial void OnCodeValChanging(string value);
		partial void OnCodeValChanged();
		partial void OnCodeNoteChanging(string value);
		partial void OnCodeNoteChanged();
		partial void OnUseFlagChanging(System.Nullable<char> value);
		partial void OnUseFlagChanged();
		#endregion

		public C_CodeNote()
		{
			OnCreated();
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupCode", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string GroupCode
		{
			get
			{
				return this._GroupCode;
			}
			set
			{
				if ((this._GroupCode != value))
				{
					this.OnGroupCodeChanging(value);
					this.SendPropertyChanging();
					this._GroupCode = value;
					this.SendPropertyChanged("GroupCode");
					this.OnGroupCodeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupName", DbType="VarChar(50)")]
		public string GroupName
		{
			get
			{
				return this._GroupName;
			}
			set
			{
				if ((this._GroupName != value))
				{
					this.OnGroupNameChanging(value);
					this.SendPropertyChanging();
					this._GroupName = value;
					this.SendPropertyChanged("GroupName");
					this.OnGroupNameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeVal", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CodeVal
		{
			get
			{
				return this._CodeVal;
			}
			set
			{
				if ((this._CodeVal != value))
				{
					this.OnCodeValChanging(value);
					this.SendPropertyChanging();
					this._CodeVal = value;
					this.SendPropertyChanged("CodeVal");
					this.OnCodeValChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeNote", DbType="VarChar(100)")]
		public string CodeNote
		{
			get
			{
				return this._CodeNote;
			}
			set
			{
				if ((this._CodeNote != value))
				{
					this.OnCodeNoteChanging(value);
					this.SendPropertyChanging();
					this._CodeNote = value;
					this.SendPropertyChanged("CodeNote");
					this.OnCodeNoteChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseFlag", DbType="Char(1)")]
		public System.Nullable<char> UseFlag
		{
			get
			{
				return this._UseFlag;
			}
			set
			{
				if ((this._UseFlag != value))
				{
					this.OnUseFlagChanging(value);
					this.SendPropertyChanging();
					this._UseFlag = value;
					this.SendPropertyChanged("UseFlag");
					this.OnUseFlagChanged();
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
