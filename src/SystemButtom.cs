/*
 * Maps numbered buttons to screens. Each role method takes a button index and opens the matching
 * child form inside Form1. OrderClassButtonEvent records the current meal class, then opens a
 * category child form inside OrderSystem. An instance holds only the form passed to its
 * constructor, so the role methods need one built from Form1 and OrderClassButtonEvent needs one
 * built from OrderSystem. Some cases set GlobalVar.SearchType just before opening a form, and
 * Search later reads it.
 */
using System;
using System.Windows.Forms;

namespace PersonProject0428
{
    class SystemButtom
    {
        //用於處理各表單中的按鈕事件
        Form1 myForm1 = null; //設置方便取用和使用Form1
        /// <summary>
        /// Set only by the OrderSystem constructor. Only OrderClassButtonEvent uses it.
        /// </summary>
        OrderSystem myOrderSystem = null; //設置方便取用和使用OrderSystem
        public SystemButtom(Form1 Form)
        {
            //說明：代入主表單實體Form1位置，讓類別可以操作主表單的按鈕事件
            myForm1 = Form;
        }

        public SystemButtom(OrderSystem Form)
        {
            //說明：代入表單實體OrderSystem位置，讓類別可以操作點餐系統表單的按鈕事件
            myOrderSystem = Form;
        }

