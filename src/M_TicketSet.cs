/*
 * Holds ticket print settings: PrinterShopName, the OverContent text and a list of
 * M_PayTicketSetItem options.
 */
namespace M_Model
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class M_TicketSet
    {
        public string PrinterShopName { set; get; }
        public string OverContent { set; get; }
        public List<M_PayTicketSetItem> PayTicketSetArray { set; get; }

        public M_TicketSet()
        {
            this.PrinterShopName = "";
            this.OverContent = "";

            // The list is created empty, so callers can add items without a null check.
            this.PayTicketSetArray = new List<M_PayTicketSetItem>();
        }
    }
}
