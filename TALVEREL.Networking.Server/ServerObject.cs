/*
 * Gives remotable server objects protected helpers that read ports, communicator settings, server
 * names and process hosts from the networking settings through Utilities. Each helper passes a
 * fixed section and key to Utilities and turns its result into the value, an empty string or
 * false. getServerRunningProcess also resolves this host through DNS to decide whether the
 * configured server is the local machine.
 */
using System;
using System.Net;
using TALVEREL.API.Exception;

namespace TALVEREL.Networking.Server {
	public abstract class ServerObject : MarshalByRefObject {
		private const string NAMESPACECLASS = "TALVEREL.Networking.Server.ServerObject";
    
		public ServerObject() {}

		/// <summary>
		/// Reads the PPNetworking key of the PORT section; an empty return covers both a missing
		/// key, where the lookup still succeeds, and a failed lookup.
		/// </summary>
		protected string getPort() {
			PPError pperror = new PPError();
			string port = "";
			if (Utilities.getPort("PPNetworking", ref port, ref pperror)) {
				return port;
			}
			else {
				pperror = new PPError("Failed to get a port number", 0, NAMESPACECLASS, "getPort()", "0");
				return "";
			}
		}

		/// <summary>
		/// Same as getPort but for the PPDataServer key, so an empty string again means missing or
		/// unreadable.
		/// </summary>
		protected string getDataServerPort() {
			PPError pperror = new PPError();
			string port = "";
			if (Utilities.getPort("PPDataServer", ref port, ref pperror)) {
				return port;
			}
			else {
				pperror = new PPError("Failed to get a port number", 0, NAMESPACECLASS, "getPort()", "1");
				return "";
			}
		}

		protected bool getCommunicatorSettings(ref string protocol, ref string virtualDirectory, ref PPError pperror) {
			if (Utilities.getCommunicatorSettings(ref protocol, ref virtualDirectory, ref pperror))
				return true;
			return false;
		}

		protected string getClearinghouseDirectory() {
			PPError pperror = new PPError();
			string strClearinghouseVirtualDirectory = "";
			if (Utilities.getNetworkingSetting("CLEARINGHOUSE", "IISVirtualDirectory", ref strClearinghouseVirtualDirectory, ref pperror)) {
				return strClearinghouseVirtualDirectory;
			}
			else {
				pperror.message = "Failed to get IIS virtual Directory";
				pperror.function = "getClearinghouseDirectory()";
				pperror.namespaceClass = NAMESPACECLASS;
				return "";
			}
		}

		/// <summary>
		/// The lookup is not marked required, so a missing SERVERS key still returns true with
		/// server left blank.
		/// </summary>
		protected bool getServer(string key, ref String server, ref PPError pperror) {
			return Utilities.getNetworkingSetting("SERVERS", key, ref server, ref pperror);
		}

		/// <summary>
		/// Finds the host for process in the PROCESSES section and sets localMachine when that name
		/// equals this machine's first DNS address, its host name or localhost; for example
		/// "localhost" gives true, any other remote name gives false. localMachine is left
		/// untouched on every false return.
		/// </summary>
		protected bool getServerRunningProcess(String process, ref bool localMachine, ref String server, ref PPError pperror) {
			pperror.namespaceClass = NAMESPACECLASS;
			pperror.function = "getServerRunningProcess";
			if (!Utilities.getNetworkingSetting("PROCESSES", process, ref server, ref pperror))
				return false;

			// A missing PROCESSES key comes back as success with an empty string, so blank is
			// treated here as not configured.
			if (server == "") {
				pperror = new PPError("Server could not be found in the networking settings", 0, NAMESPACECLASS, "getServerRunningProcess", "0");
				return false;
			}

			try {
				IPHostEntry iPHostEntry = Dns.GetHostEntry(Dns.GetHostName());
				IPAddress[] localAddresses = iPHostEntry.AddressList;
				if (localAddresses.Length > 0) {
					// Only the first address is compared, and each match is exact and
					// case-sensitive, so another local address or a differently cased host name
					// counts as remote.
					localMachine = localAddresses[0].ToString() == server || Dns.GetHostName() == server || "localhost" == server;
				}
				else {
					pperror = new PPError("No IP could be found on the Application Server", 0, NAMESPACECLASS, "getServerRunningProcess", "0");
					return false;
				}
			}
			catch (Exception e) {
				pperror = new PPError("Could not get IP for the Application Server Machine, Error: " + e.Message, 0, NAMESPACECLASS, "getServerRunningProcess", "0");
				return false;
			}

			return true;
		}
	}
}
