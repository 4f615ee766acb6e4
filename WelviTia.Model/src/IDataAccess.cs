using System.Data.Linq;

namespace WelviTia.Model
{
	/// <summary>
	/// 数据访问接口（由 WelviTiaDataContext 实现）
	/// </summary>
	public interface IDataAccess
	{
		Table<D_OperInfo> D_OperInfos { get; }
	}

	public partial class WelviTiaDataContext : IDataAccess
	{
	}
}
