/*
 * Writes shipping orders. NewOrder builds a header whose send side is the current user's shop.
 * AddOrder stamps the header, saves it, then saves numbered lines in the caller's context,
 * throwing when a save count differs. The two supplier helpers map supplier orders onto these
 * methods and only create an order when a carrier is chosen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalbeRio.Common;
using ZalbeRio.Data;

namespace ZalbeRio.BLL
{
    public partial class ShippingOrderManager : BaseListManager
    {
        /// <summary>
        /// 保存发货单及其明细，失败时抛出异常（由调用方的事务回滚）
        /// </summary>
        public static void AddOrder(ServiceDBEntities context, TShippingOrder order, List<TShippingOrderDetails> details)
        {
            DateTime now = GetServerDateTime();
            string userName = UserManager.CurrentUser.UserName;
            // A carrier name set by the caller is kept. Otherwise it is looked up by CompanyId,
            // and with no match it stays null.
            order.CompanyName = order.CompanyName ?? context.TShippingCompany.Where(c => c.CompanyId == order.CompanyId).Select(c => c.CompanyName).FirstOrDefault();
            order.CreatedDt = now;
            order.UpdatedDt = now;
            order.CreatedUser = userName;
            order.UpdatedUser = userName;
            context.TShippingOrder.Add(order);
            // The header is saved alone first so that OrderId is set for the lines below. The
            // count must be exactly 1, so the context must hold no other pending changes.
            if (context.SaveChanges() != 1)
            {
                throw new InvalidOperationException("保存发货单失败");
            }
            int index = 1;
            foreach (var detail in details)
            {
                detail.OrderId = order.OrderId;
                // Lines are numbered in list order; three details get 1, 2 and 3.
                detail.DetailsIndex = index++;
                context.TShippingOrderDetails.Add(detail);
            }
            // An empty list saves zero rows, which equals its count, so the check passes.
            if (context.SaveChanges() != details.Count)
            {
                throw new InvalidOperationException("保存发货单明细失败");
            }
        }

        /// <summary>送修供应商单的发货单：收货方为供应商；未选物流公司时不生成</summary>
        public static void AddSendSupplierShippingOrder(ServiceDBEntities context, TSendSupplierOrder order, List<VSendSupplierOrderDetails> details)
        {
            // A null, zero or negative carrier id creates no shipping order and saves nothing.
            if (order.ShippingCompanyId.GetValueOrDefault() > 0)
            {
                AddOrder(context, NewOrder(order.ShippingCompanyId.Value, order.ShippingOrderCode, order.OrderCode, order.OrderDt, order.SupplierId, order.SupplierName, order.SupplierUser, order.SupplierMobile, order.SupplierAddress),
                    details.Select(d => new TShippingOrderDetails { SerialNumber = d.SerialNumber, DetailsRemark = d.DetailsRemark }).ToList());
            }
        }

        /// <summary>供应商返厂单的发货单：收货方为供应商；未选物流公司时不生成</summary>
        public static void AddSupplierReturnShippingOrder(ServiceDBEntities context, TSupplierReturnOrder order, List<VSupplierReturnOrderDetails> details)
        {
            if (order.ShippingCompanyId.GetValueOrDefault() > 0)
            {
                AddOrder(context, NewOrder(order.ShippingCompanyId.Value, order.ShippingOrderCode, order.OrderCode, order.OrderDt, order.SupplierId, order.SupplierName, order.SupplierUser, order.SupplierMobile, order.SupplierAddress),
                    details.Select(d => new TShippingOrderDetails { SerialNumber = d.SerialNumber, DetailsRemark = d.DetailsRemark }).ToList());
            }
        }

        /// <summary>发货单表头：收货方为给定单位，发货方为当前用户的店铺</summary>
        public static TShippingOrder NewOrder(int companyId, string shipOrderCode, string orderCode, DateTime orderDt, int? receiveCompanyId, string receiveCompany, string receiveUser, string receiveTel, string receiveAddress)
        {
            VUser user = UserManager.CurrentUser;
            // Sets IsSend and uses the user's Mobile as SendTel. Callers may overwrite the send
            // fields before saving.
            return new TShippingOrder
            {
                CompanyId = companyId,
                ShipOrderCode = shipOrderCode,
                OrderCode = orderCode,
                OrderDt = orderDt,
                ReceiveCompanyId = receiveCompanyId,
                ReceiveCompany = receiveCompany,
                ReceiveUser = receiveUser,
                ReceiveTel = receiveTel,
                ReceiveAddress = receiveAddress,
                SendCompanyId = user.ShopId,
                SendCompany = user.ShopName,
                SendUser = user.UserName,
                SendTel = user.Mobile,
                ShopId = user.ShopId,
                IsSend = true
            };
        }
    }
}
