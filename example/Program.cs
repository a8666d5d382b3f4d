/*
 * Round-trips four sample models through a temporary file. They are packed into one object array,
 * serialized, read back and unpacked by position, so the restored copies, not the originals, are
 * what gets printed. A first command-line argument, when given, replaces the payment name before
 * saving.
 */
namespace M_Model.Example
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Windows.Forms;

    /// <summary>
    /// Builds one of each model, saves them to a file with BinaryFormatter and prints what comes back.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var map = new M_HotKey_Map
            {
                yuan = new M_HotKey { KeyModifier = KeyModifiers.Alt | KeyModifiers.Ctrl, Key = Keys.F5, Tag = "pay" },
                to1 = new M_HotKey { Key = Keys.F6 }
            };
            var pay = new M_PayInfo { Money = 25.80M, OrderNumber = "A0001", goodsDetail = new List<M_Goods> { new M_Goods() } };
            // Without an argument, PayName keeps whatever value M_PayInfo gives it on
            // construction.
            if (args.Length > 0)
                pay.PayName = args[0];
            var ticketSet = new M_TicketSet { PrinterShopName = "Corner Shop", OverContent = "Thank you" };
            // PayTicketSetArray is never assigned here, so this Add relies on the collection the
            // ticket set already holds after construction. The item takes the payment name chosen
            // above.
            ticketSet.PayTicketSetArray.Add(new M_PayTicketSetItem { Name = pay.PayName });
            var people = new M_People { UserName = "admin", RollName = "cashier", RealName = "Li Lei" };

            string file = Path.Combine(Path.GetTempPath(), "m_model_example.bin");
            var formatter = new BinaryFormatter();
            // File.Create overwrites any earlier file of this name, and the using closes the
            // stream before the file is reopened for reading.
            using (var stream = File.Create(file))
                formatter.Serialize(stream, new object[] { map, pay, ticketSet, people });
            object[] saved;
            using (var stream = File.OpenRead(file))
                saved = (object[])formatter.Deserialize(stream);
            File.Delete(file);

            // These indexes follow the array order written above: map, pay, ticketSet, people.
            // Reordering one side without the other makes these casts throw InvalidCastException.
            map = (M_HotKey_Map)saved[0];
            pay = (M_PayInfo)saved[1];
            ticketSet = (M_TicketSet)saved[2];
            people = (M_People)saved[3];
            // Cmd is never set here, so this prints the value a hot key carries by default.
            Console.WriteLine("Hotkey: {0} + {1} -> {2} (Cmd {3})", map.yuan.KeyModifier, map.yuan.Key, map.to1.Key, map.yuan.Cmd);
            Console.WriteLine("Payment: {0} {1} via {2} = {3}, {4} goods", pay.OrderNumber, pay.Money, pay.PayName, pay.PayType, pay.goodsDetail.Count);
            foreach (M_PayTicketSetItem item in ticketSet.PayTicketSetArray)
                Console.WriteLine("Ticket: {0}, print {1}: {2}", ticketSet.PrinterShopName, item.Name, item.Checked);
            Console.WriteLine("Account: {0} ({1}), role {2}", people.UserName, people.RealName, people.RollName);
        }
    }
}
