/*
 * Plays a visitor who has not logged in. Each test calls Start, which gives GlobalVar.UserU_id a
 * visitor number and clears that number's cart and orders, and then works through the category
 * buttons, meal tiles, detail form, cart and checkout with ProgramDriver helpers. Assertions
 * compare label and text box texts with rows read back by Query from Cart, [Order] and
 * Order_Detail. Expected prices come from the seeded menu: the first burger is 99 after discount,
 * fries are 50 with a discount price of 45, nuggets 60 and cola 30.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static PersonProject0428.Tests.ProgramDriver;

namespace PersonProject0428.Tests
{
    /// <summary>Ordering as a visitor: the menu, the meal detail, the cart, checkout and the order query.</summary>
    public class OrderingTests
    {
        /// <summary>
        /// Returns label texts in the panel's Controls order, taking only labels placed directly in
        /// it. On the cart and order screens this lists each row's cells one row after another.
        /// </summary>
        static List<string> Labels(Control screen, string panel) =>
            Find<Panel>(screen, panel).Controls.OfType<Label>().Select(l => l.Text).ToList();

        [Fact]
        public void CategoryButtonShowsTheTilesOfThatCategory()
        {
            Start();
            // Only the visible category buttons count; exactly three are expected, in this order.
            Assert.Equal(new[] { "主餐", "配餐", "飲料" }, GlobalVar.OrderClassButton.Where(b => b.Visible).Select(b => b.Text));

            GlobalVar.OrderClassButton[1].PerformClick();
            // DoEvents lets the click handler rebuild MealPanelList before the tiles are read.
            Application.DoEvents();

            Assert.Equal(new[] { "薯條", "雞塊", "沙拉" }, GlobalVar.MealPanelList.Select(p => Find<Label>(p, "lblMealName").Text));
            Panel fries = GlobalVar.MealPanelList[0];
            Assert.Equal("50", Find<Label>(fries, "lblPriceNumber").Text);
            Assert.Equal("45", Find<Label>(fries, "lblDiscountPriceNumber").Text);
            Assert.True(Find<Label>(fries, "lblDiscountPriceNumber").Visible);
            Assert.False(Find<Label>(GlobalVar.MealPanelList[1], "lblDiscountPriceNumber").Visible);
            Assert.NotNull(Find<PictureBox>(fries, "pictureBoxMeal").Image);

            // A click on the second tile opens the detail form for nuggets.
            ClickTile(1);
            OrderSystem_Detail detail = Assert.IsType<OrderSystem_Detail>(ActiveScreen);
            Assert.Equal("雞塊", Find<TextBox>(detail, "txtMealName").Text);
        }

        [Fact]
        public void MealDetailShowsTheMealAndAddsItToTheCart()
        {
            // the program's own picture folder ends in a separator, whatever the platform
            Assert.EndsWith(Path.Combine("Properties", "ImageSource") + Path.DirectorySeparatorChar, StartupImageFileDir);
            // Tile 0 of the default category is the burger: discount price 99, with a spicy
            // option.
            Start();
            ClickTile(0);

            OrderSystem_Detail detail = Assert.IsType<OrderSystem_Detail>(ActiveScreen);
            Assert.Equal("經典牛肉堡", Find<TextBox>(detail, "txtMealName").Text);
            Assert.Equal("99", Find<TextBox>(detail, "txtDiscountPrice").Text);
            Assert.NotNull(Find<PictureBox>(detail, "pictureBoxMeal").Image);
            Assert.Equal("是否加辣", Find<Label>(detail, "lblOption").Text);
            Assert.Equal("加辣", Find<RadioButton>(detail, "radioOption2").Text);

            Click(detail, "btnPlusCount");
            Click(detail, "btnPlusCount");
            Click(detail, "btnMinusCount");
            // Plus, plus, minus takes the count 1 to 3 and back to 2, so the total is 2 × 99 =
            // 198.
            Assert.Equal("2", Find<TextBox>(detail, "txtBuyCount").Text);
            Assert.Equal("198", Find<TextBox>(detail, "txtTotal").Text);
            Find<RadioButton>(detail, "radioOption2").Checked = true;
            Click(detail, "btnJoinCart");

            Assert.IsType<CartForm>(ActiveScreen);
            DataRow row = Query("select * from Cart where u_id = @p0", GlobalVar.UserU_id).Rows.Cast<DataRow>().Single();
            // Choosing the second radio button is stored as isoption1 = 1 and optionchoose1 = 1
            // for product 1.
            Assert.Equal(new object[] { 1, 2, 198, 1, 1 }, new[] { row["p_id"], row["count"], row["total"], row["isoption1"], row["optionchoose1"] });
        }

        [Fact]
        public void QuantityNeverGoesBelowOneAndAnythingButAPositiveNumberResetsToOne()
        {
            Start();
            ClickTile(2);
            Form detail = ActiveScreen;
            // The third tile of the default category has no options, so the option group is
            // hidden.
            Assert.False(Find<GroupBox>(detail, "groupBox1").Visible);

            Click(detail, "btnMinusCount");
            // Minus at 1 only shows an error on the label and leaves the count at 1.
            Assert.Equal("購買數量不可小於1", Find<Label>(detail, "lblErrorInfo").Text);
            Assert.Equal("1", Find<TextBox>(detail, "txtBuyCount").Text);

            foreach (string typed in new[] { "0", "abc", "" })
            {
                // Each bad entry (zero, letters, empty) raises one message box, and the count goes
                // back to 1.
                Assert.Equal(new[] { "購買數量不可為0且必須為數字" }, Answering(() => SetText(detail, "txtBuyCount", typed)));
                Assert.Equal("1", Find<TextBox>(detail, "txtBuyCount").Text);
            }
        }

        [Fact]
        public void TheSameMealWithTheSameChoiceMergesAndAnotherChoiceGetsItsOwnRow()
        {
            Start();
            AddToCart(0, 0);
            AddToCart(0, 0, count: 2);
            AddToCart(0, 0, secondOption: true);

            // Ordering by optionchoose1 puts the no-spice row first and the spicy row second.
            DataTable rows = Query("select count, total, optionchoose1 from Cart where u_id = @p0 order by optionchoose1", GlobalVar.UserU_id);
            Assert.Equal(2, rows.Rows.Count);
            // The counts 1 and 2 for the same choice merge into one row: 3 × 99 = 297. The spicy
            // row stays separate at 99, so the cart total is 297 + 99 = 396.
            Assert.Equal(new object[] { 3, 297, 0 }, rows.Rows[0].ItemArray);
            Assert.Equal(new object[] { 1, 99, 1 }, rows.Rows[1].ItemArray);
            List<string> cart = Labels(ActiveScreen, "panel1");
            Assert.Contains("不加辣", cart);
            Assert.Contains("加辣", cart);
            Assert.Equal("396", Find<TextBox>(ActiveScreen, "txtTotal").Text);
        }

        [Fact]
        public void CartDeletesCheckedRowsClearsAndWillNotCheckOutEmpty()
        {
            Start();
            AddToCart(1, 0);
            AddToCart(2, 0);
            Form cart = ActiveScreen;
            // Each cart row is six labels: position, name, unit price, count, line total and an
            // empty label. Fries 45 plus cola 30 gives 75.
            Assert.Equal(new[] { "1", "薯條", "45", "1", "45", "", "2", "可樂", "30", "1", "30", "" }, Labels(cart, "panel1"));
            Assert.Equal("75", Find<TextBox>(cart, "txtTotal").Text);

            Find<CheckBox>(cart, "chkMeal0").Checked = true;
            Click(cart, "btnMealDelete");
            // After the first row is deleted, cola is renumbered as row 1.
            Assert.Equal(new[] { "1", "可樂", "30", "1", "30", "" }, Labels(cart, "panel1"));
            Assert.Single(Query("select * from Cart where u_id = @p0", GlobalVar.UserU_id).Rows);

            Click(cart, "btnKeepBuy");
            Assert.IsType<OrderSystem>(ActiveScreen);
            ClickMenu("購物車");
            Click(ActiveScreen, "btnClearCart");
            Assert.Empty(Query("select * from Cart where u_id = @p0", GlobalVar.UserU_id).Rows);
            Assert.Empty(Labels(ActiveScreen, "panel1"));

            // Checking out an empty cart shows one message and leaves the visitor on the ordering
            // screen, not the cart.
            Assert.Equal(new[] { "至少需要一項商品才可進行結帳" }, Answering(() => Click(ActiveScreen, "btnGoCheckOut")));
            Assert.IsType<OrderSystem>(ActiveScreen);
        }

        [Fact]
        public void CheckoutWritesTheOrderAndItsLinesAndEmptiesTheCart()
        {
            Start();
            AddToCart(0, 0, secondOption: true);
            AddToCart(2, 0, count: 2);
            ClickMenu("購物車");
            Click(ActiveScreen, "btnGoCheckOut");

            Form checkout = Assert.IsType<CheckOutForm>(ActiveScreen);
            // The order number is read from the checkout form before payment, because the new
            // order is looked up by it.
            int orderId = int.Parse(Find<TextBox>(checkout, "txtOrder_id").Text);
            Assert.Equal("訪客 " + GlobalVar.UserU_id, Find<TextBox>(checkout, "txtMember").Text);
            // A spicy burger at 99 plus two colas at 30 each: 99 + 60 = 159.
            Assert.Equal("159 元", Find<TextBox>(checkout, "txtTotal").Text);
            Assert.Equal(new[] { "購買成功！請耐心等候餐點製作。" }, Answering(() => Click(checkout, "btnPayComfirm")));

            Assert.IsType<OrderSystem>(ActiveScreen);
            DataRow order = Query("select * from [Order] where order_id = @p0", orderId).Rows.Cast<DataRow>().Single();
            // A new order starts in state 0 and is dated today.
            Assert.Equal(new object[] { GlobalVar.UserU_id, 159, 0 }, new[] { order["u_id"], order["totalprice"], order["state"] });
            Assert.Equal(DateTime.Today, ((DateTime)order["order_datetime"]).Date);
            DataTable lines = Query("select p_id, count, total, isoption1, optionchoose1 from Order_Detail where order_id = @p0 order by p_id", orderId);
            Assert.Equal(new object[] { 1, 1, 99, 1, 1 }, lines.Rows[0].ItemArray);
            // The lines are sorted by p_id: burger (1) with its option, then cola (7) with no
            // option.
            Assert.Equal(new object[] { 7, 2, 60, 0, 0 }, lines.Rows[1].ItemArray);
            Assert.Empty(Query("select * from Cart where u_id = @p0", GlobalVar.UserU_id).Rows);
        }

        [Fact]
        public void OrderQueryListsOwnPendingOrdersAndShowsTheirLines()
        {
            Start();
            // A single order of nuggets (category 1, tile 1) at 60 gives a one-row list.
            AddToCart(1, 1);
            int orderId = CheckOut();

            ClickMenu("點餐查詢");
            Form search = Assert.IsType<OrderSearch>(ActiveScreen);
            // For a visitor the order query hides the state update button, which is used only by
            // staff.
            Assert.False(Find<Button>(search, "btnUpdateState").Visible);
            List<string> row = Labels(search, "panel1");
            Assert.Equal(orderId.ToString(), row[0]);
            Assert.Equal("60 元", row[1]);
            Assert.Equal("訪客 " + GlobalVar.UserU_id, row[2]);

            // Each order row panel holds exactly one button, the detail button; Single enforces
            // both counts.
            Button details = Find<Panel>(search, "panel1").Controls.OfType<Panel>().Single().Controls.OfType<Button>().Single();
            Assert.Equal("查看明細", details.Text);
            details.PerformClick();
            Application.DoEvents();
            // The order detail reuses CartForm with its own title, and the prices carry the 元
            // suffix.
            Form lines = Assert.IsType<CartForm>(ActiveScreen);
            Assert.Equal("訂單明細", Find<Label>(lines, "lblTitle").Text);
            Assert.Equal(new[] { "1", "雞塊", "60 元", "1", "60 元", "" }, Labels(lines, "panel1"));
        }
    }
}
