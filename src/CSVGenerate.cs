/*
 * Saves a DataGridView's cell values to a UTF-8 text file, one line per row with values joined by
 * commas. It also loads such a file back, adding one grid row per line split on commas.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DorlaRa
{
    /// <summary>
    /// 腳本存檔：每列一行，欄位以逗號分隔
    /// </summary>
    class CSVGenerate
    {
        /// <summary>
        /// 寫出CSV
        /// </summary>
        public void WriteCSV(DataGridView GridView, string FileName)
        {
            StringBuilder CsvString = new StringBuilder();
            foreach (DataGridViewRow row in GridView.Rows)
            {
                string[] cells = new string[row.Cells.Count];
                for (int i = 0; i < cells.Length; i++)
                {
                    // Convert.ToString turns a null cell into an empty string, so a row holding 1,
                    // null and 3 is written as "1,,3".
                    cells[i] = Convert.ToString(row.Cells[i].Value);
                }
                CsvString.AppendLine(string.Join(",", cells));
            }
            //檔名、欲寫出的字串、編碼
            File.WriteAllText(FileName, CsvString.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// 將CSV檔讀入GridView，每行一列
        /// </summary>
        public void ReadCsvToDataGridView(DataGridView GridView, string FileName)
        {
            foreach (string line in File.ReadAllLines(FileName, Encoding.UTF8))
            {
                // Empty lines are skipped, so they never add blank rows to the grid.
                if (line.Length > 0)
                {
                    GridView.Rows.Add(line.Split(','));
                }
            }
        }
    }
}
