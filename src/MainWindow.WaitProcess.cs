/*
 * Defines the waiting modes MainWindow distinguishes, from full send-and-receive through
 * upload-only to none.
 */
using System.Windows.Forms;

namespace DSS.App.DictationModule
{
    public partial class MainWindow : Form
    {
        private enum WaitProcess
        {
            //録音と通信
            SendAndReceiving,
            //アップロードのみ
            Uploading,
            //待機しない
            NonProcess
        }
    }
}
