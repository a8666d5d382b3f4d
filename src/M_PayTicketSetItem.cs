/*
 * A named on/off option for payment tickets; new items start checked with an empty name.
 */
namespace M_Model
{
    using System;

    [Serializable]
    public class M_PayTicketSetItem
    {
        public string Name { set; get; }
        public bool Checked { set; get; }

        public M_PayTicketSetItem()
        {
            this.Name = "";
            this.Checked = true;
        }
    }
}
