/*
 * Reads program settings from INI files in the MR path directory, and reads or writes the
 * notification message files kept there. The MR path is the first line of mrpath.fl beside the
 * running code. Every setting lookup funnels through GetINISetting, which uses one shared
 * INISettings cache and fails only when the path is empty or a required setting is blank or
 * missing. The port, server and communicator helpers just fix the file, section and key.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Web;
using TALVEREL.API.Exception;
using TALVEREL.Unmanaged.Prototypes;

namespace TALVEREL.Networking.Server {
	public class Utilities {
		private const string NAMESPACECLASS = "TALVEREL.Networking.Server.Utilities";
		private const string PATMESSAGEFILE = "WebViewPatientMessage.txt";
		private const string CONMESSAGEFILE = "WebViewConsultantMessage.txt";
		/// <summary>
		/// Shared by every lookup; its constructor starts the watcher that drops a cached INI file
		/// when that file changes.
		/// </summary>
		private static INISettings settings = new INISettings();

		public static string getRunningCodePathLocation() {
			HttpContext context = System.Web.HttpContext.Current;

			// Under ASP.NET the code path is the application's bin folder; outside a request it is
			// the current directory. Either way it ends in a backslash so file names can be
			// appended.
			string path = context != null ? context.Server.MapPath("") + "\\bin\\" :
				System.IO.Directory.GetCurrentDirectory() + "\\";
			return path;
		}

		/// <summary>
		/// Reads the MR path directory from the mrpath.fl file
		/// within the ASP.NET running code path.
		/// </summary>
		public static string getMRPathDirectory() {
			String mrPathDirectory = "";

			try {
				// Open the file to read from.
				StreamReader readMRPathFile = new StreamReader(Utilities.getRunningCodePathLocation() + "mrpath.fl");

				// Only the first line is kept, unchanged, and later file names are appended
				// straight to it, so it must end with its own separator.
				mrPathDirectory = readMRPathFile.ReadLine();

				readMRPathFile.Close();
			}
			catch {
				throw new Exception("Mrpath.fl was not found in the directory: " + Utilities.getRunningCodePathLocation());
			}

			return mrPathDirectory;
		}


		//---------------------------------------------------------------------------
		/**
		* This method will get a setting from NetworkingConfig.ini
		* 
		* @param section (input) - section of the setting
		* @param key (input) - key of the setting
		* @param result (output) - desired setting
		* 
		* @return true unless the ini location could not be found
		*/
		public static bool getNetworkingSetting(string section, string key, ref string result, ref PPError pperror) {
			return getNetworkingSetting(section, key, false, ref result, ref pperror);
		}

		public static bool getNetworkingSettingRequired(string section, string key, ref string result, ref PPError pperror) {
			return getNetworkingSetting(section, key, true, ref result, ref pperror);
		}

		/// <summary>
		/// The default is empty, so a missing optional key comes back as an empty result with true.
		/// </summary>
		private static bool getNetworkingSetting(string section, string key, bool settingRequired, ref string result, ref PPError pperror) {
			return GetINISetting("NetworkingConfig.ini", section, key, "", settingRequired, ref result, ref pperror);
		}

		public static bool get270Setting(string section, string key, string defaultValue, bool settingRequired, ref string result, ref PPError pperror) {
			return GetINISetting("270.ini", section, key, defaultValue, settingRequired, ref result, ref pperror);
		}

		/// <summary>
		/// Reading Mrpath throws when mrpath.fl cannot be read, so this can throw rather than
		/// return false. On success result holds the file value, or defaultValue when the key is
		/// absent.
		/// </summary>
		public static bool GetINISetting(string fileName, string section, string key, string defaultValue, bool settingRequired, ref string result, ref PPError pperror) {

			if (settings.Mrpath != "") {
				// get the value from the ini file.
				if (!settings.getINISetting(fileName, section, key, defaultValue, out result)) {
					// With an empty default, a blank key and a missing key both reach here as not
					// found.
					if (settingRequired) {
						pperror.Set("The [" + section + "]" + key + " setting is blank or missing from " + settings.Mrpath + fileName);
						return false;
					}
				}
			}
			else {
				pperror.Set("INILocation is not found. Most likely Mrpath is missing.");
				return false;
			}
			return true;
		}

		public static bool getPort(string portName, ref string portNumber, ref PPError pperror) {
			return getNetworkingSetting("PORT", portName, ref portNumber, ref pperror);
		}

		/// <summary>
		/// Only the server lookup can fail this call; the port is read separately and comes back
		/// empty if it cannot be found.
		/// </summary>
		public static bool getDataServer(ref string server, ref string port, ref PPError pperror) {
			try {
				if (!getNetworkingSetting("SERVERS", "DataServer", ref server, ref pperror)) {
					return false;
				}
				port = getDataServerPort();
			}
			catch (Exception e) {
				pperror = new PPError(e.Message, 0, NAMESPACECLASS, "getDataServer", "0");
				return false;
			}
			return true;
		}

		private static string getDataServerPort() {
			PPError pperror = null;
			string port = "";
			if (Utilities.getPort("PPDataServer", ref port, ref pperror)) {
				return port;
			}
			else {
				pperror = new PPError("Failed to get a port number", 0, NAMESPACECLASS, "getPort()", "1");
				return "";
			}
		}

		/// <summary>
		/// VirtualDirectory is read only when Protocol is HTTP in any letter case; otherwise it is
		/// left untouched and the call still succeeds.
		/// </summary>
		public static bool getCommunicatorSettings(ref string protocol, ref string virtualDirectory, ref PPError pperror) {
			if (getNetworkingSetting("COMMUNICATOR", "Protocol", ref protocol, ref pperror)) {
				if (protocol.ToUpper() == "HTTP")
					return getNetworkingSetting("COMMUNICATOR", "VirtualDirectory", ref virtualDirectory, ref pperror);
				return true;
			}
			return false;
		}

		/// <summary>
		/// R, in either case, picks the consultant file and wording; any other type picks the
		/// patient file. Each blank part falls back to its built-in default on its own, so a file
		/// whose title line is empty keeps its sender and body but gets the default subject.
		/// </summary>
		public static void getMessageNotificationText(char userTypeTo, out string senderAddress, out string subjectLine, out string body) {
			string fileName;
			string title;
			string message;
			// Called outside the try, so a missing mrpath.fl throws instead of falling back to
			// defaults.
			string mrPathDirectory = Utilities.getMRPathDirectory();
			string defaultAddress = "webview@vendor.example";

			switch (userTypeTo.ToString().ToUpper()) {
				case ("R"):
					fileName = CONMESSAGEFILE;
					title = "New Message from " + PPUtilities.PP_GetProductName() + " Web View";
					message = "One of your health care colleagues has sent a secure message for you to review.  Please go to their secure e-health web site and enter your logon and password to view the message.";
					break;
				default:
					fileName = PATMESSAGEFILE;
					title = "New Message from your Health Care Provider";
					message = "Your health care provider has sent a secure message for you to review.  Please go to your health care provider's secure e-health web site to enter your logon and password and view the message.";
					break;
			}

			// open and read the correct file, its name was chosen based on the type of user we're sending to
			try {
				using StreamReader notificationFile = new StreamReader(mrPathDirectory + fileName);
				// With fewer than two lines ReadLine returns null and Replace throws, so the catch
				// replaces all three parts with defaults.
				senderAddress = notificationFile.ReadLine();
				senderAddress = senderAddress.Replace("$FROM:", "");
				subjectLine = notificationFile.ReadLine();
				subjectLine = subjectLine.Replace("$TITLE:", "");
				body = notificationFile.ReadToEnd();
				// Replace removes every occurrence of the marker, not only the leading one.
				body = body.Replace("$BODY:", "");
				notificationFile.Close();
			}
			catch {
				// if something went wrong reading the file or the file isn't there
				senderAddress = "";
				subjectLine = "";
				body = "";
			}

			// if the file or something else was wrong, assign defaults (it's not really necessary to spacify exactly what happened)
			if (senderAddress == "") senderAddress = defaultAddress;
			if (subjectLine == "") subjectLine = title;
			if (body == "") body = message;
		}

		/// <summary>
		/// Overwrites the file in the marker format getMessageNotificationText reads; R picks the
		/// consultant file, anything else the patient file.
		/// </summary>
		public static bool writeMessageNotificationText(char userTypeTo, string senderAddress, string subjectLine, string body, ref PPError pperror) {
			string fileName;
			string mrPathDirectory = Utilities.getMRPathDirectory();
			StreamWriter notificationFile;

			switch (userTypeTo.ToString().ToUpper()) {
				case ("R"):
					fileName = CONMESSAGEFILE;
					break;
				default:
					fileName = PATMESSAGEFILE;
					break;
			}

			// open and write the correct file, its name was chosen based on the type of user we're sending to
			try {
				notificationFile = new StreamWriter(mrPathDirectory + fileName, false);
				notificationFile.WriteLine("$FROM:" + senderAddress);
				notificationFile.WriteLine("$TITLE:" + subjectLine);
				// WriteLine leaves a trailing newline after the body, which the reader keeps as
				// part of the body.
				notificationFile.WriteLine("$BODY:" + body);
				notificationFile.Close();
			}
			catch (Exception e) {
				pperror.namespaceClass = NAMESPACECLASS;
				pperror.function = "writeMessageNotificationText()";
				pperror.message = "Error caught writing to the file: " + mrPathDirectory + fileName + ".  Make sure it exists and isn't read only.  Windows Error: " + e.Message;
				return false;
			}

			return true;
		}
	}
}
