/*
 * Fills a small borderless card with one menu item's name, price, picture and, when present, its
 * discount price. The constructor records which row to show, and the Load handler calls
 * GenerateInfo, which uses GlobalVar.CurrentMealClass to pick one of four shared lists and reads
 * columns 1, 2 and 3 of row MealIndex. GetImageDir repeats the same class switch to build the
 * picture path from GlobalVar.ImageFileDir plus column 6 of that row. Both methods depend on
 * CurrentMealClass and the lists staying unchanged between the constructor and Load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PersonProject0428
{
    public partial class OrderSystem_PanelForm : Form
    {
        /// <summary>
        /// Row number within whichever list CurrentMealClass selects; the same index is used by
        /// GenerateInfo and GetImageDir.
        /// </summary>
        int MealIndex = 0;

        public OrderSystem_PanelForm(int Index)
        {
            InitializeComponent();
            // Stored after InitializeComponent but before the form is shown, so the Load handler
            // already sees the caller's index when it fills the labels.
            MealIndex = Index;
        }

        /// <summary>
        /// Runs when the form first loads, so the content reflects CurrentMealClass at that moment,
        /// not at construction.
        /// </summary>
        private void OrderSystem_PanelForm_Load(object sender, EventArgs e)
        {
            //依據餐點分類函式判斷餐點顯示內容來填入
            GenerateInfo();
            //優惠價欄位為紅色
            lblDiscountPrice.ForeColor = Color.Red;
            // The red colours are applied after GenerateInfo, so they hold whether or not the
            // discount branch ran.
            lblDiscountPriceNumber.ForeColor = Color.Red;
        }

        /// <summary>
        /// Each case follows the same pattern. Column 1 is the name, column 2 is the price, column
        /// 3 is the discount price, and the image comes from GetImageDir. If CurrentMealClass
        /// matches no case, or the list or row is empty, the designer defaults stay in place: the
        /// name placeholder, a price of 90, and hidden discount labels.
        /// </summary>
        private void GenerateInfo()
        {
            // Writes the index to the console, which helps trace which row each card was built
            // from.
            Console.WriteLine(String.Format("MealIndex:{0}", MealIndex));
            //MealClass判斷食物類別
            switch (GlobalVar.CurrentMealClass)
            {
                //MealClass 0 是主食
                case (int)OrderClass.MainDish:
                    // An empty list leaves this card with its designer text.
                    if (GlobalVar.MainDishList.Count > 0)
                    {
                        // A row with no columns is skipped before any column is indexed.
                        if(GlobalVar.MainDishList[MealIndex].Count > 0)
                        {
                            lblMealName.Text = GlobalVar.MainDishList[MealIndex][1].ToString();
                            lblPriceNumber.Text = GlobalVar.MainDishList[MealIndex][2].ToString();
                            
                            // The file is loaded from disk when the card loads. A missing file
                            // makes Image.FromFile throw, and the discount fields below are then
                            // never set.
                            pictureBoxMeal.Image = Image.FromFile(GetImageDir());
                            //優惠價不為0時才啟動
                            if (Convert.ToInt32(GlobalVar.MainDishList[MealIndex][3]) != 0)
                            {
                                //優惠價相關欄位開啟，標示此餐點是有特價優惠的
                                lblDiscountPrice.Visible = true;
                                // For example, a value of 80 in column 3 shows "優惠價 80" in red
                                // next to the normal price, while 0 keeps both discount labels
                                // hidden as the designer left them.
                                lblDiscountPriceNumber.Text = GlobalVar.MainDishList[MealIndex][3].ToString();
                                lblDiscountPriceNumber.Visible = true;
                                // Overrides the form's inherited 9.75pt bold font with 10pt
                                // regular so the price and discount labels match.
                                lblPriceNumber.Font = new Font("微軟正黑體", 10, FontStyle.Regular);
                                lblDiscountPrice.ForeColor = Color.Red;
                                lblDiscountPrice.Font = new Font("微軟正黑體", 10, FontStyle.Regular);
                                lblDiscountPriceNumber.ForeColor = Color.Red;
                                lblDiscountPriceNumber.Font = new Font("微軟正黑體", 10, FontStyle.Regular);
                            }
                        }
                    }
                    break;
                //MealClass 1 是點心
                case (int)OrderClass.Catering:
                    if (GlobalVar.CateringList.Count > 0)
                    {
                        if (GlobalVar.CateringList[MealIndex].Count > 0)
                        {
                            lblMealName.Text = GlobalVar.CateringList[MealIndex][1].ToString();
                            lblPriceNumber.Text = GlobalVar.CateringList[MealIndex][2].ToString();
                            
                            pictureBoxMeal.Image = Image.FromFile(GetImageDir());
                            //優惠價不為0時才啟動
                            if (Convert.ToInt32(GlobalVar.CateringList[MealIndex][3]) != 0)
                            {
                                //優惠價相關欄位開啟，標示此餐點是有特價優惠的
                                lblDiscountPrice.Visible = true;
                                lblDiscountPriceNumber.Text = GlobalVar.CateringList[MealIndex][3].ToString();
                                lblDiscountPriceNumber.Visible = true;
                                lblPriceNumber.Font = new Font("微軟正黑體", 10, FontStyle.Regular);
                                lblDiscountPrice.ForeColor = Color.Red;
                                lblDiscountPrice.Font = new Font("微軟正黑體", 10, FontStyle.Regular);
                                lblDiscountPriceNumber.ForeColor = Color.Red;
                                lblDiscountPriceNumber.Font = new Font("微軟正黑體", 10, FontStyle.Regular);
                            }
                        }
                    }
                    break;
                //MealClass 2 是飲料
                case (int)OrderClass.Drinks:
                    if (GlobalVar.DrinksList.Count > 0)
                    {
                        if (GlobalVar.DrinksList[MealIndex].Count > 0)
                        {
                            lblMealName.Text = GlobalVar.DrinksList[MealIndex][1].ToString();
                            lblPriceNumber.Text = GlobalVar.DrinksList[MealIndex][2].ToString();
                           
                            pictureBoxMeal.Image = Image.FromFile(GetImageDir());
                            //優惠價不為0時才啟動
                            if (Convert.ToInt32(GlobalVar.DrinksList[MealIndex][3]) != 0)
                            {
                                //優惠價相關欄位開啟，標示此餐點是有特價優惠的
                                lblDiscountPrice.Visible = true;
                                lblDiscountPriceNumber.Text = GlobalVar.DrinksList[MealIndex][3].ToString();
                                lblDiscountPriceNumber.Visible = true;
                                lblPriceNumber.Font = new Font("微軟正黑體", 10, FontStyle.Regular);
                                lblDiscountPrice.ForeColor = Color.Red;
                                lblDiscountPrice.Font = new Font("微軟正黑體", 10, FontStyle.Regular);
                                lblDiscountPriceNumber.ForeColor = Color.Red;
                                lblDiscountPriceNumber.Font = new Font("微軟正黑體", 10, FontStyle.Regular);
                            }
                        }
                    }
                    break;
                //MealClass 3 是套餐
                case (int)OrderClass.DishCombo:
                    if (GlobalVar.DishComboList.Count > 0)
                    {
                        if (GlobalVar.DishComboList[MealIndex].Count > 0)
                        {
                            lblMealName.Text = GlobalVar.DishComboList[MealIndex][1].ToString();
                            lblPriceNumber.Text = GlobalVar.DishComboList[MealIndex][2].ToString();
                           
                            pictureBoxMeal.Image = Image.FromFile(GetImageDir());
                            //優惠價不為0時才啟動
                            if (Convert.ToInt32(GlobalVar.DishComboList[MealIndex][3]) != 0)
                            {
                                //優惠價相關欄位開啟，標示此餐點是有特價優惠的
                                lblDiscountPrice.Visible = true;
                                lblDiscountPriceNumber.Text = GlobalVar.DishComboList[MealIndex][3].ToString();
                                lblDiscountPriceNumber.Visible = true;
                                lblPriceNumber.Font = new Font("微軟正黑體", 10, FontStyle.Regular);
                                lblDiscountPrice.ForeColor = Color.Red;
                                lblDiscountPrice.Font = new Font("微軟正黑體", 10, FontStyle.Regular);
                                lblDiscountPriceNumber.ForeColor = Color.Red;
                                lblDiscountPriceNumber.Font = new Font("微軟正黑體", 10, FontStyle.Regular);
                            }
                        }
                    }
                    break;
            }
        }

        //取得該餐點圖片路徑
        private string GetImageDir()
        {
            // Keeps the initial value only if CurrentMealClass matches none of the four classes.
            // GenerateInfo calls this only from inside a matching case.
            string imagePath = "";
            switch (GlobalVar.CurrentMealClass)
            {
                case (int)OrderClass.MainDish:
                    // Plain string concatenation, so ImageFileDir must already end with a path
                    // separator. For example, a directory ending in "Images\" plus "a.png" gives
                    // "...Images\a.png".
                    imagePath = GlobalVar.ImageFileDir + GlobalVar.MainDishList[MealIndex][6];
                    break;
                case (int)OrderClass.Catering:
                    imagePath = GlobalVar.ImageFileDir + GlobalVar.CateringList[MealIndex][6];
                    break;
                case (int)OrderClass.Drinks:
                    imagePath = GlobalVar.ImageFileDir + GlobalVar.DrinksList[MealIndex][6];
                    break;
                case (int)OrderClass.DishCombo:
                    imagePath = GlobalVar.ImageFileDir + GlobalVar.DishComboList[MealIndex][6];
                    break;
            }
            return imagePath;
        }


    }
}
