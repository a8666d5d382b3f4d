/*
 * Carries one payment's amount, codes, order data and goods list; the pay channel is derived from
 * the payment name.
 */
namespace M_Model
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class M_PayInfo
    {
        public decimal Money { set; get; }
        public string PayCode { set; get; }
        public string PayName { set; get; }
        public string FileName { set; get; }
        public string OrderNumber { set; get; }
        public string OperatorName { set; get; }
        public string ReturnNumber { set; get; }
        public PayType PayType
        {
            get
            {
                // Checks PayName in this order: Alipay, WeChat, then the 银闪付 name. For example,
                // "微信支付" gives WeChat, and any unmatched name, even an empty one, falls back to
                // Zhifubao. PayName must not be null when this is read, since Contains is called
                // on it.
                if (this.PayName.Contains("支付宝"))
                    return PayType.Zhifubao;
                else if (this.PayName.Contains("微信"))
                    return PayType.WeChat;
                else if (this.PayName.Contains("银闪付"))
                    return PayType.Yunshanfu;
                else
                    return PayType.Zhifubao;
            }
        }
        public List<M_Goods> goodsDetail { set; get; }
        public string DiscountsAmount { set; get; }
        public string MerchantPaidIn { set; get; }
        public string PayAmount { set; get; }

        /// <summary>
        /// Only these five are set; goodsDetail and the remaining strings start null.
        /// </summary>
        public M_PayInfo()
        {
            this.Money = 0.00M;
            this.PayCode = "";
            this.PayName = "微信";      //默认微信
            this.FileName = "";
            this.OrderNumber = "";
        }
    }
}
