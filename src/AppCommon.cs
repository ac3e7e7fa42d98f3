using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace RecorderManager
{
    /// <summary>
    /// One device slot. CHName, CHUnit and CHPoint each hold 48 fields joined by '|', one per
    /// channel, whatever MaxChannel is.
    /// </summary>
    public class HardInfo
    {
        public int IsUse;
        public string HardName;
        public int MaxChannel;
        public string CHName;
        public string CHUnit;
        public string CHPoint;

        /// <summary>The text a device drop-down shows.</summary>
        public override string ToString()
        {
            return HardName;
        }
    }

    /// <summary>One record: time in whole seconds since 2000-01-01 00:00:00, and the channels' raw readings joined by '|'.</summary>
    public class RecordInfo
    {
        public int time;
        public string Value;
    }

    /// <summary>
    /// The program's shared state: system settings, the 30 device slots and the records of the
    /// current query, kept in a SQLite database beside the program.
    /// </summary>
    public static class AppCommon
    {
        #region 数据
        public static HardInfo[] m_Hard = new HardInfo[30];
        public static List<RecordInfo> m_RecordList = new List<RecordInfo>();
        public static int m_RNums;
        public static int m_CurPage;
        /// <summary>1 once the last record of the current query is loaded, 0 while more remain.</summary>
        public static int m_PageNums;

        public static int m_TextColor;
        public static int CColor;
        public static int[] m_LineColor = new int[48];
        /// <summary>0 uses the fixed Y range m_MaxValue..m_MinValue; otherwise the range follows the data.</summary>
        public static int m_AutoScaleSize;
        public static float m_MaxValue;
        public static float m_MinValue;
        public static float m_UserMaxValueY;
        public static float m_UserMinValueY;
        /// <summary>Seconds since 2000-01-01.</summary>
        public static double m_UserMaxValueX;
        public static double m_UserMinValueX;

        public static DataWnd pDataWnd;
        public static ExportData pExportData;

        const int BatchSize = 300;
        static SqliteConnection m_Conn;
        static int m_QueryHard, m_QueryStart, m_QueryEnd;
        #endregion

        #region 数据库
        /// <summary>The database file, in the folder that holds RecorderManager.exe.</summary>
        public static string DataBaseFile
        {
            get { return Path.Combine(Path.GetDirectoryName(typeof(AppCommon).Assembly.Location), "RecorderManager.db"); }
        }

        public static void InitDataBase()
        {
            if (m_Conn != null)
                m_Conn.Close();
            m_Conn = new SqliteConnection("Data Source=" + DataBaseFile + ";Version=3");
            m_Conn.Open();
            Execute("CREATE TABLE IF NOT EXISTS SystemInfo (Id INTEGER PRIMARY KEY, TextColor INTEGER, CColor INTEGER, LineColor TEXT, AutoScaleSize INTEGER, MaxValue REAL, MinValue REAL)");
            Execute("CREATE TABLE IF NOT EXISTS HardInfo (Id INTEGER PRIMARY KEY, IsUse INTEGER, HardName TEXT, MaxChannel INTEGER, CHName TEXT, CHUnit TEXT, CHPoint TEXT)");
            Execute("CREATE TABLE IF NOT EXISTS Record (HardId INTEGER, Time INTEGER, Value TEXT)");
            Execute("CREATE INDEX IF NOT EXISTS RecordTime ON Record (HardId, Time)");
        }

        /// <summary>A command whose values go in as the parameters @p0, @p1, ...</summary>
        static SqliteCommand Command(string sql, params object[] values)
        {
            SqliteCommand cmd = new SqliteCommand(sql, m_Conn);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            return cmd;
        }

        static int Execute(string sql, params object[] values)
        {
            using (SqliteCommand cmd = Command(sql, values))
                return cmd.ExecuteNonQuery();
        }
        #endregion

        #region 系统设置
        public static void LoadSystemInfo()
        {
            m_TextColor = Color.Black.ToArgb();
            CColor = Color.White.ToArgb();
            for (int i = 0; i < 48; i++)
                m_LineColor[i] = DefaultLineColor(i);
            m_AutoScaleSize = 1;
            m_MaxValue = 100;
            m_MinValue = 0;
            using (SqliteCommand cmd = Command("SELECT TextColor, CColor, LineColor, AutoScaleSize, MaxValue, MinValue FROM SystemInfo WHERE Id = 1"))
            using (SqliteDataReader r = cmd.ExecuteReader())
            {
                if (!r.Read())
                    return;
                m_TextColor = r.GetInt32(0);
                CColor = r.GetInt32(1);
                string[] colors = r.GetString(2).Split('|');
                for (int i = 0; i < 48; i++)
                    m_LineColor[i] = int.Parse(colors[i]);
                m_AutoScaleSize = r.GetInt32(3);
                m_MaxValue = (float)r.GetDouble(4);
                m_MinValue = (float)r.GetDouble(5);
            }
        }

        public static void SetSystemInfo()
        {
            Execute("INSERT OR REPLACE INTO SystemInfo VALUES (1, @p0, @p1, @p2, @p3, @p4, @p5)",
                m_TextColor, CColor, string.Join("|", m_LineColor), m_AutoScaleSize, m_MaxValue, m_MinValue);
        }

        /// <summary>48 distinct opaque colours: twelve hues round the wheel, in four shades.</summary>
        static int DefaultLineColor(int i)
        {
            double h = (i % 12) * 30 + (i / 12) * 7.5;
            double v = 1.0 - (i / 12) * 0.2;
            double x = v * (1 - Math.Abs(h / 60 % 2 - 1));
            double[] rgb;
            switch ((int)(h / 60))
            {
                case 0: rgb = new[] { v, x, 0 }; break;
                case 1: rgb = new[] { x, v, 0 }; break;
                case 2: rgb = new[] { 0, v, x }; break;
                case 3: rgb = new[] { 0, x, v }; break;
                case 4: rgb = new[] { x, 0, v }; break;
                default: rgb = new[] { v, 0, x }; break;
            }
            return Color.FromArgb((int)(rgb[0] * 255), (int)(rgb[1] * 255), (int)(rgb[2] * 255)).ToArgb();
        }

        /// <summary>The starting Y display range, before any query sets one from the data.</summary>
        public static void SetFw()
        {
            m_UserMaxValueY = m_MaxValue;
            m_UserMinValueY = m_MinValue;
        }
        #endregion

        #region 硬件配置
        public static void LoadHardInfo()
        {
            for (int i = 0; i < 30; i++)
                m_Hard[i] = NewHard();
            using (SqliteCommand cmd = Command("SELECT Id, IsUse, HardName, MaxChannel, CHName, CHUnit, CHPoint FROM HardInfo"))
            using (SqliteDataReader r = cmd.ExecuteReader())
            {
                while (r.Read())
                {
                    HardInfo h = m_Hard[r.GetInt32(0)];
                    h.IsUse = r.GetInt32(1);
                    h.HardName = r.GetString(2);
                    h.MaxChannel = r.GetInt32(3);
                    h.CHName = r.GetString(4);
                    h.CHUnit = r.GetString(5);
                    h.CHPoint = r.GetString(6);
                }
            }
        }

        /// <summary>A free slot: 8 channels named 通道1..通道48, in ℃ with no decimal places.</summary>
        static HardInfo NewHard()
        {
            string[] names = new string[48];
            for (int j = 0; j < 48; j++)
                names[j] = "通道" + (j + 1);
            return new HardInfo
            {
                HardName = "",
                MaxChannel = 8,
                CHName = string.Join("|", names),
                CHUnit = string.Join("|", Repeat("℃")),
                CHPoint = string.Join("|", Repeat("0"))
            };
        }

        static string[] Repeat(string s)
        {
            string[] fields = new string[48];
            for (int j = 0; j < 48; j++)
                fields[j] = s;
            return fields;
        }

        /// <summary>Lists the slots in use in a dialog's device drop-down, the first one selected.</summary>
        public static void FillHardList(ComboBox box)
        {
            box.Items.Clear();
            foreach (HardInfo h in m_Hard)
                if (h.IsUse == 1)
                    box.Items.Add(h);
            if (box.Items.Count > 0)
                box.SelectedIndex = 0;
        }

        static void SaveHard(int i)
        {
            HardInfo h = m_Hard[i];
            Execute("INSERT OR REPLACE INTO HardInfo VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                i, h.IsUse, h.HardName, h.MaxChannel, h.CHName, h.CHUnit, h.CHPoint);
        }

        /// <summary>Takes the first free slot into use with default settings.</summary>
        public static void GetHard()
        {
            for (int i = 0; i < 30; i++)
            {
                if (m_Hard[i].IsUse != 1)
                {
                    m_Hard[i] = NewHard();
                    m_Hard[i].IsUse = 1;
                    m_Hard[i].HardName = "记录仪" + (i + 1);
                    SaveHard(i);
                    return;
                }
            }
            MessageBox.Show("最多只能添加30台硬件!", "提示!");
        }

        /// <summary>Frees the slot; its records stay in the database.</summary>
        public static void DeleteHard(int i)
        {
            m_Hard[i].IsUse = 0;
            SaveHard(i);
        }

        public static void SetHardName(int i, string name)
        {
            m_Hard[i].HardName = name;
            SaveHard(i);
        }

        public static void SetHardChannel(int i, int n)
        {
            m_Hard[i].MaxChannel = n;
            SaveHard(i);
        }

        public static void SetName(int i, int ch, string s)
        {
            m_Hard[i].CHName = SetField(m_Hard[i].CHName, ch, s);
            SaveHard(i);
        }

        public static void SetUnit(int i, int ch, string s)
        {
            m_Hard[i].CHUnit = SetField(m_Hard[i].CHUnit, ch, s);
            SaveHard(i);
        }

        public static void SetPoint(int i, int ch, int p)
        {
            m_Hard[i].CHPoint = SetField(m_Hard[i].CHPoint, ch, p.ToString());
            SaveHard(i);
        }

        static string SetField(string fields, int ch, string s)
        {
            string[] p = fields.Split('|');
            p[ch] = s;
            return string.Join("|", p);
        }
        #endregion

        #region 记录
        /// <summary>Starts a query of slot i's records with start &lt;= time &lt;= end; AddQueryData loads them.</summary>
        public static void QueryData(int start, int end, int i)
        {
            m_QueryHard = i;
            m_QueryStart = start;
            m_QueryEnd = end;
            m_RecordList.Clear();
            m_RNums = 0;
            m_PageNums = 0;
        }

        /// <summary>Appends the query's next batch of records, in time order.</summary>
        public static void AddQueryData()
        {
            // One record past the batch is asked for, to tell whether this batch is the last.
            int n = 0;
            using (SqliteCommand cmd = Command("SELECT Time, Value FROM Record WHERE HardId = @p0 AND Time >= @p1 AND Time <= @p2 ORDER BY Time, rowid LIMIT @p3 OFFSET @p4",
                m_QueryHard, m_QueryStart, m_QueryEnd, BatchSize + 1, m_RNums))
            using (SqliteDataReader r = cmd.ExecuteReader())
            {
                while (n < BatchSize && r.Read())
                {
                    m_RecordList.Add(new RecordInfo { time = r.GetInt32(0), Value = r.GetString(1) });
                    n++;
                }
                m_PageNums = r.Read() ? 0 : 1;
            }
            m_RNums += n;
        }

        /// <summary>
        /// Imports a data file into slot i's records, in one transaction. Each line is the time as
        /// yyyy-MM-dd HH:mm:ss, then 1..48 raw integer readings, separated by commas; any other line
        /// is skipped. Returns the number of records imported.
        /// </summary>
        public static int ImportData(int i, string fileName, out int skipped)
        {
            int n = 0;
            skipped = 0;
            using (SqliteTransaction tr = m_Conn.BeginTransaction())
            {
                foreach (string line in File.ReadAllLines(fileName))
                {
                    RecordInfo r = ParseLine(line);
                    if (r == null)
                    {
                        skipped++;
                        continue;
                    }
                    Execute("INSERT INTO Record VALUES (@p0, @p1, @p2)", i, r.time, r.Value);
                    n++;
                }
                tr.Commit();
            }
            return n;
        }

        /// <summary>The record a data-file line holds, or null for a line that does not parse.</summary>
        static RecordInfo ParseLine(string line)
        {
            string[] fields = line.Split(',');
            DateTime t;
            if (fields.Length < 2 || fields.Length > 49
                || !DateTime.TryParseExact(fields[0].Trim(), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out t))
                return null;
            int[] values = new int[fields.Length - 1];
            for (int j = 1; j < fields.Length; j++)
                if (!int.TryParse(fields[j].Trim(), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out values[j - 1]))
                    return null;
            return new RecordInfo { time = (int)(t - new DateTime(2000, 1, 1)).TotalSeconds, Value = string.Join("|", values) };
        }

        /// <summary>Deletes slot i's records with start &lt;= time &lt;= end; returns how many.</summary>
        public static int DeleteData(int i, int start, int end)
        {
            return Execute("DELETE FROM Record WHERE HardId = @p0 AND Time >= @p1 AND Time <= @p2", i, start, end);
        }
        #endregion
    }
}
