/*
 * Builds string-typed DataTables from arrays, and splits delimited text into the arrays that feed
 * them. StringToOneArray splits text on semicolons, and StringToTwoArray splits it on line breaks
 * and commas. The Convert overloads then copy a one- or two-dimensional array into rows, under
 * given column names or generated colN names. One overload keeps only names whose matching .sql
 * file exists in the folder HelperSQL.GetDBSet returns, so it depends on the registry setting read
 * there. Every cell is stored through ToString, so a null element throws.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Select
{
    class ArrayToDataTable
    {
        /// <summary>
        /// 将一维数组转化为DataTable
        /// </summary>
        /// <param name="ColumnName">列名</param>
        /// <param name="Array">数组</param>
        /// <returns></returns>
        public static DataTable Convert(string ColumnName, string[] Array)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(ColumnName, typeof(String));

            // Each element becomes one row, in array order. An empty array yields a table with the
            // column but no rows.
            for (int i = 0; i < Array.Length; i++)
            {
                DataRow dr = dt.NewRow();
                dr[ColumnName] = Array[i].ToString();
                dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// 将二维数组转化成DataTable
        /// </summary>
        /// <param name="ColumnNames">列名数组</param>
        /// <param name="Arrays">数组</param>
        /// <returns></returns>
        public static DataTable Convert(string[] ColumnNames, string[,] Arrays)
        {
            DataTable dt = new DataTable();
            foreach (string ColumnName in ColumnNames)
            {
                dt.Columns.Add(ColumnName, typeof(String));
            }
            // Rows follow the first dimension. Only the first ColumnNames.Length entries of each
            // row are read, so extra array columns are ignored and too few throw
            // IndexOutOfRangeException.
            for (int i = 0; i < Arrays.GetLength(0); i++)
            {
                DataRow dr = dt.NewRow();
                for (int j = 0; j < ColumnNames.Length; j++)
                {
                    dr[j] = Arrays[i, j].ToString();
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }
        public static DataTable Convert(string[] ColumnNames, string[] Arrays)
        {
            DataTable dt = new DataTable();
            foreach (string ColumnName in ColumnNames)
            {
                dt.Columns.Add(ColumnName, typeof(String));
            }
            for (int i = 0; i < Arrays.GetLength(0); i++)
            {

                // Needs at least two column names. Example: with GetDBSet returning "Prod" and
                // element "orders", the row ("orders", "orders.sql") is added only if
                // Prod\orders.sql exists. When GetDBSet returns "", only the bare file name is
                // checked against the working directory.
                if (File.Exists(Path.Combine(HelperSQL .GetDBSet(), Arrays[i].ToString() + ".sql")))
                {
                    DataRow dr = dt.NewRow();
                    dr[0] = Arrays[i].ToString();
                    dr[1] = Arrays[i].ToString() + ".sql";
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }
        public static DataTable Convert(string[,] Arrays)
        {
            DataTable dt = new DataTable();
            // Column names come from the second dimension: a 3×2 array gives columns col0 and col1
            // with three rows.
            int DBNamesLength = Arrays.GetLength(1);//列数组长度
            for (int j = 0; j < DBNamesLength; j++)
            {
                dt.Columns.Add("col" + j.ToString(), typeof(String));
            }

            for (int i = 0; i < Arrays.GetLength(0); i++)
            {
                DataRow dr = dt.NewRow();

                for (int j = 0; j < DBNamesLength; j++)
                {
                    dr[j] = Arrays[i, j].ToString();
                }
                dt.Rows.Add(dr);
            }
            return dt;

        }


        /// <summary>
        /// 将字符串按照分号转为1维数组
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string[] StringToOneArray(string str)
        {
            // Empty pieces are dropped, so "a;;b;" yields ["a", "b"]. The loop below copies them
            // into an array of the same length.
            string[] strArry = str.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            int tempRow = strArry.Length;
            string[] tp = new string[tempRow];
            for (int j = 0; j < tempRow; j++)
            {

                tp[j] = strArry[j];
            }
            return tp;
        }
        /// <summary>
        /// 将字符串按照回车，逗号转为2维数组
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string[,] StringToTwoArray(string str)
        {
            if (str.Length == 0)
            {
                throw new IndexOutOfRangeException("original's length can not be zero");
            }
            // Splits on CRLF only and drops blank lines, so a lone LF stays inside a line. Commas
            // are plain separators with no quoting.
            string[] tempStrArry = str.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            string[] tempStrArry2 = tempStrArry[0].Split(new Char[] { ',' });


            int tempRow = tempStrArry.Length;
            // Example: "a,b\r\nc,d,e" gives 2 rows and 3 columns. Row 0 fills [0,0] and [0,1] and
            // leaves [0,2] null.
            int tempColumns = tempStrArry.Max(line => line.Split(new Char[] { ',' }).Length);//列数取最宽的一行，后面的行可能比第一行多
            string[,] tempArry = new string[tempRow, tempColumns];



            for (int i = 0; i < tempRow; i++)
            {
                tempStrArry2 = tempStrArry[i].Split(new Char[] { ',' });
                for (int j = 0; j < tempStrArry2.Length; j++)
                {
                    tempArry[i, j] = tempStrArry2[j];
                }
            }
            return tempArry;
        }
    }
}
