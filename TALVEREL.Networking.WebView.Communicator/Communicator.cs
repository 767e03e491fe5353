/*
 * Acts as a client-side facade that forwards WebView data requests to a remote ICOMWrapper object
 * reached over .NET Remoting TCP. These requests cover patients, notes, messages, appointments,
 * audit, insurance and passwords. Most public methods first call getWrapperObject, which uses the
 * inherited getServer and getPort to build a tcp URL for the "Main" server and stores a fresh
 * proxy in pWrapper. Only after that does the method make its remote call and return that call's
 * result. When no proxy can be obtained, the method fills its out parameters with empty values
 * (null, "", 0, false or a new instance) and returns false, so callers must check the result
 * before trusting the outputs. Exceptions raised by remote calls reach the caller, except in
 * checkLogin, which turns them into a false result.
 */
using System;
using System.Data;
using TALVEREL.Networking.Server;
using TALVEREL.API.Exception;
using TALVEREL.Networking.WebView.Enums;
using TALVEREL.Networking.WebView.Structures;
using TALVEREL.Networking.WebView.Wrapper.Interface;
using TALVEREL.Networking.WebView.Communicator.Interface;

namespace TALVEREL.Networking.WebView.Communicator
{
    /// <summary>
    /// Gets server lookup and port from ServerObject and keeps no state besides the latest proxy,
    /// so every call re-resolves the server before contacting it.
    /// </summary>
    public class Communicator : ServerObject, ICommunicator
    {

        /// <summary>
        /// Proxy to the remote wrapper. It is null until the first successful lookup and is
        /// overwritten by each successful getWrapperObject call. Every forwarding method reads it
        /// right after that call, so the two steps must stay in this order.
        /// </summary>
        private ICOMWrapper pWrapper;

        /// <summary>
        /// Does no network work, so constructing an instance cannot fail on configuration or
        /// connectivity; problems appear only when a method is first called.
        /// </summary>
        public Communicator(){}

        /// <summary>
        /// Resolves the "Main" server entry, builds the remoting URL and stores a proxy in
        /// pWrapper. Returns true with pWrapper set, or false with ppError describing the failure.
        /// When getServer itself fails, the method returns whatever error getServer wrote and
        /// leaves the field unchanged.
        /// </summary>
        private bool getWrapperObject(ref PPError ppError)
        {
            string serverEntry = "";
            string strCon = "";
            // getServer fills serverEntry by reference. When it returns false, any proxy from an
            // earlier call stays in pWrapper, but callers never use it because they see false.
            if (this.getServer("Main", ref serverEntry, ref ppError))
            {
                try
                {
                    // The URL joins the tcp scheme, the resolved server entry, the inherited port
                    // and the wrapper's object URI ending in ".rem". The URI has to match the name
                    // under which the server registered the object, or remote calls will fail.
                    strCon = "tcp://" + serverEntry + ":" + this.getPort() + "/TALVEREL.Networking.WebView.Wrapper.COMWrapper.rem";
                    // A resolved entry equal to the literal "SERVERS" is treated as a failed
                    // lookup. The check comes after the URL is built so that the attempted address
                    // can be included in the error text.
                    if (serverEntry == "SERVERS")
                    {
                        ppError.Set("TCP Server for Object Activation could not be found.  Make sure the MRPATH.FL file points to the location of the networkingConfig.ini file.  Tried Server:" + serverEntry + ".  Address: " + strCon);                       
                        return false;
                    }
                    // Activator.GetObject only creates a transparent proxy and does not contact
                    // the server. An unreachable host therefore usually shows up as an exception
                    // on the first remote method call, not here.
                    pWrapper = (ICOMWrapper)Activator.GetObject(typeof(ICOMWrapper), strCon);
                    return true;
                }
                catch (Exception oErr)
                {
                    // ToString puts the exception type, message and stack trace into the error,
                    // which is more detail than the message alone.
                    ppError.Set("TCP Server for Object Activation could not be found.  Make sure the MRPATH.FL file points to the location of the networkingConfig.ini file, Error Detail: " + oErr.ToString());                   
                    return false;
                }
            }
            else
                return false;

        }

        /// <summary>
        /// Convenience overload that discards the error detail. Methods using it learn only true or
        /// false, and any pperror they hold is not filled when the connection fails.
        /// </summary>
        private bool getWrapperObject()
        {
            PPError ppError = new PPError();
            return getWrapperObject(ref ppError);
        }

        /// <summary>
        /// Reads the version from the networking settings through Server.Utilities, without going
        /// through the remote wrapper.
        /// </summary>
        public bool getAppointmentSchedulerVersion(out int version)
        {
            // Starts at "0" so the variable has a value before the lookup writes it.
            string versionTemp = "0";
            PPError pperror = new PPError();
            if (!Server.Utilities.getNetworkingSetting("APPOINTMENTSCHEDULER", "Version", ref versionTemp, ref pperror))
            {
                version = 0;
                return false;
            }
            else
            {
                // Convert.ToInt32 parses the setting text. For example, "3" gives 3, while text
                // such as "3.1" throws a FormatException that is not caught here.
                version = Convert.ToInt32(versionTemp);
                return true;
            }
        }

