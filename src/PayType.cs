namespace M_Model
{
    /// <summary>
    /// Payment channel, resolved from M_PayInfo.PayName.
    /// </summary>
    public enum PayType
    {
        Zhifubao,
        WeChat,
        Yunshanfu
    }
}
