using System;
using System.Windows.Forms;
using Microsoft.Win32;


namespace DSS.App.DictationModule
{
	/// <summary>
	/// MainWindow の概要の説明です。
	/// </summary>
	public partial class MainWindow : System.Windows.Forms.Form
	{
		/// <summary>
		/// Debug mode is on when logging is enabled for at least one ComponentType; the loop stops
		/// at the first enabled component.
		/// </summary>
		private bool IsDebugMode()
		{
			bool retVal = false;
			foreach (DSSLogger.ComponentType compType in Enum.GetValues(typeof(DSSLogger.ComponentType)))
			{
				if (IsEnabledLog(compType.ToString()))
				{
					retVal = true;
					break;
				}
			}

			return retVal;
		}

		private bool IsEnabledLog(string componentName)
		{
			const string ROOT_KEY = @"Software\Minoza\DSSPlayerPro\Logging";
			const string LOG_ENABLE_VALUE_NAME = "EnableLogging";

			bool retVal = false;

			try
			{
				// Each component has its own subkey under ROOT_KEY in HKEY_CURRENT_USER; a missing
				// subkey yields null and counts as disabled.
				RegistryKey regKey = Registry.CurrentUser.OpenSubKey(ROOT_KEY + @"\" + componentName);
				if (regKey != null)
				{
					try
					{
						// A missing value defaults to 0; a value that is not an int makes the cast
						// throw and is treated as disabled. Only exactly 1 enables logging.
						int isEnabledLog = (int)regKey.GetValue(LOG_ENABLE_VALUE_NAME, 0);
						if (isEnabledLog == 1)
						{
							retVal = true;
						}
						else
						{
							retVal = false;
						}
					}
					catch
					{
						// If an error occurs, ignore it
						retVal = false;
					}
					finally
					{
						regKey.Close();
					}
				}
				else
				{
					retVal = false;
				}
			}
			catch
			{
				// no key is found
				// If an error occurs, ignore it
				retVal = false;
			}

			return retVal;
		}

		private string GetTitleBaseString()
		{
			if (isDebugMode)
			{
				return "[DEBUG] " + DSS.GUIResourceLib.Glossary.GetString(3225);
			}else
			{
				return DSS.GUIResourceLib.Glossary.GetString(3225);
			}
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();

			}
			// when the GUI is terminated
			try
			{
				// Session termination and saving settings happen only when the main window was
				// shown; core disposal and UtilDataManager destruction always run.
				if(DSS.GUIControlLib.CommonMethods.ShowMainWindow){
					try
					{	if (!uploadCheck){
							Terminate();
						}
					}
					catch
					{	// an error is ignored.
					}

					// write GUI setting informatin to the registry
					DSS.GUIControlLib.UtilDataManager.GetInstance().WriteOptionData();
				}
				// Dispose Application
				DSS.GUIControlLib.AppCoreModule.Dispose();
				// Destroy UtilDataManager
				DSS.GUIControlLib.UtilDataManager.DestoryInstance();
			}
			catch
			{	// if an error occurs, the error is ignored. 
			}

			base.Dispose( disposing );
		}

	}
}