        /// <summary>
        /// Forwards a file request. The byte array and extension come back from the remote side as
        /// out parameters.
        /// </summary>
        public bool getMRFEFileStream(int PTID, int File_Seq, out byte[] fileStream, out string fileExtension, ref PPError pperror)
        {
            // The outs are preset so they hold empty values when no proxy is obtained; on success
            // the remote call overwrites them.
            fileStream = null;
            fileExtension = "";
            if (getWrapperObject())
            {
                return pWrapper.getMRFEFileStream(PTID, File_Seq, out fileStream, out fileExtension, ref pperror);
            }
            else
                return false;
        }

        /// <summary>
        /// intPatID is preset to "" so a failed connection leaves an empty ID rather than an
        /// unassigned one.
        /// </summary>
        public bool getPatientPtidFromExtPatId(string extPatID, out string intPatID)
        {
            intPatID = "";
            if (getWrapperObject())
            {
                return pWrapper.getPatientPtidFromExtPatId(extPatID, out intPatID);
            }
            else
                return false;
        }

        /// <summary>
        /// The only method that catches exceptions. Remoting failures raised by the proxy call,
        /// such as an unreachable server, become a false result with the exception text in ppError
        /// instead of propagating. logStruct is passed by reference, so the remote side may change
        /// its fields.
        /// </summary>
        public bool checkLogin(ref login logStruct, ref PPError ppError)
        {
            try
            {
                if (getWrapperObject(ref ppError))
                    return pWrapper.checkLogin(ref logStruct, ref ppError);
            }
            catch (Exception e)
            {
                // Overwrites any error text already set with the full exception text.
                ppError.Set(e.ToString());
                return false;
            }
            // Reached when getWrapperObject fails. ppError already holds the reason, because the
            // error overload was used.
            return false;
        }

        /// <summary>
        /// labels is "" on failure, so an empty string alone does not show whether the call
        /// succeeded.
        /// </summary>
        public bool getChartLabels(out string labels)
        {
            labels = "";
            if (getWrapperObject())
            {
                return pWrapper.getChartLabels(out labels);
            }
            else
                return false;
        }

        /// <summary>
        /// The out DataSet is assigned only in the failure branch, because the wrapper call assigns
        /// it on the success path.
        /// </summary>
        public bool getProviderList(out DataSet dsProviders)
        {
            if (getWrapperObject())
            {
                return pWrapper.getProviderList(out dsProviders);
            }
            else
            {
                dsProviders = null;
                return false;
            }
        }

        /// <summary>
        /// includeInActive is passed through unchanged; the filtering is done by the remote side.
        /// </summary>
        public bool getOperatorsList(out DataSet dsOperators, bool includeInActive)
        {
            if (getWrapperObject())
            {
                return pWrapper.getOperatorsList(out dsOperators, includeInActive);
            }
            else
            {
                dsOperators = null;
                return false;
            }
        }

        /// <summary>
        /// On failure the DataSet is null, not an empty DataSet, so callers must check the result
        /// before reading tables.
        /// </summary>
        public bool getOperatorGroupsList(out DataSet dsOpGroups)
        {
            if (getWrapperObject())
                return pWrapper.getOperatorGroupsList(out  dsOpGroups);
            else
            {
                dsOpGroups = null;
                return false;
            }
        }

        /// <summary>
        /// Uses the error overload, so connection failures reach pperror, unlike the methods that
        /// call the parameterless overload. The date, time, count and sort order are passed through
        /// unchanged.
        /// </summary>
        public bool getPatientLabResults(int PTID, string labName, int dateLabDrawn, int timeLabDrawn, int numResults, labResultsSortOrder orderBy, out DataTable dt, ref PPError pperror)
        {
            if (getWrapperObject(ref pperror))
            {
                return pWrapper.getPatientLabResults(PTID, labName, dateLabDrawn, timeLabDrawn, numResults, orderBy, out dt, ref pperror);
            }
            else
            {
                dt = null;
                return false;
            }
        }

        /// <summary>
        /// noteType selects the list on the remote side. The DataTable is null when no proxy is
        /// available.
        /// </summary>
        public bool getPatientNoteList(int PTID, int noteType, out DataTable dt)
        {
            if (getWrapperObject())
            {
                return pWrapper.getPatientNoteList(PTID, noteType, out dt);
            }
            else
            {
                dt = null;
                return false;
            }
        }

        /// <summary>
        /// One of two getPatientNote overloads. This one identifies a single note by date, time,
        /// title and type. The outs are preset so that a failed connection yields "" and a default
        /// noteOptions.
        /// </summary>
        public bool getPatientNote(int PTID, int date, int time, string title, int noteType, out string note, out noteOptions options, ref PPError pperror)
        {
            note = "";
            options = new noteOptions();
            if (getWrapperObject(ref pperror))
                return pWrapper.getPatientNote(PTID, date, time, title, noteType, out note, out options, ref pperror);
            else
                return false;
        }

        /// <summary>
        /// dt is preset to null before the call, so the failure branch needs no assignment.
        /// sortColumnName is passed unchanged to the remote side.
        /// </summary>
        public bool getPatientAllergies(int PTID, out DataTable dt, string sortColumnName)
        {
            dt = null;
            if (getWrapperObject())
                return pWrapper.getPatientAllergies(PTID, out dt, sortColumnName);
            else
                return false;
        }

