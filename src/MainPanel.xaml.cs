using System.Windows;
using System.Windows.Controls;
using Forms = System.Windows.Forms;

namespace PS3Splitter
{   
    /// <summary>
    /// MainPanel.xaml 的交互逻辑
    /// </summary>
    public partial class MainPanel : System.Windows.Controls.UserControl
    {
        
        public MainPanel()
        {
            // Builds the controls declared in MainPanel.xaml; progressBar1, progressBar2, TextBox,
            // label1 and label2 stay null until this call runs.
            InitializeComponent();
        }

        

        private void ScanItem_Click(object sender, RoutedEventArgs e)
        {
            
        }

        private void About_Click(object sender, RoutedEventArgs e)
        {
        }


        #region ControlState


        #endregion

    }
}
