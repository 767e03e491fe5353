/*
 * Calls every area of the ICommunicator interface through a proxy from RemotingHelper, against the
 * server process that the AppServer collection fixture runs. Each test checks values the server
 * returns from its data. The tests share that one server, and several change its data, among them
 * a password, patient demographics, messages and consultant access. They therefore rely on running
 * one at a time, as the assembly setting makes them. The failure test instead runs CheckLogin
 * through FolderDomain, in a fresh domain and folder with its own settings files.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using TALVEREL.API.Exception;
using TALVEREL.Networking;
using TALVEREL.Networking.WebView.Communicator.Interface;
using TALVEREL.Networking.WebView.Enums;
using TALVEREL.Networking.WebView.Structures;
using Xunit;
using WebViewUtilities = TALVEREL.Networking.WebView.Utilities;

namespace TALVEREL.Tests.Remoting
{
    /// <summary>
    /// Each call goes through the ICommunicator proxy that RemotingHelper builds from the client's
    /// configuration, to the Communicator in the server stand-in, and on to its COMWrapper.
    /// </summary>
    [Collection("AppServer")]
    public class CommunicatorTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so each test gets its own proxy
        /// and PPError.
        /// </summary>
        private readonly ICommunicator comm = (ICommunicator)RemotingHelper.CreateProxy(typeof(ICommunicator));
        /// <summary>
        /// err is passed by ref to many calls in a test. Asserts on err.message read whatever the
        /// most recent call left in it.
        /// </summary>
        private PPError err = new PPError();

        public CommunicatorTests(AppServerFixture server)
        {
        }

        [Fact]
        public void AMissingOrWrongServerSettingGivesFalseWithTheReason()
        {
            // "SERVERS" is the entry that the Communicator takes for a lookup that found no server.
            Assert.StartsWith("False:TCP Server for Object Activation could not be found.", FolderDomain.Run(typeof(CommunicatorTests), "CheckLogin",
                "mrpath.fl", "./\n", "NetworkingConfig.ini", "[SERVERS]\nMain=SERVERS\n[PORT]\nPPNetworking=9050\n"));
            // Nothing listens on port 1: checkLogin turns the failed call into false and its text.
            string refused = FolderDomain.Run(typeof(CommunicatorTests), "CheckLogin",
                "mrpath.fl", "./\n", "NetworkingConfig.ini", "[SERVERS]\nMain=localhost\n[PORT]\nPPNetworking=1\n");
            // The failed call's text starts with the remoting exception's type name and carries
            // the socket's connection-refused text.
            Assert.StartsWith("False:System.Runtime.Remoting.RemotingException", refused);
            Assert.Contains("Connection refused", refused);
        }

        /// <summary>
        /// Public, static and string-returning so that FolderDomain.Invoke can call it with no
        /// arguments inside the other domain. The result is the bool and err.message joined by ':'.
        /// </summary>
        public static string CheckLogin()
        {
            login log = new login { username = "jdoe", password = "Spring#2026" };
            PPError err = new PPError();
            // The Communicator is built directly, not through the proxy, so it reads the settings
            // files in the current domain's working folder.
            return new TALVEREL.Networking.WebView.Communicator.Communicator().checkLogin(ref log, ref err) + ":" + err.message;
        }

        [Fact]
        public void LoginsAndPasswords()
        {
            login log = new login { username = "jdoe", password = "Spring#2026" };
            Assert.True(comm.checkLogin(ref log, ref err));
            // A successful login fills the user type and external id of the login passed by ref.
            Assert.Equal(userType.Patient, log.typePrimary);
            Assert.Equal("E1001", log.externalID);
            log = new login { username = "jdoe", password = "spring#2026" };
            // The same password in other case still returns true but leaves the type as None. So
            // the test expects the return value to report that the call went through, and the type
            // to show whether the login matched.
            Assert.True(comm.checkLogin(ref log, ref err));
            Assert.Equal(userType.None, log.typePrimary);

            string question, username;
            int PTID;
            bool valid;
            Assert.True(comm.GetLostPasswordQuestion("asmith", out question, out PTID, ref err));
            // Question and internal id are joined to check both in one assert; the id is then
            // reused for the answer check.
            Assert.Equal("City of birth?|1002", question + "|" + PTID);
            // Both the return value and valid must be true.
            Assert.True(comm.CheckLostPasswordAnswer("dayton", PTID, out valid, ref err) && valid);
            Assert.True(comm.GetLostWebPatientUsername("Anna", "", "Smith", "9/30/1985", "anna.smith@example.org", out username, ref err));
            Assert.Equal("asmith", username);
            Assert.True(comm.SendPatientPasswordNotification(1002, ref err));
            // Sending a password notification works for patient 1002 and fails for 1003.
            Assert.False(comm.SendPatientPasswordNotification(1003, ref err));

            // The new password stays in effect on the server for every later test, and the login
            // below proves it took.
            Assert.True(comm.ChangeWVPassword("asmith", userType.Patient, "Autumn%2027", "127.0.0.1", ref err));
            log = new login { username = "asmith", password = "Autumn%2027" };
            Assert.True(comm.checkLogin(ref log, ref err));
            Assert.Equal(1002, log.internalID);

            int minLength, differentThanLast;
            bool letterAndNumber, other, notLogin, caseSensitive;
            comm.GetWVPasswordRules(out minLength, out differentThanLast, out letterAndNumber, out other, out notLogin, out caseSensitive);
            // Only three of the six rules are checked: a minimum length of 8, a value of 4 for
            // differentThanLast, and case sensitivity on.
            Assert.Equal("8 4 True", minLength + " " + differentThanLast + " " + caseSensitive);
        }

        [Fact]
        public void PatientLookupSearchDemographicsRegistrationAndSave()
        {
            patientDemographics found;
            Assert.True(comm.getPatientDemographics("1002", idType.internalID, out found));
            Assert.Equal("E1002 Smith", found.externalID + " " + found.lastName);
            // The same "1002" matches as an internal id but not as an external one, whose values
            // carry an E prefix in this data.
            Assert.False(comm.getPatientDemographics("1002", idType.externalID, out found));
            string internalId;
            Assert.True(comm.getPatientPtidFromExtPatId("E1003", out internalId));
            Assert.Equal("1003", internalId);
            Assert.True(comm.doesPatientHaveWVAccess("E1001"));
            Assert.False(comm.doesPatientHaveWVAccess("E1003"));

            DataTable dt;
            bool moreAfter;
            Assert.True(comm.searchPatients("S", "", "", "", "", 2, 1, out dt, out moreAfter, ref err));
            // The search must give exactly one row, whose Last_Name is "Stone", with moreAfter
            // false.
            Assert.Equal("Stone,1,False", dt.Rows[0]["Last_Name"] + "," + dt.Rows.Count + "," + moreAfter);
            Assert.True(comm.searchPatientsByConsultant("D", "", "", "", "", 1, 10, "RC100", out dt, out moreAfter, ref err));
            Assert.Equal(1, dt.Rows.Count);

            PatientDemographics patient;
            Assert.True(comm.getPatientDemographics(1003, out patient, ref err));
            patient.FirstName = "Karl";
            // 'U' saves over the existing patient. Reading the patient back shows the changed
            // first name, which stays changed on the server.
            Assert.True(comm.savePatient(patient, 'U', ref err));
            Assert.True(comm.getPatientDemographics(1003, out patient, ref err));
            Assert.Equal("Karl", patient.FirstName);
            Assert.False(comm.getPatientDemographics(999, out patient, ref err));
            // An unknown patient gives false and a message naming the id.
            Assert.Equal("Patient 999 not found.", err.message);

            NewPatientRegistration npr = new NewPatientRegistration();
            int PTID;
            string externalId;
            Assert.False(comm.registerPatient(npr, out PTID, out externalId, ref err));
            // An empty registration is refused with the first-name message. First name, last name
            // and birth date are then filled in before trying again.
            Assert.Equal("First Name needs to be filled in.", err.message);
            npr.patient.FirstName = "Nora";
            npr.patient.LastName = "Field";
            npr.patient.DateOfBirth = new DateTime(1990, 2, 3);
            Assert.True(comm.registerPatient(npr, out PTID, out externalId, ref err));
            Assert.True(comm.getPatientDemographics(externalId, idType.externalID, out found));
            // Registration returns the new internal and external ids, and a lookup by that
            // external id must give back the same internal id.
            Assert.Equal(PTID, found.internalID);

            bool showItems;
            string race, ethnicity, contactTypes, states, countries;
            comm.getDemographicSettings(out showItems, out race, out ethnicity, out contactTypes, out states, out countries);
            Assert.Equal("True USA;Canada", showItems + " " + countries);

            GuarantorDemographics guarantor;
            PatientInsurance[] plans;
            string relationship;
            Assert.True(comm.getPatientsAccounts(1001, out dt, ref err));
            // Assert.Equal compares boxed values here, so the column must hold an Int32; a long
            // 501 would not be equal.
            Assert.Equal(501, dt.Rows[0]["GTID"]);
            Assert.True(comm.getPatientCheckInInsurance(1001, 501, "A1001", out guarantor, out plans, out dt, out relationship, ref err));
            // Guarantor last name, plan count, first plan's carrier, relationship code and row
            // count are joined into one string.
            Assert.Equal("Doe 2 C10 01 3", guarantor.LastName + " " + plans.Length + " " + plans[0].CarrierID + " " + relationship + " " + dt.Rows.Count);
            bool isMBPresent;
            Assert.True(comm.newPatientRegistrationInitialization(out isMBPresent) && isMBPresent);
        }

        [Fact]
        public void ClinicalLists()
        {
            DataTable dt;
            string text, general, specific;
            noteOptions options;
            Assert.True(comm.getPatientLabResults(1001, "Glucose", 0, 0, 1, labResultsSortOrder.dateAndTime, out dt, ref err));
            Assert.Equal("98", dt.Rows[0]["Result"]);
            // A patient with no lab results gives false rather than an empty table.
            Assert.False(comm.getPatientLabResults(1003, "", 0, 0, 0, labResultsSortOrder.labName, out dt, ref err));

            Assert.True(comm.getPatientNoteList(1001, 1, out dt));
            Assert.Equal("Annual exam", dt.Rows[0]["Title"]);
            // The note date comes from the first row of the list and is cast to int, so the column
            // must hold an Int32.
            Assert.True(comm.getPatientNote(1001, (int)dt.Rows[0]["D_Note"], 33000, "Annual exam", 1, out text, out options, ref err));
            Assert.Equal(1, options.EKGRecord);
            Assert.True(comm.getComments(1001, (int)dt.Rows[0]["D_Note"], 33000, "Annual exam", commentType.note, out general, out specific, ref err));
            Assert.Equal("Recheck lipids in a year.", specific);
            Assert.True(comm.writeNoteFromWV(1002, 2, "Asked for a refill.", 'Y', ref err));
            // A note written from the portal reads back with the same text.
            Assert.True(comm.getPatientNote(1002, 2, out text, ref err));
            Assert.Equal("Asked for a refill.", text);
            string[] pages;
            Assert.True(comm.getPatientNoteDetailPaging(1002, 2, out pages, out options, ref err));
            // The written note's detail comes back split into two pages.
            Assert.Equal(2, pages.Length);
            Assert.True(comm.getNewComments(1001, out dt, ref err));
            Assert.Single(dt.Rows);

            Assert.True(comm.getPatientAllergies(1001, out dt, "Allergy"));
            Assert.Equal("Latex", dt.Rows[0]["Allergy"]);
            Assert.True(comm.getPatientProblems(1001, out dt, ProblemTypes.OtherProblems, ""));
            Assert.Equal("Seasonal allergies", dt.Rows[0]["Problem"]);
            Assert.True(comm.getPatientVitals("1001", out dt, ref err));
            Assert.Equal(2, dt.Rows.Count);
            // The start value is built from a fixed date with getLongDate, and the search runs in
            // the older direction.
            Assert.True(comm.getPatientHM(1001, WebViewUtilities.getLongDate(new DateTime(2026, 3, 15)), 0, 0, DateRetreivalDirection.Older, false, out dt, ref err));
            Assert.Equal("Lipid panel", dt.Rows[0]["HM_Name"]);
            Assert.True(comm.getPatientHMOverdue(1001, out dt, ref err));
            Assert.Equal("Tetanus booster", dt.Rows[0]["HM_Name"]);
            Assert.True(comm.denyHMAlertAccess(11, "Colonoscopy", ref err));

            Assert.True(comm.getPatientRxCurrent(1001, out dt, ref err));
            Assert.Equal("Lisinopril 10 mg", dt.Rows[0]["Drug"]);
            Assert.True(comm.getPatientRxHistorical(1001, out dt, ref err));
            Assert.Equal("Atenolol 25 mg", dt.Rows[0]["Drug"]);
            Assert.True(comm.getPatientRxIneffective(1001, out dt, ref err));
            Assert.Equal("Amoxicillin 500 mg", dt.Rows[0]["Drug"]);
            Assert.True(comm.getPatientWVEvents(1001, 1, new DateTime(2026, 1, 1), null, out dt));
            Assert.Equal("Lab results posted", dt.Rows[0]["Event"]);

            byte[] file;
            string extension;
            // The file bytes are decoded as ASCII and must begin with "EKG".
            Assert.True(comm.getMRFEFileStream(1001, 1, out file, out extension, ref err));
            Assert.StartsWith("EKG", Encoding.ASCII.GetString(file));
            // Asks for the summary as CCDA HTML, and expects the allergy list to appear as an HTML
            // list item.
            Assert.True(comm.GetClinicalSummaryOutputStream(out file, 1001, DateTime.MinValue, DateTime.Now, 0, (int)MRSOutputTypes.CCDAAsHTML, ""));
            Assert.Contains("<li>Penicillin</li>", Encoding.UTF8.GetString(file));
            Assert.True(comm.getChartLabels(out text));
            Assert.StartsWith("Problems;", text);
        }

        [Fact]
        public void AppointmentsAndCheckIn()
        {
            DataTable dt;
            Assert.True(comm.getPatientAppointments(1002, out dt, ref err));
            DataRow appt = dt.Rows[0];
            // The check-in uses the first appointment's own date and time values. The reload that
            // follows shows status C and process W.
            Assert.True(comm.setAppointmentCheckIn("P01", "PV2", (int)appt["D_Appt"], (int)appt["T_Appt"], 1, "C", "W", 1002, ref err));
            Assert.True(comm.getPatientAppointments(1002, out dt, ref err));
            Assert.Equal("C W", dt.Rows[0]["Appt_Status"] + " " + dt.Rows[0]["Ref_Process"]);
            // A date and time of 1 match no appointment, so the check-in is refused.
            Assert.False(comm.setAppointmentCheckIn("P01", "PV2", 1, 1, 1, "C", "W", 1002, ref err));
            Assert.True(comm.getPatientAppointments(1001, 2, "C", out dt, ref err));
            Assert.Empty(dt.Rows);

            Assert.True(comm.getAppointmentStatusCodes(out dt, ref err));
            Assert.Equal(3, dt.Rows.Count);
            Assert.True(comm.getAppointmentProcessCodes(out dt, ref err));
            Assert.Equal(2, dt.Rows.Count);
            comm.setCheckInMessageOperator("DRW");
            // The operator set above is kept by the server and read back.
            Assert.Equal("DRW", comm.getCheckInMessageOperator());
            Assert.True(comm.newAppointmentRequest(new appointmentRequest { PTID = 1001, PVID = "PV1", Wait_Reason = "Cough" }, ref err));
            // A request that gives only a patient id of 5 is refused.
            Assert.False(comm.newAppointmentRequest(new appointmentRequest { PTID = 5 }, ref err));
            int version;
            Assert.True(comm.getAppointmentSchedulerVersion(out version));
            Assert.Equal(1, version);
        }

        [Fact]
        public void MessagesAndDirectMessages()
        {
            DataTable dt;
            message msg;
            Assert.True(comm.getMessageList(1001, userType.Patient, messageFolder.inbox, messageSortOrder.dateReceived, new message(), 0, out dt));
            // The inbox count before sending is kept so the test can check that exactly one
            // message was added.
            int before = dt.Rows.Count;
            Assert.True(comm.sendMessage(new message { ID_From = 11, ID_From_Type = 'O', ID_To = 1001, ID_To_Type = 'P', PTID = 1001, Msg_Subject = "Refill ready", messageBody = "Pick up at the desk." }));
            Assert.True(comm.getMessageList(1001, userType.Patient, messageFolder.inbox, messageSortOrder.dateReceived, new message(), 0, out dt));
            Assert.Equal(before + 1, dt.Rows.Count);
            // The new message is expected as the first row when sorted by date received.
            int id = (int)dt.Rows[0]["Msg_ID"];
            Assert.True(comm.getMessage(id, out msg));
            Assert.Equal("Refill ready", msg.Msg_Subject);
            Assert.True(comm.archiveMessage(id));
            Assert.True(comm.getMessageList(1001, userType.Patient, messageFolder.archived, messageSortOrder.subject, new message(), 1, out dt));
            // Msg_ID compares as a boxed Int32, as GTID does above.
            Assert.Equal(id, dt.Rows[0]["Msg_ID"]);
            Assert.True(comm.deleteMessage(id));
            Assert.False(comm.getMessage(9999, out msg));

            DirectMessage direct;
            // This sendMessage overload takes a DirectMessage; the recipient id 0 with type 'R' is
            // the one listed next under ExternalProvider.
            Assert.True(comm.sendMessage(new DirectMessage { FromID = 1001, FromTypeID = 'P', ToID = 0, ToTypeID = 'R', PatientID = 1001, MessageSubject = "Re: Referral", MessageText = "Booked." }));
            Assert.True(comm.GetDirectMessageList(0, MessageAddressIDType.ExternalProvider, messageFolder.inbox, messageSortOrder.from, null, 0, out dt));
            id = (int)dt.Rows[0]["Msg_ID"];
            Assert.True(comm.updateMsgReadFlag(id, 0, 'R'));
            Assert.True(comm.getDirectMessage(id, out direct));
            // After updateMsgReadFlag with 'R', the message reads back with MessageRead "Y".
            Assert.Equal("Booked. Y", direct.MessageText + " " + direct.MessageRead);

            string sender, subject, body;
            Assert.True(comm.writeMessageNotification(userType.Consultant, "portal@example.org", "New message", "See the portal.", ref err));
            // The notification written for consultants reads back with the same sender and
            // subject.
            Assert.True(comm.getMessageNotification(userType.Consultant, out sender, out subject, out body, ref err));
            Assert.Equal("portal@example.org New message", sender + " " + subject);
            Assert.False(comm.isSiteUsingLocalSMTP());
        }

        [Fact]
        public void ConsultantsAndAccess()
        {
            DataTable dt;
            bool hasAccess, saved;
            Assert.True(comm.getConsultantList(out dt, ref err));
            Assert.Equal("Dr. Ken Alvarez", dt.Rows[0]["Name"]);
            Assert.True(comm.checkConsultantPatientAccess("RC200", 1002, out hasAccess));
            // Before the MRRA record is added, the consultant has no access to patient 1002.
            Assert.False(hasAccess);
            Assert.True(comm.addMRRARecord(11, 1002, "RC200", "DRW", "12/01/2026", "12/01/2027", "Second opinion", out saved) && saved);
            Assert.True(comm.checkConsultantPatientAccess("RC200", 1002, out hasAccess) && hasAccess);
            Assert.True(comm.getConsultantPatientList("RC200", 0, 0, 10, 1, out dt, ref err));
            DataRow link = dt.Rows[0];
            // The update is keyed by the link row's Start_Date and Sequence, and the check that
            // follows expects access to be gone afterwards.
            Assert.True(comm.updateConsultantPatientRecord(1002, "RC200", (int)link["Start_Date"], (int)link["Sequence"], "", "", "", true));
            Assert.True(comm.checkConsultantPatientAccess("RC200", 1002, out hasAccess));
            Assert.False(hasAccess);

            int level;
            string glass;
            Assert.True(comm.OpidAllowedAccessToPatient(12, 1003, out level, out glass, ref err));
            Assert.Equal(0, level);
            // Operator 12 gets level 0 on patient 1003, and the returned text must begin with the
            // restricted-chart notice.
            Assert.StartsWith("This chart is restricted.", glass);
            Assert.True(comm.checkOperatorsBreakTheGlassAccess(11, out hasAccess, ref err) && hasAccess);
            Assert.True(comm.writeBreakTheGlassReasonRecord(11, 1003, "Emergency", ref err));
            // A break-the-glass reason for operator 99 is refused.
            Assert.False(comm.writeBreakTheGlassReasonRecord(99, 1003, "Emergency", ref err));
            Assert.True(comm.writeAudit("Notes", "View", userType.Provider, 11, 1001, "Read"));
            Assert.True(comm.writeAudit(userType.Patient, 1001, 1001, "Read"));
            Assert.True(comm.writeAudit("Notes", "View", userType.Provider, 11, 1001, "P01", "Annual exam", "", "Read"));
            // The four writeAudit overloads each must return true.
            Assert.True(comm.writeAudit("Portal", "Notes", "View", userType.Provider, 11, 1001, "P01", "Annual exam", "", "Read"));
        }

        [Fact]
        public void PracticesProvidersOperatorsCarriersAndSettings()
        {
            DataTable dt;
            DataSet ds;
            Assert.True(comm.getPractices(out dt, ref err));
            Assert.Equal(2, dt.Rows.Count);
            Assert.True(comm.getProviderList(out ds));
            Assert.Equal("Dr. Walsh", ds.Tables[0].Rows[0]["Name"]);
            Assert.True(comm.getOperatorsList(out ds, false));
            Assert.Equal(2, ds.Tables[0].Rows.Count);
            Assert.True(comm.getOperatorsList(out ds, true));
            // The flag makes the operator list grow from 2 rows to 3.
            Assert.Equal(3, ds.Tables[0].Rows.Count);
            Assert.True(comm.getOperatorGroupsList(out ds));
            Assert.Equal("FRONT", ds.Tables[0].Rows[0]["Group_ID"]);
            Assert.True(comm.getCarriers("Blue", out dt));
            Assert.Equal("C20", dt.Rows[0]["Carrier_ID"]);
            Assert.True(comm.getCarrierPlans("C10", out dt));
            Assert.Equal(2, dt.Rows.Count);
            string value;
            // The INI file is read where the server runs; a key the section lacks gives false.
            Assert.True(comm.getINISetting("NetworkingConfig.ini", "PORT", "PPNetworking", out value));
            Assert.Equal("9050", value);
            Assert.False(comm.getINISetting("NetworkingConfig.ini", "PORT", "Nowhere", out value));
        }
    }
}
