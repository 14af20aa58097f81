/*
 * Configures a FilterTemplate with the filter-sort key.
 */
namespace TelsaLix.kit
{
    /// <summary>
    /// 排序方式（filter-sort）
    /// </summary>
    public class SortType : FilterTemplate
    {
        public SortType()
        {
            keys = "filter-sort";
        }
    }
}
