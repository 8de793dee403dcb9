/*
 * Shows the signed-in user's shopping cart, or the lines of one past order, as a scrolling grid of
 * rows built at run time inside panel1, and moves to the ordering, checkout and order search
 * screens through the host Form1. Load picks the mode from OrderID: an empty value reads the Cart
 * table for GlobalVar.UserU_id, and any other value reads Order_Detail for that order and hides
 * the editing buttons. Each database record becomes one list of controls in AllItemsList and one
 * list of raw column values in MealDataList at the same index, and the indices in PickedItem point
 * into both. Names, prices and pictures come from the catalogue lists in GlobalVar, matched by
 * product id, not from the query. Deleting rows or clearing the cart writes to the database first,
 * then empties every list and rebuilds the cart view from the database.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace PersonProject0428
{
    public partial class CartForm : Form
    {
        /// <summary>
        /// Host form used for every screen change through OpenChildForm. Only the constructors that
        /// take a Form1 set it, so the parameterless constructor leaves it null.
        /// </summary>
        Form1 myForm1 = null;
        /// <summary>
        /// One entry per displayed row, in row order. Elements 0 to 5 are the ID, name, price,
        /// count, sum and option labels, 6 is the picture panel, and in cart mode 7 is the panel
        /// holding the checkbox. The checkbox handler finds a row's index by searching these lists
        /// for that panel.
        /// </summary>
        List<ArrayList> AllItemsList = new List<ArrayList>();
        /// <summary>
        /// Raw column values for each displayed row, at the same index as AllItemsList: 0 id, 1
        /// u_id (order_id in order mode), 2 p_id, 3 count, 4 total, then the isoption and
        /// optionchoose pairs for slots 1 to 3 at 5 through 10. TotalCount reads index 4, deletion
        /// reads index 0, and checkout receives the whole list.
        /// </summary>
        List<ArrayList> MealDataList = new List<ArrayList>();
        /// <summary>
        /// Row indices of the rows whose checkbox is ticked, in the order they were ticked.
        /// </summary>
        List<int> PickedItem = new List<int>();
        /// <summary>
        /// Sum of the total column over MealDataList; TotalCount rebuilds it from zero.
        /// </summary>
        int TotalPrice = 0;
        /// <summary>
        /// Empty selects cart mode; any other value is the order whose detail lines are shown.
        /// </summary>
        string OrderID = "";

        public CartForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cart mode with a host form, so the navigation buttons can use myForm1.
        /// </summary>
        public CartForm(Form1 Form)
        {
            InitializeComponent();
            myForm1 = Form;
        }

        /// <summary>
        /// Order detail mode for order_id. Load reads OrderID, so it has to be set here, before the
        /// form is shown.
        /// </summary>
        public CartForm(Form1 Form, string order_id)
        {
            InitializeComponent();
            myForm1 = Form;
            OrderID = order_id;
        }

        /// <summary>
        /// The mode is chosen once, at load. A transparent panel1 lets the form's own background
        /// show in the gaps between rows.
        /// </summary>
        private void CartForm_Load(object sender, EventArgs e)
        {
            panel1.BackColor = Color.Transparent;
            if(OrderID == "")
            {
                GenerateItem_Cart();
            } else
            {
                GenerateItem_OrderDetail();
            }
        }


        /// <summary>
        /// Reads every Cart record of GlobalVar.UserU_id and appends one display row per record to
        /// panel1, AllItemsList and MealDataList. It does not empty them first, so a reload must
        /// call ClearAllList beforehand. With no records nothing is added and txtTotal keeps its
        /// current text.
        /// </summary>
        private void GenerateItem_Cart()
        {
            SqlConnection MyConnnect = new SqlConnection(GlobalVar.strDBConnectString);
            MyConnnect.Open();
            string sql = "select * from Cart where u_id = @UserUID";
            SqlCommand MyCommand = new SqlCommand(sql, MyConnnect);
            MyCommand.Parameters.AddWithValue("@UserUID", GlobalVar.UserU_id);
            SqlDataReader Sdr = MyCommand.ExecuteReader();

            // Zero-based row counter that sets each row's vertical position. A row is 132 pixels
            // tall with a 2-pixel gap, so row n starts at y = 2 + 134n. For example, the third row
            // (count 2) starts at y = 270. The x positions line up under the designer's header
            // labels, measured from panel1's left edge.
            int count = 0;
            while (Sdr.Read())
            {
                // The six labels go in first because the foreach below casts every element to
                // Label. The two panels are appended only after that loop.
                ArrayList label_items = new ArrayList();

                Label lblID = new Label();
                lblID.Size = new Size(88, 132);
                lblID.Location = new Point(1, 2 + 134 * count);
                label_items.Add(lblID);

                Label lblName = new Label();
                lblName.Size = new Size(137, 132);
                lblName.Location = new Point(221, 2 + 134 * count);
                label_items.Add(lblName);

                Label lblPrice = new Label();
                lblPrice.Size = new Size(53, 132);
                lblPrice.Location = new Point(359, 2 + 134 * count);
                label_items.Add(lblPrice);

                Label lblCount = new Label();
                lblCount.Size = new Size(53, 132);
                lblCount.Location = new Point(413, 2 + 134 * count);
                label_items.Add(lblCount);

                Label lblSum = new Label();
                lblSum.Size = new Size(68, 132);
                lblSum.Location = new Point(467, 2 + 134 * count);
                label_items.Add(lblSum);

                Label lblOption = new Label();
                lblOption.Size = new Size(215, 132);
                lblOption.Location = new Point(536, 2 + 134 * count);
                label_items.Add(lblOption);

                // The Label cast works only because the picture and checkbox panels are not in
                // label_items yet at this point.
                foreach (Label lbl in label_items)
                {
                    lbl.ForeColor = Color.Black;
                    lbl.BackColor = Color.MediumTurquoise;
                    lbl.Font = new Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold);
                    lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    panel1.Controls.Add(lbl);
                }

                // The picture sits in its own panel so it shares the row's background with a small
                // inset. The image is set after the catalogue lookup below.
                Panel PicBox = new Panel();
                PicBox.Size = new Size(130, 132);
                PicBox.Location = new Point(90, 2 + 134 * count);
                PicBox.ForeColor = Color.Black;
                PicBox.BackColor = Color.MediumTurquoise;
                panel1.Controls.Add(PicBox);
                PictureBox Pic = new PictureBox();
                Pic.Size = new Size(128, 128);
                Pic.Location = new Point(1, 2);
                PicBox.Controls.Add(Pic);
                label_items.Add(PicBox);

                // Checkbox column, in cart mode only. The name uses count before the increment, so
                // the first row's box is chkMeal0. Its panel, not the checkbox, is stored in
                // label_items, which is why the handler looks up the checkbox's Parent.
                Panel ControlBox = new Panel();
                CheckBox ControlBoxChk = new CheckBox();
                ControlBoxChk.Checked = false;
                ControlBox.Size = new Size(44, 132);
                ControlBox.Location = new Point(752, 2 + 134 * count);
                ControlBox.ForeColor = Color.Black;
                ControlBox.BackColor = Color.MediumTurquoise;
                panel1.Controls.Add(ControlBox);
                ControlBoxChk.Size = new Size(16, 16);
                ControlBoxChk.Location = new Point(16, 58);
                ControlBoxChk.Name = "chkMeal" + count.ToString();
                ControlBoxChk.CheckedChanged += new System.EventHandler(this.ControlChkEvent_CheckedChanged);
                ControlBox.Controls.Add(ControlBoxChk);
                label_items.Add(ControlBox);

                // Incremented before lblID gets its text, so displayed item numbers start at 1
                // while list indices start at 0.
                count++;
                AllItemsList.Add(label_items);

                
                // The order of these Add calls fixes the indices listed on MealDataList.
                // TotalCount relies on position 4 and the delete handler on position 0.
                ArrayList MealData = new ArrayList();
                MealData.Add(Sdr["id"].ToString());
                lblID.Text = count.ToString();
                MealData.Add(Sdr["u_id"].ToString());
                MealData.Add(Sdr["p_id"].ToString());

                // Looks up the product by p_id in MainDishList, then CateringList, DrinksList and
                // DishComboList. Each later list is searched only while lblPrice is still empty,
                // so the first list with a match wins. An entry matches when any of its elements
                // equals the p_id string. From a match, element 1 gives the name, element 3 the
                // price when above zero and element 2 otherwise, and element 6 the image file name
                // under ImageFileDir. For example, element 3 = 0 and element 2 = 120 shows 120.
                // With no match anywhere, the name, price and picture stay blank.
                for (int j = 0; j < GlobalVar.MainDishList.Count; j++)
                {
                    if (GlobalVar.MainDishList[j].Contains(Sdr["p_id"].ToString()))
                    {
                        lblName.Text = GlobalVar.MainDishList[j][1].ToString();
                        if (Convert.ToInt32(GlobalVar.MainDishList[j][3]) > 0)
                        {
                            lblPrice.Text = GlobalVar.MainDishList[j][3].ToString();
                        } else
                        {
                            lblPrice.Text = GlobalVar.MainDishList[j][2].ToString();
                        }
                        // Image.FromFile throws FileNotFoundException when the combined path names
                        // no existing file.
                        Pic.Image = Image.FromFile(GlobalVar.ImageFileDir + GlobalVar.MainDishList[j][6]?.ToString());

                        Console.WriteLine("餐點圖片路徑：" + GlobalVar.ImageFileDir + GlobalVar.MainDishList[j][6]?.ToString());
                        break;
                    }
                }

                if (lblPrice.Text == "")
                {
                    for (int j = 0; j < GlobalVar.CateringList.Count; j++)
                    {
                        if (GlobalVar.CateringList[j].Contains(Sdr["p_id"].ToString()))
                        {
                            lblName.Text = GlobalVar.CateringList[j][1].ToString();
                            if (Convert.ToInt32(GlobalVar.CateringList[j][3]) > 0)
                            {
                                lblPrice.Text = GlobalVar.CateringList[j][3].ToString();
                            }
                            else
                            {
                                lblPrice.Text = GlobalVar.CateringList[j][2].ToString();
                            }
                            Pic.Image = Image.FromFile(GlobalVar.ImageFileDir + GlobalVar.CateringList[j][6]?.ToString());
                            break;
                        }
                    }
                }

                if (lblPrice.Text == "")
                {
                    for (int j = 0; j < GlobalVar.DrinksList.Count; j++)
                    {
                        if (GlobalVar.DrinksList[j].Contains(Sdr["p_id"].ToString()))
                        {
                            lblName.Text = GlobalVar.DrinksList[j][1].ToString();
                            if (Convert.ToInt32(GlobalVar.DrinksList[j][3]) > 0)
                            {
                                lblPrice.Text = GlobalVar.DrinksList[j][3].ToString();
                            }
                            else
                            {
                                lblPrice.Text = GlobalVar.DrinksList[j][2].ToString();
                            }
                            Pic.Image = Image.FromFile(GlobalVar.ImageFileDir + GlobalVar.DrinksList[j][6]?.ToString());
                            break;
                        }
                    }
                }

                if (lblPrice.Text == "")
                {
                    for (int j = 0; j < GlobalVar.DishComboList.Count; j++)
                    {
                        if (GlobalVar.DishComboList[j].Contains(Sdr["p_id"].ToString()))
                        {
                            lblName.Text = GlobalVar.DishComboList[j][1].ToString();
                            if (Convert.ToInt32(GlobalVar.DishComboList[j][3]) > 0)
                            {
                                lblPrice.Text = GlobalVar.DishComboList[j][3].ToString();
                            }
                            else
                            {
                                lblPrice.Text = GlobalVar.DishComboList[j][2].ToString();
                            }
                            Pic.Image = Image.FromFile(GlobalVar.ImageFileDir + GlobalVar.DishComboList[j][6]?.ToString());
                            break;
                        }
                    }
                }

                // Count and total are shown as stored. The row sum is not recalculated from price
                // times count.
                MealData.Add(Sdr["count"].ToString());
                lblCount.Text = Sdr["count"].ToString();
                MealData.Add(Sdr["total"].ToString());
                lblSum.Text = Sdr["total"].ToString();


                // Each option slot is a stored pair. When isoptionN is not zero it is used as the
                // index into GlobalVar.OptionList, and optionchooseN picks element 1 of that entry
                // for 0 or element 2 for 1. Any other choice value, or isoptionN of 0, leaves the
                // slot's text empty. For example, isoption1 = 2 with optionchoose1 = 1 shows
                // OptionList[2][2].
                MealData.Add(Sdr["isoption1"].ToString());
                MealData.Add(Sdr["optionchoose1"].ToString());
                string strOption1 = "";
                if (Convert.ToInt32(Sdr["isoption1"]) != 0)
                {
                    if (Convert.ToInt32(Sdr["optionchoose1"]) == 0)
                    {
                        strOption1 = GlobalVar.OptionList[Convert.ToInt32(Sdr["isoption1"])][1].ToString();
                    }
                    else if (Convert.ToInt32(Sdr["optionchoose1"]) == 1)
                    {
                        strOption1 = GlobalVar.OptionList[Convert.ToInt32(Sdr["isoption1"])][2].ToString();
                    }
                }

                MealData.Add(Sdr["isoption2"].ToString());
                MealData.Add(Sdr["optionchoose2"].ToString());
                string strOption2 = "";
                if (Convert.ToInt32(Sdr["isoption2"]) != 0)
                {
                    if (Convert.ToInt32(Sdr["optionchoose2"]) == 0)
                    {
                        strOption2 = GlobalVar.OptionList[Convert.ToInt32(Sdr["isoption2"])][1].ToString();
                    }
                    else if (Convert.ToInt32(Sdr["optionchoose2"]) == 1)
                    {
                        strOption2 = GlobalVar.OptionList[Convert.ToInt32(Sdr["isoption2"])][2].ToString();
                    }
                }

                MealData.Add(Sdr["isoption3"].ToString());
                MealData.Add(Sdr["optionchoose3"].ToString());
                string strOption3 = "";
                if (Convert.ToInt32(Sdr["isoption3"]) != 0)
                {
                    if (Convert.ToInt32(Sdr["optionchoose3"]) == 0)
                    {
                        strOption3 = GlobalVar.OptionList[Convert.ToInt32(Sdr["isoption3"])][1].ToString();
                    }
                    else if (Convert.ToInt32(Sdr["optionchoose3"]) == 1)
                    {
                        strOption3 = GlobalVar.OptionList[Convert.ToInt32(Sdr["isoption3"])][2].ToString();
                    }
                }

                // Joins the options that are in use, in slot order, with "、" and skips unused
                // slots. For example, slots 1 and 3 in use give strOption1 + "、" + strOption3. No
                // slots in use leaves the label empty.
                if (Convert.ToInt32(Sdr["isoption1"]) != 0)
                {
                    lblOption.Text = strOption1;
                    if (Convert.ToInt32(Sdr["isoption2"]) != 0)
                    {
                        lblOption.Text = lblOption.Text + "、" + strOption2;
                        if (Convert.ToInt32(Sdr["isoption3"]) != 0)
                        {
                            lblOption.Text = lblOption.Text + "、" + strOption3;
                        }
                    }
                    else
                    {
                        if (Convert.ToInt32(Sdr["isoption3"]) != 0)
                        {
                            lblOption.Text = lblOption.Text + "、" + strOption3;
                        }
                    }
                }
                else
                {
                    if (Convert.ToInt32(Sdr["isoption2"]) != 0)
                    {
                        lblOption.Text = strOption2;
                        if (Convert.ToInt32(Sdr["isoption3"]) != 0)
                        {
                            lblOption.Text = lblOption.Text + "、" + strOption3;
                        }
                    }
                    else
                    {
                        if (Convert.ToInt32(Sdr["isoption3"]) != 0)
                        {
                            lblOption.Text = strOption3;
                        }
                    }

                }
                MealDataList.Add(MealData);

                // The total is recalculated over all rows so far after each record, so txtTotal
                // holds the full sum after the last row. For rows with totals 120 and 45 it shows
                // 120 and then 165.
                TotalCount();
                txtTotal.Text = TotalPrice.ToString();
            }
            Sdr.Close();
            MyConnnect.Close();

        }


        /// <summary>
        /// Order detail mode: hides the delete, clear and continue buttons and the checkbox header,
        /// widens the option header over the freed column, and turns the checkout button into a way
        /// back. Rows are built as in GenerateItem_Cart but from Order_Detail for OrderID, with no
        /// checkboxes, a wider option label, and " 元" added to the shown price and sum.
        /// </summary>
        private void GenerateItem_OrderDetail()
        {
            btnClearCart.Enabled = false;
            btnClearCart.Visible = false;
            btnKeepBuy.Enabled = false;
            btnKeepBuy.Visible = false;
            btnMealDelete.Enabled = false;
            btnMealDelete.Visible = false;
            lblChoose.Visible = false;
            // 263 is the option header's 217 plus the 46 of the hidden checkbox header, so the
            // widened header ends where that header ended.
            lblOption.Size = new Size(263, 31);

            btnGoCheckOut.Text = "回上一頁";
            lblTitle.Text = "訂單明細";

            SqlConnection MyConnnect = new SqlConnection(GlobalVar.strDBConnectString);
            MyConnnect.Open();
            string sql = "select * from Order_Detail where order_id = @OrderID";
            SqlCommand MyCommand = new SqlCommand(sql, MyConnnect);
            MyCommand.Parameters.AddWithValue("@OrderID", OrderID);
            SqlDataReader Sdr = MyCommand.ExecuteReader();

            int count = 0;
            while (Sdr.Read())
            {
                ArrayList label_items = new ArrayList();

                Label lblID = new Label();
                lblID.Size = new Size(88, 132);
                lblID.Location = new Point(1, 2 + 134 * count);
                label_items.Add(lblID);

                Label lblName = new Label();
                lblName.Size = new Size(137, 132);
                lblName.Location = new Point(221, 2 + 134 * count);
                label_items.Add(lblName);

                Label lblPrice = new Label();
                lblPrice.Size = new Size(53, 132);
                lblPrice.Location = new Point(359, 2 + 134 * count);
                label_items.Add(lblPrice);

                Label lblCount = new Label();
                lblCount.Size = new Size(53, 132);
                lblCount.Location = new Point(413, 2 + 134 * count);
                label_items.Add(lblCount);

                Label lblSum = new Label();
                lblSum.Size = new Size(68, 132);
                lblSum.Location = new Point(467, 2 + 134 * count);
                label_items.Add(lblSum);

                Label lblOption = new Label();
                // Wider than the cart mode's 215 so the option cell also covers the space the
                // checkbox cell takes in cart mode.
                lblOption.Size = new Size(261, 132);
                lblOption.Location = new Point(536, 2 + 134 * count);
                label_items.Add(lblOption);

                foreach (Label lbl in label_items)
                {
                    lbl.ForeColor = Color.Black;
                    lbl.BackColor = Color.MediumTurquoise;
                    lbl.Font = new Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold);
                    lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    panel1.Controls.Add(lbl);
                }

                Panel PicBox = new Panel();
                PicBox.Size = new Size(130, 132);
                PicBox.Location = new Point(90, 2 + 134 * count);
                PicBox.ForeColor = Color.Black;
                PicBox.BackColor = Color.MediumTurquoise;
                panel1.Controls.Add(PicBox);
                PictureBox Pic = new PictureBox();
                Pic.Size = new Size(128, 128);
                Pic.Location = new Point(1, 2);
                PicBox.Controls.Add(Pic);
                label_items.Add(PicBox);

                count++;
                AllItemsList.Add(label_items);


                ArrayList MealData = new ArrayList();
                MealData.Add(Sdr["id"].ToString());
                lblID.Text = count.ToString();
                // In this mode index 1 holds the order id where cart rows hold the user id.
                MealData.Add(Sdr["order_id"].ToString());
                MealData.Add(Sdr["p_id"].ToString());

                for (int j = 0; j < GlobalVar.MainDishList.Count; j++)
                {
                    if (GlobalVar.MainDishList[j].Contains(Sdr["p_id"].ToString()))
                    {
                        lblName.Text = GlobalVar.MainDishList[j][1].ToString();
                        if (Convert.ToInt32(GlobalVar.MainDishList[j][3]) > 0)
                        {
                            lblPrice.Text = GlobalVar.MainDishList[j][3].ToString() + " 元";
                        }
                        else
                        {
                            lblPrice.Text = GlobalVar.MainDishList[j][2].ToString() + " 元";
                        }
                        Pic.Image = Image.FromFile(GlobalVar.ImageFileDir + GlobalVar.MainDishList[j][6]?.ToString());

                        Console.WriteLine("餐點圖片路徑：" + GlobalVar.ImageFileDir + GlobalVar.MainDishList[j][6]?.ToString());
                        break;
                    }
                }

                if (lblPrice.Text == "")
                {
                    for (int j = 0; j < GlobalVar.CateringList.Count; j++)
                    {
                        if (GlobalVar.CateringList[j].Contains(Sdr["p_id"].ToString()))
                        {
                            lblName.Text = GlobalVar.CateringList[j][1].ToString();
                            if (Convert.ToInt32(GlobalVar.CateringList[j][3]) > 0)
                            {
                                lblPrice.Text = GlobalVar.CateringList[j][3].ToString() + " 元";
                            }
                            else
                            {
                                lblPrice.Text = GlobalVar.CateringList[j][2].ToString() + " 元";
                            }
                            Pic.Image = Image.FromFile(GlobalVar.ImageFileDir + GlobalVar.CateringList[j][6]?.ToString());
                            break;
                        }
                    }
                }

                if (lblPrice.Text == "")
                {
                    for (int j = 0; j < GlobalVar.DrinksList.Count; j++)
                    {
                        if (GlobalVar.DrinksList[j].Contains(Sdr["p_id"].ToString()))
                        {
                            lblName.Text = GlobalVar.DrinksList[j][1].ToString();
                            if (Convert.ToInt32(GlobalVar.DrinksList[j][3]) > 0)
                            {
                                lblPrice.Text = GlobalVar.DrinksList[j][3].ToString() + " 元";
                            }
                            else
                            {
                                lblPrice.Text = GlobalVar.DrinksList[j][2].ToString() + " 元";
                            }
                            Pic.Image = Image.FromFile(GlobalVar.ImageFileDir + GlobalVar.DrinksList[j][6]?.ToString());
                            break;
                        }
                    }
                }

                if (lblPrice.Text == "")
                {
                    for (int j = 0; j < GlobalVar.DishComboList.Count; j++)
                    {
                        if (GlobalVar.DishComboList[j].Contains(Sdr["p_id"].ToString()))
                        {
                            lblName.Text = GlobalVar.DishComboList[j][1].ToString();
                            if (Convert.ToInt32(GlobalVar.DishComboList[j][3]) > 0)
                            {
                                lblPrice.Text = GlobalVar.DishComboList[j][3].ToString() + " 元";
                            }
                            else
                            {
                                lblPrice.Text = GlobalVar.DishComboList[j][2].ToString() + " 元";
                            }
                            Pic.Image = Image.FromFile(GlobalVar.ImageFileDir + GlobalVar.DishComboList[j][6]?.ToString());
                            break;
                        }
                    }
                }

                MealData.Add(Sdr["count"].ToString());
                lblCount.Text = Sdr["count"].ToString();
                MealData.Add(Sdr["total"].ToString());
                // The " 元" suffix goes only on the label. MealData keeps the bare total so
                // TotalCount can still convert it to a number.
                lblSum.Text = Sdr["total"].ToString() + " 元";


                MealData.Add(Sdr["isoption1"].ToString());
                MealData.Add(Sdr["optionchoose1"].ToString());
                string strOption1 = "";
                if (Convert.ToInt32(Sdr["isoption1"]) != 0)
                {
                    if (Convert.ToInt32(Sdr["optionchoose1"]) == 0)
                    {
                        strOption1 = GlobalVar.OptionList[Convert.ToInt32(Sdr["isoption1"])][1].ToString();
                    }
                    else if (Convert.ToInt32(Sdr["optionchoose1"]) == 1)
                    {
                        strOption1 = GlobalVar.OptionList[Convert.ToInt32(Sdr["isoption1"])][2].ToString();
                    }
                }

                MealData.Add(Sdr["isoption2"].ToString());
                MealData.Add(Sdr["optionchoose2"].ToString());
                string strOption2 = "";
                if (Convert.ToInt32(Sdr["isoption2"]) != 0)
                {
                    if (Convert.ToInt32(Sdr["optionchoose2"]) == 0)
                    {
                        strOption2 = GlobalVar.OptionList[Convert.ToInt32(Sdr["isoption2"])][1].ToString();
                    }
                    else if (Convert.ToInt32(Sdr["optionchoose2"]) == 1)
                    {
                        strOption2 = GlobalVar.OptionList[Convert.ToInt32(Sdr["isoption2"])][2].ToString();
                    }
                }

                MealData.Add(Sdr["isoption3"].ToString());
                MealData.Add(Sdr["optionchoose3"].ToString());
                string strOption3 = "";
                if (Convert.ToInt32(Sdr["isoption3"]) != 0)
                {
                    if (Convert.ToInt32(Sdr["optionchoose3"]) == 0)
                    {
                        strOption3 = GlobalVar.OptionList[Convert.ToInt32(Sdr["isoption3"])][1].ToString();
                    }
                    else if (Convert.ToInt32(Sdr["optionchoose3"]) == 1)
                    {
                        strOption3 = GlobalVar.OptionList[Convert.ToInt32(Sdr["isoption3"])][2].ToString();
                    }
                }

                // Same joining rule as for cart rows: used slots in order, separated by "、".
                if (Convert.ToInt32(Sdr["isoption1"]) != 0)
                {
                    lblOption.Text = strOption1;
                    if (Convert.ToInt32(Sdr["isoption2"]) != 0)
                    {
                        lblOption.Text = lblOption.Text + "、" + strOption2;
                        if (Convert.ToInt32(Sdr["isoption3"]) != 0)
                        {
                            lblOption.Text = lblOption.Text + "、" + strOption3;
                        }
                    }
                    else
                    {
                        if (Convert.ToInt32(Sdr["isoption3"]) != 0)
                        {
                            lblOption.Text = lblOption.Text + "、" + strOption3;
                        }
                    }
                }
                else
                {
                    if (Convert.ToInt32(Sdr["isoption2"]) != 0)
                    {
                        lblOption.Text = strOption2;
                        if (Convert.ToInt32(Sdr["isoption3"]) != 0)
                        {
                            lblOption.Text = lblOption.Text + "、" + strOption3;
                        }
                    }
                    else
                    {
                        if (Convert.ToInt32(Sdr["isoption3"]) != 0)
                        {
                            lblOption.Text = strOption3;
                        }
                    }

                }
                MealDataList.Add(MealData);

                TotalCount();
                txtTotal.Text = TotalPrice.ToString();
            }
            Sdr.Close();
            MyConnnect.Close();

        }


        /// <summary>
        /// Keeps PickedItem in step with the checkboxes. The row index is found by searching
        /// AllItemsList for the checkbox's parent panel, since only that panel is stored in each
        /// row. Ticking adds the index. Unticking removes it only when it is present.
        /// </summary>
        private void ControlChkEvent_CheckedChanged(object sender, System.EventArgs e)
        {

            CheckBox ChkSender = (CheckBox)sender;
            Panel Parent_Panel = (Panel)ChkSender.Parent;
            
            if (ChkSender.Checked)
            {
                for (int i = 0; i < AllItemsList.Count; i++)
                {
                    if (AllItemsList[i].Contains(Parent_Panel))
                    {
                        PickedItem.Add(i);
                        break;
                    }
                }

            } else
            {
                for (int i = 0; i < AllItemsList.Count; i++)
                {
                    if (AllItemsList[i].Contains(Parent_Panel))
                    {
                        if (PickedItem.Contains(i))
                        {
                            PickedItem.Remove(i);
                            break;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Replaces this screen with the ordering screen inside the host form.
        /// </summary>
        private void btnKeepBuy_Click(object sender, EventArgs e)
        {
            myForm1.OpenChildForm(new OrderSystem(myForm1));
        }


        /// <summary>
        /// Deletes each ticked row from the Cart table by the id saved at MealDataList index 0,
        /// opening a separate connection per row. It then removes all rows from the view and
        /// rebuilds it from the database, which renumbers the rows and clears the ticked set. With
        /// nothing ticked it does nothing.
        /// </summary>
        private void btnMealDelete_Click(object sender, EventArgs e)
        {
            if(PickedItem.Count > 0)
            {
                Console.WriteLine(String.Format("MealDataList的長度：{0}", MealDataList.Count));

                // The indices in PickedItem stay valid for the whole loop because MealDataList is
                // not changed until ClearAllList runs after it.
                for (int i = PickedItem.Count - 1; i >=0 ; i--)
                {
                    SqlConnection MyConnnect2 = new SqlConnection(GlobalVar.strDBConnectString);
                    MyConnnect2.Open();
                    string sql = "delete Cart where id = @ID";
                    SqlCommand MyCommand = new SqlCommand(sql, MyConnnect2);
                    MyCommand.Parameters.AddWithValue("@ID",MealDataList[PickedItem[i]][0]);
                    MyCommand.ExecuteNonQuery();
                    Console.WriteLine(String.Format("移除使用者ID為 {0} 的購物車餐點ID {1} 的資料", GlobalVar.UserU_id, MealDataList[PickedItem[i]][2]));
                    MyConnnect2.Close();
                }
                ClearAllList();
                GenerateItem_Cart();
            }
        }

        /// <summary>
        /// Runs only while rows are shown. Deletes every Cart record of the current user in one
        /// statement. The lists are emptied only when the statement reports at least one affected
        /// row, and the view is then reloaded from the database.
        /// </summary>
        private void btnClearCart_Click(object sender, EventArgs e)
        {
            if (AllItemsList.Count > 0)
            {

                SqlConnection MyConnnect = new SqlConnection(GlobalVar.strDBConnectString);
                MyConnnect.Open();
                string sql = "delete Cart where u_id = @UserUID";
                SqlCommand MyCommand = new SqlCommand(sql, MyConnnect);
                MyCommand.Parameters.AddWithValue("@UserUID", GlobalVar.UserU_id);
                if (MyCommand.ExecuteNonQuery() != 0)
                {
                    ClearAllList();
                }
                MyConnnect.Close();

                Console.WriteLine(String.Format("移除使用者ID為 {0} 的所有購物車資料", GlobalVar.UserU_id));
                GenerateItem_Cart();
            }
        }

        /// <summary>
        /// Resets everything GenerateItem_Cart appends to. Row positions come from a counter that
        /// starts at zero, so a reload without this would place the new rows over the old controls
        /// and put the new entries after the old ones in the lists. Emptying txtTotal also makes
        /// the checkout button treat the cart as empty until a row is loaded.
        /// </summary>
        private void ClearAllList()
        {
            panel1.Controls.Clear();
            MealDataList.Clear();
            AllItemsList.Clear();
            PickedItem.Clear();
            TotalPrice = 0;
            txtTotal.Text = "";
        }

        /// <summary>
        /// In cart mode an empty txtTotal means no row was loaded, since each loaded row writes a
        /// number there. In that case the user is told at least one item is needed and is sent back
        /// to ordering. Otherwise MealDataList is passed to the checkout form. In order mode the
        /// button returns to order search.
        /// </summary>
        private void btnGoCheckOut_Click(object sender, EventArgs e)
        {
            if(OrderID == "")
            {
                if (txtTotal.Text != "")
                {
                    myForm1.OpenChildForm(new CheckOutForm(myForm1, MealDataList));
                }
                else
                {
                    MessageBox.Show("至少需要一項商品才可進行結帳");
                    myForm1.OpenChildForm(new OrderSystem(myForm1));
                }
            } else
            {
                myForm1.OpenChildForm(new OrderSearch(myForm1));
            }

        }

        /// <summary>
        /// Adds MealDataList element 4 over all rows, starting from zero, so repeated calls never
        /// count a row twice. Convert.ToInt32 throws FormatException on a non-numeric total.
        /// </summary>
        private void TotalCount()
        {
            TotalPrice = 0;
            foreach (ArrayList item in MealDataList)
            {
                TotalPrice = TotalPrice + Convert.ToInt32(item[4]);
            }
        }


    }
}
