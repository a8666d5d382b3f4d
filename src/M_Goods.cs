namespace M_Model
{
    using System;

    /// <summary>
    /// One goods line of a payment (M_PayInfo.goodsDetail); nothing reads a member of it yet.
    /// </summary>
    [Serializable]
    public class M_Goods
    {
    }
}
