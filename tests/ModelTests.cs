/*
 * Checks the model types with xUnit: how PayType follows PayName, how M_HotKey is edited and
 * persisted through TypeDescriptor as a property grid would, and that each model comes back from a
 * BinaryFormatter round trip with its values intact. The round trips share Restore, which
 * serializes into memory and reads the same stream back, so no file is involved.
 */
namespace M_Model.Tests
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Windows.Forms;
    using Xunit;

    public class ModelTests
    {
        /// <summary>
        /// Each row sets PayName and expects the resulting PayType. The last three rows pin the
        /// fallbacks: two further names expect Zhifubao, and the null row expects WeChat.
        /// </summary>
        [Theory]
        [InlineData("支付宝", PayType.Zhifubao)]
        [InlineData("微信支付", PayType.WeChat)]
        [InlineData("银闪付", PayType.Yunshanfu)]
        [InlineData("现金", PayType.Zhifubao)]
        [InlineData("微信或支付宝", PayType.Zhifubao)]
        [InlineData(null, PayType.WeChat)]
        public void PayTypeFollowsPayName(string payName, PayType expected)
        {
            var pay = new M_PayInfo();
            // Null here means PayName is never assigned, so that row tests the default from
            // construction rather than an assignment of null.
            if (payName != null)
                pay.PayName = payName;
            Assert.Equal(expected, pay.PayType);
        }

        [Fact]
        public void HotKeyEditsInPropertyGrid()
        {
            var hotKey = new M_HotKey();
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(hotKey);

            PropertyDescriptor modifier = properties["KeyModifier"];
            // The value goes through the descriptor's TypeConverter, as a property grid would, and
            // "Alt, Ctrl" is the comma-separated form that flags parsing turns into Alt | Ctrl.
            modifier.SetValue(hotKey, modifier.Converter.ConvertFromString("Alt, Ctrl"));
            Assert.Equal(KeyModifiers.Alt | KeyModifiers.Ctrl, hotKey.KeyModifier);

            // A fresh hot key's Cmd is expected to count as default, so a designer would not write
            // it out.
            Assert.False(properties["Cmd"].ShouldSerializeValue(hotKey));
        }

        [Fact]
        public void ModelsSurviveSaveAndRestore()
        {
            // Each model is replaced by its restored copy, so the asserts below read only
            // deserialized state.
            var map = Restore(new M_HotKey_Map
            {
                yuan = new M_HotKey { KeyModifier = KeyModifiers.Alt | KeyModifiers.Ctrl, Key = Keys.F5, Tag = "open" },
                to1 = new M_HotKey { KeyModifier = KeyModifiers.Shift, Key = Keys.F6 }
            });
            Assert.Equal(KeyModifiers.Alt | KeyModifiers.Ctrl, map.yuan.KeyModifier);
            Assert.Equal(Keys.F5, map.yuan.Key);
            Assert.Equal("open", map.yuan.Tag);
            Assert.Equal(Keys.F6, map.to1.Key);

            var pay = Restore(new M_PayInfo
            {
                Money = 12.50M,
                PayName = "银闪付",
                OrderNumber = "A001",
                goodsDetail = new List<M_Goods> { new M_Goods(), new M_Goods() }
            });
            Assert.Equal(12.50M, pay.Money);
            Assert.Equal("A001", pay.OrderNumber);
            Assert.Equal(PayType.Yunshanfu, pay.PayType);
            Assert.Equal(2, pay.goodsDetail.Count);

            var ticketSet = new M_TicketSet { PrinterShopName = "Shop" };
            ticketSet.PayTicketSetArray.Add(new M_PayTicketSetItem { Name = "微信" });
            // Only the second item sets Checked, so the first item checks the value an item has
            // without assignment, as it stands after the round trip.
            ticketSet.PayTicketSetArray.Add(new M_PayTicketSetItem { Name = "现金", Checked = false });
            ticketSet = Restore(ticketSet);
            Assert.Equal("Shop", ticketSet.PrinterShopName);
            Assert.Equal(2, ticketSet.PayTicketSetArray.Count);
            Assert.True(ticketSet.PayTicketSetArray[0].Checked);
            Assert.False(ticketSet.PayTicketSetArray[1].Checked);

            // Pwd is expected back unchanged, so the binary form carries it along with the rest of
            // the object.
            var people = Restore(new M_People { UserName = "admin", Pwd = "secret" });
            Assert.Equal("admin", people.UserName);
            Assert.Equal("secret", people.Pwd);
        }

        /// <summary>
        /// Serializes into a MemoryStream and rewinds it before reading. Without resetting
        /// Position, Deserialize would start at the end of the written data.
        /// </summary>
        private static T Restore<T>(T model)
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, model);
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }
    }
}
