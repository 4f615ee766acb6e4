/*
 * Names the code groups; OperLevel has the value 0 and OperStatus the value 1.
 */
namespace WelviTia.Data.Enum
{
    /// <summary>
    /// 代码组（C_CodeNote.GroupCode）
    /// </summary>
    public enum GroupName
    {
        OperLevel,
        OperStatus
    }
}
