/*
 * Lets the user pick a folder, finds each file in it or its subfolders larger than 4294967295
 * bytes, and splits them one at a time through FileSplitter.Split on a worker thread. The scan
 * button stays disabled during the run; one bar counts finished files, the other shows the current
 * file's percent.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Forms = System.Windows.Forms;

namespace PS3Splitter
{   
    /// <summary>
    /// MainPanel.xaml 的交互逻辑
    /// </summary>
    public partial class MainPanel : UserControl
    {
        
        public MainPanel()
        {
            InitializeComponent();
        }

        

        private async void ScanItem_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new Forms.FolderBrowserDialog();
            if (dialog.ShowDialog() != Forms.DialogResult.OK) return;
            // 2^32 − 1 bytes, the largest size FAT32 allows, serves as both the filter threshold
            // and the part size.
            const long fat32Max = 4294967295;
            var files = Directory.GetFiles(dialog.SelectedPath, "*", SearchOption.AllDirectories)
                .Where(f => new FileInfo(f).Length > fat32Max).ToArray();
            TextBox.AppendText($"Found {files.Length} files over 4 GB in {dialog.SelectedPath}\n");
            SetControlState(false);
            progressBar1.Maximum = files.Length;
            progressBar1.Value = 0;
            var progress = new Progress<int>(p => { progressBar2.Value = p; label2.Content = p + "%"; });
            foreach (var file in files)
            {
                // Underscores are doubled so the Label shows them instead of treating one as an
                // access-key marker.
                label1.Content = file.Replace("_", "__");
                // The Progress<int> was built on the UI thread, so its reports update the bars
                // there while splitting runs elsewhere.
                int parts = await Task.Run(() => FileSplitter.Split(file, fat32Max, progress));
                TextBox.AppendText($"{file}: {parts} parts\n");
                progressBar1.Value++;
            }
            SetControlState(true);
        }

        private void About_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("Splits each file over 4 GB in a folder into .66600, .66601, ... parts that fit on a FAT32 drive.", "About");
        }


        #region ControlState

        private void SetControlState(bool enabled)
        {
            ScanItem.IsEnabled = enabled;
        }

        #endregion

    }
}
