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
}
#pragma warning restore 1591
