/*
 * A form for editing one meal row of the Product_Detail table. On load it shows a default picture
 * and copies every distinct image name in the table into GlobalVar.MealPictureList. The search
 * button opens a Search window that is given this form, and the reset button asks that window to
 * select its item again. Saving first runs TextContainCheck, then sends one parameterized UPDATE
 * keyed by the read-only meal id. For that update, PictureNameCheck decides the stored image name,
 * and may write the shown picture to disk when the name is not in the preloaded list.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace PersonProject0428
{
    public partial class MealInfoMT : Form
    {
        // [全域變數設定]
        Form1 myForm1 = null;
        /// <summary>
        /// Points to the newest Search window; it stays null until the search button is first
        /// clicked.
        /// </summary>
        Search mySearchMeal = null;
        /// <summary>
        /// Full path of the file last picked in the dialog, while txtPicName holds only its file
        /// name.
        /// </summary>
        internal string strImageDir = "";

        public MealInfoMT()
        {
            InitializeComponent();
        }

        public MealInfoMT(Form1 Form)
        {
            InitializeComponent();
            // The passed Form1 is kept in myForm1.
            myForm1 = Form;
        }

        private void MealInfoMT_Load(object sender, EventArgs e)
        {
            // The default picture is set only when no image has been assigned yet.
            if(pictureBoxMeal.Image == null) { ImageDefault(); }
            // Called on every Load; each run adds the names it reads to the shared list.
            MealPicturePreload();
        }

        // [函式]顯示預設圖，為隨意寫作的NoImage.png
        internal void ImageDefault()
        {
            // The path is built by plain concatenation, so ImageFileDir must already end with a
            // directory separator.
            string strImageFileDir = GlobalVar.ImageFileDir + "NoImage.png";
            pictureBoxMeal.Image = Image.FromFile(strImageFileDir);
        }

        // [事件程序]搜尋餐點資料單鍵
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Each click creates a new window and overwrites mySearchMeal.
            mySearchMeal = new Search(this);
            mySearchMeal.Show();
        }

        // [事件程序]修改資料單鍵
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // 防呆
            if (!TextContainCheck()) { return; }

            // 更改資料
            SqlConnection con = new SqlConnection(GlobalVar.strDBConnectString);
            // 開啟資料連接
            con.Open();

            // The row is chosen by the id in txtP_id, which the user cannot edit.
            string update = "update Product_Detail set name = @NewName, price = @NewPrice, mealtype = @NewMealType, describe = @NewDescribe, discountprice = @NewDiscountPrice, image = @NewImage where p_id = @PID";
            SqlCommand cmd = new SqlCommand(update, con);
            // 此處用@PID、@NewName等代稱，是避免SQL Injection，
            // 在執行時替入真正數值運作
            cmd.Parameters.AddWithValue("@PID", txtP_id.Text);
            cmd.Parameters.AddWithValue("@NewName", txtMealName.Text);
            cmd.Parameters.AddWithValue("@NewPrice", txtMealPrice.Text);
            // The meal type is stored as the position of the combo text in GlobalVar.OrderClass.
            // For example, with OrderClass of A, B, C and the text B, the parameter is 1. The
            // break keeps only the first match.
            for(int i = 0; i < GlobalVar.OrderClass.Count; i++)
            {
                if(comboBoxMealType.Text == GlobalVar.OrderClass[i]) { cmd.Parameters.AddWithValue("@NewMealType", i); break; }
            }
            // An empty discount box is saved as 0 rather than NULL.
            cmd.Parameters.AddWithValue("@NewDescribe", txtDesc.Text);
            // 在餐點折扣價格方面，由於ADO.NET的機制限制，用NULL會發生型別不符，需更換
            if(txtDiscountPrice.Text == "") { cmd.Parameters.AddWithValue("@NewDiscountPrice", 0); }
            else { cmd.Parameters.AddWithValue("@NewDiscountPrice", txtDiscountPrice.Text); }
            // SQL檔名欄位，無檔名顯示NoImage.png，若相同檔名則不更動，若不同則另存圖檔
            if(txtPicName.Text != "") { cmd.Parameters.AddWithValue("@NewImage", PictureNameCheck(txtPicName.Text)); }
            else { cmd.Parameters.AddWithValue("@NewImage", "NoImage.png"); }


            cmd.ExecuteNonQuery();
            // 關閉資料連接
            con.Close();
            MessageBox.Show("餐點" + txtMealName.Text + "已儲存。");
        }


        // [事件程序]還原設定單鍵
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Reset does nothing until a search window has been opened.
            if (mySearchMeal == null) { return; }
            mySearchMeal.SelectItem();
        }

        // [函式]圖片檔用，打開後帶出圖片，自動入副檔名與檔案路徑
        private void btnUploadPic_Click(object sender, EventArgs e)
        {
            PicChoose();
        }

        // [函式]代替上傳單鍵
        private void PicChoose()
        {
            // 創造檔案選取物件
            OpenFileDialog myOFD = new OpenFileDialog();
            // 設定可開啟的檔案為.jpg、.jpeg、.png檔
            myOFD.Filter = "檔案類型 (*.jpg, *.jpeg, *.png)|*.jpg;*.jpeg;*.png";
            // 開啟挑選模式
            DialogResult res = myOFD.ShowDialog();

            // 當選擇完成時，（追蹤檔案路徑，圖片顯示，檔名）
            if (res == DialogResult.OK)
            {
                // 路徑及圖片顯示
                pictureBoxMeal.Image = Image.FromFile(myOFD.FileName);
                // FileName is the full path and SafeFileName is only the name with its extension.
                // The name is what gets saved and what TextContainCheck checks for .jpg, .jpeg or
                // .png.
                strImageDir = myOFD.FileName;
                txtPicName.Text = myOFD.SafeFileName;
            }
        }

        // [事件程序]折扣價格啟用、失能設定
        private void chkisDiscount_CheckedChanged(object sender, EventArgs e)
        {
            // Fires on every change of the box, both checking and unchecking.
            TextBoxSwitch();
        }

        // [函式]啟用、失能折扣價格文字方塊，啟用設為白色，失能設為灰色
        private void TextBoxSwitch()
        {
            // 以CheckBox內容物確認性質
            if (chkisDiscount.Checked == true)
            {
                // A checked box makes the discount field editable.
                txtDiscountPrice.BackColor = Color.White;
                txtDiscountPrice.Enabled = true;
            }
            else if (chkisDiscount.Checked == false)
            {
                txtDiscountPrice.BackColor = Color.Silver;
                txtDiscountPrice.Enabled = false;
                // Clearing keeps an unchecked box tied to empty text. btnUpdate then saves 0, and
                // TextContainCheck skips the discount-versus-price comparison.
                txtDiscountPrice.Text = ""; // 失能後清空文字方塊
            }
        }

        // [函式]檢查每一項文字方塊，確認是否有不合理的情況發生
        private bool TextContainCheck()
        {
            // 名稱為空
            if(txtMealName.Text == "") { ErrorInfo("餐點名稱不可為空白"); return false; }
            // 類型為空
            if (comboBoxMealType.Text == "") { ErrorInfo("餐點類型不可為空白"); return false; }
            // 餐點價格為空
            if(txtMealPrice.Text == "") { ErrorInfo("餐點價格不可為空白"); return false; }
            // 餐點價格不為數字(最多9位，才放得進int)
            if (!Regex.IsMatch(txtMealPrice.Text,@"^[0-9]{1,9}$")) { ErrorInfo("餐點價格必須為數字"); return false; }
            // 折扣價格不為數字
            if (!Regex.IsMatch(txtDiscountPrice.Text, @"^[0-9]{1,9}$") && chkisDiscount.Checked) { ErrorInfo("折扣價格必須為數字"); return false; }
            // 折扣價格表示餐點有折扣狀態，應小於餐點價格
            if (txtDiscountPrice.Text != "" && Convert.ToInt32(txtDiscountPrice.Text) >= Convert.ToInt32(txtMealPrice.Text)) { ErrorInfo("折扣價格不可大於或等於餐點價格"); return false; }
            // 檔名必須包含副檔名
            if (!txtPicName.Text.Contains(".jpg") && !txtPicName.Text.Contains(".jpeg") && !txtPicName.Text.Contains(".png")) { ErrorInfo("圖檔名稱必須含有副檔名且僅能為.jpg、.jpeg、.png"); return false; }

            // Passing means both prices are one to nine digits, and any discount is below the price.
            // For example, a discount of 100 passes with a price of 120, but a discount of 120 is
            // rejected.
            return true;
        }

        // [函式]載入SQL中所有餐點連結，不須重複，所以只現在啟動時執行
        private void MealPicturePreload()
        {
            // 除錯
            Console.WriteLine("餐點管理系統開啟→預先載入餐點圖片路徑");
            SqlConnection con = new SqlConnection(GlobalVar.strDBConnectString);
            con.Open();

            // Distinct keeps one entry per image name within a single query.
            string select = "select distinct image from Product_Detail;";
            SqlCommand cmd = new SqlCommand(select, con);
            SqlDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                // Each name is appended to the shared list that PictureNameCheck searches.
                GlobalVar.MealPictureList.Add(reader["image"].ToString());
            }

            // The reader is closed before the connection it uses.
            reader.Close();
            con.Close();
            Console.WriteLine("圖片路徑預先載入完畢");
        }

        // [函式]檢查檔名並回傳，
        private string PictureNameCheck(string ImageName)
        {
            // A name already listed in GlobalVar.MealPictureList is reused as is, and nothing is
            // written to disk. Any other name causes the picture currently shown to be saved into
            // GlobalVar.ImageFileDir under that name.
            // 檔名是否存在
            if (GlobalVar.MealPictureList.Contains(ImageName)) { return ImageName; }
            // 不存在
            else
            {
                // 是否存在圖片
                if (pictureBoxMeal.Image != null) { pictureBoxMeal.Image.Save(GlobalVar.ImageFileDir + ImageName); return ImageName; }
                else { return "NoImage.png"; }
            }
        }

        // [函式]錯誤訊息
        private void ErrorInfo(string strInfo)
        {
            // Once shown, the label stays visible here, and each call replaces the text with the
            // newest message.
            if (!lblErrorInfo.Visible) lblErrorInfo.Visible = true;
            lblErrorInfo.Text = strInfo;
        }
    }
}
