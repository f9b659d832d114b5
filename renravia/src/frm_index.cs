/*
 * Serves as the main window of a vehicle-tracking client. On load it reads the account's landmarks
 * and polygon fences from SQL Server. It then posts the login to a web service and rebuilds a set
 * of public parallel per-vehicle lists from the JSON reply. A WinForms timer counts down in ticks
 * and re-polls when the count reaches zero, and a resize can also trigger a poll. After each poll,
 * the child view named by formTool.showForm is refreshed. Each poll sorts vehicle states into
 * status-bar counts, checks landmark radii and fence polygons for speeding messages, and fills an
 * alert grid for long speeding, idle or engine-off states.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace renravia
{
    /// <summary>
    /// Acts as the MDI container for the child views and as the holder of the latest vehicle
    /// snapshot. Each poll empties the snapshot lists with Clear and refills the same list objects
    /// rather than replacing them, so a reference taken to one of them keeps seeing the current
    /// contents.
    /// </summary>
    public class frm_index : Form
    {
        /// <summary>
        /// Base address of the web service; selCarNum posts to its GetCarList endpoint.
        /// </summary>
        string apiUri = ConfigurationManager.AppSettings["Api"];
        /// <summary>
        /// Stays true until the first timer tick. Resize ignores refreshes until then, and the
        /// first tick skips the countdown.
        /// </summary>
        bool openOne = true;
        /// <summary>
        /// Cleared before each refresh and set only after selCarNum finishes without an exception,
        /// so a failed poll leaves it false.
        /// </summary>
        public bool selOK;//是否更新結束
        /// <summary>
        /// CoordName, CoordLong, CoordLat, CoordMeter and CoordSpeed are parallel lists filled row
        /// by row in selCoord, so index i in each describes landmark i. Nothing in this class
        /// clears them, and selCoord is called only from Load, so they hold the landmarks as read
        /// at startup.
        /// </summary>
        public List<string> CoordName = new List<string>();
        public List<double> CoordLong = new List<double>();
        public List<double> CoordLat = new List<double>();
        /// <summary>
        /// Landmark radius in kilometres, divided by 1000 when loaded so it can be compared
        /// directly with the GetDistance result.
        /// </summary>
        public List<double> CoordMeter = new List<double>();
        /// <summary>
        /// Speed limit per landmark. selCarNum compares the reported speed against it with a strict
        /// greater-than, so a vehicle driving exactly at the limit raises no message.
        /// </summary>
        public List<double> CoordSpeed = new List<double>();
        /// <summary>
        /// FenceName, FenceLatlng and FenceSpeed are parallel per-fence lists filled by selFence.
        /// FenceLatlng keeps the raw comma-separated vertex text, which splitFence turns into the
        /// numeric lngs and lats arrays at the same index.
        /// </summary>
        public List<string> FenceName = new List<string>();
        public List<string> FenceLatlng = new List<string>();
        /// <summary>
        /// Fence speed limit. Like CoordSpeed, it is compared with a strict greater-than, and only
        /// for the first fence found to contain the vehicle.
        /// </summary>
        public List<double> FenceSpeed = new List<double>();
        public bool mapok;//是否初始化地圖完成
        /// <summary>
        /// Countdown in timer ticks until the next poll. It is reset from ScratchPad.upTime after
        /// each poll.
        /// </summary>
        int selTime = 2;//更新秒數

        //圍籬座標
        List<double>[] lngs;
        /// <summary>
        /// lngs[j] and lats[j] hold the vertices of fence j, in the same order as FenceName and
        /// FenceSpeed.
        /// </summary>
        List<double>[] lats;
        int carNum;

        //查詢車輛資訊
        public List<string> mIMEIs = new List<string>(); //IMEI
        /// <summary>
        /// All m* lists are parallel: index k in every list describes the same vehicle, in the
        /// order the rows were accepted in selCarNum.
        /// </summary>
        public List<string> mdate = new List<string>(); //日期
        /// <summary>
        /// Holds the address text from the service, or the landmark distance text when a landmark
        /// radius matched during the poll.
        /// </summary>
        public List<string> mAddress = new List<string>(); //地址
        /// <summary>
        /// Holds the reported speed as text, except that a state of exactly 熄火 stores "0" instead.
        /// </summary>
        public List<string> mSpeed = new List<string>(); //速度
        public List<string> mVol = new List<string>(); //電壓
        public List<string> mACC = new List<string>(); //ACC
        public List<string> mCond = new List<string>(); //狀態
        public List<string> mCondALL = new List<string>(); //狀態
        /// <summary>
        /// Holds the compass-point name produced by DirectName, not the raw heading number from the
        /// service.
        /// </summary>
        public List<string> mDir = new List<string>(); //方位
        public List<string> mLong = new List<string>(); //經度
        public List<string> mLat = new List<string>(); //緯度
        public List<string> mfence = new List<string>(); //地區
        /// <summary>
        /// Holds the chn value per vehicle. frm_index_Load makes the video menu visible when any
        /// entry differs from "0".
        /// </summary>
        public List<string> mChn = new List<string>(); //影像
        public List<string> mDrive = new List<string>(); //司機
        public List<string> mIP = new List<string>(); //IP
        public List<string> mPort = new List<string>(); //
        public List<string> mSatellites = new List<string>(); //衛星數
        public List<string> mSpeedLimit = new List<string>();//速限
        public List<string> mVideoStream = new List<string>();//影像碼流
        /// <summary>
        /// Holds the output of temperProcess, which is either empty or a comma list that starts
        /// with a space.
        /// </summary>
        public List<string> mTemperature = new List<string>();//溫度
        //車輛所屬群組
        public List<string> mGroup = new List<string>();
        //司機電話
        public List<string> mDriveTel = new List<string>();
        //車牌號碼
        public List<string> mIMEIArray = new List<string>();

        //怠速中至今秒數
        TimeSpan[] cAddStopTime = new TimeSpan[200];
        //保存最後更新時間 未更新時重複使用
        string[] cLastTime = new string[200];


        /// <summary>
        /// 保存當前所有車輛訊息
        /// </summary>
        public List<string> AllCarMsg = new List<string>();
        //保存超速報表
        public List<string> glint = new List<string>();


        /// <summary>
        /// The constructor only builds the controls. All data loading waits for the Load event, so
        /// every list here is empty until frm_index_Load has run.
        /// </summary>
        public frm_index()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Fences must be loaded before selCarNum, which reads lats, lngs and FenceSpeed for the
        /// fence speed check.
        /// </summary>
        private void frm_index_Load(object sender, EventArgs e)
        {
            //版本號
            formTool.frm_index.Text += ScratchPad.Version + " (" + ScratchPad.loginName + ")";

            // Neither selCoord nor selFence has a try block of its own. A connection failure or an
            // unparsable landmark or fence speed column therefore leaves this handler by exception
            // before the first poll runs.
            selCoord();
            selFence();

            //閃爍超速 怠速 停車車輛框線
            selCarNum();

            // The report menu appears for any system login other than an empty one.
            if (ScratchPad.loginSystem != "")
            {
                toolStripMenuItem_report.Visible = true;
            }

            // The video menu needs both the permission flag and at least one vehicle whose chn is
            // not "0". mChn is filled by selCarNum above, so this check must come after it.
            if (ScratchPad.loginPermis_Video == "1")
            {
                for (int i = 0; i < mChn.Count; i++)
                {
                    if (mChn[i] != "0")
                    {
                        toolStripMenuItem_Video.Visible = true;
                        break;
                    }
                }
            }
            // Runs after the generic menu choices above. Because checkSystem only ever sets items
            // to visible, it cannot hide anything that Load has already shown.
            checkSystem();

            //更改工具欄可不完整
            menuStrip1.CanOverflow = true;

        }
        #region 客製化
        /// <summary>
        /// Shows menu items reserved for particular systems or accounts.
        /// </summary>
        void checkSystem()
        {
            // This test is an exact, case-sensitive match. The next two tests lower-case or
            // upper-case the stored login first, so their stored values may be in any case.
            if (ScratchPad.loginSystem == "lorreren")
            {
                熄火移動ToolStripMenuItem.Visible = true;
                toolStripMenuItem上線查詢.Visible = true;
            }

            //怠速表
            if (ScratchPad.loginSystem.ToLower() == "welnetro")
            {
                tsmTongTingStay.Visible = true;
            }

            // Upper-casing the login before comparing means any capitalisation of the stored user
            // name matches.
            if (ScratchPad.loginUser.ToUpper() == "SELMELIO")
            { 
                toolStripMenuItem11.Visible = true;
            }

            //距離計算功能，目前只有企業測試帳號能使用
            if (ScratchPad.loginUser.ToUpper() == "12345678")
            { 
                toolStripMenuItem10.Visible = true;
            }
        }
        #endregion

        /// <summary>
        /// 讀取地標
        /// </summary>
        private void selCoord()
        {
            // A new connection is created for each call and disposed by the using block. A freshly
            // created SqlConnection is always Closed, so Open always runs here.
            using (SqlConnection conn = new SqlConnection())
            {
                conn.ConnectionString = ScratchPad.sqlconnect;
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                // Reads only the landmarks whose login column equals the current admin login. The
                // value is passed as the A1 parameter rather than joined into the SQL text.
                string sql = "select * from coord where login = @A1";
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("A1", ScratchPad.loginAdmin);
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // The name is stored as plain text. The four numeric columns that
                            // follow must each parse, or the loop stops partway through.
                            CoordName.Add(reader["name"].ToString());
                            // double.Parse throws on an empty or non-numeric column, which stops
                            // the load. Rows read before the failure stay in the lists.
                            CoordLong.Add(double.Parse(reader["longitude"].ToString()));
                            CoordLat.Add(double.Parse(reader["latitude"].ToString()));
                            // Converted from metres to kilometres. For example, 500 becomes 0.5,
                            // which matches the km unit returned by GetDistance.
                            CoordMeter.Add(double.Parse(reader["meter"].ToString())/1000);
                            CoordSpeed.Add(double.Parse(reader["speed"].ToString()));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 讀取圍籬
        /// </summary>
        private void selFence()
        {
            // Uses the same connection pattern as selCoord: a new connection per call, opened
            // unconditionally and disposed at the end of the using block.
            using (SqlConnection conn = new SqlConnection())
            {
                conn.ConnectionString = ScratchPad.sqlconnect;
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                // The columns are named in a fixed order because the reader below reads them by
                // position: 0 is the name, 1 is the vertex text and 2 is the speed.
                string sql = "select name,latlng,speed from fence where login=@A1";
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("A1", ScratchPad.loginAdmin);
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            FenceName.Add(reader[0].ToString());
                            FenceLatlng.Add(reader[1].ToString());
                            // double.Parse throws on an empty or non-numeric speed. That exception
                            // leaves this method before splitFence runs, so the vertex arrays are
                            // not built for any fence.
                            FenceSpeed.Add(double.Parse(reader[2].ToString()));
                        }
                    }
                }
            }
            // Turns each fence's latlng string into numeric vertex lists. It must run after all
            // fences are read so the arrays are sized to FenceLatlng.Count.
            splitFence();
        }

        /// <summary>
        /// 分割圍籬
        /// </summary>
        private void splitFence()
        {
            // Parses "lng,lat,lng,lat,..." strings. Even positions are longitudes and odd
            // positions are latitudes. Empty items, such as one after a trailing comma, are
            // skipped. For example, "121.5,25.0,121.6,25.0," yields lngs {121.5,121.6} and lats
            // {25.0,25.0}.
            lats = new List<double>[FenceLatlng.Count];
            lngs = new List<double>[FenceLatlng.Count];
            for (int j = 0; j < FenceLatlng.Count; j++)
            {
                // Every fence gets its own pair of lists, even when its text is empty, so lngs[j]
                // and lats[j] exist for every j below the fence count.
                lngs[j] = new List<double>();
                lats[j] = new List<double>();
                try
                {
                    string[] parts = FenceLatlng[j].Split(',');
                    for (int i = 0; i < parts.Length; i++)
                    {
                        // Because empty items are skipped on each side independently, lngs[j] and
                        // lats[j] stay the same length only if the string alternates properly.
                        if (i % 2 == 0)
                        {
                            if (parts[i] != "")
                            {
                                lngs[j].Add(double.Parse(parts[i]));
                            }
                        }
                        else
                        {
                            if (parts[i] != "")
                            {
                                lats[j].Add(double.Parse(parts[i]));
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A fence with a value that does not parse is left without vertices, so no
                    // point is inside it; the other fences are still read.
                    lngs[j].Clear();
                    lats[j].Clear();
                    // The full exception text, prefixed with the method name, goes to the hourly
                    // log file. The loop then continues with the next fence.
                    savelog("splitFence_" + ex.ToString());
                }
            }
        }
        /// <summary>
        /// 角度轉弧度
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        private static double rad(double d)
        {
            // Converts degrees to radians. For example, 180 gives π and 90 gives π/2.
            return d * Math.PI / 180.0;
        }


        /// <summary>
        /// WGS84 計算方式
        /// 地球半徑
        /// </summary>
        private const double EARTH_RADIUS = 6378.137;
        /// <summary>
        /// Great-circle (haversine) distance in kilometres between two lat/lng points, using the
        /// WGS84 equatorial radius. Note the argument order: latitude before longitude.
        /// </summary>
        public static double GetDistance(double lat1, double lng1, double lat2, double lng2)
        {
            // Both latitudes are converted once because they are used twice: in the difference a
            // and in the cosine product below.
            double radLat1 = rad(lat1);
            double radLat2 = rad(lat2);
            // a is the latitude difference and b the longitude difference, both in radians. The
            // order of subtraction does not matter because each is halved and squared inside a
            // sine.
            double a = radLat1 - radLat2;
            double b = rad(lng1) - rad(lng2);
            // This is the haversine form: 2·asin(√(sin²(a/2) + cos φ1·cos φ2·sin²(b/2))) gives the
            // central angle between the points in radians.
            double result = 2 * Math.Asin(Math.Sqrt(Math.Pow(Math.Sin(a / 2), 2) + Math.Cos(radLat1) * Math.Cos(radLat2) * Math.Pow(Math.Sin(b / 2), 2)));
            // Multiplying the angle by the radius gives kilometres. For example, two points one
            // degree of latitude apart on the same meridian give 0.0174533 rad × 6378.137 =
            // 111.3195 km after rounding.
            result = result * EARTH_RADIUS;
            // Rounds to 4 decimals, that is 0.1 m. For example, 0.123456 km becomes 0.1235 km.
            result = Math.Round(result * 10000) / 10000;
            return result;
        }

        /// <summary>
        /// 查詢所有車輛狀態
        /// </summary>
        public void selCarNum()
        {
            // Speeding messages are rebuilt on every poll, so only the current snapshot is kept.
            AllCarMsg.Clear();
            try
            {
                // All counters start at zero on every poll. Each accepted row raises total. A
                // state that matches none of the checked names raises total only, so the other
                // counts can add up to less than total.
                int total = 0;
                int driving = 0;
                int idle = 0;
                int speeding = 0;
                int flameout = 0;
                int parking = 0;
                int lost = 0;
                // A new request is built for every poll. apiUri comes from the Api app setting,
                // and /GetCarList is appended to it.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(apiUri + "/GetCarList");
                Dictionary<string, string> param = new Dictionary<string, string>();
                // The body is a JSON object with a single account key that carries the current
                // login user.
                param.Add("account", ScratchPad.loginUser);
                string json = JsonConvert.SerializeObject(param).ToString();
                // The JSON text is encoded as UTF-8, which matches the charset declared in
                // ContentType below.
                byte[] byteArray = Encoding.UTF8.GetBytes(json);
                request.Method = "POST";
                request.ContentType = "application/json; charset=utf-8";
                // The body is written and the request stream closed before GetResponse is called.
                // GetResponse then sends the request and waits for the reply.
                using (Stream reqStream = request.GetRequestStream())
                {
                    reqStream.Write(byteArray, 0, byteArray.Length);
                }
                string responseStr = "";
                // HttpWebRequest.GetResponse throws a WebException for non-success HTTP statuses
                // and for network failures. Either ends this poll in the catch block before any
                // list is cleared.
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                    {
                        // The whole reply is read into one string before parsing. A reply that is
                        // not a JSON array of objects makes DeserializeObject throw, which ends
                        // the poll.
                        responseStr = sr.ReadToEnd();
                        // The response is expected to be a JSON array of objects with identical
                        // keys. Each key becomes a DataTable column read by name below.
                        DataTable dt = JsonConvert.DeserializeObject<DataTable>(responseStr);
                        // All parallel lists are cleared together so their indexes stay aligned
                        // for the new snapshot.
                        mIMEIs.Clear();
                        mdate.Clear();
                        mAddress.Clear();
                        mSpeed.Clear();
                        mVol.Clear();
                        mACC.Clear();
                        mDir.Clear();
                        mLong.Clear();
                        mLat.Clear();
                        mfence.Clear();
                        mChn.Clear();
                        mVideoStream.Clear();
                        mDrive.Clear();
                        mDriveTel.Clear();
                        mIMEIArray.Clear();
                        mIP.Clear();
                        mPort.Clear();
                        mSatellites.Clear();
                        mSpeedLimit.Clear();
                        mTemperature.Clear();
                        mCond.Clear();
                        mCondALL.Clear();
                        mGroup.Clear();
                        glint.Clear();

                        // The alert window is created, or its grid emptied, only when at least one
                        // alert type is enabled. The alert blocks below rely on it existing.
                        if (ScratchPad.msgIdle || ScratchPad.msgSpeeding || ScratchPad.msgFlameout)
                        {
                            if (formTool.frm_MsgSpeeding != null)
                            {
                                // Rows from the previous poll are removed so the grid shows only
                                // the alerts raised in this poll.
                                formTool.frm_MsgSpeeding.dataGridView_inspection.Rows.Clear();
                            }
                            if (formTool.frm_MsgSpeeding == null)
                            {
                                // The alert window is created the first time any alert type is
                                // enabled. It is shown further down only if showMsg becomes true.
                                formTool.frm_MsgSpeeding = new frm_MsgSpeeding();
                            }
                        }

                        // showMsg records whether any alert row was added, so the window is shown
                        // once per poll rather than once per alert.
                        bool showMsg = false;
                        int carIndex = 0;
                        // Rows are processed in the order the service returned them, and that
                        // order becomes the index order of every m* list.
                        foreach (DataRow row in dt.Rows)
                        {
                            // Rows with an IMEI already seen in this poll are skipped, so each
                            // vehicle appears once.
                            if (!mIMEIArray.Contains(row["IMEI"].ToString()))
                            {
                                //車輛名稱，無名稱時使用IMEI
                                string carName = row["name"].ToString() != "" ? row["name"].ToString() : row["IMEI"].ToString();
                                // mIMEIs holds the display name, while mIMEIArray, added just
                                // below, holds the IMEI that the duplicate check uses.
                                mIMEIs.Add(carName);
                                mIMEIArray.Add(row["IMEI"].ToString());
                                mDrive.Add(row["drive"].ToString());
                                mDriveTel.Add(row["driveTel"].ToString());
                                mChn.Add(row["chn"].ToString());
                                mVideoStream.Add(row["videoStream"].ToString());
                                mLong.Add(row["longitude"].ToString());
                                mLat.Add(row["latitude"].ToString());
                                mACC.Add(row["ACC"].ToString());
                                mDir.Add(DirectName(Convert.ToDouble(row["direct"].ToString())));
                                mdate.Add(row["Time"].ToString());
                                mVol.Add(row["externalV"].ToString());
                                mIP.Add(row["ip"].ToString());
                                mPort.Add(row["port"].ToString());
                                mSatellites.Add(row["satellites"].ToString());
                                // The address is kept in a local so the landmark check below can
                                // replace it before mAddress receives the final value.
                                string address = row["address"].ToString();
                                mSpeedLimit.Add(row["speedLimit"].ToString());
                                // The five temperature columns are joined with '|' in the form
                                // temperProcess expects.
                                mTemperature.Add(temperProcess(row["temper"].ToString() + "|" + row["temper1"].ToString() + "|" + row["temper2"].ToString() + "|" + row["temper3"].ToString() + "|" + row["temper4"].ToString()));
                                mGroup.Add(row["carGroup"].ToString());
                                // This method only ever sets these two ScratchPad flags to true.
                                // Once any poll sees a vehicle with a group or a driver, they stay
                                // set for the rest of the session.
                                if (row["carGroup"].ToString() != "")
                                {
                                    ScratchPad.visible_Group = true;
                                }
                                if (row["drive"].ToString() != "")
                                {
                                    ScratchPad.visible_Drive = true;
                                }

                                //地標距離與超速
                                if (ScratchPad.AlarmCoord)
                                {
                                    // The first landmark within its radius wins. The address is
                                    // replaced by the distance to it in metres. For example,
                                    // 0.0423 km gives "距離X42公尺".
                                    for (int i = 0; i < CoordLat.Count; i++)
                                    {
                                        // GetDistance takes latitude first. The row's coordinates
                                        // are parsed again for each landmark, so an unparsable
                                        // coordinate throws as soon as the first landmark is
                                        // checked.
                                        double distance = GetDistance(double.Parse(row["latitude"].ToString()), double.Parse(row["longitude"].ToString()), CoordLat[i], CoordLong[i]);
                                        // The test is a strict less-than, and CoordMeter is
                                        // already in kilometres, so a vehicle exactly on the
                                        // radius counts as outside the landmark.
                                        if (distance < CoordMeter[i])
                                        {
                                            address = "距離" + CoordName[i] + Math.Round(distance * 1000).ToString() + "公尺";
                                            // Speeding is judged against the matched landmark's
                                            // own limit, and only for that first match.
                                            if (double.Parse(row["speed"].ToString()) > CoordSpeed[i])
                                            {
                                                // The message is pipe-separated into car name,
                                                // report time and 超速 with the landmark name in
                                                // brackets.
                                                AllCarMsg.Add(carName + "|" + row["time"].ToString() + "|超速[" + CoordName[i] + "]");
                                            }
                                            break;
                                        }
                                    }
                                }

                                //圍籬超速
                                if (ScratchPad.AlarmFence)
                                {
                                    // The first fence containing the point wins, and only that
                                    // fence's speed limit is checked.
                                    for (int i = 0; i < lats.Count(); i++)
                                    {
                                        // PtInPolygon takes longitude first, which is the reverse
                                        // of GetDistance's order. A fence whose vertex lists are
                                        // empty never contains the point.
                                        if (PtInPolygon(double.Parse(row["longitude"].ToString()), double.Parse(row["latitude"].ToString()), lngs[i], lats[i]))
                                        {
                                            if (double.Parse(row["speed"].ToString()) > FenceSpeed[i])
                                            {
                                                // The fence message has the same pipe-separated
                                                // layout as the landmark message, with the fence
                                                // name in brackets. A vehicle can therefore get one
                                                // landmark message and one fence message in the same
                                                // poll.
                                                AllCarMsg.Add(carName + "|" + row["time"].ToString() + "|超速[" + FenceName[i] + "]");
                                            }
                                            break;
                                        }
                                    }
                                }
                                // Added after both checks so the stored address reflects any
                                // landmark replacement made above.
                                mAddress.Add(address);

                                //狀態持續時間
                                TimeSpan stateSpan = new TimeSpan();
                                // An empty stateTime leaves the span at zero, so the speeding and
                                // engine-off duration alerts cannot fire for that row.
                                if (row["stateTime"].ToString() != "")
                                {
                                    // DateTime.Parse uses the current culture, and the span is
                                    // measured against the local clock. A stateTime in the future
                                    // gives a negative span, which fails every minute threshold
                                    // below.
                                    stateSpan = DateTime.Now.Subtract(DateTime.Parse(row["stateTime"].ToString()));
                                }

                                string state = row["CurrentState"].ToString();
                                if (state == "熄火")
                                {
                                    // A vehicle whose state is exactly 熄火 always reports speed 0,
                                    // whatever the device sent.
                                    mSpeed.Add("0");
                                }
                                else
                                {
                                    mSpeed.Add(row["speed"].ToString());
                                }

                                // Only rows that pass the duplicate check reach this point, so
                                // total equals the number of distinct IMEIs in the reply.
                                total++;
                                // An empty state counts as engine-off. States are matched on their
                                // first two characters, because the service can append a duration
                                // such as 怠速12分.
                                if (state != "")
                                {
                                    // Only 熄火, 怠速 and 停車 are tested with StartsWith. 行駛, 超速 and 失聯
                                    // need an exact match, so, for example, a state of 超速5分 is
                                    // counted in total only.
                                    if (state == "行駛")
                                    {
                                        driving++;
                                    }
                                    else if (state.StartsWith("熄火", StringComparison.Ordinal))
                                    {
                                        flameout++;
                                    }
                                    else if (state.StartsWith("怠速", StringComparison.Ordinal))
                                    {
                                        idle++;
                                    }
                                    else if (state.StartsWith("停車", StringComparison.Ordinal))
                                    {
                                        parking++;
                                    }
                                    else if (state == "超速")
                                    {
                                        speeding++;
                                    }
                                    else if (state == "失聯")
                                    {
                                        lost++;
                                    }
                                }
                                else
                                {
                                    flameout++;
                                }
                                // mCond and mCondALL receive the same value here.
                                mCond.Add(state);
                                mCondALL.Add(state);

                                //超速提醒
                                if (ScratchPad.msgSpeeding && stateSpan.TotalMinutes > ScratchPad.speedingN && state.StartsWith("超速", StringComparison.Ordinal))
                                {
                                    // Builds a duration label from the span's components, leaving
                                    // out zero parts. For example, 1 day, 2 hours and 5 minutes
                                    // gives 1日2時5分. A span under one minute gives an empty label,
                                    // so the row reads just 超速.
                                    string spanText = "";
                                    // Days, Hours and Minutes are the span's components, not its
                                    // totals. Hours therefore stays between 0 and 23 once the days
                                    // are taken out.
                                    if (stateSpan.Days > 0)
                                    {
                                        spanText = stateSpan.Days + "日";
                                    }
                                    if (stateSpan.Hours > 0)
                                    {
                                        spanText = spanText + stateSpan.Hours + "時";
                                    }
                                    if (stateSpan.Minutes > 0)
                                    {
                                        spanText = spanText + stateSpan.Minutes + "分";
                                    }
                                    // carIndex counts only accepted rows, so it matches this
                                    // vehicle's position in mIMEIs.
                                    formTool.frm_MsgSpeeding.dataGridView_inspection.Rows.Add(mIMEIs[carIndex], "超速" + spanText);
                                    showMsg = true;
                                    // glint collects the names of vehicles that raised an alert in
                                    // this poll. A state can begin with only one of 超速, 怠速 or 熄火,
                                    // so each vehicle is added at most once per poll.
                                    glint.Add(carName);
                                }

                                //怠速提醒
                                if (ScratchPad.msgIdle && state.StartsWith("怠速", StringComparison.Ordinal))
                                {
                                    // The idle duration text follows the state prefix in 日/時/分
                                    // form. For example, "1日2時5分" gives 1*1440+2*60+5 = 1565
                                    // minutes, and "3時10分" gives 190.
                                    string idleText = state.Substring(2);
                                    int idleMinutes = 0;
                                    if (idleText.Contains("日"))
                                    {
                                        // When 日 is present, the text before 日 is days, the text
                                        // between 日 and 時 is hours, and the text between 時 and 分
                                        // is minutes.
                                        idleMinutes = int.Parse(idleText.Split('日')[0]) * 24 * 60
                                            + int.Parse(idleText.Split('日')[1].Split('時')[0]) * 60
                                            + int.Parse(idleText.Split('時')[1].Split('分')[0]);
                                    }
                                    else if (idleText.Contains("時"))
                                    {
                                        // Without 日, the text before 時 is hours and the text
                                        // between 時 and 分 is minutes.
                                        idleMinutes = int.Parse(idleText.Split('時')[0]) * 60
                                            + int.Parse(idleText.Split('時')[1].Split('分')[0]);
                                    }
                                    else if (idleText.Contains("分"))
                                    {
                                        // With only 分, the text before it is the whole minute
                                        // count. For example, 45分 gives 45.
                                        idleMinutes = int.Parse(idleText.Split('分')[0]);
                                    }
                                    // An idle alert needs strictly more than IdleN minutes. A
                                    // state with no duration text parses as 0 minutes.
                                    if (idleMinutes > ScratchPad.IdleN)
                                    {
                                        // The idle row shows the full state text, including its
                                        // duration, instead of a label built from stateSpan as the
                                        // other two alerts do.
                                        formTool.frm_MsgSpeeding.dataGridView_inspection.Rows.Add(mIMEIs[carIndex], state);
                                        showMsg = true;
                                        glint.Add(carName);
                                    }
                                }

                                //熄火提醒
                                if (ScratchPad.msgFlameout && stateSpan.TotalMinutes > ScratchPad.FlameoutN && state.StartsWith("熄火", StringComparison.Ordinal))
                                {
                                    string spanText = "";
                                    if (stateSpan.Days > 0)
                                    {
                                        spanText = stateSpan.Days + "日";
                                    }
                                    if (stateSpan.Hours > 0)
                                    {
                                        spanText = spanText + stateSpan.Hours + "時";
                                    }
                                    if (stateSpan.Minutes > 0)
                                    {
                                        spanText = spanText + stateSpan.Minutes + "分";
                                    }
                                    formTool.frm_MsgSpeeding.dataGridView_inspection.Rows.Add(mIMEIs[carIndex], "熄火" + spanText);
                                    showMsg = true;
                                    glint.Add(carName);
                                }
                                // carIndex is incremented only inside the accepted-row branch.
                                // While a row is being processed, it therefore equals mIMEIs.Count
                                // minus one.
                                carIndex++;
                            }
                        }
                        // The alert window is shown only if at least one alert was added during
                        // this poll.
                        if (showMsg)
                        {
                            // BringToFront is called before Show, so a window that was already
                            // open but behind others comes to the top when new alerts arrive.
                            formTool.frm_MsgSpeeding.BringToFront();
                            formTool.frm_MsgSpeeding.Show();
                        }
                    }
                }
                // The summary is written only when the whole poll succeeds. On failure the
                // previous counts stay visible.
                toolStripStatusLabel2.Text = "| 總車輛:" + total + "  行駛:" + driving + "  怠速:" + idle + "  超速:" + speeding + "  停車:" + parking + "  熄火:" + flameout + " 失聯:" + lost;
                selOK = true;
            }
            catch (Exception ex)
            {
                // Any failure in the request, parsing or alerts ends the poll here. Lists already
                // cleared may be partly refilled.
                savelog("發生在selWeb_ALLGPS Error" + ex.ToString());
            }
        }

        /// <summary>
        /// 車輛檢查是否於圍籬中
        /// </summary>
        /// <param name="lng1"></param>
        /// <param name="lat1"></param>
        /// <param name="lngs"></param>
        /// <param name="lats"></param>
        /// <returns></returns>
        bool PtInPolygon(double lng1, double lat1, List<double> lngs, List<double> lats)
        {
            // Ray casting: count polygon edges crossed by a ray running east from the point. An
            // odd count means inside. The modulo in iLine2 closes the polygon from the last vertex
            // back to the first.
            int iSum = 0;
            //循环判断所有线段
            for (int i = 0; i < lngs.Count; i++)
            {
                // With no vertices the loop body never runs and the result is false, so a fence
                // that failed to parse contains nothing. Inside the loop Count is at least one, so
                // the modulo never divides by zero.
                int iLine2 = (i + 1) % lngs.Count;
                // Horizontal edges are never counted as crossings. A point lying exactly on one is
                // treated as inside.
                if (lats[i] == lats[iLine2])
                {
                    if (lat1 == lats[i] && lng1 >= Math.Min(lngs[i], lngs[iLine2]) && lng1 <= Math.Max(lngs[i], lngs[iLine2]))
                        return true;
                }
                else
                {
                    // Edges whose latitude span does not include the point cannot be crossed by
                    // the ray.
                    if (lat1 < Math.Min(lats[i], lats[iLine2]) || lat1 > Math.Max(lats[i], lats[iLine2]))
                        continue;

                    // Longitude where the edge meets the point's latitude, by linear
                    // interpolation. For the edge (0,0)-(10,10) at lat1 = 4, this gives lng = 4.
                    double lng = (lat1 - lats[i]) * (lngs[iLine2] - lngs[i]) / (lats[iLine2] - lats[i]) + lngs[i];
                    // Only intersections strictly east of the point count as crossings. An
                    // intersection at exactly the point's longitude means the point lies on the
                    // edge, which returns inside at once.
                    if (lng > lng1)
                        ++iSum;
                    else if (lng == lng1)
                        return true;
                }
            }
            // For a square with corners (0,0) and (10,10) and the point (5,5), only the edge at
            // lng 10 lies east of the point. That is one crossing, so the point is inside.
            if (iSum % 2 == 1)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 溫度量測值判斷處理
        /// </summary>
        /// <param name="tValue"></param>
        /// <returns></returns>
        string temperProcess(string tValue)
        {
            // Builds a comma list of valid readings. Empty, "0" and "0.0" are dropped from every
            // field, and "244.8" is dropped only from the first field.
            string tReult = "";
            // selCarNum always joins five fields, so sTemp normally has five entries. A caller
            // passing a different number of '|' separators gets one entry per field.
            string[] sTemp = tValue.Split('|');
            for (int i = 0; i < sTemp.Length; i++)
            {
                if (i == 0)
                {
                    // The first field has an extra excluded value. Otherwise the same empty, "0"
                    // and "0.0" checks apply as for the later fields.
                    if (!sTemp[i].Equals("") && !sTemp[i].Equals("244.8") && !sTemp[i].Equals("0.0") && !sTemp[i].Equals("0"))
                    {
                        // This is an assignment rather than an append because the first field is
                        // read before any other, so tReult is still empty here.
                        tReult = ", " + sTemp[i];
                    }
                }
                else
                {
                    if (!sTemp[i].Equals("") && !sTemp[i].Equals("0.0") && !sTemp[i].Equals("0"))
                    {
                        // Each accepted later field is appended with a comma and a space. Skipped
                        // fields leave no gap, so "|31|0|32|" would give ", 31, 32" before
                        // trimming.
                        tReult = tReult + ", " + sTemp[i];
                    }
                }
            }
            if (tReult.Length > 0)
            {
                // Removes the leading comma, which leaves one leading space. For example,
                // "25.1|0|30||" becomes " 25.1, 30". If no readings are valid, the result is an
                // empty string.
                tReult = tReult.Remove(0, 1);
            }
            return tReult;
        }
        /// <summary>
        /// 方位角
        /// </summary>
        /// <param name="Dir"></param>
        /// <returns></returns>
        string DirectName(double Dir)
        {
            // Eight 45-degree sectors centred on the compass points. North wraps around, so values
            // of 360 or more and negative values also return 北. Only NaN reaches the final empty
            // result. For example, 30 gives 東北 and 200 gives 南.
            if (Dir >= 337.5 || Dir < 22.5)
            {
                return "北";
            }
            else if (Dir >= 22.5 && Dir < 67.5)
            {
                return "東北";
            }
            else if (Dir >= 67.5 && Dir < 112.5)
            {
                return "東";
            }
            else if (Dir >= 112.5 && Dir < 157.5)
            {
                return "東南";
            }
            else if (Dir >= 157.5 && Dir < 202.5)
            {
                return "南";
            }
            else if (Dir >= 202.5 && Dir < 247.5)
            {
                return "西南";
            }
            else if (Dir >= 247.5 && Dir < 292.5)
            {
                return "西";
            }
            else if (Dir >= 292.5 && Dir < 337.5)
            {
                return "西北";
            }
            else
                return "";
        }




        private void frm_index_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Closing the main window also closes the login form and clears the shared reference.
        /// </summary>
        private void frm_index_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the main window also closes the login form, and formTool.frm_index is set to
            // null so later checks on that reference find no main window.
            formTool.frm_login.Close();
            formTool.frm_index = null;
            // Dispose calls the Dispose(bool) override below, which releases components and with
            // it the polling timer.
            base.Dispose();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, so leaving through this menu item also closes the login
            // form.
            Close();
        }

        /// <summary>
        /// Appends one line to the log file for the current hour. The writer is opened and closed
        /// on every call, so no file stays open between messages.
        /// </summary>
        private void savelog(string result)
        {
                try
                {
                    // One log file per hour, named yyyyMMddHH.txt under the log folder. Any write
                    // error, such as a missing folder, is ignored.
                    StreamWriter writerFile = new StreamWriter(
                      path: Application.StartupPath + "\\log\\"  + DateTime.Now.ToString("yyyyMMddHH") + ".txt",
                      append: true);
                    // Each line holds the local date and time, a tab, and then the message.
                    writerFile.WriteLine(DateTime.Now + "\t" + result);
                    writerFile.Close();
                }
                catch (Exception)
                {
                }
        }

        /// <summary>
        /// 視窗縮放大小呼叫
        /// </summary>
        private void frm_index_Resize(object sender, EventArgs e)
        {
            // Resize events fired during startup, before the first timer tick, do not trigger a
            // poll.
            if (openOne)
            {
                return;
            }

            //視窗縮小過程，會執行到，所以排除
            //縮小狀態下不執行，畫面以會擾
            if (formTool.frm_moreCar != null && !formTool.frm_moreCar.frmNewOpen
                && formTool.frm_index.WindowState != FormWindowState.Minimized)
            {
                // Restarting the countdown here keeps the timer from polling again immediately
                // after this refresh.
                selTime = ScratchPad.upTime;
                // Every refresh on this path, whichever view is showing, requires frm_moreCar to
                // exist with frmNewOpen false and this window not minimized.
                selOK = false;
                //閃爍超速 怠速 停車車輛框線
                selCarNum();
                // Only the view named by showForm is refreshed. Views with no branch here, such as
                // frm_track or the report windows, are polled but not redrawn.
                if (formTool.showForm == "frm_moreCar")
                {
                    // Unlike the timer path, this branch redraws frm_moreCar even while
                    // ScratchPad.revolve is set.
                    formTool.frm_moreCar.upMoreMap(0);
                }
                else if (formTool.showForm == "frm_OneCar")
                {
                    formTool.frm_OneCar.upMoreMap(1);
                }
                else if (formTool.showForm == "frm_AllCar")
                {
                    formTool.frm_AllCar.upList();
                    formTool.frm_AllCar.SetMarkAll();
                }
                else if (formTool.showForm == "frm_GPSList")
                {
                    formTool.frm_GPSList.upList();
                }
                else if (formTool.showForm == "frm_CMSVideo")
                {
                    formTool.frm_CMSVideo.setCarList();
                }

            }
        }

        /// <summary>
        /// Fires every 1100 ms once the timer is enabled. Each tick either shows and lowers the
        /// countdown or, when the countdown reaches zero, polls and refreshes the current view.
        /// </summary>
        private void timer_selGPS_Tick(object sender, EventArgs e)
        {
            // The first tick polls at once and always redraws the multi-map window, which must
            // already exist at this point.
            if (openOne)
            {
                //第一次執行會在Tick多執行1次:先清container1 ，所以略過第一次
                openOne = false;
                // The countdown starts from upTime right after the first poll, so the second poll
                // follows a full countdown.
                selTime = ScratchPad.upTime;
                selOK = false;
                //閃爍超速 怠速 停車車輛框線
                selCarNum();
                formTool.frm_moreCar.upMoreMap(0);
            }
            else
            {
                // With Interval 1100 ms, a poll happens about every (upTime + 1) ticks. For
                // example, upTime 2 gives a poll roughly every 3.3 s.
                if (selTime == 0)
                {
                    // The countdown is reset before polling, so a slow or failed poll still waits
                    // a full countdown before the next attempt.
                    selTime = ScratchPad.upTime;
                    selOK = false;
                    //閃爍超速 怠速 停車車輛框線
                    selCarNum();

                    // The multi-map redraw is skipped while rotation is on or while this window is
                    // minimized. The other views refresh regardless.
                    if (formTool.showForm == "frm_moreCar" && ScratchPad.revolve == false)
                    {
                        //更新前窗縮小，不更新
                        if (this.WindowState != FormWindowState.Minimized)
                        {
                            formTool.frm_moreCar.upMoreMap(0);
                        }
                    }
                    else if (formTool.showForm == "frm_OneCar")
                    {
                        formTool.frm_OneCar.upMoreMap(1);
                    }
                    else if (formTool.showForm == "frm_AllCar")
                    {
                        formTool.frm_AllCar.upList();
                        formTool.frm_AllCar.SetMarkAll();
                    }
                    else if (formTool.showForm == "frm_GPSList")
                    {
                        formTool.frm_GPSList.upList();
                    }
                    else if (formTool.showForm == "frm_CMSVideo")
                    {
                        //角度旋轉 前窗縮小都要更新
                        formTool.frm_CMSVideo.setCarList();
                    }
                }
                else
                {
                    // The label shows the value before it is lowered. With upTime 2, the ticks
                    // after a poll show 2, then 1, and the third tick polls.
                    toolStripStatusLabel1.Text = "更新時間倒數" + selTime;
                    selTime--;
                }
            }
        }

        #region toolbar icon click
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            //搜尋
            if (formTool.frm_select == null)
            {
                // No MdiParent is set, so the search form opens as its own top-level window rather
                // than inside this container.
                formTool.frm_select = new frm_select();
            }
            formTool.frm_select.BringToFront();
            formTool.frm_select.Show();
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            //車輛管理
            if (formTool.frm_carInfo == null)
            {
                // Like the search form, vehicle management is created without an MdiParent and
                // shows as a separate window.
                formTool.frm_carInfo = new frm_carInfo();
            }
            formTool.frm_carInfo.BringToFront();
            formTool.frm_carInfo.Show();
        }

        private void 我的地標ToolStripMenuItem_Click(object sender, EventArgs e)
        {   //我的地標
            if (formTool.frm_coord == null)
            {
                // The landmark form also opens as a separate window. Changes made in it do not
                // affect CoordName and the other landmark lists, which are read only at load.
                formTool.frm_coord = new frm_coord();
            }
            formTool.frm_coord.BringToFront();
            formTool.frm_coord.Show();
        }

        private void 電子圍籬ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This view is not refreshed by the timer, because showForm matches none of the
            // refresh branches.
            formTool.showForm = "frm_fence"; ;
            if (formTool.frm_Fence == null)
            {
                formTool.frm_Fence = new frm_Fence();
            }
            // Child windows are reused: each is created once and kept in formTool, then brought to
            // front on later clicks.
            formTool.frm_Fence.MdiParent = this;
            formTool.frm_Fence.BringToFront();
            formTool.frm_Fence.Show();
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            //啟動追蹤
            toolStripMenuItem6.Enabled = false;
            // The two menu items are toggled together, so only the action opposite to the current
            // timer state can be clicked.
            toolStripMenuItem2.Enabled = true;
            // Polling runs only while the timer is enabled. The two menu items are toggled so only
            // the opposite action is clickable.
            timer_selGPS.Enabled = true;
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            //中斷追蹤
            toolStripMenuItem2.Enabled = false;
            toolStripMenuItem6.Enabled = true;
            // Stopping the timer halts the countdown polls. The Resize handler does not check the
            // timer, so a resize can still trigger a poll.
            timer_selGPS.Enabled = false;
        }

        public void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            //界面切換
            if (formTool.frm_moreCar == null)
            {
                // MdiParent is set only when the view is created. Later clicks reuse the same
                // child and redraw it with the current lists.
                formTool.frm_moreCar = new frm_moreCar();
                formTool.frm_moreCar.MdiParent = this;
            }
            else
            {
                // An existing window is redrawn with current data before being shown again.
                formTool.frm_moreCar.upMoreMap(0);
            }
            formTool.frm_moreCar.BringToFront();
            formTool.frm_moreCar.Show();
            // showForm is the tag that the timer and Resize read to decide which view to refresh
            // after each poll.
            formTool.showForm = "frm_moreCar";
        }

        private void 航跡查詢ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (formTool.frm_track == null)
            {
                formTool.frm_track = new frm_track();
                formTool.frm_track.MdiParent = this;
            }
            formTool.frm_track.BringToFront();
            formTool.frm_track.Show();
            // frm_track has no refresh branch, so choosing it also stops automatic refreshes of
            // whichever view was showing before.
            formTool.showForm = "frm_track";
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem_OneCar_Click(object sender, EventArgs e)
        {
            //單車顯示
            if (formTool.frm_OneCar == null)
            {
                // The single-car view is an frm_OneCar_Child instance stored in
                // formTool.frm_OneCar, and upMoreMap(1) refreshes it.
                formTool.frm_OneCar = new frm_OneCar_Child();
                formTool.frm_OneCar.MdiParent = this;
            }
            else
            {
                formTool.frm_OneCar.upMoreMap(1);
            }
            formTool.frm_OneCar.BringToFront();
            formTool.frm_OneCar.Show();
            formTool.showForm = "frm_OneCar";
        }

        private void toolStripMenuItem_ChildWindow_Click(object sender, EventArgs e)
        {
            // A new independent window is created on every click and is not tracked in formTool.
            frm_OneCar_Child child = new frm_OneCar_Child();
            child.Show();
        }

        private void toolStripMenuItem_AllCar_Click(object sender, EventArgs e)
        {
            //全車顯示
            if (formTool.frm_AllCar == null)
            {
                formTool.frm_AllCar = new frm_AllCar();
                formTool.frm_AllCar.MdiParent = this;
            }
            else
            {
                // For an existing all-car view, only the markers are redrawn here. Its list
                // refresh, upList, is left to the next poll.
                formTool.frm_AllCar.SetMarkAll();
            }
            formTool.frm_AllCar.BringToFront();
            formTool.frm_AllCar.Show();
            formTool.showForm = "frm_AllCar";
        }

        private void 解除鎖定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (formTool.frm_AllCar != null)
            {
                // Nothing happens if the all-car view has never been opened.
                formTool.frm_AllCar.clearDoubleClick();
            }
        }



        private void toolStripMenuItem_GPSList_Click(object sender, EventArgs e)
        {
            //GPS列表
            if (formTool.frm_GPSList == null)
            {
                formTool.frm_GPSList = new frm_GPSList();
                formTool.frm_GPSList.MdiParent = formTool.frm_index;
            }
            formTool.frm_GPSList.BringToFront();
            formTool.frm_GPSList.Show();
            formTool.showForm = "frm_GPSList";
        }

        private void toolStripMenuItem_Video_Click(object sender, EventArgs e)
        {

        }
        #region 影像
        private void 即時影像ToolStripMenuItem_Click(object sender, EventArgs e)
        {  //CMS 影像
            if (formTool.frm_CMSVideo == null)
            {
                formTool.frm_CMSVideo = new frm_CMSVideo();
                formTool.frm_CMSVideo.MdiParent = formTool.frm_index;
            }
            formTool.frm_CMSVideo.BringToFront();
            formTool.frm_CMSVideo.Show();
            // This is the only video view with a refresh branch. Polls call its setCarList even
            // while rotation is on or this window is minimized.
            formTool.showForm = "frm_CMSVideo";
        }

        private void 多視窗影像ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //CMS 影像
            if (formTool.frm_CMS_VideoList == null)
            {
                formTool.frm_CMS_VideoList = new frm_CMS_VideoList();
                formTool.frm_CMS_VideoList.MdiParent = formTool.frm_index;
            }
            formTool.frm_CMS_VideoList.BringToFront();
            formTool.frm_CMS_VideoList.Show();
            // frm_CMS_VideoList, the 5x5 list and playback have no refresh branch, so choosing
            // them stops polling refreshes of the previous view.
            formTool.showForm = "frm_CMS_VideoList";
        }

        private void toolStripMenuItem5X5_Click(object sender, EventArgs e)
        {
            if (formTool.frm_CMS_VideoList5x5 == null)
            {
                formTool.frm_CMS_VideoList5x5 = new frm_CMS_VideoList5x5();
                formTool.frm_CMS_VideoList5x5.MdiParent = formTool.frm_index;
            }
            formTool.frm_CMS_VideoList5x5.BringToFront();
            formTool.frm_CMS_VideoList5x5.Show();
            formTool.showForm = "frm_CMS_VideoList5x5";
        }

        private void 影像回放ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //CMS 影像
            if (formTool.frm_CMS_VideoBack == null)
            {
                formTool.frm_CMS_VideoBack = new frm_CMS_VideoBack();
                formTool.frm_CMS_VideoBack.MdiParent = formTool.frm_index;
            }
            formTool.frm_CMS_VideoBack.BringToFront();
            formTool.frm_CMS_VideoBack.Show();
            formTool.showForm = "frm_CMS_VideoBack";
        }
        #endregion


        private void 熄火移動ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (formTool.frm_Report_OffMove == null)
            {
                formTool.frm_Report_OffMove = new frm_Report_OffMove();
                formTool.frm_Report_OffMove.MdiParent = formTool.frm_index; ;
            }
            formTool.frm_Report_OffMove.BringToFront();
            formTool.frm_Report_OffMove.Show();
            // Each report view sets its own showForm tag. None of these tags has a refresh branch,
            // so map and list views stay unrefreshed until one of them is chosen again.
            formTool.showForm = "frm_Report_OffMove";

        }

        private void toolStripMenuItem上線查詢_Click(object sender, EventArgs e)
        {
            if (formTool.frm_Report_noUp == null)
            {
                formTool.frm_Report_noUp = new frm_Report_noUp();
                formTool.frm_Report_noUp.MdiParent = formTool.frm_index; ;
            }
            formTool.frm_Report_noUp.BringToFront();
            formTool.frm_Report_noUp.Show();
            formTool.showForm = "frm_Report_noUp";
        }
        private void toolStripMenuItem圍籬_Click(object sender, EventArgs e)
        {
            if (formTool.frm_reportFence == null)
            {
                formTool.frm_reportFence = new frm_reportFence();
                formTool.frm_reportFence.MdiParent = formTool.frm_index; ;
            }
            formTool.frm_reportFence.BringToFront();
            formTool.frm_reportFence.Show();
            formTool.showForm = "frm_reportFence";
        }

        private void toolStripMenuItem驗車_Click(object sender, EventArgs e)
        {
            if (formTool.frm_Report_Inspection == null)
            {
                formTool.frm_Report_Inspection = new frm_Report_inspection();
                formTool.frm_Report_Inspection.MdiParent = formTool.frm_index;; ;
            }
            formTool.frm_Report_Inspection.BringToFront();
            formTool.frm_Report_Inspection.Show();
            formTool.showForm = "frm_Report_Inspection";
        }

        private void 行車資訊ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (formTool.frm_Report_Driving == null)
            {
                formTool.frm_Report_Driving = new frm_Report_Driving();
                formTool.frm_Report_Driving.MdiParent = formTool.frm_index; ;
            }
            formTool.frm_Report_Driving.BringToFront();
            formTool.frm_Report_Driving.Show();
            formTool.showForm = "frm_Report_Driving";
        }

        private void tsmTongTingStay_Click(object sender, EventArgs e)
        {
            if (formTool.frm_Report_WelneTroStay == null)
            {
                formTool.frm_Report_WelneTroStay = new frm_Report_WelneTroStay();
                formTool.frm_Report_WelneTroStay.MdiParent = formTool.frm_index;
            }
            formTool.frm_Report_WelneTroStay.BringToFront();
            formTool.frm_Report_WelneTroStay.Show();
            formTool.showForm = "frm_Report_WelneTroStay";
        }

        private void ToolStripMenuItem11_Click(object sender, EventArgs e)
        {
            if (formTool.frm_reportDa == null)
            {
                formTool.frm_reportDa = new frm_reportDa();
                formTool.frm_reportDa.MdiParent = formTool.frm_index;
            }
            formTool.frm_reportDa.BringToFront();
            formTool.frm_reportDa.Show();
            formTool.showForm = "frm_reportDa";
        }

        private void toolStripMenuItem_setting_Click(object sender, EventArgs e)
        {
            //系統設定
            if (formTool.frm_Settings == null)
            {

                // The settings form is created without an MdiParent, so it opens outside this
                // container.
                formTool.frm_Settings = new frm_Settings();
            }
            formTool.frm_Settings.BringToFront();
            formTool.frm_Settings.Show();
        }
        #endregion


        private System.ComponentModel.IContainer components;
        MenuStrip menuStrip1;
        public ToolStripMenuItem toolStripMenuItem5;
        ToolStripMenuItem toolStripMenuItem_AllCar;
        ToolStripMenuItem toolStripMenuItem_OneCar;
        public ToolStripMenuItem toolStripMenuItem_GPSList;
        public ToolStripMenuItem toolStripMenuItem_report;
        public ToolStripMenuItem toolStripMenuItem3;
        PictureBox pictureBox5;
        Label label9;
        PictureBox pictureBox4;
        Label label7;
        PictureBox pictureBox3;
        Label label4;
        PictureBox pictureBox2;
        Label label3;
        PictureBox pictureBox1;
        Label label2;
        Panel panel_top;
        ToolStripSeparator toolStripSeparator3;
        ToolStripSeparator toolStripSeparator1;
        public ToolStripMenuItem toolStripMenuItem6;
        public ToolStripMenuItem toolStripMenuItem2;
        ToolStripSeparator toolStripSeparator2;
        public ToolStripMenuItem toolStripMenuItem7;
        ToolStripSeparator toolStripSeparator4;
        public ToolStripMenuItem toolStripMenuItem8;
        public ToolStripMenuItem toolStripMenuItem4;
        public ToolStripMenuItem 航跡查詢ToolStripMenuItem;
        public ToolStripMenuItem toolStripMenuItem1;
        public ToolStripMenuItem toolStripMenuItem_setting;
        public Timer timer_selGPS;
        public ToolStripMenuItem toolStripMenuItem_Video;
        StatusStrip statusStrip1;
        ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripMenuItem 即時影像ToolStripMenuItem;
        private ToolStripMenuItem 影像回放ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem_ChildWindow;
        private ToolStripMenuItem 熄火移動ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem上線查詢;
        private ToolStripMenuItem 解除鎖定ToolStripMenuItem;
        private ToolStripMenuItem 多視窗影像ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem圍籬;
        private ToolStripMenuItem toolStripMenuItem驗車;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripMenuItem 我的地標ToolStripMenuItem;
        private ToolStripMenuItem 電子圍籬ToolStripMenuItem;
        public ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem5X5;
        private ToolStripMenuItem 行車資訊ToolStripMenuItem;
        private ToolStripMenuItem tsmTongTingStay;
        public ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12_speed;
        private ToolStripMenuItem 速度圖表ToolStripMenuItem;

        /// <summary>
        /// components owns the polling timer because the timer is created with this container.
        /// Disposing it here stops any further ticks.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region designer

        /// <summary>
        /// Builds the menu strip, the hidden legend panel and the status strip, and makes the form
        /// a maximised MDI container. It wires Load, Resize, FormClosed and the Tick of the 1100 ms
        /// timer. The timer's Enabled property is not set here. Several report and video items
        /// start hidden and are made visible only by Load or checkSystem.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_index));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.我的地標ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.電子圍籬ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.航跡查詢ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_AllCar = new System.Windows.Forms.ToolStripMenuItem();
            this.解除鎖定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_OneCar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_ChildWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_GPSList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_report = new System.Windows.Forms.ToolStripMenuItem();
            this.熄火移動ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem上線查詢 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem圍籬 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem驗車 = new System.Windows.Forms.ToolStripMenuItem();
            this.行車資訊ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTongTingStay = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.速度圖表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Video = new System.Windows.Forms.ToolStripMenuItem();
            this.即時影像ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.多視窗影像ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5X5 = new System.Windows.Forms.ToolStripMenuItem();
            this.影像回放ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_setting = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel_top = new System.Windows.Forms.Panel();
            this.timer_selGPS = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel_top.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.toolStripSeparator3,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripSeparator4,
            this.toolStripMenuItem6,
            this.toolStripMenuItem2,
            this.toolStripSeparator2,
            this.toolStripMenuItem4,
            this.航跡查詢ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripMenuItem_GPSList,
            this.toolStripMenuItem_report,
            this.toolStripMenuItem_Video,
            this.toolStripMenuItem_setting,
            this.toolStripMenuItem9,
            this.toolStripMenuItem3,
            this.toolStripSeparator1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(1, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(1380, 72);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripMenuItem5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem5.Image")));
            this.toolStripMenuItem5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.toolStripMenuItem5.Size = new System.Drawing.Size(60, 68);
            this.toolStripMenuItem5.Text = "搜尋";
            this.toolStripMenuItem5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 68);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripMenuItem7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem7.Image")));
            this.toolStripMenuItem7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.toolStripMenuItem7.Size = new System.Drawing.Size(98, 68);
            this.toolStripMenuItem7.Text = "車輛管理";
            this.toolStripMenuItem7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.我的地標ToolStripMenuItem,
            this.電子圍籬ToolStripMenuItem});
            this.toolStripMenuItem8.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripMenuItem8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem8.Image")));
            this.toolStripMenuItem8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.toolStripMenuItem8.Size = new System.Drawing.Size(114, 68);
            this.toolStripMenuItem8.Text = "地標&&圍籬";
            this.toolStripMenuItem8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // 我的地標ToolStripMenuItem
            // 
            this.我的地標ToolStripMenuItem.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.我的地標ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("我的地標ToolStripMenuItem.Image")));
            this.我的地標ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.我的地標ToolStripMenuItem.Name = "我的地標ToolStripMenuItem";
            this.我的地標ToolStripMenuItem.Size = new System.Drawing.Size(195, 52);
            this.我的地標ToolStripMenuItem.Text = "地標設定";
            this.我的地標ToolStripMenuItem.Click += new System.EventHandler(this.我的地標ToolStripMenuItem_Click);
            // 
            // 電子圍籬ToolStripMenuItem
            // 
            this.電子圍籬ToolStripMenuItem.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.電子圍籬ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("電子圍籬ToolStripMenuItem.Image")));
            this.電子圍籬ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.電子圍籬ToolStripMenuItem.Name = "電子圍籬ToolStripMenuItem";
            this.電子圍籬ToolStripMenuItem.Size = new System.Drawing.Size(195, 52);
            this.電子圍籬ToolStripMenuItem.Text = "圍籬設定";
            this.電子圍籬ToolStripMenuItem.Click += new System.EventHandler(this.電子圍籬ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 68);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Enabled = false;
            this.toolStripMenuItem6.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripMenuItem6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem6.Image")));
            this.toolStripMenuItem6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.toolStripMenuItem6.Size = new System.Drawing.Size(98, 68);
            this.toolStripMenuItem6.Text = "啟動追蹤";
            this.toolStripMenuItem6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.toolStripMenuItem2.Size = new System.Drawing.Size(98, 68);
            this.toolStripMenuItem2.Text = "中斷追蹤";
            this.toolStripMenuItem2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 68);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem10});
            this.toolStripMenuItem4.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripMenuItem4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem4.Image")));
            this.toolStripMenuItem4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.toolStripMenuItem4.Size = new System.Drawing.Size(98, 68);
            this.toolStripMenuItem4.Text = "多圖顯示";
            this.toolStripMenuItem4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripMenuItem10.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem10.Image")));
            this.toolStripMenuItem10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.toolStripMenuItem10.Size = new System.Drawing.Size(180, 46);
            this.toolStripMenuItem10.Text = "計算距離";
            this.toolStripMenuItem10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripMenuItem10.Visible = false;
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // 航跡查詢ToolStripMenuItem
            // 
            this.航跡查詢ToolStripMenuItem.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.航跡查詢ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("航跡查詢ToolStripMenuItem.Image")));
            this.航跡查詢ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.航跡查詢ToolStripMenuItem.Name = "航跡查詢ToolStripMenuItem";
            this.航跡查詢ToolStripMenuItem.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.航跡查詢ToolStripMenuItem.Size = new System.Drawing.Size(98, 68);
            this.航跡查詢ToolStripMenuItem.Text = "航跡查詢";
            this.航跡查詢ToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.航跡查詢ToolStripMenuItem.Click += new System.EventHandler(this.航跡查詢ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_AllCar,
            this.toolStripMenuItem_OneCar,
            this.toolStripMenuItem_ChildWindow});
            this.toolStripMenuItem1.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.toolStripMenuItem1.Size = new System.Drawing.Size(98, 68);
            this.toolStripMenuItem1.Text = "單圖顯示";
            this.toolStripMenuItem1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem_AllCar
            // 
            this.toolStripMenuItem_AllCar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.解除鎖定ToolStripMenuItem});
            this.toolStripMenuItem_AllCar.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripMenuItem_AllCar.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_AllCar.Image")));
            this.toolStripMenuItem_AllCar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_AllCar.Name = "toolStripMenuItem_AllCar";
            this.toolStripMenuItem_AllCar.Size = new System.Drawing.Size(232, 46);
            this.toolStripMenuItem_AllCar.Text = "全車顯示";
            this.toolStripMenuItem_AllCar.Click += new System.EventHandler(this.toolStripMenuItem_AllCar_Click);
            // 
            // 解除鎖定ToolStripMenuItem
            // 
            this.解除鎖定ToolStripMenuItem.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.解除鎖定ToolStripMenuItem.Name = "解除鎖定ToolStripMenuItem";
            this.解除鎖定ToolStripMenuItem.Size = new System.Drawing.Size(196, 28);
            this.解除鎖定ToolStripMenuItem.Text = "解除地圖鎖定";
            this.解除鎖定ToolStripMenuItem.Click += new System.EventHandler(this.解除鎖定ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_OneCar
            // 
            this.toolStripMenuItem_OneCar.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripMenuItem_OneCar.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_OneCar.Image")));
            this.toolStripMenuItem_OneCar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_OneCar.Name = "toolStripMenuItem_OneCar";
            this.toolStripMenuItem_OneCar.Size = new System.Drawing.Size(232, 46);
            this.toolStripMenuItem_OneCar.Text = "單車顯示";
            this.toolStripMenuItem_OneCar.Click += new System.EventHandler(this.toolStripMenuItem_OneCar_Click);
            // 
            // toolStripMenuItem_ChildWindow
            // 
            this.toolStripMenuItem_ChildWindow.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripMenuItem_ChildWindow.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_ChildWindow.Image")));
            this.toolStripMenuItem_ChildWindow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_ChildWindow.Name = "toolStripMenuItem_ChildWindow";
            this.toolStripMenuItem_ChildWindow.Size = new System.Drawing.Size(232, 46);
            this.toolStripMenuItem_ChildWindow.Text = "子視窗顯示";
            this.toolStripMenuItem_ChildWindow.Click += new System.EventHandler(this.toolStripMenuItem_ChildWindow_Click);
            // 
            // toolStripMenuItem_GPSList
            // 
            this.toolStripMenuItem_GPSList.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripMenuItem_GPSList.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_GPSList.Image")));
            this.toolStripMenuItem_GPSList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_GPSList.Name = "toolStripMenuItem_GPSList";
            this.toolStripMenuItem_GPSList.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.toolStripMenuItem_GPSList.Size = new System.Drawing.Size(98, 68);
            this.toolStripMenuItem_GPSList.Text = "顯示列表";
            this.toolStripMenuItem_GPSList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripMenuItem_GPSList.Click += new System.EventHandler(this.toolStripMenuItem_GPSList_Click);
            // 
            // toolStripMenuItem_report
            // 
            this.toolStripMenuItem_report.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.熄火移動ToolStripMenuItem,
            this.toolStripMenuItem上線查詢,
            this.toolStripMenuItem圍籬,
            this.toolStripMenuItem驗車,
            this.行車資訊ToolStripMenuItem,
            this.tsmTongTingStay,
            this.toolStripMenuItem11,
            this.速度圖表ToolStripMenuItem});
            this.toolStripMenuItem_report.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripMenuItem_report.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_report.Image")));
            this.toolStripMenuItem_report.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_report.Name = "toolStripMenuItem_report";
            this.toolStripMenuItem_report.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.toolStripMenuItem_report.Size = new System.Drawing.Size(98, 68);
            this.toolStripMenuItem_report.Text = "專案報表";
            this.toolStripMenuItem_report.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // 熄火移動ToolStripMenuItem
            // 
            this.熄火移動ToolStripMenuItem.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.熄火移動ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("熄火移動ToolStripMenuItem.Image")));
            this.熄火移動ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.熄火移動ToolStripMenuItem.Name = "熄火移動ToolStripMenuItem";
            this.熄火移動ToolStripMenuItem.Size = new System.Drawing.Size(211, 46);
            this.熄火移動ToolStripMenuItem.Text = "熄火移動";
            this.熄火移動ToolStripMenuItem.Visible = false;
            this.熄火移動ToolStripMenuItem.Click += new System.EventHandler(this.熄火移動ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem上線查詢
            // 
            this.toolStripMenuItem上線查詢.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripMenuItem上線查詢.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem上線查詢.Image")));
            this.toolStripMenuItem上線查詢.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem上線查詢.Name = "toolStripMenuItem上線查詢";
            this.toolStripMenuItem上線查詢.Size = new System.Drawing.Size(211, 46);
            this.toolStripMenuItem上線查詢.Text = "未上線查詢";
            this.toolStripMenuItem上線查詢.Visible = false;
            this.toolStripMenuItem上線查詢.Click += new System.EventHandler(this.toolStripMenuItem上線查詢_Click);
            // 
            // toolStripMenuItem圍籬
            // 
            this.toolStripMenuItem圍籬.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripMenuItem圍籬.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem圍籬.Image")));
            this.toolStripMenuItem圍籬.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem圍籬.Name = "toolStripMenuItem圍籬";
            this.toolStripMenuItem圍籬.Size = new System.Drawing.Size(211, 46);
            this.toolStripMenuItem圍籬.Text = "地標";
            this.toolStripMenuItem圍籬.Click += new System.EventHandler(this.toolStripMenuItem圍籬_Click);
            // 
            // toolStripMenuItem驗車
            // 
            this.toolStripMenuItem驗車.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripMenuItem驗車.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem驗車.Image")));
            this.toolStripMenuItem驗車.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem驗車.Name = "toolStripMenuItem驗車";
            this.toolStripMenuItem驗車.Size = new System.Drawing.Size(211, 46);
            this.toolStripMenuItem驗車.Text = "驗車資訊";
            this.toolStripMenuItem驗車.Click += new System.EventHandler(this.toolStripMenuItem驗車_Click);
            // 
            // 行車資訊ToolStripMenuItem
            // 
            this.行車資訊ToolStripMenuItem.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.行車資訊ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("行車資訊ToolStripMenuItem.Image")));
            this.行車資訊ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.行車資訊ToolStripMenuItem.Name = "行車資訊ToolStripMenuItem";
            this.行車資訊ToolStripMenuItem.Size = new System.Drawing.Size(211, 46);
            this.行車資訊ToolStripMenuItem.Text = "行車資訊";
            this.行車資訊ToolStripMenuItem.Click += new System.EventHandler(this.行車資訊ToolStripMenuItem_Click);
            // 
            // tsmTongTingStay
            // 
            this.tsmTongTingStay.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tsmTongTingStay.Image = ((System.Drawing.Image)(resources.GetObject("tsmTongTingStay.Image")));
            this.tsmTongTingStay.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmTongTingStay.Name = "tsmTongTingStay";
            this.tsmTongTingStay.Size = new System.Drawing.Size(211, 46);
            this.tsmTongTingStay.Text = "客製怠速表";
            this.tsmTongTingStay.Visible = false;
            this.tsmTongTingStay.Click += new System.EventHandler(this.tsmTongTingStay_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripMenuItem11.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem11.Image")));
            this.toolStripMenuItem11.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(211, 46);
            this.toolStripMenuItem11.Text = "打卡紀錄";
            this.toolStripMenuItem11.Visible = false;
            this.toolStripMenuItem11.Click += new System.EventHandler(this.ToolStripMenuItem11_Click);
            // 
            // 速度圖表ToolStripMenuItem
            // 
            this.速度圖表ToolStripMenuItem.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.速度圖表ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("速度圖表ToolStripMenuItem.Image")));
            this.速度圖表ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.速度圖表ToolStripMenuItem.Name = "速度圖表ToolStripMenuItem";
            this.速度圖表ToolStripMenuItem.Size = new System.Drawing.Size(211, 46);
            this.速度圖表ToolStripMenuItem.Text = "速度圖表";
            this.速度圖表ToolStripMenuItem.Click += new System.EventHandler(this.速度圖表ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_Video
            // 
            this.toolStripMenuItem_Video.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.即時影像ToolStripMenuItem,
            this.多視窗影像ToolStripMenuItem,
            this.toolStripMenuItem5X5,
            this.影像回放ToolStripMenuItem});
            this.toolStripMenuItem_Video.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripMenuItem_Video.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_Video.Image")));
            this.toolStripMenuItem_Video.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_Video.Name = "toolStripMenuItem_Video";
            this.toolStripMenuItem_Video.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.toolStripMenuItem_Video.Size = new System.Drawing.Size(98, 68);
            this.toolStripMenuItem_Video.Text = "　影像　";
            this.toolStripMenuItem_Video.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripMenuItem_Video.Visible = false;
            this.toolStripMenuItem_Video.Click += new System.EventHandler(this.toolStripMenuItem_Video_Click);
            // 
            // 即時影像ToolStripMenuItem
            // 
            this.即時影像ToolStripMenuItem.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.即時影像ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("即時影像ToolStripMenuItem.Image")));
            this.即時影像ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.即時影像ToolStripMenuItem.Name = "即時影像ToolStripMenuItem";
            this.即時影像ToolStripMenuItem.Size = new System.Drawing.Size(235, 70);
            this.即時影像ToolStripMenuItem.Text = "即時影像";
            this.即時影像ToolStripMenuItem.Click += new System.EventHandler(this.即時影像ToolStripMenuItem_Click);
            // 
            // 多視窗影像ToolStripMenuItem
            // 
            this.多視窗影像ToolStripMenuItem.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.多視窗影像ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("多視窗影像ToolStripMenuItem.Image")));
            this.多視窗影像ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.多視窗影像ToolStripMenuItem.Name = "多視窗影像ToolStripMenuItem";
            this.多視窗影像ToolStripMenuItem.Size = new System.Drawing.Size(235, 70);
            this.多視窗影像ToolStripMenuItem.Text = "多視窗_";
            this.多視窗影像ToolStripMenuItem.Visible = false;
            this.多視窗影像ToolStripMenuItem.Click += new System.EventHandler(this.多視窗影像ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5X5
            // 
            this.toolStripMenuItem5X5.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripMenuItem5X5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem5X5.Image")));
            this.toolStripMenuItem5X5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem5X5.Name = "toolStripMenuItem5X5";
            this.toolStripMenuItem5X5.Size = new System.Drawing.Size(235, 70);
            this.toolStripMenuItem5X5.Text = "多視窗影像";
            this.toolStripMenuItem5X5.Click += new System.EventHandler(this.toolStripMenuItem5X5_Click);
            // 
            // 影像回放ToolStripMenuItem
            // 
            this.影像回放ToolStripMenuItem.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.影像回放ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("影像回放ToolStripMenuItem.Image")));
            this.影像回放ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.影像回放ToolStripMenuItem.Name = "影像回放ToolStripMenuItem";
            this.影像回放ToolStripMenuItem.Size = new System.Drawing.Size(235, 70);
            this.影像回放ToolStripMenuItem.Text = "影像回放";
            this.影像回放ToolStripMenuItem.Click += new System.EventHandler(this.影像回放ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_setting
            // 
            this.toolStripMenuItem_setting.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripMenuItem_setting.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_setting.Image")));
            this.toolStripMenuItem_setting.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_setting.Name = "toolStripMenuItem_setting";
            this.toolStripMenuItem_setting.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.toolStripMenuItem_setting.Size = new System.Drawing.Size(98, 68);
            this.toolStripMenuItem_setting.Text = "　設定　";
            this.toolStripMenuItem_setting.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripMenuItem_setting.Click += new System.EventHandler(this.toolStripMenuItem_setting_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripMenuItem9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem9.Image")));
            this.toolStripMenuItem9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.toolStripMenuItem9.Size = new System.Drawing.Size(98, 68);
            this.toolStripMenuItem9.Text = "檢查更新";
            this.toolStripMenuItem9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem3.Image")));
            this.toolStripMenuItem3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.toolStripMenuItem3.Size = new System.Drawing.Size(98, 68);
            this.toolStripMenuItem3.Text = "結束系統";
            this.toolStripMenuItem3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 68);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(307, 24);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(30, 30);
            this.pictureBox5.TabIndex = 544;
            this.pictureBox5.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label9.Location = new System.Drawing.Point(335, 33);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 19);
            this.label9.TabIndex = 549;
            this.label9.Text = "失聯";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(232, 23);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(30, 30);
            this.pictureBox4.TabIndex = 543;
            this.pictureBox4.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label7.Location = new System.Drawing.Point(260, 33);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 19);
            this.label7.TabIndex = 548;
            this.label7.Text = "熄火";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(158, 22);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(30, 30);
            this.pictureBox3.TabIndex = 542;
            this.pictureBox3.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label4.Location = new System.Drawing.Point(186, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 19);
            this.label4.TabIndex = 547;
            this.label4.Text = "超速";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(83, 24);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 30);
            this.pictureBox2.TabIndex = 541;
            this.pictureBox2.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label3.Location = new System.Drawing.Point(111, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 19);
            this.label3.TabIndex = 546;
            this.label3.Text = "怠速";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(8, 21);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 30);
            this.pictureBox1.TabIndex = 540;
            this.pictureBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label2.Location = new System.Drawing.Point(36, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 19);
            this.label2.TabIndex = 545;
            this.label2.Text = "正常";
            // 
            // panel_top
            // 
            this.panel_top.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel_top.Controls.Add(this.pictureBox5);
            this.panel_top.Controls.Add(this.pictureBox4);
            this.panel_top.Controls.Add(this.pictureBox3);
            this.panel_top.Controls.Add(this.pictureBox2);
            this.panel_top.Controls.Add(this.pictureBox1);
            this.panel_top.Controls.Add(this.label2);
            this.panel_top.Controls.Add(this.label3);
            this.panel_top.Controls.Add(this.label9);
            this.panel_top.Controls.Add(this.label4);
            this.panel_top.Controls.Add(this.label7);
            this.panel_top.Location = new System.Drawing.Point(1247, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(376, 72);
            this.panel_top.TabIndex = 550;
            this.panel_top.Visible = false;
            // 
            // timer_selGPS
            // 
            this.timer_selGPS.Interval = 1100;
            this.timer_selGPS.Tick += new System.EventHandler(this.timer_selGPS_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 656);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1380, 22);
            this.statusStrip1.TabIndex = 552;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(55, 17);
            this.toolStripStatusLabel1.Text = "更新時間";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(16, 17);
            this.toolStripStatusLabel2.Text = "|||";
            // 
            // frm_index
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1380, 678);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frm_index";
            this.Text = "管理系統";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_index_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_index_FormClosed);
            this.Load += new System.EventHandler(this.frm_index_Load);
            this.Resize += new System.EventHandler(this.frm_index_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel_top.ResumeLayout(false);
            this.panel_top.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            //檢查更新
            try
            {
                // ver stays 0 unless the query returns a row whose first column parses as a
                // number.
                double ver = 0;
                using (SqlConnection conn = new SqlConnection())
                {
                    conn.ConnectionString = ScratchPad.sqlconnect;
                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }
                    // Only the first returned row is read. Any further rows with the same remark
                    // are ignored.
                    string sql = "select mainVersion from upVersion where remark ='renravia'";
                    using (SqlCommand cmd = new SqlCommand(sql, conn))
                    {
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                // TryParse leaves ver at 0 when the stored value is empty or not
                                // numeric, which ends in the "latest version" message.
                                double.TryParse(reader[0].ToString(), out ver);
                            }
                        }
                    }
                }
                // Versions are compared as numbers, so ScratchPad.Version must parse as a double.
                // A missing row leaves ver at 0, which reports "latest".
                if (ver > double.Parse(ScratchPad.Version))
                {
                    DialogResult result = MessageBox.Show("發現新版本，是否更新?", "訊息", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.Yes)
                    {
                        // The updater is started from the application folder. If it is not found,
                        // Process.Start throws and the catch block below closes the main window.
                        System.Diagnostics.Process.Start(Application.StartupPath + "\\VerUpdate.exe");
                        // The process exits right after starting the updater so the updater can
                        // replace files in use.
                        Environment.Exit(Environment.ExitCode);
                    }

                }
                else
                {
                    MessageBox.Show("目前已是最新版本");
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a database timeout, closes the main window after the
                // message.
                savelog(ex.ToString());
                MessageBox.Show("連線逾時，請重新啟動程式");
                // Closing raises FormClosed, which also closes the login form, so a failed update
                // check ends the session.
                Close();
            }
        }

        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            // Centres panel37 horizontally on the primary screen and puts its top a quarter of the
            // way down. For example, a 1920×1080 screen and a 400-pixel panel give x = 960 − 200 =
            // 760 and y = 270. frm_moreCar must already exist.
            int screenX = Screen.PrimaryScreen.Bounds.Width;
            int screenY = Screen.PrimaryScreen.Bounds.Height;

            //開啟創面
            formTool.frm_moreCar.panel37.Location = new Point(screenX / 2 - formTool.frm_moreCar.panel37.Size.Width / 2, (screenY / 4));
            formTool.frm_moreCar.panel37.Visible = true;
        }

        private void 速度圖表ToolStripMenuItem_Click(object sender, EventArgs e)
        {


            if (formTool.from_speed == null)
            {
                // The chart form is created once, kept in formTool and placed inside this
                // container.
                formTool.from_speed = new from_speed();
                formTool.from_speed.MdiParent = formTool.frm_index;
            }
            formTool.from_speed.BringToFront();
            formTool.from_speed.Show();
            // This tag matches none of the timer refresh branches, so the chart is not refreshed
            // by polling.
            formTool.showForm = "frm_report2";
        }
    }
}
