/*
 * Provides code folding for the ICSharpCode text editor and a static helper that reads server
 * settings from the current user's registry and runs SQL. The connStr property is the hub. Each
 * read rebuilds the connection string from the registry and, as a side effect, sets txtServerType
 * and strColor, so callers must read it before testing txtServerType. The ExecSQLGetTable
 * overloads branch on that type between SQL Server and MySQL adapters, while ExecSql, ExecProc and
 * ExecProcGetTable always use SQL Server classes. SetSqlParameter builds the SqlParameter arrays
 * these methods take, with one output slot for a procedure's message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing.Imaging;
using ICSharpCode.TextEditor;
using ICSharpCode.TextEditor.Document;
using ZYDLL;
using MySql.Data.MySqlClient;
using NPOI.HSSF.Extractor;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System.Collections;
namespace Select
{
    //文字着色帮助类
    public class MingFolding : IFoldingStrategy
    {
        /// <summary>
        /// Scans every line once, pushing the start line of each #region, { or /// &lt;summary&gt;
        /// line onto one shared stack. Each #endregion, } or /// &lt;returns&gt; line pops the most
        /// recent start of any kind, so pairs match by order, not by kind. Closers met with an
        /// empty stack are ignored, and unclosed openers produce no fold.
        /// </summary>
        public List<FoldMarker> GenerateFoldMarkers(IDocument document, string fileName, object parseInformation)
        {
            List<FoldMarker> list = new List<FoldMarker>();
            Stack<int> stack = new Stack<int>();

            for (int i = 0; i < document.TotalNumberOfLines; i++)
            {
                string txt = document.GetText(document.GetLineSegment(i));

                if (txt.Trim().StartsWith("#region"))
                {
                    stack.Push(i);
                }

                if (txt.Trim().StartsWith("#endregion") && stack.Count > 0)
                {
                    int begin = stack.Pop();
                    // Each fold runs from the end of the opening line to column 57 of the closing
                    // line.
                    list.Add(new FoldMarker(document, begin, document.GetLineSegment(begin).Length,
                                            i, 57, FoldType.Region, "..."));
                }

                if (txt.Trim().StartsWith("{"))
                {
                    stack.Push(i);
                }

                if (txt.Trim().StartsWith("}") && stack.Count > 0)
                {
                    int begin = stack.Pop();
                    list.Add(new FoldMarker(document, begin, document.GetLineSegment(begin).Length,
                                            i, 57, FoldType.TypeBody, "...}"));
                }

                if (txt.Trim().StartsWith("/// <summary>"))
                {
                    stack.Push(i);
                }

                if (txt.Trim().StartsWith("/// <returns>") && stack.Count > 0)
                {
                    int begin = stack.Pop();
                    // The label is the line after the summary start, with whitespace and then
                    // leading slashes trimmed: "/// Gets rows" becomes " Gets rows".
                    string msg = document.GetText(document.GetLineSegment(begin + 1).Offset, document.GetLineSegment(begin + 1).Length);
                    msg = msg.Trim().TrimStart('/');


                    list.Add(new FoldMarker(document, begin, document.GetLineSegment(begin).Length,
                                            i, 57, FoldType.TypeBody, msg));
                }
            }
            return list;
        }
    }
    /// <summary>
    /// 数据库帮助类
    /// </summary>
    public static class HelperSQL
    {
        public static string txtServerType = "";
        public static string strColor = "";
        /// <summary>
        /// Opened writable once, at type initialisation. It is null when the key does not exist,
        /// which sends connStr and GetDBSet to their defaults.
        /// </summary>
        public static RegistryKey reg = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Zy-Select", true);
        public static string strHelp = "本软件需要.net framework 4.5支持\n\nSQL服务器设置：\n点击状态栏“设置”\n\nExcel导入SQL：\n1.点击“打开Excel”或直接拖拽Excel文件到程序\n2.输入导入的SQL表名（默认“ImportCExcel_”+时间，单击标签“导入SQL表名”可更新表名）\n3.选中“覆盖”时则删除原表（包括表结构），未选时则在原表追加数据\n4.点击“数据导入”\n\nSQL导出Excel：\n1.在表格下面的文本框（最下面）输入SQL语句\n2.按F5执行文件框选中SQL语句（如未选中则全部执行），即在表格显示查询结果\n3.点击“数据导出”，导出的文件名为：“Velsano_”+日期";
        //配置字符串（自己修改数据库连接字符串的配置信息）
        public static string connStr
        {
            get
            {
                try
                {
                    if (reg != null)
                    {
                        // ExeCurrentSet names another value under the same key, which holds
                        // comma-separated fields: server type, server, database, user id, and a
                        // fifth field decoded by EncryptClass.DESDecrypt. Example:
                        // "MSSQL,host,db,user,X" sets txtServerType to MSSQL and builds
                        // server=host;database=db;uid=user;pwd= followed by the decoded X. Fields
                        // after the fifth are ignored.
                        string currSet = reg.GetValue("ExeCurrentSet").ToString();
                        string[] curr;
                        curr = reg.GetValue(currSet).ToString().Split(new Char[] { ',' });
                        txtServerType = curr[0].ToString();
                        strColor = reg.GetValue("ExeStrColor").ToString();
                        return "server=" + curr[1].ToString() + ";database=" + curr[2].ToString() + ";uid=" + curr[3].ToString() + ";pwd=" + EncryptClass.DESDecrypt(curr[4].ToString());
                    }
                    else
                    {
                        txtServerType = "MSSQL";//默认连接字符串是SQL Server的
                        return "Data Source=.;Initial Catalog=master;Integrated Security=True";
                    }
                }
                catch (Exception)
                {
                    // Any failure, such as a missing value or fewer than five fields, falls back
                    // to the local integrated-security default. strColor keeps whatever value it
                    // had before.
                    txtServerType = "MSSQL";
                    return "Data Source=.;Initial Catalog=master;Integrated Security=True";
                }
            }
        }
        public static string GetDBSet() {
            try
            {
                // Returns the current setting's name, which ArrayToDataTable uses as the folder
                // for .sql files. A missing key gives "" silently, while a missing value shows a
                // prompt and also gives "".
                if (reg == null)
                    return "";
                return  reg.GetValue("ExeCurrentSet").ToString();
            }
            catch
            {
                
                MessageBox.Show("请先设置服务器");
                return "";
            }

         }

        //执行SQL语句，返回影响的记录数
        public static int ExecSql(string sql, params SqlParameter[] ps)
        {
            // The command always goes to SQL Server, whatever txtServerType holds. Exceptions from
            // opening or executing reach the caller, and the using block closes the connection
            // either way.
            using (SqlConnection conn = new SqlConnection(connStr))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddRange(ps);
                return cmd.ExecuteNonQuery();
            }
        }
        public static int ExecProc(string sql, params SqlParameter[] ps)
        {
            using (SqlConnection conn = new SqlConnection(connStr))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(sql, conn);
                // Here sql is the procedure name. Output parameters in ps can be read after this
                // returns.
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddRange(ps);
                return cmd.ExecuteNonQuery();
            }
        }

        /*
         * SQL 查询方法：
         * 带参数、带返回值的两个重载方法
         *  
         */
        //返回影响的行数 DataTable
        public static string ExecSQLGetTable(string sql, DataTable dt, params SqlParameter[] ps)
        {
            try
            {
                string conn = connStr;//先读连接字符串，同时取得服务器类型
                // Only the exact value MSSQL takes this branch; any other server type goes to
                // MySQL.
                if (txtServerType == "MSSQL")
                {
                    SqlDataAdapter sda = new SqlDataAdapter(sql, conn);
                    sda.SelectCommand.Parameters.AddRange(ps);
                    // Fill appends to the caller's table, so rows already in dt are kept.
                    sda.Fill(dt);
                }
                else
                {

                    MySqlDataAdapter sda = new MySqlDataAdapter(sql, conn);
                    foreach (SqlParameter p in ps)//MySQL不收SqlParameter，按名称和值转成MySQL参数
                        sda.SelectCommand.Parameters.AddWithValue(p.ParameterName, p.Value);
                    sda.Fill(dt);
                }
                // An empty string signals success. On failure the exception message is returned
                // instead of being thrown.
                return "";

            }
            catch (Exception ex)
            {
                return ex.Message;
            }

        }

        //返回结果 DataTable
        public static DataTable ExecSQLGetTable(string sql, params SqlParameter[] ps)
        {
            try
            {
                // Unlike the overload above, this one reports any failure only as a null return,
                // so callers must check for null.
                DataTable dt = new DataTable();
                string conn = connStr;//先读连接字符串，同时取得服务器类型
                if (txtServerType == "MSSQL")
                {
                    SqlDataAdapter sda = new SqlDataAdapter(sql, conn);
                    sda.SelectCommand.Parameters.AddRange(ps);
                    sda.Fill(dt);
                }
                else
                {

                    MySqlDataAdapter sda = new MySqlDataAdapter(sql, conn);
                    foreach (SqlParameter p in ps)//MySQL不收SqlParameter，按名称和值转成MySQL参数
                        sda.SelectCommand.Parameters.AddWithValue(p.ParameterName, p.Value);
                    sda.Fill(dt);
                }
                return dt;
            }
            catch
            {
                return null;
            }
        }
        public static DataTable ExecProcGetTable(string sql, params SqlParameter[] ps)
        {
            // This runs on SQL Server only, with sql as the procedure name. It does not consult
            // txtServerType, and exceptions reach the caller.
            SqlDataAdapter sda = new SqlDataAdapter(sql, connStr);
            sda.SelectCommand.CommandType = CommandType.StoredProcedure;
            sda.SelectCommand.Parameters.AddRange(ps);
            DataTable dt = new DataTable();
            sda.Fill(dt);
            return dt;
        }
        
        public static SqlParameter[] SetSqlParameter(string[] strProcParameters, object[] strValue, int ReturnMsgIndex = 2)
        {

            List<SqlParameter> proList = new List<SqlParameter>();
            // Names and values pair by index, so strValue needs at least as many entries as
            // strProcParameters.
            for (int i = 0; i < strProcParameters.Length; i++)
            {
                SqlParameter e = new SqlParameter(strProcParameters[i], strValue[i]);
                proList.Add(e);
            }

            SqlParameter[] paras = proList.ToArray();
            // Example: names @a, @b and @msg with the default index 2 make @msg an output
            // parameter of size 50, readable after ExecProc returns. The index must fall inside
            // the array.
            paras[ReturnMsgIndex].Direction = ParameterDirection.Output;
            paras[ReturnMsgIndex].Size = 50;
            return paras;
        }
     

        
    }

}
