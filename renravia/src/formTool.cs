/*
 * Gives the whole program one shared place to reach its windows: a static field for each form
 * type, plus the showForm string. Because every member is static, code can read or replace a form
 * through the class name without passing references around or creating a formTool. Each field
 * holds at most one instance of its type at a time.
 */
using System.Windows.Forms;

namespace renravia
{
    // formtool 类：用于管理窗体显示逻辑
    internal class formTool
    {
        public static string showForm = ""; // 用于显示窗体的类型（如登录窗体、首页窗体等）
        /// <summary>
        /// Each form field starts as null, the default for a static reference, until some code
        /// assigns a form to it.
        /// </summary>
        public static Form1 form1;                           // 主窗体
        public static frm_login frm_login;                // 登录页面
        public static frm_index frm_index;                // 首页
        public static frm_select frm_select;              // 车辆组树
        public static frm_moreCar frm_moreCar;           // 多车展示
        public static frm_OneCar_Child frm_OneCar;            // 单车展示
        public static frm_AllCar frm_AllCar;            // 全车展示
        public static frm_GPSList frm_GPSList;          // 车辆列表
        public static frm_track frm_track;              // 轨迹回放
        public static frm_coord frm_coord;              // 地址搜索
        public static frm_Fence frm_Fence;
        public static frm_carInfo frm_carInfo;          // 车辆信息
        public static frm_CMSVideo frm_CMSVideo;         // 单个视频播放-全屏
        public static frm_CMS_VideoList frm_CMS_VideoList;// 上下左右分割窗体 3X3
        public static frm_CMS_VideoList5x5 frm_CMS_VideoList5x5;// 上下左右分割窗体 5x5
        public static frm_CMS_VideoListSet frm_CMS_VideoListSet; // 四分屏等分割设置
        public static frm_CMS_VideoBack frm_CMS_VideoBack;  // 视频回放页面
        public static frm_Report_OffMove frm_Report_OffMove;//离线移动报告
        public static frm_Report_noUp frm_Report_noUp;      //未上线统计报告
        public static frm_reportFence frm_reportFence;      // 围栏报警统计报告
        public static frm_Report_inspection frm_Report_Inspection; // 车辆巡检统计报告
        public static frm_Report_Driving frm_Report_Driving;       // 行驶报告
        public static frm_Report_WelneTroStay frm_Report_WelneTroStay; // 停留统计报告
        public static frm_Settings frm_Settings;        // 系统设置
        public static frm_Message frm_Message;          // 消息中心 
        public static frm_MsgSpeeding frm_MsgSpeeding;  // 超速统计报表
        public static frm_reportDa frm_reportDa;
        public static frm_messagelatlng frm_messagelatlng;
        public static from_speed from_speed;
        /// <summary>
        /// The empty constructor adds nothing, because all of the state lives in static fields that
        /// every instance shares.
        /// </summary>
        public formTool()
        {

        }
    }
}