        /// <summary>
        /// problemType and sortColumnName are forwarded as given; dt is null if no proxy is
        /// obtained.
        /// </summary>
        public bool getPatientProblems(int PTID, out DataTable dt, ProblemTypes problemType, string sortColumnName)
        {
            dt = null;
            if (getWrapperObject())
                return pWrapper.getPatientProblems(PTID, out dt, problemType, sortColumnName);
            else
                return false;
        }

        /// <summary>
        /// Takes the internal patient ID as a string, unlike most methods here, which take an int
        /// PTID. Connection errors are written to pperror.
        /// </summary>
        public bool getPatientVitals(string internalPatID, out DataTable dtVitals, ref PPError pperror)
        {
            dtVitals = null;
            if (getWrapperObject(ref pperror))
            {
                return pWrapper.getPatientVitals(internalPatID, out dtVitals, ref pperror);
            }
            else
                return false;
        }

        /// <summary>
        /// Uses the parameterless getWrapperObject, so pperror holds only errors reported by the
        /// remote call. A failed connection is visible only through the false result. The overload
        /// below adds check-in filters.
        /// </summary>
        public bool getPatientAppointments(int PTID, out DataTable dt, ref PPError pperror)
        {
            dt = null;
            if (getWrapperObject())
                return pWrapper.getPatientAppointments(PTID, out dt, ref pperror);
            else
                return false;
        }

        /// <summary>
        /// Connection failures are not written to pError here; only the remote call can fill it.
        /// </summary>
        public bool getConsultantList(out DataTable dtConsultants, ref PPError pError)
        {
            dtConsultants = null;
            if (getWrapperObject())
            {
                return pWrapper.getConsultantList(out dtConsultants, ref pError);
            }
            else
                return false;
        }

        /// <summary>
        /// Paging arguments (startDate, sequence, numberOfRecords, page) are forwarded unchanged;
        /// this method does not validate them.
        /// </summary>
        public bool getConsultantPatientList(string ref_Ext_ID, int startDate, int sequence, int numberOfRecords, int page, out DataTable dt, ref PPError pError)
        {
            dt = null;
            if (getWrapperObject())
            {
                return pWrapper.getConsultantPatientList(ref_Ext_ID, startDate, sequence, numberOfRecords, page, out dt, ref pError);
            }
            else
                return false;
        }

        /// <summary>
        /// On failure hasAccess is false, so a failed connection reads as no access.
        /// </summary>
        public bool checkConsultantPatientAccess(string externalConsultantID, int PTID, out bool hasAccess)
        {
            if (getWrapperObject())
                return pWrapper.checkConsultantPatientAccess(externalConsultantID, PTID, out hasAccess);
            else
            {
                hasAccess = false;
                return false;
            }
        }

        /// <summary>
        /// The start message and record count are forwarded unchanged for the remote side to use
        /// when building the list. dtMessages is null on failure.
        /// </summary>
        public bool getMessageList(int id, userType currentUserType, messageFolder folder, messageSortOrder sortOrder, message startMsg, int numRecordsToGet, out DataTable dtMessages)
        {
            if (getWrapperObject())
            {
                return pWrapper.getMessageList(id, currentUserType, folder, sortOrder, startMsg, numRecordsToGet, out dtMessages);
            }
            else
            {
                dtMessages = null;
                return false;
            }
        }

        /// <summary>
        /// On failure the method returns a new empty message instead of null, so callers must rely
        /// on the result and not on a null check.
        /// </summary>
        public bool getMessage(int messageID, out message message)
        {
            if (getWrapperObject())
            {
                return pWrapper.getMessage(messageID, out message);
            }
            else
            {
                message = new message();
                return false;
            }
        }

        /// <summary>
        /// Overload resolution on the argument's compile-time type chooses between this method and
        /// the DirectMessage version below.
        /// </summary>
        public bool sendMessage(message message)
        {
            if (getWrapperObject())
            {
                return pWrapper.sendMessage(message);
            }
            else
                return false;
        }

        /// <summary>
        /// Returns false both when the connection fails and when the remote delete reports failure;
        /// the two cases cannot be told apart.
        /// </summary>
        public bool deleteMessage(int messageID)
        {
            if (getWrapperObject())
            {
                return pWrapper.deleteMessage(messageID);
            }
            else
                return false;

        }

        /// <summary>
        /// Same pattern as deleteMessage: one remote call, with a false result when no proxy is
        /// available.
        /// </summary>
        public bool archiveMessage(int messageID)
        {
            if (getWrapperObject())
            {
                return pWrapper.archiveMessage(messageID);
            }
            else
                return false;
        }

        /// <summary>
        /// Looks up a patient by a string ID whose meaning is given by idToSearchBy. On failure it
        /// returns a new patientDemographics, while the int overload below returns null.
        /// </summary>
        public bool getPatientDemographics(string ID, idType idToSearchBy, out patientDemographics patientData)
        {
            if (getWrapperObject())
            {
                return pWrapper.getPatientDemographics(ID, idToSearchBy, out patientData);
            }
            else
            {
                patientData = new patientDemographics();
                return false;
            }
        }

        /// <summary>
        /// returnValue is "" on failure, so callers must use the result to tell a missing setting
        /// apart from a failed connection.
        /// </summary>
        public bool getINISetting(string fileName, string section, string key, out string returnValue)
        {
            if (getWrapperObject())
            {
                return pWrapper.getINISetting(fileName, section, key, out returnValue);
            }
            else
            {
                returnValue = "";
                return false;
            }
        }

