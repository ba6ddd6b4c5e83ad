using System.Data.SqlClient;
using System.Windows.Forms;

using DSS.BusinessObjectLib;
using DSS.BusinessWorkflowLib;
using DSS.DataAccessObjectLib;
using DSS.DeviceControlLib;
using DSS.DataControlLib;
using DSS.DSSLogger;
using DSS.DSSLogger.UserInterfaceLogBlocks;
using DSS.GUIControlLib;
using DSS.StyleManagerLib;
using DSS.UtilityLib;
using DSS.WorkflowLib;

namespace DSS.App.DictationModule
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// States a window can wait on before proceeding; NonProcess means no waiting is needed,
        /// the other two distinguish recording with communication from upload only.
        /// </summary>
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
