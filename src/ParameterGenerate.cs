using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace DorlaRa
{
    /// <summary>
    /// 可存取CSV檔或寫出CSV
    /// </summary>
    class ParameterGenerate
    {
        /// <summary>
        /// 寫出CSV
        /// </summary>
        public void WriteCSV(DataTable DT_Parameter, string FileName)
        {
            String CsvString = String.Empty;

            #region 建置CSV字串
            //建置CSV字串

            //寫出的檔名
            string fileName = @FileName;

            // Only columns 1 and 4 are written, as "name = value" lines; an empty name gives a
            // blank line.
            for (int i = 0; i < DT_Parameter.Rows.Count; i++)
            {
                if (!string.IsNullOrEmpty(DT_Parameter.Rows[i][1].ToString()))
                {
                    if (string.IsNullOrEmpty(CsvString))
                        CsvString = DT_Parameter.Rows[i][1].ToString() + " = " + DT_Parameter.Rows[i][4].ToString();
                    else
                        CsvString = CsvString + Environment.NewLine + DT_Parameter.Rows[i][1].ToString() + " = " + DT_Parameter.Rows[i][4].ToString();
                }
                else
                {
                    CsvString = CsvString + Environment.NewLine;
                }
            }
            #endregion

            #region 寫出CSV
            // When every row has an empty name nothing is written and any existing file stays
            // unchanged.
            if (!String.IsNullOrEmpty(CsvString))
            {
                //檔名、欲寫出的字串、編碼
                File.WriteAllText(fileName, CsvString, Encoding.UTF8);
            }
            #endregion
        }

        /// <summary>
        /// 將CSV檔讀入Table
        /// </summary>
        public DataTable[] ReadCsvToDataGridView(DataTable[] DT_Parameter, string FileName)
        {
            if (File.Exists(FileName))
            {
                string Filepath = File.ReadAllText(FileName);
                // Blank lines are dropped, so the file lines and the table rows no longer align
                // one to one when the file has blank lines. Lines end in "\r\n" or "\n".
                string[] values = Filepath.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                string[] trimMessage = new string[2];
                int j = 0;

                // Skips the first table; the lines fill the other tables row by row in order.
                for (int i = 1; i < DT_Parameter.Length; i++)
                {
                    for (int k = 0; k < DT_Parameter[i].Rows.Count; k++)
                    {
                        // Each line must hold " = ", or trimMessage[1] does not exist. An empty value
                        // reads back as "".
                        trimMessage = values[j].Split(new string[] { " = " }, StringSplitOptions.None);
                        DT_Parameter[i].Rows[k][4] = trimMessage[1];
                        j++;
                    }
                }
                return DT_Parameter;
            }
            else
            {
                // Returns null rather than throwing when the file does not exist.
                return null;
            }
        }
    }
}
