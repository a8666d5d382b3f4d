/*
 * Groups three hot keys, yuan, to1 and to2, into one serializable entry.
 */
namespace M_Model
{
    using System;

    [Serializable]
    public class M_HotKey_Map
    {
        public M_HotKey yuan { set; get; }
        public M_HotKey to1 { set; get; }
        public M_HotKey to2 { set; get; }
    }
}