        /// <summary>
        /// Uses the error overload. On failure both comment outs are set to "".
        /// </summary>
        public bool getComments(int PTID, int D_Note, int T_Note, string title, commentType type, out string generalComment, out string specificComment, ref PPError pperror)
        {
            if (getWrapperObject(ref pperror))
                return pWrapper.getComments(PTID, D_Note, T_Note, title, type, out generalComment, out specificComment, ref pperror);
            else
            {
                specificComment = "";
                generalComment = "";
                return false;
            }
        }

        /// <summary>
        /// dtComments is null on failure. Connection errors reach pperror because the error
        /// overload is used.
        /// </summary>
        public bool getNewComments(int PTID, out DataTable dtComments, ref PPError pperror)
        {
            if (getWrapperObject(ref pperror))
                return pWrapper.getNewComments(PTID, out dtComments, ref pperror);
            else
            {
               dtComments=null;
                return false;
            }
        }

        /// <summary>
        /// carrierName is forwarded as the search value; dt is null on failure.
        /// </summary>
        public bool getCarriers(string carrierName,out DataTable dt)
        {
            if (getWrapperObject())
                return pWrapper.getCarriers(carrierName, out dt);
            else
            {
                dt = null;
                return false;
            }
        }

        /// <summary>
        /// carrierID selects the plans on the remote side; dt is null on failure.
        /// </summary>
        public bool getCarrierPlans(string carrierID, out DataTable dt)
        {
            if (getWrapperObject())
                return pWrapper.getCarrierPlans(carrierID, out dt);
            else
            {
                dt = null;
                return false;
            }
        }

        /// <summary>
        /// pError receives only errors from the remote call, because the parameterless connection
        /// overload is used.
        /// </summary>
        public bool newAppointmentRequest(appointmentRequest appt, ref PPError pError)
        {
            if (getWrapperObject())
            {
                return pWrapper.newAppointmentRequest(appt, ref pError);
            }
            else
                return false;
        }

        /// <summary>
        /// The same call handles both update and delete; the delete flag is passed through for the
        /// remote side to act on.
        /// </summary>
        public bool updateConsultantPatientRecord(int PTID, string conExtID, int startDate, int sequence, string WV_Start, string WV_End, string Description, bool delete)
        {
            if (getWrapperObject())
                return pWrapper.updateConsultantPatientRecord(PTID, conExtID, startDate, sequence, WV_Start, WV_End, Description, delete);
            else
                return false;
        }

        /// <summary>
        /// There are four writeAudit overloads, and each forwards its argument list to the matching
        /// wrapper overload. When no proxy is obtained, no audit is sent and the method returns
        /// false.
        /// </summary>
        public bool writeAudit(string tableName, string eventName, userType user, int userID, int PTID, string outResult)
        {
            if (getWrapperObject())
                return pWrapper.writeAudit(tableName, eventName, user, userID, PTID, outResult);
            else
                return false;
        }

        /// <summary>
        /// The shortest audit form, with no table or event name.
        /// </summary>
        public bool writeAudit(userType user, int userID, int PTID, string outResult)
        {
            if (getWrapperObject())
                return pWrapper.writeAudit(user, userID, PTID, outResult);
            else
                return false;
        }

        /// <summary>
        /// Adds practice, record title and miscellaneous text to the table and event form.
        /// </summary>
        public bool writeAudit(string tableName, string eventName, userType user, int userID, int PTID, string practiceID, string recordTitle, string misc, string outResult)
        {
            if (getWrapperObject())
                return pWrapper.writeAudit(tableName, eventName, user, userID, PTID, practiceID, recordTitle, misc, outResult);
            else
                return false;
        }

        /// <summary>
        /// The widest audit form, which also names the application.
        /// </summary>
        public bool writeAudit(string application, string tableName, string eventName, userType user, int userID, int PTID, string practiceID, string recordTitle, string misc, string outResult)
        {
            if (getWrapperObject())
                return pWrapper.writeAudit(application, tableName, eventName, user, userID, PTID, practiceID, recordTitle, misc, outResult);
            else
                return false;
        }

        /// <summary>
        /// saved is preset to false, so it stays false when no proxy is obtained.
        /// </summary>
        public bool addMRRARecord(int OPID, int PTID, string consultantID, string oper_ID, string WV_Start, string WV_End, string description, out bool saved)
        {
            saved = false;
            if (getWrapperObject())
                return pWrapper.addMRRARecord(OPID, PTID, consultantID, oper_ID, WV_Start, WV_End, description, out saved);
            else
                return false;
        }

        /// <summary>
        /// Start date and time, day count, direction and interpretation flag go through unchanged;
        /// dt is null on failure.
        /// </summary>
        public bool getPatientHM(int PTID, int startDate, int startTime, int numDaysToRetrieve, DateRetreivalDirection direction, bool interpretResults, out DataTable dt, ref PPError pperror)
        {
            if (getWrapperObject())
                return pWrapper.getPatientHM(PTID, startDate, startTime, numDaysToRetrieve, direction, interpretResults, out dt, ref pperror);
            else
            {
                dt = null;
                return false;
            }
        }

        /// <summary>
        /// dt is null on failure; pperror receives only errors from the remote call.
        /// </summary>
        public bool getPatientHMOverdue(int PTID, out DataTable dt, ref PPError pperror)
        {
            if (getWrapperObject())
                return pWrapper.getPatientHMOverdue(PTID, out dt, ref pperror);
            else
            {
                dt = null;
                return false;
            }
        }

