/*
 * Exports the log entries shown in a shared DataGridView to a CSV or text file that the user picks
 * in a save dialog. A caller sets the static DataGridView property first, then calls ExportFile.
 * ExportFile opens the chosen file, checks that the grid is bound through a BindingSource to a
 * List<Log>, then writes a header row followed by one comma-separated row per entry.
 */
using Com.QuariVik.Entity;
using Com.QuariVik.Properties;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Property_management
{
    public class Export
    {
        /// <summary>
        /// Shared by every caller of this static class; ExportFile reads the grid through the
        /// DataGridView property, so that property must be assigned before any export.
        /// </summary>
        private static DataGridView dataGridView;
        private static ProgressBar progressBar;
        private static Timer timeer;

        public static DataGridView DataGridView { get => dataGridView; set => dataGridView = value; }
        public static ProgressBar ProgressBar { get => progressBar; set => progressBar = value; }
        public static Timer Timer { get => timeer; set => timeer = value; }
        /// <summary>
        /// Created once and reused by each export, so settings made on it in one call are still
        /// there in the next.
        /// </summary>
        static SaveFileDialog saveFileDialog = new SaveFileDialog();

        public static void ExportFile()
        {
            saveFileDialog.Filter = "csv文件(*.csv)|*.csv|txt文件(*.txt)|*.txt";//设置保存类型为CSV和文本类型
            // FilterIndex is 1-based, so 1 selects the first pair in Filter, the csv entry.
            saveFileDialog.FilterIndex = 1;//设置默认保存文件类型显示顺序
            saveFileDialog.RestoreDirectory = true;//保持上次浏览文件夹的路径
            DialogResult dialogResult = saveFileDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)//选择的CSV文件保存路径
            {
                string CSVFilePath = saveFileDialog.FileName;//获取导出文件的全路径
                // An existing file that was picked is replaced, not appended to.
                StreamWriter streamWriter = new StreamWriter(CSVFilePath, false, System.Text.Encoding.Default);//设置编码类型
                // Both casts use 'as' and give null when the grid or its BindingSource is bound to
                // another type; in that case no rows are written.
                BindingSource bindingSource = DataGridView.DataSource as BindingSource;
                if (bindingSource != null)
                {
                    List<Log> logList = bindingSource.DataSource as List<Log>;
                    if (logList != null)
                    {
                        // An empty list produces no rows, but the file is still opened and closed,
                        // which leaves a picked existing file empty.
                        if (logList.Count == 0)
                        {
                            streamWriter.Close();
                            MessageBox.Show(QuariVik.LogNoPrint, QuariVik.Clue, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        try
                        {
                            // Each row holds the entry time, the event type name and the account
                            // username, joined with plain commas in that order.
                            streamWriter.WriteLine("时间" + "," + "事件" + "," + "操作");//写第一行标题头
                            foreach (Log log in logList)
                            {
                                string time = log.MakeTime.ToString();
                                // EventType and Account must be non-null; a null here throws
                                // inside the try, so the catch below shows the busy message and
                                // rows already written stay in the file.
                                string EventType = log.EventType.Name;
                                string name = log.Account.Username;
                                streamWriter.WriteLine(time + "," + EventType + "," + name);
                            }
                        }
                        catch
                        {
                            // Any exception while writing ends the loop here, and the writer is
                            // still closed below.
                            MessageBox.Show(QuariVik.SystemBusy, QuariVik.Clue);
                        }
                        streamWriter.Close();
                    }
                }
            }
        }
    }
}