        //訪客的控制按鈕
        internal void VisitorControlButtonEvent(int TriggerbtnIndex)
        {
            // Visitor buttons: 0 ordering, 1 order lookup, 2 cart. Any other index opens nothing.
            switch (TriggerbtnIndex)
            {
                case 0:
                    System.Console.WriteLine("開啟「點餐系統」畫面，按鈕序號：0");
                    myForm1.OpenChildForm(new OrderSystem(myForm1));
                    break;
                case 1:
                    System.Console.WriteLine("開啟「點餐查詢」畫面，按鈕序號：1");
                    //開啟點餐查詢 畫面
                    myForm1.OpenChildForm(new OrderSearch(myForm1));
                    break;
                case 2:
                    System.Console.WriteLine("開啟「購物車」畫面，按鈕序號：2");
                    //開啟購物車 畫面
                    myForm1.OpenChildForm(new CartForm(myForm1));
                    break;
            }
        }
        //會員的控制按鈕
        internal void MemberControlButtonEvent(int TriggerbtnIndex)
        {
            // Same as the visitor buttons, plus index 3 for the personal information screen.
            switch (TriggerbtnIndex)
            {
                case 0:
                    System.Console.WriteLine("開啟「點餐系統」畫面，按鈕序號：0");
                    myForm1.OpenChildForm(new OrderSystem(myForm1));
                    break;
                case 1:
                    System.Console.WriteLine("開啟「點餐查詢」畫面，按鈕序號：1");
                    //開啟點餐查詢 畫面
                    myForm1.OpenChildForm(new OrderSearch(myForm1));
                    break;
                case 2:
                    System.Console.WriteLine("開啟「購物車」畫面，按鈕序號：2");
                    //開啟購物車 畫面
                    myForm1.OpenChildForm(new CartForm(myForm1));
                    break;
                case 3:
                    System.Console.WriteLine("開啟「個人資料管理」畫面，按鈕序號：3");
                    //開啟 個人資料管理 畫面
                    myForm1.OpenChildForm(new MemberInfoMT(myForm1));
                    break;
            }
        }
        //員工的控制按鈕
        internal void StaffControlButtonEvent(int TriggerbtnIndex)
        {
            // The staff indexes start from order status, so the same index opens a different
            // screen than for visitors and members.
            switch (TriggerbtnIndex)
            {
                case 0:
                    System.Console.WriteLine("開啟「點單狀態管理」畫面，按鈕序號：0");
                    //開啟點餐查詢 畫面
                    myForm1.OpenChildForm(new OrderSearch(myForm1));
                    break;
                case 1:
                    System.Console.WriteLine("開啟「餐點資料管理」畫面，按鈕序號：1");
                    //開啟 餐點資料管理 畫面
                    GlobalVar.SearchType = 2; //搜尋功能用於餐點管理時，要搜尋的表格(GlobalVar.SearchType = 2 時，要搜尋的表格:MealInfo)
                    myForm1.OpenChildForm(new MealInfoMT(myForm1));
                    break;
                case 2:
                    System.Console.WriteLine("開啟「個人資料管理」畫面，按鈕序號：2");
                    //開啟 個人資料管理 畫面
                    myForm1.OpenChildForm(new MemberInfoMT(myForm1));
                    break;
            }
        }
        //經理的控制按鈕
        internal void ManagerControlButtonEvent(int TriggerbtnIndex)
        {
            // Manager buttons 2 and 3 open the same MemberManager form type; only the SearchType
            // set just before decides whether Search queries Member or Staff.
            switch (TriggerbtnIndex)
            {
                case 0:
                    System.Console.WriteLine("開啟「點單狀態管理」畫面，按鈕序號：0");
                    //開啟點餐查詢 畫面
                    myForm1.OpenChildForm(new OrderSearch(myForm1));
                    break;
                case 1:
                    System.Console.WriteLine("開啟「餐點資料管理」畫面，按鈕序號：1");
                    //開啟 餐點資料管理 畫面
                    GlobalVar.SearchType = 2; //搜尋功能用於餐點管理時，要搜尋的表格(GlobalVar.SearchType = 2 時，要搜尋的表格:MealInfo)
                    myForm1.OpenChildForm(new MealInfoMT(myForm1));
                    break;
                case 2:
                    GlobalVar.SearchType = 0; //搜尋功能用於帳號管理時，要搜尋的表格(GlobalVar.SearchType = 0 時，要搜尋的表格:Member)
                    System.Console.WriteLine("開啟「個人資料管理」畫面，按鈕序號：2");
                    //開啟 會員帳號管理 畫面
                    myForm1.OpenChildForm(new MemberManager(myForm1));
                    break;
                // Same form as case 2. SearchType is set before the form is built, so it is
                // already 1 when the new form runs.
                case 3:
                    GlobalVar.SearchType = 1; //搜尋功能用於帳號管理時，要搜尋的表格(GlobalVar.SearchType = 1 時，要搜尋的表格:Staff)
                    System.Console.WriteLine("開啟「餐點資料管理」畫面，按鈕序號：3");
                    //開啟 員工帳號管理 畫面
                    myForm1.OpenChildForm(new MemberManager(myForm1));
                    break;
                case 4:
                    System.Console.WriteLine("開啟「個人資料管理」畫面，按鈕序號：4");
                    //開啟 個人資料管理 畫面
                    myForm1.OpenChildForm(new MemberInfoMT(myForm1));
                    break;
            }
        }
        //飲食系統下的類別按鈕
        internal void OrderClassButtonEvent(int TriggerbtnIndex)
        {
            // Maps indexes 0 to 3 onto the OrderClass values and stores them as int in
            // CurrentMealClass. The value is set before the child form is constructed.
            switch (TriggerbtnIndex)
            {
                case 0:
                    System.Console.WriteLine("開啟「主餐」類別子畫面，按鈕序號：0");
                    GlobalVar.CurrentMealClass = (int)OrderClass.MainDish;
                    break;
                case 1:
                    System.Console.WriteLine("開啟「配餐」類別子畫面，按鈕序號：1");
                    GlobalVar.CurrentMealClass = (int)OrderClass.Catering;
                    break;
                case 2:
                    System.Console.WriteLine("開啟「飲料」類別子畫面，按鈕序號：2");
                    GlobalVar.CurrentMealClass = (int)OrderClass.Drinks;
                    break;
                case 3:
                    System.Console.WriteLine("開啟「套餐」類別子畫面，按鈕序號：3");
                    GlobalVar.CurrentMealClass = (int)OrderClass.DishCombo;
                    break;
            }
            // Runs for every index. For an index outside 0 to 3, CurrentMealClass keeps its
            // previous value and the child form is still opened.
            myOrderSystem.OpenChildForm(new OrderSystem_ChildForm(myOrderSystem));
        }

    }
}