        /// <summary>
        /// Returns false both on a failed connection and when the remote side reports no access.
        /// </summary>
        public bool doesPatientHaveWVAccess(string patExtID)
        {
            if (getWrapperObject())
                return pWrapper.doesPatientHaveWVAccess(patExtID);
            else
                return false;
        }

        /// <summary>
        /// All three message strings are "" on failure.
        /// </summary>
        public bool getMessageNotification(userType userType, out string senderAddress, out string subjectLine, out string body, ref PPError pperror)
        {
            if (getWrapperObject())
                return pWrapper.getMessageNotification(userType, out  senderAddress, out subjectLine, out body, ref pperror);
            else
            {
                senderAddress = "";
                subjectLine = "";
                body = "";
                return false;
            }
        }

        /// <summary>
        /// Sends the sender, subject and body unchanged; returns false if no proxy is obtained.
        /// </summary>
        public bool writeMessageNotification(userType userType, string senderAddress, string subjectLine, string body, ref PPError pperror)
        {

            if (getWrapperObject())
                return pWrapper.writeMessageNotification(userType, senderAddress, subjectLine, body, ref pperror);
            else
                return false;
        }

        /// <summary>
        /// On failure accessLevel is 0 and the break-the-glass message is "".
        /// </summary>
        public bool OpidAllowedAccessToPatient(int OPID, int PTID, out int accessLevel, out string breakTheGlassMessage, ref PPError pperror)
        {

            if (getWrapperObject())
                return pWrapper.OpidAllowedAccessToPatient(OPID, PTID, out accessLevel, out breakTheGlassMessage, ref pperror);
            else
            {
                accessLevel = 0;
                breakTheGlassMessage = "";
                return false;
            }
        }

        /// <summary>
        /// hasAccess is false on failure, so a failed connection reads as no access.
        /// </summary>
        public bool checkOperatorsBreakTheGlassAccess(int OPID, out bool hasAccess, ref PPError pperror)
        {
            if (getWrapperObject())
                return pWrapper.checkOperatorsBreakTheGlassAccess(OPID, out hasAccess, ref pperror);
            else
            {
                hasAccess = false;
                return false;
            }
        }

        /// <summary>
        /// The reason text is forwarded unchanged; returns false if no proxy is obtained.
        /// </summary>
        public bool writeBreakTheGlassReasonRecord(int OPID, int PTID, string reason, ref PPError pperror)
        {
            if (getWrapperObject())
                return pWrapper.writeBreakTheGlassReasonRecord(OPID, PTID, reason, ref pperror);
            else
                return false;
        }

        /// <summary>
        /// pageNumber and numRecordsToRetrieve are forwarded for paging, and moreAfter reports
        /// whether further pages exist. On failure dt is null and moreAfter is false.
        /// </summary>
        public bool searchPatients(string lastName, string firstName, string externalID, string homePhoneNumber, string searchType, int pageNumber, int numRecordsToRetrieve, out DataTable dt, out bool moreAfter, ref PPError pperror)
        {
            if (getWrapperObject())

                return pWrapper.searchPatients(lastName, firstName, externalID, homePhoneNumber, searchType, pageNumber, numRecordsToRetrieve, out dt, out  moreAfter, ref pperror);
            else
            {
                dt = null;
                moreAfter = false;
                return false;
            }
        }

        /// <summary>
        /// Same as searchPatients, with the consultant's external ID added; the outputs on failure
        /// are the same.
        /// </summary>
        public bool searchPatientsByConsultant(string lastName, string firstName, string externalID, string homePhoneNumber, string searchType, int pageNumber, int numRecordsToRetrieve, string externalConsultantID, out DataTable dt, out bool moreAfter, ref PPError pperror)
        {
            if (getWrapperObject())

                return pWrapper.searchPatientsByConsultant(lastName, firstName, externalID, homePhoneNumber, searchType, pageNumber, numRecordsToRetrieve, externalConsultantID, out dt, out  moreAfter, ref pperror);
            else
            {
                dt = null;
                moreAfter = false;
                return false;
            }
        }

        /// <summary>
        /// The permanent flag is a char passed through unchanged.
        /// </summary>
        public bool writeNoteFromWV(int PTID, int recordType, string noteText, char permanent, ref PPError pperror)
        {
            if (getWrapperObject())
                return pWrapper.writeNoteFromWV(PTID, recordType, noteText, permanent, ref pperror);
            else
                return false;
        }

        /// <summary>
        /// On failure PTID is 0 and External_ID is "", so callers must not treat 0 as a registered
        /// patient.
        /// </summary>
        public bool registerPatient(NewPatientRegistration npr, out int PTID, out string External_ID, ref PPError pperror)
        {
            if (getWrapperObject())
                return pWrapper.registerPatient(npr, out PTID, out External_ID, ref pperror);
            else
            {
                PTID = 0;
                External_ID = "";
                return false;
            }
        }

        /// <summary>
        /// Overload of getPatientAppointments that adds the check-in hour span and the status
        /// filter.
        /// </summary>
        public bool getPatientAppointments(int PTID, int checkInHourSpan, string checkedInStatus, out DataTable dt, ref PPError pperror)
        {
            if (getWrapperObject())
                return pWrapper.getPatientAppointments(PTID, checkInHourSpan, checkedInStatus, out dt, ref pperror);
            else
            {
                dt = null;
                return false;
            }
        }

