/*
 * Lists pending orders (state 0) as rows of labels inside panel1 and, for staff, lets each row be
 * marked for a state update or a deletion. On load the login permission picks one of two builders.
 * Visitors and members get only their own orders, with a detail button on each row. Everyone else
 * gets all pending orders by time, with a state combo box on each row. Both builders fill
 * AllItemsList with one ArrayList of controls per row, then swap the user id label for a member
 * name or the visitor text. Combo changes record row indexes in UpdateList and DeleteList, and the
 * update button writes those to the database and rebuilds the rows, so the indexes only hold until
 * the next rebuild.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Data.SqlClient;

namespace PersonProject0428
{
    public partial class OrderSearch : Form
    {
        public OrderSearch()
        {
            InitializeComponent();
        }

        #region 物件變數 / List

        /// <summary>
        /// Host form used to swap in the cart page; it is set only by the Form1 constructor and
        /// stays null when the parameterless constructor is used.
        /// </summary>
        private Form1 myForm1 = null;

        /// <summary>
        /// Row i of the display is AllItemsList[i], whose entries are, in order, the order ID
        /// label, total label, user label and time label. In the staff view a fifth entry, the
        /// row's combo panel, is what the combo handler matches against.
        /// </summary>
        List<ArrayList> AllItemsList = new List<ArrayList>();   //將全部依訂單顯示的Label，集合到此List

        /// <summary>
        /// Both lists hold positions in AllItemsList, not order IDs, so they only have meaning for
        /// the rows currently shown.
        /// </summary>
        List<int> UpdateList = new List<int>();   // 當按下「更新餐點狀態」按鈕時，讀取此List決定要更新那幾行訂單的狀態
        List<int> DeleteList = new List<int>();     // 當按下「更新餐點狀態」按鈕時，讀取此List決定要刪除那幾行訂單
        #endregion

        #region 建構子
        public OrderSearch(Form1 Form)
        {
            InitializeComponent();
            myForm1 = Form;
        }
        #endregion

        private void OrderSearch_Load(object sender, EventArgs e)
        {
            // Replaces the designer's Tan color so the form background shows through the row area.
            panel1.BackColor = Color.Transparent;

            // Visitors and members see only their own orders and cannot change states. Every other
            // value gets the staff view.
            if (GlobalVar.Permission == (int)LoginState.Visitor || GlobalVar.Permission == (int)LoginState.Member)
            {
                btnUpdateState.Enabled = false;
                btnUpdateState.Visible = false;
                GenerateItem_Member();
            }
            else
            {
                btnUpdateState.Enabled = true;
                btnUpdateState.Visible = true;
                GenerateItem_Staff();
            }
        }

        private void GenerateItem_Member()
        {
            //  生成方法：
            //    1. 最外部，我在全部AllItemsList集合
            //    2. 迴圈中，一次生成一整行的Label (訂單)，並集合到 AllItemsList 
            //    3. 將 AllItemsList.Add(此次生成的)
            //    4. 全部訂單生成完畢後，以迴圈判斷 uid，如果是訪客，修改顯示member name
            //    5. 利用 AllItemsList[迴圈][集合中第幾個] 可以得到該Label物件

            #region 當有其他週期已生成項目，清除掉它們(memberUID)
            if (AllItemsList.Count > 0)
            {
                // 呼叫清空方法
                ClearItems();
            }
            #endregion


            #region 將UID的訂單相關資料，生成與存取
            // One connection serves both the order query and the per-row member lookups below, so
            // it stays open until the end of the method.
            SqlConnection conn = new SqlConnection(GlobalVar.strDBConnectString);
            conn.Open();

            // Only rows with state 0 are listed; btnUpdateState_Click sets state to 1, which drops
            // that order from the list on the next rebuild.
            string strcmd = "select * from [Order] where [Order].u_id = @UserUID and state = 0";
            SqlCommand cmd = new SqlCommand(strcmd, conn);

            cmd.Parameters.AddWithValue("@UserUID", GlobalVar.UserU_id);
            SqlDataReader sdr = cmd.ExecuteReader();

            // Each row is 32 pixels apart with 31-pixel controls, leaving a 1-pixel gap: row 0
            // sits at y = 2, row 1 at y = 34, row 2 at y = 66.
            int location = 0;        // 同行的Label，Y軸都是相同的，location為行數
            while(sdr.Read())
            {
                ArrayList ItemList = new ArrayList();
                #region 建立該行的 Label (該訂單的所有Label)
                Label OrderIDLabel = new Label();      // 訂單編號
                OrderIDLabel.Size = new Size(128, 31);
                // The x offsets 1, 130, 259 and 398 place each cell one pixel inside its header
                // label, since panel1 starts at x = 110 where lblOrderIDTitle also starts
                // (lblTotalTile at 239 gives offset 129, and so on).
                OrderIDLabel.Location = new Point(1, 2 + 32 * location);
                ItemList.Add(OrderIDLabel);

                Label TotalLabel = new Label();      // 總金額
                TotalLabel.Size = new Size(128, 31);
                TotalLabel.Location = new Point(130, 2 + 32 * location);
                ItemList.Add(TotalLabel);

                Label OrderUserUIDLabel = new Label();      // 訂購人
                OrderUserUIDLabel.Size = new Size(138, 31);
                OrderUserUIDLabel.Location = new Point(259, 2 + 32 * location);
                ItemList.Add(OrderUserUIDLabel);

                Label DateTimeLabel = new Label();        // 時間
                DateTimeLabel.Size = new Size(199, 31);
                DateTimeLabel.Location = new Point(398, 2 + 32 * location);
                ItemList.Add(DateTimeLabel);
                #endregion

                #region 調整該行的 Label 屬性
                foreach (Label lb in ItemList)
                {
                    lb.ForeColor = Color.Black;
                    lb.BackColor = Color.MediumTurquoise;
                    lb.Font = new System.Drawing.Font("微軟正黑體", 12, FontStyle.Bold);
                    lb.TextAlign = ContentAlignment.MiddleCenter;
                    panel1.Controls.Add(lb);
                }
                #endregion

                #region 該行的按鈕區塊，放置該行的按鈕細項資訊
                // The button sits in its own panel at x = 597, just after the time cell (398 +
                // 199); in this view the panel is not added to ItemList.
                Panel myPanel = new Panel();
                myPanel.Size = new Size(117, 31);
                myPanel.Location = new Point(597, 2 + 32 * location);
                panel1.Controls.Add(myPanel);

                Button myButton = new Button();
                myButton.Size = new Size(106, 29);
                myButton.Location = new Point(5, 1);
                myButton.ForeColor = Color.Black;
                myButton.BackColor = Color.LightGray;
                myButton.FlatStyle = FlatStyle.Standard;
                myButton.Font = new Font("微軟正黑體", 12, FontStyle.Bold);
                myButton.Text = "查看明細";
                // The order ID travels on the button's Tag so myButton_Click can open that order's
                // details without looking up the row.
                myButton.Tag = sdr["order_id"].ToString();
                myButton.TextAlign = ContentAlignment.MiddleCenter;
                myButton.Click += new EventHandler(myButton_Click);
                myPanel.Controls.Add(myButton);
                #endregion

                // Incremented before the texts are filled in; the positions above already used the
                // current value, so this only moves the next row down.
                location += 1;

                #region 該行的 Label 賦予值
                OrderIDLabel.Text = sdr["order_id"].ToString();
                TotalLabel.Text = sdr["totalprice"].ToString() + " 元";
                DateTime d = Convert.ToDateTime(sdr["order_datetime"]);
                // Fields are joined without zero padding, so a time of 9:05:03 shows as "9:5:3".
                string strDateTime = d.Year.ToString() + "-" + d.Month.ToString() + "-" + d.Day.ToString() + "  " +
                    d.Hour.ToString() + ":" + d.Minute.ToString() + ":" + d.Second.ToString();
                DateTimeLabel.Text = strDateTime;
                // The raw user id is kept on Tag because Text is overwritten with the display name
                // in the second pass.
                OrderUserUIDLabel.Tag = sdr["u_id"].ToString();      // 存取【uid】個後續判斷使用
                OrderUserUIDLabel.Text = sdr["u_id"].ToString();    // 暫時為 uid ，後續判斷再做修改
                #endregion

                #region 將此Label集合到ALL
                AllItemsList.Add(ItemList);
                #endregion
            }
            // The reader is closed before the loop below runs new commands on the same connection,
            // since a SqlConnection allows one open reader at a time unless multiple active result
            // sets are enabled.
            sdr.Close();
            #endregion
            
            #region 最後判斷M或G，並修改顯示資訊
            // Second pass: each row's user id, still held in the label's Text at this point, is
            // looked up in Member. A hit shows the name followed by the id; no hit shows 訪客
            // followed by the id, so id 7 with no Member row displays "訪客 7".
            for (int i = 0; i < AllItemsList.Count; i++)
            {
                string strcmd2 = "select u_id, name from Member where u_id = @UID";
                SqlCommand cmd2 = new SqlCommand(strcmd2, conn);
                cmd2.Parameters.AddWithValue("@UID", Convert.ToInt32(((Label)AllItemsList[i][2]).Text));

                SqlDataReader sdr2 = cmd2.ExecuteReader();

                // 找到會員顯示會員名
                if (sdr2.Read())
                {
                    ((Label)AllItemsList[i][2]).Text = sdr2["name"]?.ToString() + " " + ((Label)AllItemsList[i][2]).Tag.ToString();
                }
                // 為訪客時，顯示「訪客」
                else
                {
                    ((Label)AllItemsList[i][2]).Text = "訪客 " + ((Label)AllItemsList[i][2]).Tag.ToString();
                }
                sdr2.Close();
            }
            #endregion

            conn.Close();
        }

        /// <summary>
        /// Builds rows for every pending order with a state combo box instead of the detail button;
        /// called on load and again after each update to rebuild from the database.
        /// </summary>
        private void GenerateItem_Staff()
        {
            //  生成方法：
            //    1. 最外部，我在全部AllItemsList集合
            //    2. 迴圈中，一次生成一整行的Label (訂單)，並集合到 AllItemsList 
            //    3. 將 AllItemsList.Add(此次生成的)
            //    4. 全部訂單生成完畢後，以迴圈判斷 uid，如果是訪客，修改顯示member name
            //    5. 利用 AllItemsList[迴圈][集合中第幾個] 可以得到該Label物件

            #region 當有其他週期已生成項目，清除掉它們(Staff)
            if (AllItemsList.Count > 0)
            {
                // 呼叫清空方法
                ClearItems();
            }
            #endregion


            #region 將訂單相關資料，生成與存取
            SqlConnection conn = new SqlConnection(GlobalVar.strDBConnectString);
            conn.Open();

            // No user filter here, so staff see all state-0 orders, oldest first.
            string strcmd = "select * from [Order] where state = 0 order by order_datetime";
            SqlCommand cmd = new SqlCommand(strcmd, conn);
            SqlDataReader sdr = cmd.ExecuteReader();

            int location = 0;        // 同行的Label，Y軸都是相同的，location為行數
            while (sdr.Read())
            {
                ArrayList ItemList = new ArrayList();

                #region 建立該行的 Label (該訂單的所有Label)
                Label OrderIDLabel = new Label();      // 訂單編號
                OrderIDLabel.Size = new Size(128, 31);
                OrderIDLabel.Location = new Point(1, 2 + 32 * location);
                ItemList.Add(OrderIDLabel);

                Label TotalLabel = new Label();      // 總金額
                TotalLabel.Size = new Size(128, 31);
                TotalLabel.Location = new Point(130, 2 + 32 * location);
                ItemList.Add(TotalLabel);

                Label OrderUserUIDLabel = new Label();      // 訂購人
                OrderUserUIDLabel.Size = new Size(138, 31);
                OrderUserUIDLabel.Location = new Point(259, 2 + 32 * location);
                ItemList.Add(OrderUserUIDLabel);

                Label DateTimeLabel = new Label();        // 時間
                DateTimeLabel.Size = new Size(199, 31);
                DateTimeLabel.Location = new Point(398, 2 + 32 * location);
                ItemList.Add(DateTimeLabel);
                #endregion

                #region 調整該行的 Label 屬性
                foreach (Label lb in ItemList)
                {
                    lb.ForeColor = Color.Black;
                    lb.BackColor = Color.MediumTurquoise;
                    lb.Font = new System.Drawing.Font("微軟正黑體", 12, FontStyle.Bold);
                    lb.TextAlign = ContentAlignment.MiddleCenter;
                    panel1.Controls.Add(lb);
                }
                #endregion

                #region 該行的按鈕區塊，放置該行的按鈕細項資訊
                Panel myPanel = new Panel();
                myPanel.Size = new Size(117, 31);
                myPanel.Location = new Point(597, 2 + 32 * location);
                // Adding the panel as the fifth entry is what lets
                // ComboStateChoose_SelectedIndexChanged find this row, by comparing the combo's
                // parent panel with each row's entries.
                ItemList.Add(myPanel);              // 為此次生成的項目，集合Panel物件
                panel1.Controls.Add(myPanel);

                ComboBox myComboBox = new ComboBox();
                myComboBox.Size = new Size(106, 29);
                myComboBox.Location = new Point(5, 1);
                myComboBox.ForeColor = Color.Black;
                myComboBox.BackColor = Color.White;
                myComboBox.Font = new Font("微軟正黑體", 12f);
                for (int i = 0; i < GlobalVar.MealStateList.Count; i++)
                {
                    myComboBox.Items.Add(GlobalVar.MealStateList[i]);
                }
                // Item 0 is selected before the handler is attached, so this default does not
                // register the row in either list.
                myComboBox.SelectedItem = myComboBox.Items[0];          // 預設值為第一項
                // The handler identifies rows by panel rather than by this Tag; the update reads
                // the order ID from the row's first label.
                myComboBox.Tag = Convert.ToInt32(sdr["order_id"]);      // 事後找到被改變的Combobox時，讀取此Tag
                myComboBox.SelectedIndexChanged += new EventHandler(ComboStateChoose_SelectedIndexChanged);
                myPanel.Controls.Add(myComboBox);

                #endregion

                location += 1;

                #region 該行的 Label 賦予值
                OrderIDLabel.Text = sdr["order_id"].ToString();
                TotalLabel.Text = sdr["totalprice"].ToString() + " 元";

                DateTime d = Convert.ToDateTime(sdr["order_datetime"]);
                string strDateTime = d.Year.ToString() + "-" + d.Month.ToString() + "-" + d.Day.ToString() + "  " +
                    d.Hour.ToString() + ":" + d.Minute.ToString() + ":" + d.Second.ToString();
                DateTimeLabel.Text = strDateTime;

                OrderUserUIDLabel.Tag = sdr["u_id"].ToString();      // 存取【uid】個後續判斷使用
                OrderUserUIDLabel.Text = sdr["u_id"].ToString();    // 暫時為 uid ，後續判斷再做修改
                #endregion

                #region 將此Label集合到ALL
                AllItemsList.Add(ItemList);
                #endregion
            }
            sdr.Close();
            #endregion

            #region 最後判斷M或G，並修改顯示資訊
            // Same member-or-visitor relabeling as in GenerateItem_Member, run only after the
            // order reader is closed.
            for (int i = 0; i < AllItemsList.Count; i++)
            {
                string strcmd2 = "select u_id, name from Member where u_id = @UID";
                SqlCommand cmd2 = new SqlCommand(strcmd2, conn);
                cmd2.Parameters.AddWithValue("@UID", Convert.ToInt32(((Label)AllItemsList[i][2]).Text));

                SqlDataReader sdr2 = cmd2.ExecuteReader();

                // 找到會員顯示會員名
                if (sdr2.Read())
                {
                    ((Label)AllItemsList[i][2]).Text = sdr2["name"]?.ToString() + " " + ((Label)AllItemsList[i][2]).Tag.ToString();
                }
                // 為訪客時，顯示「訪客」
                else
                {
                    ((Label)AllItemsList[i][2]).Text = "訪客 " + ((Label)AllItemsList[i][2]).Tag.ToString();
                }
                sdr2.Close();
            }
            #endregion

            conn.Close();
        }

        /// <summary>
        /// 清除已生成的訂單項目
        /// </summary>
        private void ClearItems()
        {
            // Removing panel1's controls drops every row's labels and panels, and clearing
            // AllItemsList keeps its indexes in step with the rows about to be built. UpdateList
            // and DeleteList are not touched here.
            panel1.Controls.Clear();
            AllItemsList.Clear();
        }

        /// <summary>
        /// Opens the cart page for the order whose ID is on the clicked button's Tag, through the
        /// host form so it replaces this page.
        /// </summary>
        private void myButton_Click(object sender, EventArgs e)
        {
            Button myButton = (Button)sender;
            Console.WriteLine("OrderID為：" + myButton.Tag.ToString());
            myForm1.OpenChildForm(new CartForm(myForm1, myButton.Tag.ToString()));
        }

        private void btnUpdateState_Click(object sender, EventArgs e)
        {
            // Nothing is written unless the user answers Yes; on No the pending marks stay in
            // UpdateList and DeleteList.
            DialogResult confirmButton = MessageBox.Show("是否確認更新訂單狀態？", "更新訂單狀態", MessageBoxButtons.YesNo);
            if (confirmButton == DialogResult.Yes)
            {   
                #region Update Data (Order)狀態
                SqlConnection conn = new SqlConnection(GlobalVar.strDBConnectString);
                conn.Open();

                // Iterates from the end so RemoveAt(i) does not shift entries still to be visited,
                // leaving UpdateList empty afterwards. Each entry is a row index, and the order ID
                // is read back from that row's first label.
                for (int i = UpdateList.Count - 1; i >= 0; i--)
                {
                    string strcmd = "Update [Order] set state = 1 where order_id = @OrderID";
                    SqlCommand cmd = new SqlCommand(strcmd, conn);

                    // AllItemsList為全部的Label集合
                    // AllItemsList.[放置已出餐的index位置] 為該訂單中的所有Label
                    // (((Label)AllItemsList[[放置已出餐的index位置]][0]).Text 為其中第一個   (訂單編號) Label
                    cmd.Parameters.AddWithValue("OrderID", Convert.ToInt32(((Label)AllItemsList[UpdateList[i]][0]).Text));

                    cmd.ExecuteNonQuery();              // 更新後，移除本項目
                    UpdateList.RemoveAt(i);
                }
                #endregion

                #region Delete Data (Order_Detail, Order)

                // For each marked row, the Order_Detail rows are deleted before the Order row
                // itself, both keyed by the same order ID; the reverse loop again lets RemoveAt
                // empty the list without skipping entries.
                for(int i = DeleteList.Count - 1;  i >= 0; i--)
                {
                    // 刪除Order_Detail相關
                    string strcmd = "Delete Order_Detail where order_id = @OrderID";
                    SqlCommand cmd = new SqlCommand(strcmd, conn);
                    cmd.Parameters.AddWithValue("OrderID", Convert.ToInt32(((Label)AllItemsList[DeleteList[i]][0]).Text));
                    cmd.ExecuteNonQuery();

                    // 刪除Order相關
                    string strcmd2 = "Delete [Order] where order_id = @OrderID";
                    SqlCommand cmd2 = new SqlCommand(strcmd2, conn);
                    cmd2.Parameters.AddWithValue("OrderID", Convert.ToInt32(((Label)AllItemsList[DeleteList[i]][0]).Text));
                    cmd2.ExecuteNonQuery();              // 刪除後，移除本項目
                    DeleteList.RemoveAt(i);
                }

                #endregion

                conn.Close();
                // The rebuild comes after both loops because it clears AllItemsList, after which
                // the stored indexes would no longer match the new rows.
                GenerateItem_Staff();
            }
            else
            {
            }
        }

        /// <summary>
        /// Maps the combo's selected index to a mark on its row: 1 adds the row to UpdateList, 2
        /// adds it to DeleteList, and 0 removes it from both. Adding to one list also removes the
        /// row from the other, so a row is not marked for both. The row index is found by scanning
        /// AllItemsList for the entry list that contains the combo's parent panel.
        /// </summary>
        private void ComboStateChoose_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox ChooseCom = (ComboBox)sender;
            Panel findParent = ((Panel)ChooseCom.Parent);

            if (ChooseCom.SelectedIndex == 1)
            {
                for (int i = AllItemsList.Count - 1; i >= 0; i--)
                {
                    if(AllItemsList[i].Contains(findParent))
                    {
                        UpdateList.Add(i);
                        if (DeleteList.Contains(i)) DeleteList.Remove(i);
                        break;
                    }
                }
            }
            else if (ChooseCom.SelectedIndex == 0)
            {
                for (int i = AllItemsList.Count - 1; i >= 0; i--)
                {
                    if (AllItemsList[i].Contains(findParent))
                    {
                        if (UpdateList.Contains(i)) UpdateList.Remove(i);
                        if (DeleteList.Contains(i)) DeleteList.Remove(i);
                        break;
                    }
                }
            }
            else if (ChooseCom.SelectedIndex == 2)
            {
                for (int i = AllItemsList.Count - 1; i >= 0; i--)
                {
                    if (AllItemsList[i].Contains(findParent))
                    {
                        DeleteList.Add(i);
                        if (UpdateList.Contains(i)) UpdateList.Remove(i);
                        break;
                    }
                }
            }
        }
    }
}
