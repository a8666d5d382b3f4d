/*
 * Stores UserName, RollName, Pwd and RealName as plain strings; the constructor starts each as
 * empty rather than null.
 */
namespace M_Model
{
    using System;

    [Serializable]
    public class M_People
    {
        public string UserName { set; get; }
        public string RollName { set; get; }
        public string Pwd { set; get; }
        public string RealName { set; get; }

        public M_People()
        {
            this.UserName = "";
            this.RollName = "";
            this.Pwd = "";
            this.RealName = "";
        }
    }
}