        /// <summary>
        /// On failure patient is null, unlike the string-ID overload, which returns a new instance.
        /// </summary>
        public bool getPatientDemographics(int PTID, out PatientDemographics patient, ref PPError pperror)
        {
            if (getWrapperObject())
                return pWrapper.getPatientDemographics(PTID, out patient, ref pperror);
            else
            {
                patient = null;
                return false;
            }
        }

        /// <summary>
        /// Returns void, so a failed connection shows only as false and empty strings, which look
        /// the same as empty settings.
        /// </summary>
        public void getDemographicSettings(out bool showItems, out string race, out string ethnicity, out string additionalContactTypes, out string states, out string countries)
        {
            if (getWrapperObject())
                pWrapper.getDemographicSettings(out showItems, out race, out ethnicity, out additionalContactTypes, out states, out countries);
            else
            {
                showItems = false;
                race = "";
                ethnicity = "";
                additionalContactTypes = "";
                states = "";
                countries = "";
            }
        }

        /// <summary>
        /// operationType is a char forwarded unchanged; this method does not check it.
        /// </summary>
        public bool savePatient(PatientDemographics patient, char operationType, ref PPError pperror)
        {
            if (getWrapperObject())
                return pWrapper.savePatient(patient, operationType, ref pperror);
            else
                return false;
        }

        /// <summary>
        /// dt is null on failure; connection errors do not reach pperror.
        /// </summary>
        public bool getPatientsAccounts(int PTID, out System.Data.DataTable dt, ref PPError pperror)
        {
            if (getWrapperObject())
                return pWrapper.getPatientsAccounts(PTID, out dt, ref pperror);
            else
            {
                dt = null;
                return false;
            }
        }

        /// <summary>
        /// guar is null on failure.
        /// </summary>
        public bool getGuarantorDemographics(int GTID, out GuarantorDemographics guar, ref PPError pperror)
        {
            if (getWrapperObject())
                return pWrapper.getGuarantorDemographics(GTID, out guar, ref pperror);
            else
            {
                guar = null;
                return false;
            }
        }

        /// <summary>
        /// plans is null on failure, not an empty array.
        /// </summary>
        public bool getPatientInsurancePlans(int PTID, string Acct_ID, out PatientInsurance[] plans, ref PPError pperror)
        {
            if (getWrapperObject())
                return pWrapper.getPatientInsurancePlans(PTID, Acct_ID, out plans, ref pperror);
            else
            {
                plans = null;
                return false;
            }
        }

        /// <summary>
        /// Does nothing if no proxy is obtained, and the caller gets no indication.
        /// </summary>
        public void setCheckInMessageOperator(string operatorID)
        {
            if (getWrapperObject())
                pWrapper.setCheckInMessageOperator(operatorID);
        }

        /// <summary>
        /// Returns "" on failure, which looks the same as an unset operator.
        /// </summary>
        public string getCheckInMessageOperator()
        {
            if (getWrapperObject())
                return pWrapper.getCheckInMessageOperator();
            else
                return "";
        }

        /// <summary>
        /// dt is null on failure.
        /// </summary>
        public bool getAppointmentStatusCodes(out System.Data.DataTable dt, ref PPError pperror)
        {
            if (getWrapperObject())
                return pWrapper.getAppointmentStatusCodes(out dt, ref pperror);
            else
            {
                dt = null;
                return false;
            }
        }

        /// <summary>
        /// dt is null on failure.
        /// </summary>
        public bool getAppointmentProcessCodes(out System.Data.DataTable dt, ref PPError pperror)
        {
            if (getWrapperObject())
                return pWrapper.getAppointmentProcessCodes(out dt, ref pperror);
            else
            {
                dt = null;
                return false;
            }
        }

        /// <summary>
        /// Every appointment key field and the new status and process codes are forwarded
        /// unchanged.
        /// </summary>
        public bool setAppointmentCheckIn(string Practice_ID, string PVID, int D_Appt, int T_Appt, int Appt_Seq, string Appt_Status, string Ref_Process, int PTID, ref PPError pperror)
        {
            if (getWrapperObject())
                return pWrapper.setAppointmentCheckIn(Practice_ID, PVID, D_Appt, T_Appt, Appt_Seq, Appt_Status, Ref_Process, PTID, ref pperror);
            else
                return false;
        }

        /// <summary>
        /// dt is null on failure.
        /// </summary>
        public bool getBillingRelationshipCodes(out System.Data.DataTable dt, ref PPError pperror)
        {
            if (getWrapperObject())
                return pWrapper.getBillingRelationshipCodes(out dt, ref pperror);
            else
            {
                dt = null;
                return false;
            }
        }

        /// <summary>
        /// Returns "" on failure.
        /// </summary>
        public string getPatientGuarantorRelationship(int PTID, string Acct_ID)
        {
            if (getWrapperObject())
                return pWrapper.getPatientGuarantorRelationship(PTID, Acct_ID);
            else
                return "";
        }


