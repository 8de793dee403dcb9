/*
 * Runs a search dialog that fills a list box with matching records and, when a line is picked,
 * copies that record's fields into the form that opened the dialog. GlobalVar.SearchType picks the
 * source. With 0 or 1 it queries the Member or Staff table with a parameterised LIKE on the chosen
 * column. With 2 it filters the in-memory meal lists in GlobalVar by name. Each result is stored
 * in ListBoxGroup at the same index as its list box line, so the list box's selected index also
 * selects the stored row. SearchType must be set before the form loads, and the constructor that
 * matches it must be used so SelectItem has a form to fill.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PersonProject0428
{
    public class Search : Form
    {
        /// <summary>
        /// Target form for SearchType 0 and 1. It is set only by the MemberManager constructor, and
        /// SelectItem writes into its controls directly.
        /// </summary>
        private MemberManager myMemberManager = null; //MemberManager Form的全域變數
        /// <summary>
        /// Target form for SearchType 2. It is set only by the MealInfoMT constructor.
        /// </summary>
        private MealInfoMT myMealInfoMT = null; //MealInfoMT Form的全域變數
        /// <summary>
        /// One entry per search result, in the same order as the listboxResult lines, so index i in
        /// both refers to the same record. Member rows hold 11 fields, Staff rows 14. Meal rows are
        /// the entries taken from the GlobalVar meal lists.
        /// </summary>
        List<ArrayList> ListBoxGroup = new List<ArrayList>();
        /// <summary>
        /// Index of the last selected list box line. SelectItem reads it to pick the row from
        /// ListBoxGroup.
        /// </summary>
        int ItemIndex = 0;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Leaves both target forms null. Only the two overloads below give SelectItem a form to
        /// fill.
        /// </summary>
        public Search()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used for SearchType 0 and 1, whose results are written into MemberManager.
        /// </summary>
        public Search(MemberManager MemberManagerForm)
        {
            InitializeComponent();
            myMemberManager = MemberManagerForm;
        }

        /// <summary>
        /// Used for SearchType 2, whose results are written into MealInfoMT.
        /// </summary>
        public Search(MealInfoMT MealInfoMForm)
        {
            InitializeComponent();
            this.myMealInfoMT = MealInfoMForm;
        }

        /// <summary>
        /// Builds the condition list from SearchType. For 0 and 1 the order of the five entries
        /// matters, because btnSearch_Click maps SelectedIndex 0 to 4 onto the name, p_id, account,
        /// address and phone columns. For 2 the entries are GlobalVar.OrderClass in order, and
        /// btnSearch_Click compares them by text.
        /// </summary>
        private void SearchMember_Load(object sender, EventArgs e)
        {
            if (GlobalVar.SearchType == 0 || GlobalVar.SearchType == 1)
            {
                comboCondition.Items.Add("姓名");
                comboCondition.Items.Add("PID");
                comboCondition.Items.Add("帳號");
                comboCondition.Items.Add("地址");
                comboCondition.Items.Add("電話");
            }
            else if (GlobalVar.SearchType == 2)
            {
                // One entry per meal class, so a class added to OrderClass shows up here, but
                // btnSearch_Click only checks the first four.
                for (int i = 0; i < GlobalVar.OrderClass.Count; i++)
                {
                    comboCondition.Items.Add(GlobalVar.OrderClass[i]);
                }
            }
            
            // Needs at least one item in the list. With a SearchType outside 0 to 2, or an empty
            // OrderClass, setting index 0 throws ArgumentOutOfRangeException.
            comboCondition.SelectedIndex = 0;
        }

        /// <summary>
        /// Empties the result list before each search. The Count check only skips the call when the
        /// list is already empty.
        /// </summary>
        private void ClearLsitBox()
        {
            if (listboxResult.Items.Count != 0)
            {
                listboxResult.Items.Clear();
            }
        }

        /// <summary>
        /// Rebuilds both ListBoxGroup and the list box on each click so their indexes stay aligned.
        /// A non-empty term runs a filtered search. An empty term lists without a filter: at most
        /// 200 members, all staff, or every meal of the chosen class. Afterwards every row is
        /// written to the console.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            ClearLsitBox();
            //用搜尋功能會使ListBoxGroup資料越來越多
            ListBoxGroup.Clear();
            // Only an exactly empty box counts as "no condition". A term of spaces is still
            // searched, for example two spaces become the pattern "%  %".
            if (txtSearchWord.Text != "")
            {
                if (GlobalVar.SearchType == 0)
                {
                    // Each search opens its own connection, and the reader and connection are
                    // closed at the end of this branch.
                    SqlConnection myConnection = new SqlConnection(GlobalVar.strDBConnectString);
                    myConnection.Open();
                   
                    string strSQLCommand = null;
                    // comboCondition is a drop-down list, so the selection is always one of 0 to 4.
                    switch (comboCondition.SelectedIndex)
                    {
                        case 0:
                            strSQLCommand = "select * from Member where name like @Item";
                            break;
                        case 1:
                            strSQLCommand = "select * from Member where p_id like @Item";
                            break;
                        case 2:
                            strSQLCommand = "select * from Member where account like @Item";
                            break;
                        case 3:
                            strSQLCommand = "select * from Member where address like @Item";
                            break;
                        case 4:
                            strSQLCommand = "select * from Member where phone like @Item";
                            break;
                    }

                    SqlCommand myCommand = new SqlCommand(strSQLCommand, myConnection);
                    // Wrapping the term in % makes LIKE match it anywhere in the column, so "ab"
                    // becomes "%ab%". Passing it as a parameter keeps the text out of the SQL
                    // string, but a % or _ typed by the user still acts as a wildcard.
                    myCommand.Parameters.AddWithValue("@Item", "%" + txtSearchWord.Text + "%");
                    SqlDataReader reader = myCommand.ExecuteReader();
                    while (reader.Read())
                    {
                        //說明：將每筆讀出資訊加入到集合AList，再加入到集合ListBoxGroup，儲存搜尋到的全部資料
                        //操作ListBoxGroup[第幾筆資料][第幾欄位]，可方便操控每個欄位資料
                        ArrayList AList = new ArrayList();
                        // The order of these Add calls fixes the field indexes SelectItem relies
                        // on: 0 id, 1 account, 2 password, 3 name, 4 birthday, 5 phone, 6 email, 7
                        // address, 8 permissions, 9 bonus_points, 10 sex.
                        AList.Add(reader["u_id"].ToString());
                        AList.Add(reader["account"].ToString());
                        AList.Add(reader["password"].ToString());
                        AList.Add(reader["name"].ToString());
                        AList.Add(reader["birthday"].ToString()); //假資料DateTime:2022/02/03 0:22:59
                        AList.Add(reader["phone"].ToString());
                        AList.Add(reader["email"].ToString());
                        AList.Add(reader["address"].ToString());
                        AList.Add(reader["permissions"].ToString());
                        AList.Add(reader["bonus_points"].ToString());
                        AList.Add(reader["sex"].ToString());
                        ListBoxGroup.Add(AList);

                        // The line shows fields 0 and 3, the id and the name. For example, an id
                        // of "5" gives "ID：5" followed by a tab and the name label.
                        string content = string.Format("ID：{0}\t姓名：{1}", AList[0], AList[3]);
                        listboxResult.Items.Add(content);
                    }
                    // The reader is closed before its connection, and the next search opens a
                    // fresh one.
                    reader.Close();
                    myConnection.Close();
                }
                else if (GlobalVar.SearchType == 1)
                {
                    SqlConnection myConnection = new SqlConnection(GlobalVar.strDBConnectString);
                    myConnection.Open();

                    string strSQLCommand = null;
                    // Same index-to-column mapping as the Member branch, so the condition list
                    // works for both tables.
                    switch (comboCondition.SelectedIndex)
                    {
                        case 0:
                            strSQLCommand = "select * from Staff where name like @Item";
                            break;
                        case 1:
                            strSQLCommand = "select * from Staff where p_id like @Item";
                            break;
                        case 2:
                            strSQLCommand = "select * from Staff where account like @Item";
                            break;
                        case 3:
                            strSQLCommand = "select * from Staff where address like @Item";
                            break;
                        case 4:
                            strSQLCommand = "select * from Staff where phone like @Item";
                            break;
                    }

                    SqlCommand myCommand = new SqlCommand(strSQLCommand, myConnection);
                    myCommand.Parameters.AddWithValue("@Item", "%" + txtSearchWord.Text + "%");
                    SqlDataReader reader = myCommand.ExecuteReader();
                    while (reader.Read())
                    {
                        //說明：將每筆讀出資訊加入到集合AList，再加入到集合ListBoxGroup，儲存搜尋到的全部資料
                        //操作ListBoxGroup[第幾筆資料][第幾欄位]，可方便操控每個欄位資料
                        ArrayList AList = new ArrayList();
                        // Staff rows have no bonus_points, so the later fields sit at other
                        // indexes than in Member rows: 9 sex, 10 date_of_employment, 11 salary, 12
                        // job_title, 13 person_image. SelectItem uses these indexes.
                        AList.Add(reader["s_id"].ToString());
                        AList.Add(reader["account"].ToString());
                        AList.Add(reader["password"].ToString());
                        AList.Add(reader["name"].ToString());
                        AList.Add(reader["birthday"].ToString()); //假資料DateTime:2022/02/03 0:22:59
                        AList.Add(reader["phone"].ToString());
                        AList.Add(reader["email"].ToString());
                        AList.Add(reader["address"].ToString());
                        AList.Add(reader["permissions"].ToString());
                        AList.Add(reader["sex"].ToString());
                        AList.Add(reader["date_of_employment"].ToString());
                        AList.Add(reader["salary"].ToString());
                        AList.Add(reader["job_title"].ToString());
                        AList.Add(reader["person_image"].ToString());
                        ListBoxGroup.Add(AList);

                        string content = string.Format("ID：{0}\t姓名：{1}", AList[0], AList[3]);
                        listboxResult.Items.Add(content);
                    }
                    reader.Close();
                    myConnection.Close();
                }
                else if (GlobalVar.SearchType == 2)
                {
                    // Picks the meal list by comparing the combo text with OrderClass entries 0 to
                    // 3: main dishes, sides, drinks, combos. Each entry's name at index 1 is
                    // matched with string.Contains, which is ordinal and case-sensitive, unlike
                    // the SQL LIKE used for people.
                    if (comboCondition.Text == (GlobalVar.OrderClass[0]))
                    {
                        for (int i = 0; i < GlobalVar.MainDishList.Count; i++)
                        {
                            if (GlobalVar.MainDishList[i][1].ToString().Contains(txtSearchWord.Text))
                            {
                                ListBoxGroup.Add(GlobalVar.MainDishList[i]);
                                // The "類型" prefix marks the meal class in the line; the stored row
                                // itself is the list entry.
                                string content = string.Format("類型：主餐 ID：{0}\t姓名：{1}", GlobalVar.MainDishList[i][0], GlobalVar.MainDishList[i][1]);
                                listboxResult.Items.Add(content);
                            }
                        }
                    }
                    else if (comboCondition.Text == (GlobalVar.OrderClass[1]))
                    {
                        for (int i = 0; i < GlobalVar.CateringList.Count; i++)
                        {
                            if (GlobalVar.CateringList[i][1].ToString().Contains(txtSearchWord.Text))
                            {
                                ListBoxGroup.Add(GlobalVar.CateringList[i]);
                                string content = string.Format("類型：配餐 ID：{0}\t姓名：{1}", GlobalVar.CateringList[i][0], GlobalVar.CateringList[i][1]);
                                listboxResult.Items.Add(content);
                            }
                        }
                    }
                    else if (comboCondition.Text == (GlobalVar.OrderClass[2]))
                    {
                        for (int i = 0; i < GlobalVar.DrinksList.Count; i++)
                        {
                            if (GlobalVar.DrinksList[i][1].ToString().Contains(txtSearchWord.Text))
                            {
                                ListBoxGroup.Add(GlobalVar.DrinksList[i]);
                                string content = string.Format("類型：飲料 ID：{0}\t姓名：{1}", GlobalVar.DrinksList[i][0], GlobalVar.DrinksList[i][1]);
                                listboxResult.Items.Add(content);
                            }
                        }
                    }
                    else if (comboCondition.Text == (GlobalVar.OrderClass[3]))
                    {
                        for (int i = 0; i < GlobalVar.DishComboList.Count; i++)
                        {
                            if (GlobalVar.DishComboList[i][1].ToString().Contains(txtSearchWord.Text))
                            {
                                ListBoxGroup.Add(GlobalVar.DishComboList[i]);
                                string content = string.Format("類型：套餐 ID：{0}\t姓名：{1}", GlobalVar.DishComboList[i][0], GlobalVar.DishComboList[i][1]);
                                listboxResult.Items.Add(content);
                            }
                        }
                    }
                }
            }
            else if (txtSearchWord.Text == "")
            {
                if (GlobalVar.SearchType == 0)
                {
                    SqlConnection myConnection = new SqlConnection(GlobalVar.strDBConnectString);
                    myConnection.Open();

                    string strSQLCommand;
                    // TOP 200 caps the unfiltered member list. With no ORDER BY, the server
                    // decides which 200 rows come back.
                    strSQLCommand = "select top 200 * from Member";
                    SqlCommand myCommand = new SqlCommand(strSQLCommand, myConnection);
                    SqlDataReader reader = myCommand.ExecuteReader();
                    while (reader.Read())
                    {
                        //說明：將每筆讀出資訊加入到集合AList，再加入到集合ListBoxGroup，儲存搜尋到的全部資料
                        //操作ListBoxGroup[第幾筆資料][第幾欄位]，可方便操控每個欄位資料
                        ArrayList AList = new ArrayList();
                        AList.Add(reader["u_id"].ToString());
                        AList.Add(reader["account"].ToString());
                        AList.Add(reader["password"].ToString());
                        AList.Add(reader["name"].ToString());
                        AList.Add(reader["birthday"].ToString()); //假資料DateTime:2022/02/03 0:22:59
                        AList.Add(reader["phone"].ToString());
                        AList.Add(reader["email"].ToString());
                        AList.Add(reader["address"].ToString());
                        AList.Add(reader["permissions"].ToString());
                        AList.Add(reader["bonus_points"].ToString());
                        AList.Add(reader["sex"].ToString());
                        ListBoxGroup.Add(AList);

                        string content = string.Format("ID：{0}\t姓名：{1}", AList[0], AList[3]);
                        listboxResult.Items.Add(content);
                    }
                    reader.Close();
                    myConnection.Close();
                }
                else if (GlobalVar.SearchType == 1)
                {
                    SqlConnection myConnection = new SqlConnection(GlobalVar.strDBConnectString);
                    myConnection.Open();

                    string strSQLCommand;
                    // Unlike the Member listing, the unfiltered staff listing has no row limit.
                    strSQLCommand = "select * from Staff";
                    SqlCommand myCommand = new SqlCommand(strSQLCommand, myConnection);
                    SqlDataReader reader = myCommand.ExecuteReader();
                    while (reader.Read())
                    {
                        //說明：將每筆讀出資訊加入到集合AList，再加入到集合ListBoxGroup，儲存搜尋到的全部資料
                        //操作ListBoxGroup[第幾筆資料][第幾欄位]，可方便操控每個欄位資料
                        ArrayList AList = new ArrayList();
                        AList.Add(reader["s_id"].ToString());
                        AList.Add(reader["account"].ToString());
                        AList.Add(reader["password"].ToString());
                        AList.Add(reader["name"].ToString());
                        AList.Add(reader["birthday"].ToString()); //假資料DateTime:2022/02/03 0:22:59
                        AList.Add(reader["phone"].ToString());
                        AList.Add(reader["email"].ToString());
                        AList.Add(reader["address"].ToString());
                        AList.Add(reader["permissions"].ToString());
                        AList.Add(reader["sex"].ToString());
                        AList.Add(reader["date_of_employment"].ToString());
                        AList.Add(reader["salary"].ToString());
                        AList.Add(reader["job_title"].ToString());
                        AList.Add(reader["person_image"].ToString());
                        ListBoxGroup.Add(AList);

                        string content = string.Format("ID：{0}\t姓名：{1}", AList[0], AList[3]);
                        listboxResult.Items.Add(content);
                    }
                    reader.Close();
                    myConnection.Close();
                }
                else if (GlobalVar.SearchType == 2)
                {
                    // With no term, every entry of the chosen class is listed in list order.
                    if (comboCondition.Text == (GlobalVar.OrderClass[0]))
                    {
                        for (int i = 0; i < GlobalVar.MainDishList.Count; i++)
                        {
                            ListBoxGroup.Add(GlobalVar.MainDishList[i]);
                            string content = string.Format("類型：主餐 ID：{0}\t姓名：{1}", GlobalVar.MainDishList[i][0], GlobalVar.MainDishList[i][1]);
                            listboxResult.Items.Add(content);
                        }
                    }
                    else if (comboCondition.Text == (GlobalVar.OrderClass[1]))
                    {
                        for (int i = 0; i < GlobalVar.CateringList.Count; i++)
                        {
                            ListBoxGroup.Add(GlobalVar.CateringList[i]);
                            string content = string.Format("類型：配餐 ID：{0}\t姓名：{1}", GlobalVar.CateringList[i][0], GlobalVar.CateringList[i][1]);
                            listboxResult.Items.Add(content);
                        }
                    }
                    else if (comboCondition.Text == (GlobalVar.OrderClass[2]))
                    {
                        for (int i = 0; i < GlobalVar.DrinksList.Count; i++)
                        {
                            ListBoxGroup.Add(GlobalVar.DrinksList[i]);
                            string content = string.Format("類型：飲料 ID：{0}\t姓名：{1}", GlobalVar.DrinksList[i][0], GlobalVar.DrinksList[i][1]);
                            listboxResult.Items.Add(content);
                        }
                    }
                    else if (comboCondition.Text == (GlobalVar.OrderClass[3]))
                    {
                        for (int i = 0; i < GlobalVar.DishComboList.Count; i++)
                        {
                            ListBoxGroup.Add(GlobalVar.DishComboList[i]);
                            string content = string.Format("類型：套餐 ID：{0}\t姓名：{1}", GlobalVar.DishComboList[i][0], GlobalVar.DishComboList[i][1]);
                            listboxResult.Items.Add(content);
                        }
                    }
                }
            }

            // Writes one console line per stored row, with fields separated by spaces.
            for (int i = 0; i < ListBoxGroup.Count; i++)
            {
                // Index 2 is the password only in Member and Staff rows. In meal rows it is the
                // price, so the skip applies only when SearchType is not 2.
                for (int j = 0; j < ListBoxGroup[i].Count; j++)
                {
                    // 將顯示結果輸出到終端機上，以空格區分每個欄位，密碼欄位不輸出
                    if (GlobalVar.SearchType != 2 && j == 2) continue;
                    System.Console.Write(ListBoxGroup[i][j].ToString() + " ");
                }
                Console.WriteLine();
            }
        }

        /// <summary>
        /// Clearing the list box also raises this event with index -1, which picks no row; the Count
        /// check keeps it from reading rows before any search.
        /// </summary>
        private void listboxResult_SelectedIndexChanged(object sender, EventArgs e)
        {
            Console.WriteLine("INDEX切換觸發");
            if (ListBoxGroup.Count != 0 && listboxResult.SelectedIndex != -1)
            {
                // SelectItem reads ItemIndex rather than taking a parameter, so the index must be
                // stored before the call.
                ItemIndex = listboxResult.SelectedIndex;
                SelectItem();
            }
        }

        /// <summary>
        /// Prints the row at ItemIndex, then writes its fields into the target form's controls
        /// using the index layout set in btnSearch_Click. Which form and which indexes are used
        /// depends on SearchType, so SearchType must not change between the search and the
        /// selection.
        /// </summary>
        internal void SelectItem()
        {
            //讀出集合ListBoxGroup[ItemIndex]所有字串資料
            Console.WriteLine($"索引標籤為：{ItemIndex}");
            // Prints the selected result; throws if ListBoxGroup is empty.
            for (int j = 0; j < ListBoxGroup[ItemIndex].Count; j++)
            {
                // 將顯示結果輸出到終端機上，每個欄位一行，密碼欄位不輸出
                if (GlobalVar.SearchType != 2 && j == 2) continue;
                System.Console.WriteLine(ListBoxGroup[ItemIndex][j].ToString());
            }

            //先判斷是顧客還是員工，將所屬ListBoxGroup集合中，該索引的所有資料，設定到對應的欄位中
            if (GlobalVar.SearchType == 0)
            {
                Console.WriteLine("開始資料代入");
                myMemberManager.txtMemberID.Text = ListBoxGroup[ItemIndex][0].ToString();
                myMemberManager.txtMemberAccount.Text = ListBoxGroup[ItemIndex][1].ToString();
                myMemberManager.txtMemberPassword.Text = ListBoxGroup[ItemIndex][2].ToString();
                // The password also goes into strStoredPassword, alongside the text box.
                myMemberManager.strStoredPassword = ListBoxGroup[ItemIndex][2].ToString();
                myMemberManager.txtName.Text = ListBoxGroup[ItemIndex][3].ToString();

                // Splitting on '/' and ' ' turns text shaped like "yyyy/MM/dd H:mm:ss" into year,
                // month, day and time, and only parts 0 to 2 are used. If the value is a DateTime,
                // its ToString follows the current culture, so a format with another order or
                // separator puts parts in the wrong boxes, or throws when there are fewer than
                // three parts.
                String[] birthday = ListBoxGroup[ItemIndex][4].ToString().Split('/', ' ');
                myMemberManager.comboBirthdayYear.Text = birthday[0];
                myMemberManager.comboBirthdayMonth.Text = birthday[1];
                myMemberManager.comboBirthdayDate.Text = birthday[2];

                myMemberManager.txtPhone.Text = ListBoxGroup[ItemIndex][5].ToString();
                myMemberManager.txtEmail.Text = ListBoxGroup[ItemIndex][6].ToString();
                myMemberManager.txtAddress.Text = ListBoxGroup[ItemIndex][7].ToString();
                // Index 9 is bonus_points in the Member layout; index 8, permissions, is not shown
                // on the form.
                myMemberManager.txtPoints.Text = ListBoxGroup[ItemIndex][9].ToString();

                // A bit column reads back as "False" or "True", which maps to male or female. Any
                // other text, such as the empty string from a null, checks neither button and
                // leaves the earlier choice in place.
                if(ListBoxGroup[ItemIndex][10].ToString() == "False")
                {
                    myMemberManager.radioMale.Checked = true;
                }
                else if (ListBoxGroup[ItemIndex][10].ToString() == "True")
                {
                    myMemberManager.radioFemale.Checked = true;
                }
            }
            else if (GlobalVar.SearchType == 1)
            {
                Console.WriteLine("開始資料代入");
                // The Staff branch fills the same controls as Member, but sex and the later fields
                // come from shifted indexes.
                myMemberManager.txtMemberID.Text = ListBoxGroup[ItemIndex][0].ToString();
                myMemberManager.txtMemberAccount.Text = ListBoxGroup[ItemIndex][1].ToString();
                myMemberManager.txtMemberPassword.Text = ListBoxGroup[ItemIndex][2].ToString();
                myMemberManager.strStoredPassword = ListBoxGroup[ItemIndex][2].ToString();
                myMemberManager.txtName.Text = ListBoxGroup[ItemIndex][3].ToString();

                String[] birthday = ListBoxGroup[ItemIndex][4].ToString().Split('/', ' ');
                myMemberManager.comboBirthdayYear.Text = birthday[0];
                myMemberManager.comboBirthdayMonth.Text = birthday[1];
                myMemberManager.comboBirthdayDate.Text = birthday[2];

                myMemberManager.txtPhone.Text = ListBoxGroup[ItemIndex][5].ToString();
                myMemberManager.txtEmail.Text = ListBoxGroup[ItemIndex][6].ToString();
                myMemberManager.txtAddress.Text = ListBoxGroup[ItemIndex][7].ToString();

                if (ListBoxGroup[ItemIndex][9].ToString() == "False")
                {
                    myMemberManager.radioMale.Checked = true;
                }
                else if (ListBoxGroup[ItemIndex][9].ToString() == "True")
                {
                    myMemberManager.radioFemale.Checked = true;
                }

                // The employment date is split the same way as the birthday, into year, month and
                // day at parts 0 to 2.
                String[] date_Employment = ListBoxGroup[ItemIndex][10].ToString().Split('/', ' ');
                myMemberManager.comboDOE_Year.Text = date_Employment[0];
                myMemberManager.comboDOE_Month.Text = date_Employment[1];
                myMemberManager.comboDOE_Date.Text = date_Employment[2];

                // Index 13, person_image, is read in the search but not placed on the form here.
                myMemberManager.txtSalary.Text = ListBoxGroup[ItemIndex][11].ToString();
                myMemberManager.comboJob_Title.Text = ListBoxGroup[ItemIndex][12].ToString();
            }
            else if (GlobalVar.SearchType == 2)
            {
                Console.WriteLine("開始資料代入");
                // Meal row layout: 0 id, 1 name, 2 price, 3 discount price, 4 meal class, 5
                // description, 6 image file name.
                myMealInfoMT.txtP_id.Text = ListBoxGroup[ItemIndex][0].ToString();
                myMealInfoMT.txtMealName.Text = ListBoxGroup[ItemIndex][1].ToString();
                myMealInfoMT.txtMealPrice.Text = ListBoxGroup[ItemIndex][2].ToString();
                // A discount of 0 means no discount: "0" unchecks the box and clears the price,
                // while "80" checks it and shows 80. Text that is not a whole number makes
                // Convert.ToInt32 throw FormatException.
                if (Convert.ToInt32(ListBoxGroup[ItemIndex][3]) == 0)
                {
                    myMealInfoMT.chkisDiscount.Checked = false;
                    myMealInfoMT.txtDiscountPrice.Text = "";
                }
                else if (Convert.ToInt32(ListBoxGroup[ItemIndex][3]) != 0)
                {
                    myMealInfoMT.chkisDiscount.Checked = true;
                    myMealInfoMT.txtDiscountPrice.Text = ListBoxGroup[ItemIndex][3].ToString();
                }

                //說明：將讀出來的集合中，餐點種類的值存到obj變數中，利用object可以存任何型別
                        //只有型別為int時，才依數值設定餐點種類
                object obj = ListBoxGroup[ItemIndex][4];
                // Values 0 to 3 select OrderClass entries 0 to 3. Anything else, including a
                // string "1" or a long, matches no case and leaves comboBoxMealType unchanged.
                switch (obj)
                {
                    case 0 when obj is int: 
                        myMealInfoMT.comboBoxMealType.Text = GlobalVar.OrderClass[0];
                        break;
                    case 1 when obj is int:
                        myMealInfoMT.comboBoxMealType.Text = GlobalVar.OrderClass[1];
                        break;
                    case 2 when obj is int:
                        myMealInfoMT.comboBoxMealType.Text = GlobalVar.OrderClass[2];
                        break;
                    case 3 when obj is int:
                        myMealInfoMT.comboBoxMealType.Text = GlobalVar.OrderClass[3];
                        break;
                }
                myMealInfoMT.txtDesc.Text = ListBoxGroup[ItemIndex][5].ToString();
                // Image.FromFile throws when the file is missing or is not a valid image. The
                // catch then falls back to the default picture but keeps the stored file name in
                // the text box.
                try
                {
                    // An empty or null file name means there is no picture, so the default is
                    // shown and the name box is cleared.
                    if ((ListBoxGroup[ItemIndex][6] == null) || (ListBoxGroup[ItemIndex][6].ToString() == ""))
                    {
                        myMealInfoMT.ImageDefault();
                        myMealInfoMT.txtPicName.Text = "";
                    }
                    else
                    {
                        // The path is built by plain concatenation, so ImageFileDir has to end
                        // with its own separator to form a valid path.
                        string store_path = GlobalVar.ImageFileDir + ListBoxGroup[ItemIndex][6]?.ToString();
                        myMealInfoMT.strImageDir = store_path;
                        // Image.FromFile keeps the file open while the image is in use.
                        myMealInfoMT.pictureBoxMeal.Image = Image.FromFile(store_path);
                        myMealInfoMT.txtPicName.Text = ListBoxGroup[ItemIndex][6].ToString();
                    }
                }                
                catch
                {
                    Console.WriteLine("餐點：" + ListBoxGroup[ItemIndex][1].ToString() + " 找不到圖檔！");
                    myMealInfoMT.ImageDefault();
                    myMealInfoMT.txtPicName.Text = ListBoxGroup[ItemIndex][6].ToString();
                }
            }
        }

        /// <summary>
        /// Designer dispose pattern: releases the component container when the form is disposed,
        /// then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSearch = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.comboCondition = new System.Windows.Forms.ComboBox();
            this.txtSearchWord = new System.Windows.Forms.TextBox();
            this.listboxResult = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(315, 47);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(57, 30);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Text = "搜尋";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(298, 21);
            this.label1.TabIndex = 1;
            this.label1.Text = "輸入欲查找的資料 (空白為不設條件搜尋)";
            // 
            // comboCondition
            // 
            this.comboCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCondition.FormattingEnabled = true;
            this.comboCondition.Location = new System.Drawing.Point(17, 47);
            this.comboCondition.Name = "comboCondition";
            this.comboCondition.Size = new System.Drawing.Size(80, 29);
            this.comboCondition.TabIndex = 2;
            // 
            // txtSearchWord
            // 
            this.txtSearchWord.Location = new System.Drawing.Point(103, 47);
            this.txtSearchWord.Name = "txtSearchWord";
            this.txtSearchWord.Size = new System.Drawing.Size(206, 29);
            this.txtSearchWord.TabIndex = 3;
            // 
            // listboxResult
            // 
            this.listboxResult.FormattingEnabled = true;
            this.listboxResult.ItemHeight = 21;
            this.listboxResult.Location = new System.Drawing.Point(17, 83);
            this.listboxResult.Name = "listboxResult";
            this.listboxResult.Size = new System.Drawing.Size(354, 424);
            this.listboxResult.TabIndex = 4;
            this.listboxResult.SelectedIndexChanged += new System.EventHandler(this.listboxResult_SelectedIndexChanged);
            // 
            // SearchMember
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Cornsilk;
            this.ClientSize = new System.Drawing.Size(384, 541);
            this.Controls.Add(this.listboxResult);
            this.Controls.Add(this.txtSearchWord);
            this.Controls.Add(this.comboCondition);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSearch);
            this.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "SearchMember";
            this.Text = "SearchMember";
            this.Load += new System.EventHandler(this.SearchMember_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboCondition;
        private System.Windows.Forms.TextBox txtSearchWord;
        private System.Windows.Forms.ListBox listboxResult;
    }
}
