using System;
using System.Collections.Generic;

namespace renravia
{
    /// <summary>
    /// Session-wide settings are held in static fields shared by the whole process.
    /// </summary>
    class ScratchPad
    {
        public double AddressLat;
        public double AddressLng;
        private DateTime dtnow = DateTime.Now.AddHours(5d);

        #region
        public static string MutexKey = "Sylato"; //mutex

        public static string Version = "4.582"; //版本
        public static string vers = "init"; //是否啟用小框地圖
        public static string setMAP = "Map0";//是否啟用Map0()
        /// <summary>
        /// A file URI of the program folder ending with a slash, so file names can be appended directly.
        /// </summary>
        public static string Directory = new Uri(System.Windows.Forms.Application.StartupPath + "\\").AbsoluteUri; //圖片路徑
        public static int MapType = 9;//對應gmap的位置

        /// <summary>
        /// This is read once, on first use of the class. If the "ALLGPS_DB" entry is missing, type
        /// initialization fails.
        /// </summary>
        public static string sqlconnect = System.Configuration.ConfigurationManager.ConnectionStrings["ALLGPS_DB"].ConnectionString; //SQL連線碼

        /// <summary>
        /// These stay empty until login assigns them.
        /// </summary>
        public static string loginUser = ""; //儲存登入者帳號
        public static string loginName = ""; //儲存登入者名稱
        public static string loginPwd = ""; //儲存登入者密碼
        public static string loginTeam = ""; //儲存登入者群組
        public static string loginAdmin = ""; //儲存登入管理者帳號
        public static string loginSystem = ""; //儲存登入超級管理者帳號
        public static string loginPermis_Video = "1";  //儲存影音權限

        /// <summary>
        /// There are exactly eight slots, indexed 0-7 in the order listed.
        /// </summary>
        public static string[] state = new string[8]; //儲存 擋車 速度 定位 狀態 GPS座標 讀取定位資料 車牌 里程
        public static Dictionary<string, string> dict_State = new Dictionary<string, string>();

        public static int upTime = 20;
        public static string downCPU = "2"; //標記第幾個為主機
        public static int upMoreMapTime = 300; //alive.run時間
        public static bool revolve = false; //旋轉地圖
        public static int revolveTime = 20; //旋轉地圖間隔時間
        public static bool AlarmCoord = true; //判斷預設值為坐標顯示
        public static bool AlarmFence = true; //判斷預設值為電子柵欄顯示
        public static bool AlarmSound = false; //判斷預設值為 警示音源播放關閉
        public static bool MapCoord = false; //判斷預設值為坐標顯示
        public static bool MapFence = false; //判斷預設值為電子柵欄顯示
        public static bool autoUpdate = true;  //是否自動連線
        public static bool visible_Group = false; //是否顯示集團名稱

        public static bool visible_Drive = false; //是否顯示駕駛

        public static bool msgSpeeding = false; //推播超速
        public static bool msgIdle = false; //推播怠速
        public static bool msgFlameout = false; //推播熄火
        public static int speedingN = 10; //預設10秒超速
        public static int IdleN = 10; //預設10秒怠速
        public static int FlameoutN = 10; //預設10秒熄火
        #endregion
    }
}