        /// <summary>
        /// Gathers guarantor, insurance plans, relationship codes and the patient-guarantor
        /// relationship using one proxy, so the server is resolved once. The outs are preset first,
        /// so any step that is not reached leaves its output null or "".
        /// </summary>
        public bool getPatientCheckInInsurance(int PTID, int GTID, string Acct_ID, out TALVEREL.Networking.WebView.Structures.GuarantorDemographics guar, out PatientInsurance[] plans, out System.Data.DataTable dtRelCodes, out string PatGuarRelCode, ref PPError pperror)
        {
            guar = null;
            plans = null;
            dtRelCodes = null;
            PatGuarRelCode = "";
            if (getWrapperObject())
            {
                // The steps stop at the first failure. For example, if guarantor data loads but
                // the plans call fails, guar holds data, dtRelCodes stays null and PatGuarRelCode
                // stays "".
                if (!pWrapper.getGuarantorDemographics(GTID, out guar, ref pperror))
                    return false;
                if (!pWrapper.getPatientInsurancePlans(PTID, Acct_ID, out plans, ref pperror))
                    return false;
                if (!pWrapper.getBillingRelationshipCodes(out dtRelCodes, ref pperror))
                    return false;
                // This call returns a string without a success flag, so its result is accepted as
                // is before the method returns true.
                PatGuarRelCode = pWrapper.getPatientGuarantorRelationship(PTID, Acct_ID);

                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// dt is null on failure.
        /// </summary>
        public bool getPatientRxCurrent(int PTID, out DataTable dt, ref PPError pperror)
        {
            if (getWrapperObject())
                return pWrapper.getPatientRxCurrent(PTID, out dt, ref pperror);
            else
            {
                dt = null;
                return false;
            }
        }

        /// <summary>
        /// dt is null on failure.
        /// </summary>
        public bool getPatientRxHistorical(int PTID, out DataTable dt, ref PPError pperror)
        {
            if (getWrapperObject())
                return pWrapper.getPatientRxHistorical(PTID, out dt, ref pperror);
            else
            {
                dt = null;
                return false;
            }
        }

        /// <summary>
        /// dt is null on failure.
        /// </summary>
        public bool getPatientRxIneffective(int PTID, out DataTable dt, ref PPError pperror)
        {
            if (getWrapperObject())
                return pWrapper.getPatientRxIneffective(PTID, out dt, ref pperror);
            else
            {
                dt = null;
                return false;
            }
        }

        /// <summary>
        /// A non smart way of account for fact that HTML has no way of determining if a section should be visible - or so it appears
        /// One way or another, this is used to send along "static" data with Patient Registration page
        /// </summary>
        public bool newPatientRegistrationInitialization(out bool isMBPresent)
        {
            // When no proxy is obtained, isMBPresent is false, which cannot be told apart from a
            // remote answer of false.
            if (getWrapperObject())
                isMBPresent = pWrapper.isMedicalBillingPresent();
            else
                isMBPresent = false;

            // The result is true on every path, so callers cannot detect a connection failure from
            // it.
            return true;
        }

        /// <summary>
        /// Returns false on a failed connection as well as on a remote false.
        /// </summary>
        public bool isSiteUsingLocalSMTP()
        {
            if (getWrapperObject())
            {
                return pWrapper.isSiteUsingLocalSMTP();
            }
            else
                return false;
        }

        /// <summary>
        /// dt is null on failure.
        /// </summary>
        public bool getPractices(out System.Data.DataTable dt, ref PPError pperror)
        {
            if (getWrapperObject())
                return pWrapper.getPractices(out dt, ref pperror);
            else
            {
                dt = null;
                return false;
            }
        }

        /// <summary>
        /// On failure question is "" and PTID is 0.
        /// </summary>
        public bool GetLostPasswordQuestion(string username, out string question, out int PTID, ref PPError pperror)
        {
            if (getWrapperObject())
                return pWrapper.GetLostPasswordQuestion(username, out question, out PTID, ref pperror);
            else
            {
                question = "";
                PTID = 0;
                return false;
            }
        }

        /// <summary>
        /// valid is false on failure, so a failed connection counts as a wrong answer.
        /// </summary>
        public bool CheckLostPasswordAnswer(string answer, int PTID, out bool valid, ref PPError pperror)
        {
            if (getWrapperObject())
                return pWrapper.CheckLostPasswordAnswer(answer, PTID, out valid, ref pperror);
            else
            {
                valid = false;
                return false;
            }
        }

        /// <summary>
        /// username is "" on failure.
        /// </summary>
        public bool GetLostWebPatientUsername(string firstName, string middleInitial, string lastName, string DOB, string emailAddress, out string username, ref PPError pperror)
        {
            if (getWrapperObject())
                return pWrapper.GetLostWebPatientUsername(firstName, middleInitial, lastName, DOB, emailAddress, out username, ref pperror);
            else
            {
                username = "";
                return false;
            }
        }

        /// <summary>
        /// Returns false if no proxy is obtained.
        /// </summary>
        public bool SendPatientPasswordNotification(int PTID, ref PPError pperror)
        {
            if (getWrapperObject())
                return pWrapper.SendPatientPasswordNotification(PTID, ref pperror);
            else
                return false;
        }

        /// <summary>
        /// Second getPatientNote overload, which selects a note by type only. note is "" on
        /// failure.
        /// </summary>
        public bool getPatientNote(int PTID, int noteType, out string note, ref PPError pperror)
        {
            if (getWrapperObject(ref pperror))
                return pWrapper.getPatientNote(PTID, noteType, out note, ref pperror);
            else
            {
                note = "";
                return false;
            }
        }

        /// <summary>
        /// On failure noteArray is null and options is a new noteOptions.
        /// </summary>
        public bool getPatientNoteDetailPaging(int PTID, int noteType, out string[] noteArray, out noteOptions options, ref PPError pperror)
        {
            if (getWrapperObject(ref pperror))
            {
                return pWrapper.getPatientNoteDetailPaging(PTID, noteType, out noteArray, out options, ref pperror);
            }
            else
            {
                noteArray = null;
                options = new noteOptions();
                return false;
            }

        }

        /// <summary>
        /// Uses the error overload, so connection failures reach pperror.
        /// </summary>
        public bool ChangeWVPassword(string webLogin, userType typeOfUser, string newPassword, string ipAddress, ref PPError pperror)
        {
            if (getWrapperObject(ref pperror))
                return pWrapper.ChangeWVPassword(webLogin, typeOfUser, newPassword, ipAddress, ref pperror);
            else
                return false;
        }

        /// <summary>
        /// Returns void; when no proxy is obtained, fixed defaults stand in for the remote rules.
        /// </summary>
        public void GetWVPasswordRules(out int minLength, out int differentThanLastNum, out bool oneLetterOneNumber, out bool oneCharacterNonLetterOrNumber, out bool cannotContainLoginName, out bool caseSensitive)
        {
            // A local error object is used only to call the error overload; its contents are
            // discarded.
            PPError pperror = new TALVEREL.API.Exception.PPError();
            if (getWrapperObject(ref pperror))
                pWrapper.GetWVPasswordRules(out minLength, out differentThanLastNum, out oneLetterOneNumber, out oneCharacterNonLetterOrNumber, out cannotContainLoginName, out caseSensitive);
            else
            {
                // With these defaults and no proxy, a five-character password fails the minimum
                // length of 6, and a new password must differ from the last 5.
                minLength = 6;
                differentThanLastNum = 5;
                oneLetterOneNumber = true;
                oneCharacterNonLetterOrNumber = true;
                cannotContainLoginName = true;
                caseSensitive = true;
            }
        }

        /// <summary>
        /// On failure message is a new DirectMessage, not null.
        /// </summary>
        public bool getDirectMessage(int messageID, out DirectMessage message)
        {
            if (getWrapperObject())
            {
                return pWrapper.getDirectMessage(messageID, out message);
            }
            else
            {
                message = new DirectMessage();
                return false;
            }
        }

        /// <summary>
        /// DirectMessage counterpart of sendMessage(message); the argument type selects it.
        /// </summary>
        public bool sendMessage(DirectMessage message)
        {
            if (getWrapperObject())
            {
                return pWrapper.sendMessage(message);
            }
            else
                return false;
        }
        /// <summary>
        /// The message ID, recipient ID and recipient type char are forwarded unchanged.
        /// </summary>
        public bool updateMsgReadFlag(int msgid, int ToID, char ToTypeID)
        {
            if (getWrapperObject())
            {
                return pWrapper.updateMsgReadFlag(msgid, ToID, ToTypeID);
            }
            else
                return false;
        }
        /// <summary>
        /// Uses MessageAddressIDType, while getMessageList uses userType. dtMessages is null on
        /// failure.
        /// </summary>
        public bool GetDirectMessageList(int id, MessageAddressIDType currentUserType, messageFolder folder, messageSortOrder sortOrder, DirectMessage startMsg, int numRecordsToGet, out DataTable dtMessages)
        {
            if (getWrapperObject())
            {
                return pWrapper.GetDirectMessageList(id, currentUserType, folder, sortOrder, startMsg, numRecordsToGet, out dtMessages);
            }
            else
            {
                dtMessages = null;
                return false;
            }
        }

        /// <summary>
        /// The date range, content and output type values and the password are forwarded unchanged.
        /// streamOutput is null on failure.
        /// </summary>
        public bool GetClinicalSummaryOutputStream(out byte[] streamOutput, int patientID, DateTime startDate, DateTime endDate, int contentTypes, int outputTypes, string password)
        {
            if (getWrapperObject())
            {
                return pWrapper.GetClinicalSummaryOutputStream(out streamOutput, patientID, startDate, endDate, contentTypes, outputTypes, password);
            }
            else
            {
                streamOutput = null;
                return false;
            }
        }

        /// <summary>
        /// nEvents is a ushort, so it ranges from 0 to 65535. The nullable dates may be sent as
        /// null and are forwarded as given.
        /// </summary>
        public bool getPatientWVEvents(int PTID, ushort nEvents, System.Nullable<System.DateTime> dtStart, System.Nullable<System.DateTime> dtEnd, out DataTable dtEvents)
        {
            if (getWrapperObject())
            {
                return pWrapper.getPatientWVEvents(PTID, nEvents, dtStart, dtEnd, out dtEvents);
            }
            else
            {
                dtEvents = null;
                return false;
            }
        }

        /// <summary>
        /// Unlike every other bool method here, a failed connection returns true, so true does not
        /// prove that the remote side recorded the denial.
        /// </summary>
        public bool denyHMAlertAccess(int OPID, string HMName, ref PPError pperror)
        {
            if (getWrapperObject())
            {
                return pWrapper.denyHMAlertAccess(OPID, HMName, ref pperror);
            }
            else
            {
                return true; // should only get here in case of error - don't want to loop endlessly
            }

        }
    }
}
