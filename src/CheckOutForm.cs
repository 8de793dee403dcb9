/*
 * Builds and submits an order from the cart lines handed over by the cart screen. On load,
 * DefaultInfoSet creates an order id, shows the buyer and adds up the user's Cart totals from the
 * database into TotalPrice. The confirm button then writes one Order row, one Order_Detail row per
 * entry of MealDataList under that same id, and deletes the user's Cart rows, all over one
 * connection. Both buttons send navigation back to the host Form1 through OpenChildForm, so the
 * form must be built with the two-argument constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace PersonProject0428
{
    public partial class CheckOutForm : Form
    {
        /// <summary>
        /// Leaves myForm1 null and MealDataList empty; both button handlers call myForm1, so
        /// runtime use goes through the two-argument constructor.
        /// </summary>
        public CheckOutForm()
        {
            InitializeComponent();
        }
        private Form1 myForm1 = null;
        /// <summary>
        /// Each ArrayList is one cart line, and the confirm handler reads positions 2 to 10 of it,
        /// so every entry needs at least 11 items.
        /// </summary>
        private List<ArrayList> MealDataList = new List<ArrayList>();
        /// <summary>
        /// Created by the load step and reused by the confirm handler, which writes it into the
        /// Order row and every Order_Detail row.
        /// </summary>
        private string SetOrderID = "";
        private int TotalPrice = 0;    //已知訂單價錢
        public CheckOutForm(Form1 Form,List<ArrayList> MealList)
        {
            InitializeComponent();
            myForm1 = Form;
            MealDataList = MealList;
        }
        private void CheckOutForm_Load(object sender, EventArgs e)
        {
            DefaultInfoSet();
        }
        private void DefaultInfoSet()
        {
            DateTime time = DateTime.Now;
            //為訂單設定ID
            Random r = new Random();
            // Parts are joined without padding, so the length varies: May 3 at minute 7, second 9,
            // with random 42 gives "5"+"3"+"7"+"9"+"42" = "537942"; Next(10, 100) always adds two
            // digits, from 10 to 99.
            SetOrderID = time.Month.ToString() + time.Day.ToString() + time.Minute.ToString() + time.Second.ToString() + r.Next(10, 100).ToString();
            Console.WriteLine("設定訂單編號為：" + SetOrderID);
            txtOrder_id.Text = SetOrderID;
            //顯示目前訂購人ID與名稱
            if (GlobalVar.Permission == (int)LoginState.Visitor)   //訪客
            {
                txtMember.Text = "訪客 " + GlobalVar.UserU_id.ToString();
            }
            else
            {
                txtMember.Text = GlobalVar.UserName;
            }
            //顯示目前訂單總價
            SqlConnection conn = new SqlConnection(GlobalVar.strDBConnectString);
            conn.Open();
            string strSqlstring = "select total from Cart where u_id = @UID";
            SqlCommand cmd = new SqlCommand(strSqlstring, conn);
            cmd.Parameters.AddWithValue("@UID", GlobalVar.UserU_id);
            SqlDataReader dr = cmd.ExecuteReader();
            // Every Cart row of this user adds to TotalPrice; with no rows the total stays 0 and
            // shows as "0 元".
            while (dr.Read())
            {
                TotalPrice += Convert.ToInt32(dr["total"]);
            }
            dr.Close();
            conn.Close();
            txtTotal.Text = TotalPrice.ToString() + " 元";
            //設定預設支付方式為「現場結帳」
            radioNormalPay.Checked = true;
        }      //設定預設訂單成立資訊
        private void btnPayComfirm_Click(object sender, EventArgs e)
        {
            DateTime time = DateTime.Now;
            #region 創建訂單
            Console.WriteLine("正在創建訂單…");
            SqlConnection conn = new SqlConnection(GlobalVar.strDBConnectString);
            conn.Open();
            // The Order row goes in first with state 0 and the total worked out at load, not
            // recomputed from MealDataList.
            string strSqlstring = "insert into [Order] values (@NewOrderID, @NewUID, @NewTotal, @NewDateTime, @state)";
            SqlCommand cmd = new SqlCommand(strSqlstring, conn);/* 執行SQL指令 */
            cmd.Parameters.AddWithValue("@NewOrderID", Convert.ToInt32(SetOrderID));
            Console.WriteLine(String.Format("創建訂單時UserID：{0}", GlobalVar.UserU_id));
            cmd.Parameters.AddWithValue("@NewUID", GlobalVar.UserU_id);
            cmd.Parameters.AddWithValue("@NewTotal", TotalPrice);
            cmd.Parameters.AddWithValue("@NewDateTime", time);
            cmd.Parameters.AddWithValue("@state", 0);
            cmd.ExecuteNonQuery();
            #endregion

            #region 創建訂單內容
            Console.WriteLine("正在創建訂單明細…");
            // One insert per cart line, each on the already open connection; an empty list writes
            // no detail rows.
            for (int i = 0; i < MealDataList.Count; i++)
            {
                strSqlstring = "insert into Order_Detail values (@NewOrderID, @NewPID, @NewCount, @NewTotal, @NewisOption1, @NewOptionChoose1, @NewisOption2, @NewOptionChoose2, @NewisOption3, @NewOptionChoose3)";
                cmd = new SqlCommand(strSqlstring, conn);/* 執行SQL指令 */
                cmd.Parameters.AddWithValue("@NewOrderID",SetOrderID);
                cmd.Parameters.AddWithValue("NewPID", MealDataList[i][2]);   //編號3之Index為Mealid
                cmd.Parameters.AddWithValue("@NewCount", MealDataList[i][3]);   //編號4之Index為Count
                cmd.Parameters.AddWithValue("@NewTotal", MealDataList[i][4]);   //編號5之Index為Total
                cmd.Parameters.AddWithValue("@NewisOption1", MealDataList[i][5]);   //編號6之Index為isOption1t
                cmd.Parameters.AddWithValue("@NewOptionChoose1", MealDataList[i][6]);   //編號7之Index為OptionChose1t
                cmd.Parameters.AddWithValue("@NewisOption2", MealDataList[i][7]);   //編號8之Index為isOption2t
                cmd.Parameters.AddWithValue("@NewOptionChoose2", MealDataList[i][8]);   //編號9之Index為OptionChose2t
                cmd.Parameters.AddWithValue("@NewisOption3", MealDataList[i][9]);   //編號10之Index為isOption3t
                cmd.Parameters.AddWithValue("@NewOptionChoose3", MealDataList[i][10]);   //編號11之Index為OptionChose3t
                cmd.ExecuteNonQuery();
            }
            #endregion

            #region 清空購物車
            Console.WriteLine("正在清除購物車資料…");
            // Cart rows are deleted only when at least one detail line was written, so an empty
            // list leaves the cart as it is.
            if (MealDataList.Count > 0)
            {
                strSqlstring = "delete Cart where u_id = @UserUID";
                cmd = new SqlCommand(strSqlstring, conn);    //刪除目前帳號內之購物車資料
                cmd.Parameters.AddWithValue("@UserUID", GlobalVar.UserU_id);
                cmd.ExecuteNonQuery();
            }
            conn.Close();
            #endregion

            #region 訂單成立後導回點餐系統
            Console.WriteLine(String.Format("訂購人 {0} 的訂單 {1} 成立",GlobalVar.UserU_id,SetOrderID));    //確認訂單生成
            MessageBox.Show("購買成功！請耐心等候餐點製作。");
            // Replacing the child form ends this screen, and the new OrderSystem gets the same
            // host form.
            myForm1.OpenChildForm(new OrderSystem(myForm1));
            #endregion
        }     //按下確認結帳 根據剛剛輸入的資訊創建訂單
        private void btnBackToCart_Click(object sender, EventArgs e)
        {
            myForm1.OpenChildForm(new CartForm(myForm1));      //一般客戶回到購物車畫面，處理購物車內容後再次創建清單
        }
    }
}
