/*
 * Holds process-wide static state that the forms share: the signed-in user's permission level and
 * identity, a salted password hash helper, per-permission button counts, per-category order lists,
 * name lists for order classes, options and meal states, and the image folder and connection
 * string. Each Add method only appends, so it should run once; a second call duplicates every
 * entry. HashPassword both creates a new stored hash and checks a typed password against an
 * existing one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections;
using System.Linq;
using System.Security.Cryptography;


namespace PersonProject0428
{
    class GlobalVar
    {
        #region 權限與帳號資訊
        //0 為 訪客權限
        //1 為 會員權限
        //2 為 員工權限
        //3 為 經理權限
        internal static int Permission = 0;
        /// <summary>
        /// Empty until AddStaffClass runs; it then holds index 0 "一般員工" and index 1 "經理".
        /// </summary>
        internal static List<String> StaffClass = new List<string>();
        /// <summary>
        /// Appends without clearing, so two calls leave four entries.
        /// </summary>
        internal static void AddStaffClass()
        {
            StaffClass.Add("一般員工");
            StaffClass.Add("經理");
        }


        /// <summary>
        /// Set by the login form when a login succeeds.
        /// </summary>
        internal static string UserName = "";
        /// <summary>
        /// For staff logins this holds the Staff table's s_id, not a member u_id, so its meaning
        /// depends on GlobalVar.Permission.
        /// </summary>
        internal static int UserU_id = 0;

        /// <summary>
        /// 密碼不存明文，存 PBKDF2(SHA256) 加鹽雜湊：16 位元組的鹽接 32 位元組的雜湊，以 Base64 存成 64 個字
        /// 帶入已存的雜湊時沿用它的鹽，結果與已存的相同即密碼正確；沒有帶入時產生新的鹽
        /// </summary>
        internal static string HashPassword(string strPassword, string strStoredHash = null)
        {
            // The first 16 bytes of every stored value are the salt.
            byte[] salt = new byte[16];
            // A stored value of 48 bytes (16 salt plus 32 hash) encodes to exactly 64 Base64
            // characters with no padding, so only that length is read as an existing hash. Any
            // other length, including an empty string, gets a fresh random salt, and the result
            // can then never equal the stored value. A 64-character string that is not valid
            // Base64 makes Convert.FromBase64String throw FormatException.
            if (strStoredHash != null && strStoredHash.Length == 64)
                Array.Copy(Convert.FromBase64String(strStoredHash), salt, salt.Length);
            else
                using (RandomNumberGenerator rng = RandomNumberGenerator.Create()) rng.GetBytes(salt);
            // Derives 32 bytes with 10000 iterations and prepends the salt, giving 48 bytes and a
            // 64-character string, which is the same shape the length check above accepts. The
            // same password and the same salt always give the same string.
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(strPassword, salt, 10000, HashAlgorithmName.SHA256))
                return Convert.ToBase64String(salt.Concat(pbkdf2.GetBytes(32)).ToArray());
        }

        #endregion

        #region 窗體與按鈕切換
        internal static Form activeChildForm = null;

        /// <summary>
        /// 點單查詢的類別
        /// 0 為全部
        /// 1 為與自己有關
        /// </summary>
        internal static int SearchType = 0;



        /// <summary>
        /// The button counts below match the entry counts of the groups in
        /// MemberGroup.ChooseGenerateButtom (3, 4, 3, 5). A count larger than its group would make
        /// that lookup throw KeyNotFoundException.
        /// </summary>
        internal static List<Button> ControlButtomList = new List<Button>();


        /// <summary>
        /// 訪客權限按鈕數量
        /// </summary>
        internal static int VisitorButtomCount = 3;

        /// <summary>
        /// 會員權限按鈕數量
        /// </summary>
        internal static int MemberButtomCount = 4;

        /// <summary>
        /// 一般員工權限按鈕數量
        /// </summary>
        internal static int StaffButtomCount = 3;

        /// <summary>
        /// 經理權限按鈕數量
        /// </summary>
        internal static int ManagerButtomCount = 5;

        #endregion  窗體與按鈕切換



        #region  點餐系統使用的變數與常數


        /// <summary>
        /// 餐點點餐類別名稱，方便使用在生成按鈕以及替換按鈕的前景背景顏色
        /// </summary>
        internal static List<String> OrderClass = new List<string>();
        /// <summary>
        /// The order 主餐, 配餐, 飲料, 套餐 matches the CurrentMealClass codes 0 to 3, the keys in
        /// MemberGroup.GenerateOrderClassButtom and OrderClassCount 4.
        /// </summary>
        internal static void AddOrderClass()
        {
            OrderClass.Add("主餐");
            OrderClass.Add("配餐");
            OrderClass.Add("飲料");
            OrderClass.Add("套餐");
        }


        /// <summary>
        /// 點餐系統的點餐類型：主餐、配餐、飲料、套餐
        /// </summary>
        internal static int OrderClassCount = 4;

        /// <summary>
        /// 依據點餐系統畫面的「主餐、配餐、飲料」按鈕生成後存為取用的list
        /// 因為這個很難不啟用global的方式存取，就不做成public static intitial
        /// </summary>
        internal static List<Button> OrderClassButton = new List<Button>();

        /// <summary>
        /// 主餐列表，用來新增點選的餐點，並存放自訂的餐點選項資訊，在搜尋時讀入資料庫時也從這裡讀取
        /// </summary>
        internal static List<ArrayList> MainDishList = new List<ArrayList>();

        /// <summary>
        /// 配餐列表，用來新增點選的餐點，並存放自訂的餐點選項資訊，在搜尋時讀入資料庫時也從這裡讀取
        /// </summary>
        internal static List<ArrayList> CateringList = new List<ArrayList>();

        /// <summary>
        /// 飲料列表，用來新增點選的餐點，並存放自訂的餐點選項資訊，在搜尋時讀入資料庫時也從這裡讀取
        /// </summary>
        internal static List<ArrayList> DrinksList = new List<ArrayList>();

        /// <summary>
        /// 套餐列表，用來新增點選的餐點，並存放自訂的餐點選項資訊，在搜尋時讀入資料庫時也從這裡讀取
        /// </summary>
        internal static List<ArrayList> DishComboList = new List<ArrayList>();

        /// <summary>
        /// 前面的餐點列表是用來存放點單資訊，而這一個則是用來存放畫面中心顯示餐點的panel clone
        /// </summary>
        internal static List<Panel> MealPanelList = new List<Panel>();


        /// <summary>
        /// 存目前被點選的按鈕，為了記得應該做什麼事情
        /// 0 主餐按鈕
        /// 1 配餐按鈕
        /// 2 飲料按鈕
        /// 3 套餐按鈕
        /// </summary>
        internal static int CurrentMealClass = 0;

        /// <summary>
        /// 讀取餐點選項資料，以供顯示在點餐系統畫面中心的panel內
        /// </summary>
        internal static ArrayList strOptionItem = null;

        /// <summary>
        /// 存取餐點選項名稱
        /// </summary>
        internal static List<ArrayList> OptionList = new List<ArrayList>();
        /// <summary>
        /// First adds strOptionItem as it stands, which is null unless it was set before the call,
        /// so the three named groups land at indexes 1 to 3. In each group, element 0 is the group
        /// title and the rest are the choices.
        /// </summary>
        internal static void AddOptionList()
        {
            OptionList.Add(strOptionItem);

            // A new ArrayList is needed for each group; refilling one list would make every entry
            // point to the same object.
            strOptionItem = new ArrayList();
            strOptionItem.Add("是否加辣");
            strOptionItem.Add("不加辣");
            strOptionItem.Add("加辣");
            OptionList.Add(strOptionItem);

            strOptionItem = new ArrayList();
            strOptionItem.Add("選擇醬料");
            strOptionItem.Add("不要醬料");
            strOptionItem.Add("番茄醬");
            OptionList.Add(strOptionItem);

            strOptionItem = new ArrayList();
            strOptionItem.Add("冰塊");
            strOptionItem.Add("正常冰");
            strOptionItem.Add("少冰");
            OptionList.Add(strOptionItem);
        }


        #endregion  點餐系統使用的變數與常數


        #region  點餐狀態資訊查詢

        /// <summary>
        /// 餐點狀態表
        /// </summary>
        internal static List<String> MealStateList = new List<String>();
        /// <summary>
        /// Appends the three states in this fixed order; calling it again duplicates them.
        /// </summary>
        internal static void AddMealState()
        {
            MealStateList.Add("製作中");
            MealStateList.Add("已完成");
            MealStateList.Add("刪除");
        }

        /// <summary>
        /// 檔案路徑的List，當選擇左邊的點單時，執行一次搜尋並將圖片汲取到同個List裡面
        /// </summary>
        internal static List<String> MealPictureList = new List<String>();

        #endregion  點餐狀態資訊查詢



        #region  檔案路徑與SQL資訊設定
        //抓取路徑資訊
        internal static string ImageFileDir = System.IO.Path.Combine(Application.StartupPath.Remove(Application.StartupPath.Length - 10, 10), "Properties", "ImageSource") + System.IO.Path.DirectorySeparatorChar;

        /// <summary>
        /// 資料庫連線字串
        /// </summary>
        internal static string strDBConnectString = "";
        #endregion  檔案路徑與SQL資訊設定


    }
}
