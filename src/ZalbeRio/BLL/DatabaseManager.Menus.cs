using System.Collections.Generic;

namespace ZalbeRio.BLL
{
    public partial class DatabaseManager : BaseManager
    {
        /// <summary>精简版包含的主菜单</summary>
        private static readonly List<int> SimpleMenuIds = new List<int> { 1 };
    }
}
