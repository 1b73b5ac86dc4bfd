using System;
using System.Data;
using DorriTec;
using SyreVel.Lib.DBAction;

namespace SyreVel.Utils
{
    /// <summary>
    /// 화물 상태값 조회 (1 접수, 2 배차, 3 취소, 4 배차 취소 요청)
    /// </summary>
    public class OrderConditionCheckClass
    {
        /// <summary>
        /// 서버에서 화물의 현재 상태를 읽는다. 화물이 없으면 false
        /// </summary>
        public bool GetOrderCondtion(object orderIndex, out int condition)
        {
            condition = -1;
            DataTable table = OrderAction.P_Select_OrderCondition_Target(orderIndex);
            if (table == null || table.Rows.Count == 0)
            {
                return false;
            }
            condition = Convert.ToInt32(new OrderCondition(table.Rows[0]).Condition);
            return true;
        }
    }
}
