/*
 * Static helpers for reading database values that may be null and for converting money between
 * currencies. GetDBString and GetDBDecimal turn null or DBNull into "" or 0. The RMB rate lookup
 * reads its chosen row through GetDBDecimal, and GetExchangeRate divides two RMB rates found by
 * that lookup. Round and the lowercase-letter test stand alone.
 */
using System;
using System.Data;

namespace DormeVan.Common
{
    /// <summary>客户端与服务器共用的帮助函数</summary>
    public class GHelper
    {
        /// <summary>获取数据库字符串型变量（空值为 ""）</summary>
        public static string GetDBString(object dbCol)
        {
            // DBNull.Value is a single shared instance, so a reference comparison is enough to
            // catch it.
            if (dbCol == null || dbCol == System.DBNull.Value)
            {
                return "";
            }
            return dbCol.ToString();
        }

        /// <summary>获取数据库Decimal型变量（空值为 0）</summary>
        public static decimal GetDBDecimal(object dbCol)
        {
            if (dbCol == null || dbCol == System.DBNull.Value)
            {
                return 0;
            }
            return System.Convert.ToDecimal(dbCol);
        }

        /// <summary>
        /// 折合人民币的汇率：表 ExchangeRate（MoneyTypeID, Rate 每单位折人民币, BeginDate 起用日期）中
        /// 该币种在给定日期已起用的最新一条；人民币为 1，没有汇率为 0
        /// </summary>
        public static decimal GetExchangeRateToRMB(DataTable dtExchangeRate, string moneyTypeID, DateTime settleDate)
        {
            if (moneyTypeID == "RMB")
            {
                return 1;
            }
            // Single quotes in the ID are doubled so that they cannot end the filter literal. The
            // newest BeginDate comes first, so the loop returns the latest rate already in force.
            // For example, with rates begun on day 10 and day 20, settling on day 15 skips day 20
            // and uses day 10, and settling on day 5 finds no row and gives 0.
            DataRow[] drs = dtExchangeRate.Select("MoneyTypeID='" + moneyTypeID.Replace("'", "''") + "'", "BeginDate DESC");
            foreach (DataRow dr in drs)
            {
                if (System.Convert.ToDateTime(dr["BeginDate"]) <= settleDate)
                {
                    return GetDBDecimal(dr["Rate"]);
                }
            }
            return 0;
        }

        /// <summary>币种间的汇率：金额乘以它即为目标币种的金额，经人民币折算</summary>
        public static decimal GetExchangeRate(DataTable dtExchangeRate, string moneyTypeID, string targetMoneyTypeID, DateTime settleDate)
        {
            if (moneyTypeID == targetMoneyTypeID)
            {
                return 1;
            }
            // Both sides are rates to RMB, so their ratio converts one currency straight into the
            // other: with 7 RMB per USD and 0.9 RMB per HKD, USD to HKD gives 7 / 0.9 ≈ 7.78. A
            // source with no rate gives 0. A target with no rate makes the decimal division throw
            // DivideByZeroException.
            return GetExchangeRateToRMB(dtExchangeRate, moneyTypeID, settleDate) / GetExchangeRateToRMB(dtExchangeRate, targetMoneyTypeID, settleDate);
        }

        /// <summary>四舍五入到给定的小数位</summary>
        public static decimal Round(decimal d, int decimals)
        {
            // AwayFromZero turns 2.345 into 2.35 and -2.345 into -2.35, where the default banker's
            // rounding would give 2.34.
            return Math.Round(d, decimals, MidpointRounding.AwayFromZero);
        }

        /// <summary>是否含有小写英文字母</summary>
        public static bool IsContainLowLetter(string s)
        {
            foreach (char c in s)
            {
                // Only ASCII a to z count, so accented or full-width lowercase letters give false.
                // A null string throws when the loop starts.
                if (c >= 'a' && c <= 'z')
                {
                    return true;
                }
            }
            return false;
        }
    }
}
