/*
 * Declares the calls that the Communicator makes on the application server's COMWrapper over .NET
 * remoting, and each call waits until the server answers. Most members return a bool and bring
 * data back through out parameters, which the caller reads from the server's reply. A ref PPError
 * is sent to the server and comes back as the server left it. DataTable, DataSet and array results
 * arrive as copies, so changing them on the caller's side leaves the server's data alone. Keep
 * each signature matched to the hosted object's method, because remoting matches a call by name
 * and signature when the call is made, not when the code is built.
 */
using System;
using System.Data;
using TALVEREL.API.Exception;
using TALVEREL.Networking.WebView.Enums;
using TALVEREL.Networking.WebView.Structures;

namespace TALVEREL.Networking.WebView.Wrapper.Interface
{
    /// <summary>
    /// The application server's COMWrapper as the Communicator reaches it, at
    /// tcp://Main:PPNetworking/TALVEREL.Networking.WebView.Wrapper.COMWrapper.rem. Each member
    /// is one that Communicator calls on it, with the signature that call needs.
    /// </summary>
    public interface ICOMWrapper
    {
        /// <summary>
        /// The whole file comes back in one reply as a byte array, so both ends hold all of it in
        /// memory at once. A large file makes one large message.
        /// </summary>
        bool getMRFEFileStream(int PTID, int File_Seq, out byte[] fileStream, out string fileExtension, ref PPError pperror);
        bool getPatientPtidFromExtPatId(string extPatID, out string intPatID);
        /// <summary>
        /// logStruct goes both ways: its fields are sent with the call, and because it is ref, the
        /// caller then holds whatever the server wrote into it before returning.
        /// </summary>
        bool checkLogin(ref login logStruct, ref PPError ppError);
        bool getChartLabels(out string labels);
        /// <summary>
        /// This member and the next two return a DataSet where the other lists return a DataTable,
        /// so callers read the rows from the set's Tables.
        /// </summary>
        bool getProviderList(out DataSet dsProviders);
        bool getOperatorsList(out DataSet dsOperators, bool includeInActive);
        bool getOperatorGroupsList(out DataSet dsOpGroups);
        /// <summary>
        /// labResultsSortOrder and the date and time ints travel as plain values. Nothing in this
        /// signature ties dateLabDrawn to timeLabDrawn, so the caller keeps them consistent.
        /// </summary>
        bool getPatientLabResults(int PTID, string labName, int dateLabDrawn, int timeLabDrawn, int numResults, labResultsSortOrder orderBy, out DataTable dt, ref PPError pperror);
        bool getPatientNoteList(int PTID, int noteType, out DataTable dt);
        bool getPatientNote(int PTID, int date, int time, string title, int noteType, out string note, out noteOptions options, ref PPError pperror);
        bool getPatientAllergies(int PTID, out DataTable dt, string sortColumnName);
        bool getPatientProblems(int PTID, out DataTable dt, ProblemTypes problemType, string sortColumnName);
        /// <summary>
        /// Unlike the members that take an int PTID, this one takes the internal patient ID as a
        /// string, so the caller sends the number as text.
        /// </summary>
        bool getPatientVitals(string internalPatID, out DataTable dtVitals, ref PPError pperror);
        bool getPatientAppointments(int PTID, out DataTable dt, ref PPError pperror);
        bool getConsultantList(out DataTable dtConsultants, ref PPError pError);
        bool getConsultantPatientList(string ref_Ext_ID, int startDate, int sequence, int numberOfRecords, int page, out DataTable dt, ref PPError pError);
        /// <summary>
        /// hasAccess and the bool result are separate values, so a true result is not by itself the
        /// access answer; read hasAccess as well.
        /// </summary>
        bool checkConsultantPatientAccess(string externalConsultantID, int PTID, out bool hasAccess);
        bool getMessageList(int id, userType currentUserType, messageFolder folder, messageSortOrder sortOrder, message startMsg, int numRecordsToGet, out DataTable dtMessages);
        bool getMessage(int messageID, out message message);
        bool sendMessage(message message);
        bool deleteMessage(int messageID);
        bool archiveMessage(int messageID);
        /// <summary>
        /// This overload takes the ID as text, with idType naming which kind of ID it is. It
        /// returns the lower-case patientDemographics type, which is a different type from the
        /// PatientDemographics that the int overload further down returns, because C# names are
        /// case-sensitive.
        /// </summary>
        bool getPatientDemographics(string ID, idType idToSearchBy, out patientDemographics patientData);
        bool getINISetting(string fileName, string section, string key, out string returnValue);
        bool getComments(int PTID, int D_Note, int T_Note, string title, commentType type, out string generalComment, out string specificComment, ref PPError pperror);
        bool getNewComments(int PTID, out DataTable dtComments, ref PPError pperror);
        bool getCarriers(string carrierName,out DataTable dt);
        bool getCarrierPlans(string carrierID, out DataTable dt);
        bool newAppointmentRequest(appointmentRequest appt, ref PPError pError);
        bool updateConsultantPatientRecord(int PTID, string conExtID, int startDate, int sequence, string WV_Start, string WV_End, string Description, bool delete);
        /// <summary>
        /// The four writeAudit overloads carry 6, 4, 9 and 10 arguments. The call is matched to a
        /// server method by its full signature, so each overload needs its own counterpart on the
        /// hosted object.
        /// </summary>
        bool writeAudit(string tableName, string eventName, userType user, int userID, int PTID, string outResult);
        bool writeAudit(userType user, int userID, int PTID, string outResult);
        bool writeAudit(string tableName, string eventName, userType user, int userID, int PTID, string practiceID, string recordTitle, string misc, string outResult);
        bool writeAudit(string application, string tableName, string eventName, userType user, int userID, int PTID, string practiceID, string recordTitle, string misc, string outResult);
        bool addMRRARecord(int OPID, int PTID, string consultantID, string oper_ID, string WV_Start, string WV_End, string description, out bool saved);
        bool getPatientHM(int PTID, int startDate, int startTime, int numDaysToRetrieve, DateRetreivalDirection direction, bool interpretResults, out DataTable dt, ref PPError pperror);
        bool getPatientHMOverdue(int PTID, out DataTable dt, ref PPError pperror);
        bool doesPatientHaveWVAccess(string patExtID);
        bool getMessageNotification(userType userType, out string senderAddress, out string subjectLine, out string body, ref PPError pperror);
        bool writeMessageNotification(userType userType, string senderAddress, string subjectLine, string body, ref PPError pperror);
        /// <summary>
        /// accessLevel and breakTheGlassMessage are out values, so they are whatever the server
        /// assigned before returning, and they come back even when the bool is false.
        /// </summary>
        bool OpidAllowedAccessToPatient(int OPID, int PTID, out int accessLevel, out string breakTheGlassMessage, ref PPError pperror);
        bool checkOperatorsBreakTheGlassAccess(int OPID, out bool hasAccess, ref PPError pperror);
        bool writeBreakTheGlassReasonRecord(int OPID, int PTID, string reason, ref PPError pperror);
        /// <summary>
        /// searchPatientsByConsultant takes these same arguments plus externalConsultantID just
        /// before the out parameters. Keep the two orders matched when changing either one.
        /// </summary>
        bool searchPatients(string lastName, string firstName, string externalID, string homePhoneNumber, string searchType, int pageNumber, int numRecordsToRetrieve, out DataTable dt, out bool moreAfter, ref PPError pperror);
        bool searchPatientsByConsultant(string lastName, string firstName, string externalID, string homePhoneNumber, string searchType, int pageNumber, int numRecordsToRetrieve, string externalConsultantID, out DataTable dt, out bool moreAfter, ref PPError pperror);
        /// <summary>
        /// permanent, like savePatient's operationType and updateMsgReadFlag's ToTypeID, is a
        /// single char rather than a bool or an enum. The compiler therefore checks none of its
        /// values; they must agree with the server's.
        /// </summary>
        bool writeNoteFromWV(int PTID, int recordType, string noteText, char permanent, ref PPError pperror);
        bool registerPatient(NewPatientRegistration npr, out int PTID, out string External_ID, ref PPError pperror);
        /// <summary>
        /// This overload shares its name with the earlier getPatientAppointments but adds
        /// checkInHourSpan and checkedInStatus between PTID and the out table. The compiler picks
        /// the overload from the argument list.
        /// </summary>
        bool getPatientAppointments(int PTID, int checkInHourSpan, string checkedInStatus, out DataTable dt, ref PPError pperror);
        bool getPatientDemographics(int PTID, out PatientDemographics patient, ref PPError pperror);
        /// <summary>
        /// This member returns void and has no PPError, and so do setCheckInMessageOperator and
        /// GetWVPasswordRules. A failure on the server can reach the caller only as an exception
        /// thrown from the call.
        /// </summary>
        void getDemographicSettings(out bool showItems, out string race, out string ethnicity, out string additionalContactTypes, out string states, out string countries);
        bool savePatient(PatientDemographics patient, char operationType, ref PPError pperror);
        bool getPatientsAccounts(int PTID, out System.Data.DataTable dt, ref PPError pperror);
        bool getGuarantorDemographics(int GTID, out GuarantorDemographics guar, ref PPError pperror);
        /// <summary>
        /// plans arrives as an array whose length the server decides, so callers should size
        /// nothing in advance.
        /// </summary>
        bool getPatientInsurancePlans(int PTID, string Acct_ID, out PatientInsurance[] plans, ref PPError pperror);
        void setCheckInMessageOperator(string operatorID);
        /// <summary>
        /// The operator ID is returned directly, with no success flag. By this signature, an empty
        /// reply cannot be told apart from a failed lookup, and the same holds for
        /// getPatientGuarantorRelationship.
        /// </summary>
        string getCheckInMessageOperator();
        bool getAppointmentStatusCodes(out System.Data.DataTable dt, ref PPError pperror);
        bool getAppointmentProcessCodes(out System.Data.DataTable dt, ref PPError pperror);
        bool setAppointmentCheckIn(string Practice_ID, string PVID, int D_Appt, int T_Appt, int Appt_Seq, string Appt_Status, string Ref_Process, int PTID, ref PPError pperror);
        bool getBillingRelationshipCodes(out System.Data.DataTable dt, ref PPError pperror);
        string getPatientGuarantorRelationship(int PTID, string Acct_ID);
        bool getPatientRxCurrent(int PTID, out DataTable dt, ref PPError pperror);
        bool getPatientRxHistorical(int PTID, out DataTable dt, ref PPError pperror);
        bool getPatientRxIneffective(int PTID, out DataTable dt, ref PPError pperror);
        /// <summary>
        /// This member has no counterpart in ICommunicator, which has
        /// newPatientRegistrationInitialization with an out flag named isMBPresent instead.
        /// </summary>
        bool isMedicalBillingPresent();
        bool isSiteUsingLocalSMTP();
        bool getPractices(out System.Data.DataTable dt, ref PPError pperror);
        bool GetLostPasswordQuestion(string username, out string question, out int PTID, ref PPError pperror);
        bool CheckLostPasswordAnswer(string answer, int PTID, out bool valid, ref PPError pperror);
        bool GetLostWebPatientUsername(string firstName, string middleInitial, string lastName, string DOB, string emailAddress, out string username, ref PPError pperror);
        bool SendPatientPasswordNotification(int PTID, ref PPError pperror);
        bool getPatientNote(int PTID, int noteType, out string note, ref PPError pperror);
        /// <summary>
        /// The signature returns one noteOptions for the whole noteArray, not one per entry.
        /// </summary>
        bool getPatientNoteDetailPaging(int PTID, int noteType, out string[] noteArray, out noteOptions options, ref PPError pperror);
        bool ChangeWVPassword(string webLogin, userType typeOfUser, string newPassword, string ipAddress, ref PPError pperror);
        void GetWVPasswordRules(out int minLength, out int differentThanLastNum, out bool oneLetterOneNumber, out bool oneCharacterNonLetterOrNumber, out bool cannotContainLoginName, out bool caseSensitive);
        /// <summary>
        /// Direct messages use DirectMessage and MessageAddressIDType, where the other message
        /// members use message and userType. sendMessage is overloaded on the message type alone.
        /// </summary>
        bool getDirectMessage(int messageID, out DirectMessage message);
        bool sendMessage(DirectMessage message);
        bool updateMsgReadFlag(int msgid, int ToID, char ToTypeID);
        bool GetDirectMessageList(int id, MessageAddressIDType currentUserType, messageFolder folder, messageSortOrder sortOrder, DirectMessage startMsg, int numRecordsToGet, out DataTable dtMessages);
        /// <summary>
        /// streamOutput is the first parameter here, unlike the other members, which put their out
        /// parameters last. contentTypes and outputTypes are plain ints, so the compiler checks
        /// none of their values.
        /// </summary>
        bool GetClinicalSummaryOutputStream(out byte[] streamOutput, int patientID, DateTime startDate, DateTime endDate, int contentTypes, int outputTypes, string password);
        /// <summary>
        /// nEvents is a ushort, which caps a request at 65535. dtStart and dtEnd are nullable, so
        /// either one can be sent as null.
        /// </summary>
        bool getPatientWVEvents(int PTID, ushort nEvents, System.Nullable<System.DateTime> dtStart, System.Nullable<System.DateTime> dtEnd, out DataTable dtEvents);
        bool denyHMAlertAccess(int OPID, string HMName, ref PPError pperror);
    }
}
