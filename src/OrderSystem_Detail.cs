/*
 * Shows one menu item's details, lets the user choose a quantity and an option, and adds the item
 * to the signed-in user's cart in the database. The constructor copies the chosen item's fields,
 * as strings, from the global list for the current meal class into MealDataList, then fills the
 * controls from fixed positions in that list. The quantity buttons and the text-change check keep
 * the count at 1 or more and recompute the total. Adding to the cart first appends the option
 * choices and the count to MealDataList, then either raises a matching cart row or inserts a new
 * one, and hands navigation back to the host form.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PersonProject0428
{
    public partial class OrderSystem_Detail : Form
    {
        /// <summary>
        /// Host form whose OpenChildForm moves to the cart or menu page; stays null with the
        /// parameterless constructor.
        /// </summary>
        private Form1 myForm1 = null;
        /// <summary>
        /// Item fields by position: 0 product id, 1 name, 2 price, 3 discount price (0 for none), 5
        /// description, 6 image file name, 7 to 9 option flags. The cart code reads the values
        /// FillMealData appends as items 10 to 13, so this holds only when the copied row has
        /// exactly ten fields.
        /// </summary>
        private List<String> MealDataList = new List<String>();

        /// <summary>
        /// Builds the controls only; no item is loaded and no host form is set.
        /// </summary>
        public OrderSystem_Detail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// GetMealData must fill the list before SetDefaultInfo reads it by index, and both need
        /// the controls created first. Index selects the row within the list for
        /// GlobalVar.CurrentMealClass.
        /// </summary>
        public OrderSystem_Detail(Form1 Form, int Index)
        {
            InitializeComponent();

            this.myForm1 = Form;
            this.GetMealData(Index);
            this.SetDefaultInfo();
        }

        private void GetMealData(int Index)
        {
            // A class matching none of the four cases leaves the list empty, and SetDefaultInfo
            // then fails on its first read.
            switch (GlobalVar.CurrentMealClass)
            {
                case (int)OrderClass.MainDish:
                    for (int i = 0; i < GlobalVar.MainDishList[Index].Count; i++)
                        MealDataList.Add(GlobalVar.MainDishList[Index][i].ToString());
                    break;
                case (int)OrderClass.Catering:
                    for (int i = 0; i < GlobalVar.CateringList[Index].Count; i++)
                        MealDataList.Add(GlobalVar.CateringList[Index][i].ToString());
                    break;
                case (int)OrderClass.Drinks:
                    for (int i = 0; i < GlobalVar.DrinksList[Index].Count; i++)
                        MealDataList.Add(GlobalVar.DrinksList[Index][i].ToString());
                    break;
                case (int)OrderClass.DishCombo:
                    for (int i = 0; i < GlobalVar.DishComboList[Index].Count; i++)
                        MealDataList.Add(GlobalVar.DishComboList[Index][i].ToString());
                    break;
            }
        }

        private void SetDefaultInfo()
        {
            this.txtMealName.Text = this.MealDataList[1];
            this.txtMealPrice.Text = this.MealDataList[2];

            // A nonzero discount shows the red discount box and strikes through the normal price;
            // otherwise the discount box stays empty, which is how TotalPriceCount tells the cases
            // apart.
            if (Convert.ToInt32(this.MealDataList[3]) != 0)
            {
                this.txtDiscountPrice.Text = this.MealDataList[3];
                this.lblDiscountPrice.Visible = true;
                this.txtDiscountPrice.Visible = true;
                this.txtMealPrice.Font = new Font("微軟正黑體", 12f, FontStyle.Strikeout);
            }

            this.txtDesc.Text = this.MealDataList[5];
            // The folder string is joined directly with the file name, so it must already end with
            // a path separator.
            this.pictureBoxMeal.Image = Image.FromFile(GlobalVar.ImageFileDir + this.MealDataList[6]);

            // Setting the text fires txtBuyCount_TextChanged, which accepts "1"; the total is then
            // computed for one unit.
            this.txtBuyCount.Text = "1";
            this.TotalPriceCount();

            // Only flag 1 shows the option group, taking its title and two choice labels from row
            // 1 of the global option list. Any other value keeps the group hidden with the first
            // choice checked, so FillMealData records 0.
            switch(Convert.ToInt32(this.MealDataList[7]))
            {
                default:
                    this.radioOption1.Checked = true;
                    break;
                case 1:
                    this.radioOption1.Checked = true;
                    this.lblOption.Text = GlobalVar.OptionList[Convert.ToInt32(MealDataList[7])][0].ToString();
                    this.lblOption.Visible = true;
                    this.radioOption1.Text = GlobalVar.OptionList[Convert.ToInt32(MealDataList[7])][1].ToString();
                    this.radioOption1.Visible = true;
                    this.radioOption2.Text = GlobalVar.OptionList[Convert.ToInt32(MealDataList[7])][2].ToString();
                    this.radioOption2.Visible = true;
                    this.groupBox1.Visible = true;
                    break;
            }           
        }

        /// <summary>
        /// Multiplies the count by the discount price when one was set, else by the normal price;
        /// for example 3 units at 120 with discount 99 gives 297.
        /// </summary>
        private void TotalPriceCount()
        {
            int Total = 0;
            if (this.txtDiscountPrice.Text == "")
            {
                Total = Convert.ToInt32(this.txtBuyCount.Text) * Convert.ToInt32(this.txtMealPrice.Text);
            }
            else
            {
                Total = Convert.ToInt32(this.txtBuyCount.Text) * Convert.ToInt32(this.txtDiscountPrice.Text);
            }

            this.txtTotal.Text = Total.ToString();
        }

        private void btnPlusCount_Click(object sender, EventArgs e)
        {
            // Setting the text runs the TextChanged check before the total is recomputed.
            this.txtBuyCount.Text = (Convert.ToInt32(this.txtBuyCount.Text) + 1).ToString();
            this.TotalPriceCount();
        }

        private void btnMinusCount_Click(object sender, EventArgs e)
        {
            // The count never drops below 1; at 1 the click only shows a message.
            if (Convert.ToInt32(this.txtBuyCount.Text) == 1)
                this.ErrorInfo("購買數量不可小於1");
            else
            {
                this.txtBuyCount.Text = (Convert.ToInt32(this.txtBuyCount.Text) - 1).ToString();
                this.TotalPriceCount();
            }
        }

        private void btnJoinCart_Click(object sender, EventArgs e)
        {
            // Must run first, since the row comparison and the insert read the items 10 to 13 it
            // appends.
            this.FillMealData();

            SqlConnection sqlConnDB = new SqlConnection(GlobalVar.strDBConnectString);
            sqlConnDB.Open();
            bool JoinSuccess = false;

            string strSelect = "select * from Cart where u_id = @UserUID";
            SqlCommand cmdSelect = new SqlCommand(strSelect, sqlConnDB);
            cmdSelect.Parameters.AddWithValue("@UserUID", GlobalVar.UserU_id);
            SqlDataReader reader = cmdSelect.ExecuteReader();

            // Looks for this user's row with the same product, option flags and choices; values
            // are compared as text, so they match only when the database and the list give
            // identical strings.
            while (reader.Read())
            {
                if (reader["p_id"].ToString() == MealDataList[0] && reader["isoption1"].ToString() == MealDataList[7] && reader["optionchoose1"].ToString() == MealDataList[10]
                    && reader["isoption2"].ToString() == MealDataList[8] && reader["optionchoose2"].ToString() == MealDataList[11]
                    && reader["isoption3"].ToString() == MealDataList[9] && reader["optionchoose3"].ToString() == MealDataList[12])
                {
                    String UpdateStr = "Update Cart set count = @NewCount, total = @NewTotal where id = @ID";
                    SqlCommand UpdateCmd = new SqlCommand(UpdateStr, sqlConnDB);
                    // Adds to the stored values; a row with count 2 and total 200, plus 3 units
                    // totalling 300, becomes count 5 and total 500.
                    UpdateCmd.Parameters.AddWithValue("@NewCount", Convert.ToInt32(reader["count"]) + Convert.ToInt32(MealDataList[13]));
                    UpdateCmd.Parameters.AddWithValue("@NewTotal", Convert.ToInt32(reader["total"]) + Convert.ToInt32(this.txtTotal.Text));
                    UpdateCmd.Parameters.AddWithValue("@ID", Convert.ToInt32(reader["id"]));
                    // The reader must be closed before another command runs on the same
                    // connection, and the loop must then end with the break because a closed
                    // reader cannot be read again.
                    reader.Close();

                    // Set before the update runs, so a zero-row update shows the message instead
                    // of also inserting.
                    JoinSuccess = true;   

                    // A changed row opens the cart page; otherwise the user is told and sent back
                    // to the menu page, the same as after the insert.
                    if(UpdateCmd.ExecuteNonQuery() != 0)
                    {
                        myForm1.OpenChildForm(new CartForm(this.myForm1));
                    }
                    else
                    {
                        MessageBox.Show("資料異常，請重新嘗試");
                        myForm1.OpenChildForm(new OrderSystem(this.myForm1));
                    }

                    break;
                }
            }

            // No matching row, so a new cart row holds the current count, total, flags and
            // choices.
            if (JoinSuccess == false)
            {
                reader.Close();

                String strInsert = "insert into Cart(u_id, p_id, count, total, isoption1, optionchoose1, isoption2, optionchoose2, isoption3, optionchoose3) " +
                     "Values (@UserUID, @PID, @NewCount, @NewTotal, @NewisOption1, @NewOptionChoose1, @NewisOption2, @NewOptionChoose2, @NewisOption3, @NewOptionChoose3)";
                SqlCommand cmdInsert = new SqlCommand(strInsert, sqlConnDB);
                cmdInsert.Parameters.AddWithValue("@UserUID", GlobalVar.UserU_id);
                cmdInsert.Parameters.AddWithValue("@PID", Convert.ToInt32(MealDataList[0]));
                cmdInsert.Parameters.AddWithValue("@NewCount", Convert.ToInt32(MealDataList[13]));
                cmdInsert.Parameters.AddWithValue("@NewTotal", this.txtTotal.Text);
                cmdInsert.Parameters.AddWithValue("@NewisOption1", Convert.ToInt32(MealDataList[7]));
                cmdInsert.Parameters.AddWithValue("@NewOptionChoose1", Convert.ToInt32(MealDataList[10]));
                cmdInsert.Parameters.AddWithValue("@NewisOption2", Convert.ToInt32(MealDataList[8]));
                cmdInsert.Parameters.AddWithValue("@NewOptionChoose2", Convert.ToInt32(MealDataList[11]));
                cmdInsert.Parameters.AddWithValue("@NewisOption3", Convert.ToInt32(MealDataList[9]));
                cmdInsert.Parameters.AddWithValue("@NewOptionChoose3", Convert.ToInt32(MealDataList[12]));

                if (cmdInsert.ExecuteNonQuery() != 0)
                {
                    myForm1.OpenChildForm(new CartForm(this.myForm1));
                }
                else
                {
                    MessageBox.Show("資料異常，請重新嘗試");
                    myForm1.OpenChildForm(new OrderSystem(this.myForm1));
                }
            }

            sqlConnDB.Close(); 
        }

        private void btnPreviousPage_Click(object sender, EventArgs e)
        {
            myForm1.OpenChildForm(new OrderSystem(this.myForm1));
        }

        /// <summary>
        /// Shows the red label on first use and replaces its text on every call.
        /// </summary>
        private void ErrorInfo(string strInfo)
        {
            if (!this.lblErrorInfo.Visible)
                this.lblErrorInfo.Visible = true;

            this.lblErrorInfo.Text = strInfo;
        }

        private void txtBuyCount_TextChanged(object sender, EventArgs e)
        {
            // The pattern is checked first so Convert sees only digits; resetting to "1" fires
            // this handler once more, which then passes.
            if (!Regex.IsMatch(this.txtBuyCount.Text, "^[0-9]+$") || Convert.ToInt32(this.txtBuyCount.Text) == 0)
            {
                ErrorInfo("購買數量不可為0且必須為數字");
                MessageBox.Show("購買數量不可為0且必須為數字");
                this.txtBuyCount.Text = "1";
            }
        }

        private void FillMealData()
        {
            // Each choice becomes "1" only when the second radio button is checked and its option
            // flag is nonzero; all three choices follow that same button.
            if (this.radioOption2.Checked && Convert.ToInt32(MealDataList[7]) != 0)
            {
                MealDataList.Add("1");
            }
            else
            {
                MealDataList.Add("0");
            }

            if (this.radioOption2.Checked && Convert.ToInt32(MealDataList[8]) != 0)
            {
                MealDataList.Add("1");
            }
            else
            {
                MealDataList.Add("0");
            }

            if (this.radioOption2.Checked && Convert.ToInt32(MealDataList[9]) != 0)
            {
                MealDataList.Add("1");
            }
            else
            {
                MealDataList.Add("0");
            }

            // Appended last, so it becomes item 13, the count used by the cart update and insert.
            MealDataList.Add(this.txtBuyCount.Text);
        }
    }

}
