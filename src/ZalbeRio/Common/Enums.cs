/*
 * Numeric codes that the managers cast to int and store or compare against int columns.
 * GetStreamName reads the Description text for display.
 */
using System.ComponentModel;

namespace ZalbeRio.Common
{
    /// <summary>商品类型</summary>
    public enum CommodityType
    {
        /// <summary>
        /// Has no Description, so GetStreamName shows "All".
        /// </summary>
        All = 0,
        [Description("自有商品")] Own = 1,
        [Description("客户商品")] Customer = 2
    }

    /// <summary>返回类型</summary>
    public enum OrderReturnType
    {
        [Description("修复")] Default = 0,
        [Description("退货")] Return = 1,
        [Description("换货")] Exchanged = 2
    }

    /// <summary>维修流程状态（即 qb_RepairState 的 StateId）</summary>
    public enum RepairState
    {
        /// <summary>
        /// The values are the StateId numbers themselves and are cast to int when stored, so
        /// changing one changes which rows match.
        /// </summary>
        [Description("接收")] Init = 10,
        [Description("待报价")] RepairQuote = 20,
        [Description("送修供应商")] SendSupplier = 30,
        [Description("自修")] RepairSelf = 40,
        /// <summary>
        /// 75, 76 and 77 equal the three ProcessStateType values.
        /// </summary>
        [Description("供应商返回")] SupplierReturn = 75,
        [Description("供应商换货返回")] SupplierReturn_ExChanged = 76,
        [Description("供应商退货返回")] SupplierReturn_Return = 77,
        [Description("发还客户")] SendCust = 85,
        [Description("换货发还客户")] SendCust_ExChanged = 86,
        [Description("退货发还客户")] SendCust_Return = 87,
        [Description("完成")] Finished = 199
    }

    /// <summary>流程节点</summary>
    public enum NodeState
    {
        /// <summary>
        /// Same number as RepairState.SendSupplier.
        /// </summary>
        SendSupplier = 30
    }

    /// <summary>出入库方向</summary>
    public enum CRK
    {
        /// <summary>
        /// CheckOrder tests only for In and sends every other value to the out-stock path.
        /// </summary>
        [Description("入库")] In = 1,
        [Description("出库")] Out = 2
    }

    /// <summary>日志动作</summary>
    public enum ActionType
    {
        [Description("新增")] New = 1,
        [Description("修改")] Edit = 2,
        [Description("删除")] Delete = 3
    }

    /// <summary>往来对象</summary>
    public enum ObjectType
    {
        /// <summary>
        /// Cast to int and written to TProductFeeTotal.ObjectType.
        /// </summary>
        Customer = 1,
        Supplier = 2
    }
}

namespace ZalbeRio.DAL.entitiesBase
{
    /// <summary>供应商返回后的处理（与 RepairState.SupplierReturn* 取值相同）</summary>
    public enum ProcessStateType
    {
        CompleteClient = 75,
        Exchanged = 76,
        Return = 77
    }
}
