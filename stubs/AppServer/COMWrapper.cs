// Stand-in for the COMWrapper that the practice system's application server hosts for the web
// view; that server is not part of this project. It answers every ICOMWrapper member from the
// data file AppServerData.xml (a DataSet with its schema) that ships beside AppServer.exe, and
// keeps what the members write in that data, in memory, while the server runs. Settings and
// message notification text go through the project's own Server.Utilities.
using System;
using System.Data;
using System.IO;
using System.Text;
using TALVEREL.API.Exception;
using TALVEREL.Networking.WebView.Enums;
using TALVEREL.Networking.WebView.Structures;
using TALVEREL.Networking.WebView.Wrapper.Interface;
using WebViewUtilities = TALVEREL.Networking.WebView.Utilities;
using ServerUtilities = TALVEREL.Networking.Server.Utilities;

namespace TALVEREL.Networking.WebView.Wrapper
{
    public class COMWrapper : MarshalByRefObject, ICOMWrapper
    {
        private static readonly DataSet data = Load();

        private static DataSet Load()
        {
            DataSet set = new DataSet();
            set.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppServerData.xml"), XmlReadMode.ReadSchema);
            foreach (DataTable table in set.Tables)
                table.CaseSensitive = true;
            return set;
        }

        /// <summary>
        /// The one object lives as long as the server.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        #region Data helpers
        /// <summary>
        /// A copy of the rows of table that match filter, in sort order, skipping skip rows and
        /// keeping at most count (all when count is 0 or less).
        /// </summary>
        private static DataTable Rows(string table, string filter, string sort, int skip = 0, int count = 0)
        {
            lock (data)
            {
                return Page(new DataView(data.Tables[table], filter, sort, DataViewRowState.CurrentRows).ToTable(table), skip, count);
            }
        }

        private static DataTable Page(DataTable dt, int skip, int count)
        {
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
                if (i < skip || (count > 0 && i >= skip + count))
                    dt.Rows.RemoveAt(i);
            return dt;
        }

        private static DataRow Row(string table, string filter)
        {
            lock (data)
            {
                DataRow[] rows = data.Tables[table].Select(filter);
                return rows.Length > 0 ? rows[0] : null;
            }
        }

        private static void Add(string table, params object[] values)
        {
            lock (data)
                data.Tables[table].Rows.Add(values);
        }

        private static void Update(DataRow row, string column, object value)
        {
            lock (data)
                row[column] = value;
        }

        private static int Next(string table, string column)
        {
            lock (data)
            {
                object max = data.Tables[table].Compute("MAX(" + column + ")", "");
                return max == DBNull.Value ? 1 : Convert.ToInt32(max) + 1;
            }
        }

        /// <summary>
        /// A text value quoted for a row filter.
        /// </summary>
        private static string Text(string value)
        {
            return "'" + WebViewUtilities.returnSQLText(value ?? "") + "'";
        }

        private static string Setting(string name)
        {
            DataRow row = Row("Settings", "Name = " + Text(name));
            return row == null ? "" : (string)row["Value"];
        }

        private static bool Fail(ref PPError pperror, string message)
        {
            if (pperror != null)
                pperror.Set(message);
            return false;
        }

        private static bool Found(DataTable dt, ref PPError pperror, string what)
        {
            return dt.Rows.Count > 0 || Fail(ref pperror, "No " + what + " found.");
        }

        private static DataSet AsDataSet(DataTable table)
        {
            DataSet set = new DataSet(table.TableName);
            set.Tables.Add(table);
            return set;
        }
        #endregion

        #region Logins and passwords
        public bool checkLogin(ref login logStruct, ref PPError ppError)
        {
            DataRow row = Row("Logins", "Login = " + Text(logStruct.username) + " AND Password = " + Text(logStruct.password));
            if (row == null)
            {
                logStruct.typePrimary = userType.None;
                logStruct.typeSecondary = userType.None;
                return true;
            }
            logStruct.typePrimary = WebViewUtilities.getUserType((int)row["Type_Primary"]);
            logStruct.typeSecondary = WebViewUtilities.getUserType((int)row["Type_Secondary"]);
            logStruct.PVID = (string)row["PVID"];
            logStruct.practiceID = (string)row["Practice_ID"];
            logStruct.internalID = (int)row["Internal_ID"];
            logStruct.externalID = (string)row["External_ID"];
            logStruct.accountDisabled = (bool)row["Disabled"];
            return true;
        }

        public bool GetLostPasswordQuestion(string username, out string question, out int PTID, ref PPError pperror)
        {
            DataRow row = Row("Logins", "Login = " + Text(username));
            question = row == null ? "" : (string)row["Question"];
            PTID = row == null ? 0 : (int)row["Internal_ID"];
            return row != null || Fail(ref pperror, "No login " + username + " found.");
        }

        public bool CheckLostPasswordAnswer(string answer, int PTID, out bool valid, ref PPError pperror)
        {
            DataRow row = Row("Logins", "Internal_ID = " + PTID + " AND Type_Primary = " + (int)userType.Patient);
            valid = row != null && string.Equals((string)row["Answer"], answer, StringComparison.OrdinalIgnoreCase);
            return row != null || Fail(ref pperror, "No login found for patient " + PTID + ".");
        }

        public bool GetLostWebPatientUsername(string firstName, string middleInitial, string lastName, string DOB, string emailAddress, out string username, ref PPError pperror)
        {
            username = "";
            DataRow patient = Row("Patients", "First_Name = " + Text(firstName) + " AND Last_Name = " + Text(lastName) +
                " AND Email = " + Text(emailAddress) + " AND D_Birth = " + WebViewUtilities.getLongDate(DOB));
            DataRow row = patient == null ? null : Row("Logins", "Internal_ID = " + patient["PTID"] + " AND Type_Primary = " + (int)userType.Patient);
            if (row == null)
                return Fail(ref pperror, "No web patient matches the details given.");
            username = (string)row["Login"];
            return true;
        }

        public bool SendPatientPasswordNotification(int PTID, ref PPError pperror)
        {
            DataRow patient = Row("Patients", "PTID = " + PTID);
            if (patient == null || (string)patient["Email"] == "")
                return Fail(ref pperror, "Patient " + PTID + " has no e-mail address.");
            Add("Audit", "WebView", "Logins", "PasswordNotification", "P", PTID, PTID, patient["Practice_ID"], "", patient["Email"], "Sent", DateTime.Now);
            return true;
        }

        public bool ChangeWVPassword(string webLogin, userType typeOfUser, string newPassword, string ipAddress, ref PPError pperror)
        {
            DataRow row = Row("Logins", "Login = " + Text(webLogin) + " AND Type_Primary = " + (int)typeOfUser);
            if (row == null)
                return Fail(ref pperror, "No login " + webLogin + " found.");
            Update(row, "Password", newPassword);
            return true;
        }

        public void GetWVPasswordRules(out int minLength, out int differentThanLastNum, out bool oneLetterOneNumber, out bool oneCharacterNonLetterOrNumber, out bool cannotContainLoginName, out bool caseSensitive)
        {
            minLength = Convert.ToInt32(Setting("PasswordMinLength"));
            differentThanLastNum = Convert.ToInt32(Setting("PasswordDifferentThanLast"));
            oneLetterOneNumber = Setting("PasswordOneLetterOneNumber") == "Y";
            oneCharacterNonLetterOrNumber = Setting("PasswordOneOtherCharacter") == "Y";
            cannotContainLoginName = Setting("PasswordNotLoginName") == "Y";
            caseSensitive = Setting("PasswordCaseSensitive") == "Y";
        }
        #endregion

        #region Patients
        private static patientDemographics ToPatientData(DataRow row)
        {
            patientDemographics patient = new patientDemographics();
            patient.internalID = (int)row["PTID"];
            patient.externalID = (string)row["External_ID"];
            patient.firstName = (string)row["First_Name"];
            patient.lastName = (string)row["Last_Name"];
            patient.accountID = (string)row["Acct_ID"];
            patient.age = WebViewUtilities.getPersonsAge((int)row["D_Birth"]);
            patient.sex = (string)row["Sex"];
            patient.primaryPVID = (string)row["PVID_Primary"];
            patient.usualPVID = (string)row["PVID_Usual"];
            return patient;
        }

        public bool getPatientDemographics(string ID, idType idToSearchBy, out patientDemographics patientData)
        {
            int PTID;
            DataRow row = idToSearchBy == idType.externalID ? Row("Patients", "External_ID = " + Text(ID)) :
                int.TryParse(ID, out PTID) ? Row("Patients", "PTID = " + PTID) : null;
            patientData = row == null ? new patientDemographics() : ToPatientData(row);
            return row != null;
        }

        public bool getPatientPtidFromExtPatId(string extPatID, out string intPatID)
        {
            DataRow row = Row("Patients", "External_ID = " + Text(extPatID));
            intPatID = row == null ? "" : row["PTID"].ToString();
            return row != null;
        }

        public bool doesPatientHaveWVAccess(string patExtID)
        {
            DataRow row = Row("Patients", "External_ID = " + Text(patExtID));
            return row != null && (bool)row["WV_Access"];
        }

        public bool getPatientDemographics(int PTID, out PatientDemographics patient, ref PPError pperror)
        {
            DataRow row = Row("Patients", "PTID = " + PTID);
            patient = null;
            if (row == null)
                return Fail(ref pperror, "Patient " + PTID + " not found.");
            patient = new PatientDemographics();
            patient.PTID = PTID;
            patient.External_ID = (string)row["External_ID"];
            patient.FirstName = (string)row["First_Name"];
            patient.MiddleInitial = ((string)row["Middle_Initial"] + "\0")[0];
            patient.LastName = (string)row["Last_Name"];
            patient.DateOfBirth = WebViewUtilities.getDateFromInt((int)row["D_Birth"]);
            patient.Sex = ((string)row["Sex"])[0];
            patient.Account_ID = (string)row["Acct_ID"];
            patient.Practice_ID = (string)row["Practice_ID"];
            patient.Email = (string)row["Email"];
            patient.HomePhone = new PhoneNumber((string)row["Home_Phone"]);
            return true;
        }

        /// <summary>
        /// Writes the patient's fields into the record with its PTID.
        /// </summary>
        public bool savePatient(PatientDemographics patient, char operationType, ref PPError pperror)
        {
            DataRow row = Row("Patients", "PTID = " + patient.PTID);
            if (row == null)
                return Fail(ref pperror, "Patient " + patient.PTID + " not found.");
            lock (data)
            {
                row["First_Name"] = patient.FirstName;
                row["Middle_Initial"] = patient.MiddleInitial == '\0' ? "" : patient.MiddleInitial.ToString();
                row["Last_Name"] = patient.LastName;
                row["D_Birth"] = WebViewUtilities.getLongDate(patient.DateOfBirth);
                row["Sex"] = patient.Sex.ToString();
                row["Email"] = patient.Email;
                row["Home_Phone"] = patient.HomePhone.getFormattedNumber();
            }
            return true;
        }

        public bool registerPatient(NewPatientRegistration npr, out int PTID, out string External_ID, ref PPError pperror)
        {
            PatientDemographics patient = npr.patient;
            string problem;
            PTID = 0;
            External_ID = "";
            if (!patient.IsValid(out problem))
                return Fail(ref pperror, problem);
            lock (data)
            {
                PTID = Next("Patients", "PTID");
                External_ID = patient.External_ID != "" ? patient.External_ID : "WV" + PTID;
                Add("Patients", PTID, External_ID, patient.FirstName, patient.MiddleInitial == '\0' ? "" : patient.MiddleInitial.ToString(),
                    patient.LastName, WebViewUtilities.getLongDate(patient.DateOfBirth), patient.Sex.ToString(), patient.Account_ID,
                    patient.Practice_ID, "", "", patient.HomePhone.getFormattedNumber(), patient.Email, true);
            }
            return true;
        }

        public bool searchPatients(string lastName, string firstName, string externalID, string homePhoneNumber, string searchType, int pageNumber, int numRecordsToRetrieve, out DataTable dt, out bool moreAfter, ref PPError pperror)
        {
            return searchPatientsByConsultant(lastName, firstName, externalID, homePhoneNumber, searchType, pageNumber, numRecordsToRetrieve, null, out dt, out moreAfter, ref pperror);
        }

        /// <summary>
        /// Names match from their start, the other fields whole; pages count from 1. With a
        /// consultant, only the patients linked to that consultant are searched.
        /// </summary>
        public bool searchPatientsByConsultant(string lastName, string firstName, string externalID, string homePhoneNumber, string searchType, int pageNumber, int numRecordsToRetrieve, string externalConsultantID, out DataTable dt, out bool moreAfter, ref PPError pperror)
        {
            StringBuilder filter = new StringBuilder("Last_Name LIKE " + Text(lastName + "*") + " AND First_Name LIKE " + Text(firstName + "*"));
            if (!string.IsNullOrEmpty(externalID))
                filter.Append(" AND External_ID = " + Text(externalID));
            if (!string.IsNullOrEmpty(homePhoneNumber))
                filter.Append(" AND Home_Phone = " + Text(homePhoneNumber));
            if (externalConsultantID != null)
            {
                filter.Append(" AND PTID IN (0");
                foreach (DataRow link in Rows("ConsultantPatients", "Ref_Ext_ID = " + Text(externalConsultantID), "").Rows)
                    filter.Append("," + link["PTID"]);
                filter.Append(")");
            }
            int skip = (Math.Max(pageNumber, 1) - 1) * numRecordsToRetrieve;
            dt = Rows("Patients", filter.ToString(), "Last_Name, First_Name");
            moreAfter = numRecordsToRetrieve > 0 && dt.Rows.Count > skip + numRecordsToRetrieve;
            Page(dt, skip, numRecordsToRetrieve);
            return true;
        }

        public void getDemographicSettings(out bool showItems, out string race, out string ethnicity, out string additionalContactTypes, out string states, out string countries)
        {
            showItems = Setting("DemographicsShowItems") == "Y";
            race = Setting("DemographicsRace");
            ethnicity = Setting("DemographicsEthnicity");
            additionalContactTypes = Setting("DemographicsContactTypes");
            states = Setting("DemographicsStates");
            countries = Setting("DemographicsCountries");
        }

        public bool getPatientsAccounts(int PTID, out DataTable dt, ref PPError pperror)
        {
            dt = Rows("Accounts", "PTID = " + PTID, "Acct_ID");
            return Found(dt, ref pperror, "accounts for patient " + PTID);
        }

        public bool getGuarantorDemographics(int GTID, out GuarantorDemographics guar, ref PPError pperror)
        {
            DataRow row = Row("Guarantors", "GTID = " + GTID);
            guar = null;
            if (row == null)
                return Fail(ref pperror, "Guarantor " + GTID + " not found.");
            guar = new GuarantorDemographics();
            guar.GTID = GTID;
            guar.External_ID = (string)row["External_ID"];
            guar.Account_ID = (string)row["Acct_ID"];
            guar.FirstName = (string)row["First_Name"];
            guar.LastName = (string)row["Last_Name"];
            return true;
        }

        public bool getPatientInsurancePlans(int PTID, string Acct_ID, out PatientInsurance[] plans, ref PPError pperror)
        {
            DataTable dt = Rows("InsurancePlans", "PTID = " + PTID + " AND Acct_ID = " + Text(Acct_ID), "Bill_Order");
            plans = new PatientInsurance[dt.Rows.Count];
            for (int i = 0; i < plans.Length; i++)
            {
                DataRow row = dt.Rows[i];
                plans[i] = new PatientInsurance(PTID, Acct_ID);
                plans[i].CarrierID = (string)row["Carrier_ID"];
                plans[i].PlanID = (string)row["Plan_ID"];
                plans[i].InsuredID = (string)row["Insured_ID"];
                plans[i].GroupNumber = (string)row["Group_Number"];
                plans[i].BillOrder = (int)row["Bill_Order"];
            }
            return true;
        }

        public bool getBillingRelationshipCodes(out DataTable dt, ref PPError pperror)
        {
            dt = Rows("Codes", "Kind = 'BillingRelationship'", "Code");
            return true;
        }

        public string getPatientGuarantorRelationship(int PTID, string Acct_ID)
        {
            DataRow row = Row("Accounts", "PTID = " + PTID + " AND Acct_ID = " + Text(Acct_ID));
            return row == null ? "" : (string)row["Relationship"];
        }

        public bool isMedicalBillingPresent()
        {
            return Setting("MedicalBillingPresent") == "Y";
        }
        #endregion

        #region Clinical lists
        public bool getChartLabels(out string labels)
        {
            labels = Setting("ChartLabels");
            return labels != "";
        }

        public bool getPatientLabResults(int PTID, string labName, int dateLabDrawn, int timeLabDrawn, int numResults, labResultsSortOrder orderBy, out DataTable dt, ref PPError pperror)
        {
            string filter = "PTID = " + PTID;
            if (!string.IsNullOrEmpty(labName))
                filter += " AND Lab_Name = " + Text(labName);
            if (dateLabDrawn > 0)
                filter += " AND D_Lab = " + dateLabDrawn + " AND T_Lab = " + timeLabDrawn;
            dt = Rows("Labs", filter, orderBy == labResultsSortOrder.labName ? "Lab_Name, D_Lab DESC, T_Lab DESC" : "D_Lab DESC, T_Lab DESC", 0, numResults);
            return Found(dt, ref pperror, "lab results");
        }

        public bool getPatientNoteList(int PTID, int noteType, out DataTable dt)
        {
            dt = Rows("Notes", "PTID = " + PTID + " AND Note_Type = " + noteType, "D_Note DESC, T_Note DESC");
            return true;
        }

        public bool getPatientNote(int PTID, int date, int time, string title, int noteType, out string note, out noteOptions options, ref PPError pperror)
        {
            DataRow row = Row("Notes", "PTID = " + PTID + " AND D_Note = " + date + " AND T_Note = " + time + " AND Title = " + Text(title) + " AND Note_Type = " + noteType);
            note = row == null ? "" : (string)row["Note_Text"];
            options = NoteOptions(row);
            return row != null || Fail(ref pperror, "Note " + title + " not found.");
        }

        private static noteOptions NoteOptions(DataRow row)
        {
            noteOptions options = new noteOptions();
            if (row != null)
            {
                options.EKGRecord = (int)row["EKG_Record"];
                options.SPIRORecord = (int)row["SPIRO_Record"];
            }
            return options;
        }

        /// <summary>
        /// The newest note of the type.
        /// </summary>
        public bool getPatientNote(int PTID, int noteType, out string note, ref PPError pperror)
        {
            string[] notes;
            noteOptions options;
            bool found = getPatientNoteDetailPaging(PTID, noteType, out notes, out options, ref pperror);
            note = found ? notes[0] : "";
            return found;
        }

        /// <summary>
        /// Every note of the type, newest first, one page each; the options are the newest's.
        /// </summary>
        public bool getPatientNoteDetailPaging(int PTID, int noteType, out string[] noteArray, out noteOptions options, ref PPError pperror)
        {
            DataTable dt;
            getPatientNoteList(PTID, noteType, out dt);
            noteArray = new string[dt.Rows.Count];
            for (int i = 0; i < noteArray.Length; i++)
                noteArray[i] = (string)dt.Rows[i]["Note_Text"];
            options = NoteOptions(dt.Rows.Count > 0 ? dt.Rows[0] : null);
            return Found(dt, ref pperror, "notes of type " + noteType);
        }

        public bool writeNoteFromWV(int PTID, int recordType, string noteText, char permanent, ref PPError pperror)
        {
            if (Row("Patients", "PTID = " + PTID) == null)
                return Fail(ref pperror, "Patient " + PTID + " not found.");
            Add("Notes", PTID, recordType, WebViewUtilities.getTodaysDateInt(), WebViewUtilities.getTimeNow(), "Web View", noteText, 0, 0);
            return true;
        }

        public bool getComments(int PTID, int D_Note, int T_Note, string title, commentType type, out string generalComment, out string specificComment, ref PPError pperror)
        {
            DataRow row = Row("Comments", "PTID = " + PTID + " AND D_Note = " + D_Note + " AND T_Note = " + T_Note + " AND Title = " + Text(title) + " AND Comment_Type = " + Text(type.ToString()));
            generalComment = row == null ? "" : (string)row["General"];
            specificComment = row == null ? "" : (string)row["Specific"];
            return row != null || Fail(ref pperror, "No comments on " + title + ".");
        }

        public bool getNewComments(int PTID, out DataTable dtComments, ref PPError pperror)
        {
            dtComments = Rows("Comments", "PTID = " + PTID + " AND Is_New = true", "D_Note DESC, T_Note DESC");
            return true;
        }

        public bool getPatientAllergies(int PTID, out DataTable dt, string sortColumnName)
        {
            dt = Rows("Allergies", "PTID = " + PTID, sortColumnName);
            return true;
        }

        public bool getPatientProblems(int PTID, out DataTable dt, ProblemTypes problemType, string sortColumnName)
        {
            dt = Rows("Problems", "PTID = " + PTID + " AND Problem_Type = " + (int)problemType, sortColumnName);
            return true;
        }

        public bool getPatientVitals(string internalPatID, out DataTable dtVitals, ref PPError pperror)
        {
            int PTID;
            dtVitals = null;
            if (!int.TryParse(internalPatID, out PTID))
                return Fail(ref pperror, "Patient ID " + internalPatID + " is not a number.");
            dtVitals = Rows("Vitals", "PTID = " + PTID, "D_Vital DESC, T_Vital DESC");
            return true;
        }

        /// <summary>
        /// The patient's HM records within numDaysToRetrieve days of startDate (0 for today), on the
        /// side that direction asks for.
        /// </summary>
        public bool getPatientHM(int PTID, int startDate, int startTime, int numDaysToRetrieve, DateRetreivalDirection direction, bool interpretResults, out DataTable dt, ref PPError pperror)
        {
            if (startDate == 0)
                startDate = WebViewUtilities.getTodaysDateInt();
            int from = direction == DateRetreivalDirection.Newer ? startDate : startDate - numDaysToRetrieve;
            int to = direction == DateRetreivalDirection.Older ? startDate : startDate + numDaysToRetrieve;
            dt = Rows("HM", "PTID = " + PTID + " AND D_HM >= " + from + " AND D_HM <= " + to, "D_HM DESC, T_HM DESC");
            return true;
        }

        /// <summary>
        /// HM records whose due date has passed.
        /// </summary>
        public bool getPatientHMOverdue(int PTID, out DataTable dt, ref PPError pperror)
        {
            dt = Rows("HM", "PTID = " + PTID + " AND D_Due > 0 AND D_Due < " + WebViewUtilities.getTodaysDateInt(), "D_Due");
            return true;
        }

        public bool denyHMAlertAccess(int OPID, string HMName, ref PPError pperror)
        {
            if (Row("Operators", "OPID = " + OPID) == null)
                return Fail(ref pperror, "Operator " + OPID + " not found.");
            Add("HMAlertDenials", OPID, HMName);
            return true;
        }

        private bool getPatientRx(int PTID, string status, out DataTable dt)
        {
            dt = Rows("Rx", "PTID = " + PTID + " AND Status = " + Text(status), "Drug");
            return true;
        }

        public bool getPatientRxCurrent(int PTID, out DataTable dt, ref PPError pperror)
        {
            return getPatientRx(PTID, "C", out dt);
        }

        public bool getPatientRxHistorical(int PTID, out DataTable dt, ref PPError pperror)
        {
            return getPatientRx(PTID, "H", out dt);
        }

        public bool getPatientRxIneffective(int PTID, out DataTable dt, ref PPError pperror)
        {
            return getPatientRx(PTID, "I", out dt);
        }

        /// <summary>
        /// The newest nEvents events (all when 0) within the dates given; a missing date leaves that
        /// side open.
        /// </summary>
        public bool getPatientWVEvents(int PTID, ushort nEvents, DateTime? dtStart, DateTime? dtEnd, out DataTable dtEvents)
        {
            string filter = "PTID = " + PTID;
            if (dtStart.HasValue)
                filter += " AND Event_Date >= #" + dtStart.Value.ToString("MM/dd/yyyy HH:mm:ss") + "#";
            if (dtEnd.HasValue)
                filter += " AND Event_Date <= #" + dtEnd.Value.ToString("MM/dd/yyyy HH:mm:ss") + "#";
            dtEvents = Rows("Events", filter, "Event_Date DESC", 0, nEvents);
            return true;
        }

        public bool getMRFEFileStream(int PTID, int File_Seq, out byte[] fileStream, out string fileExtension, ref PPError pperror)
        {
            DataRow row = Row("Files", "PTID = " + PTID + " AND File_Seq = " + File_Seq);
            fileStream = row == null ? null : (byte[])row["Content"];
            fileExtension = row == null ? "" : (string)row["Extension"];
            return row != null || Fail(ref pperror, "File " + File_Seq + " of patient " + PTID + " not found.");
        }

        /// <summary>
        /// An HTML summary of the patient's problems, allergies and current medications; other
        /// output types are not made here.
        /// </summary>
        public bool GetClinicalSummaryOutputStream(out byte[] streamOutput, int patientID, DateTime startDate, DateTime endDate, int contentTypes, int outputTypes, string password)
        {
            DataRow patient = Row("Patients", "PTID = " + patientID);
            streamOutput = null;
            if (patient == null || outputTypes != (int)MRSOutputTypes.CCDAAsHTML)
                return false;
            StringBuilder html = new StringBuilder("<html><body><h1>" + patient["First_Name"] + " " + patient["Last_Name"] + "</h1>");
            foreach (string[] list in new[] { new[] { "Problems", "Problem" }, new[] { "Allergies", "Allergy" }, new[] { "Rx", "Drug" } })
            {
                html.Append("<h2>" + list[0] + "</h2><ul>");
                foreach (DataRow row in Rows(list[0], "PTID = " + patientID + (list[0] == "Rx" ? " AND Status = 'C'" : ""), list[1]).Rows)
                    html.Append("<li>" + System.Net.WebUtility.HtmlEncode((string)row[list[1]]) + "</li>");
                html.Append("</ul>");
            }
            streamOutput = Encoding.UTF8.GetBytes(html.Append("</body></html>").ToString());
            return true;
        }
        #endregion

        #region Appointments and check-in
        public bool getPatientAppointments(int PTID, out DataTable dt, ref PPError pperror)
        {
            dt = Rows("Appointments", "PTID = " + PTID, "D_Appt, T_Appt");
            return true;
        }

        /// <summary>
        /// Today's appointments that start within checkInHourSpan hours of now and are not yet in
        /// the checked-in status.
        /// </summary>
        public bool getPatientAppointments(int PTID, int checkInHourSpan, string checkedInStatus, out DataTable dt, ref PPError pperror)
        {
            int now = WebViewUtilities.getTimeNow();
            dt = Rows("Appointments", "PTID = " + PTID + " AND D_Appt = " + WebViewUtilities.getTodaysDateInt() +
                " AND T_Appt >= " + (now - checkInHourSpan * 3600) + " AND T_Appt <= " + (now + checkInHourSpan * 3600) +
                " AND Appt_Status <> " + Text(checkedInStatus), "T_Appt");
            return true;
        }

        public bool getAppointmentStatusCodes(out DataTable dt, ref PPError pperror)
        {
            dt = Rows("Codes", "Kind = 'AppointmentStatus'", "Code");
            return true;
        }

        public bool getAppointmentProcessCodes(out DataTable dt, ref PPError pperror)
        {
            dt = Rows("Codes", "Kind = 'AppointmentProcess'", "Code");
            return true;
        }

        public bool setAppointmentCheckIn(string Practice_ID, string PVID, int D_Appt, int T_Appt, int Appt_Seq, string Appt_Status, string Ref_Process, int PTID, ref PPError pperror)
        {
            DataRow row = Row("Appointments", "Practice_ID = " + Text(Practice_ID) + " AND PVID = " + Text(PVID) + " AND D_Appt = " + D_Appt +
                " AND T_Appt = " + T_Appt + " AND Appt_Seq = " + Appt_Seq + " AND PTID = " + PTID);
            if (row == null)
                return Fail(ref pperror, "Appointment not found.");
            Update(row, "Appt_Status", Appt_Status);
            Update(row, "Ref_Process", Ref_Process);
            return true;
        }

        public void setCheckInMessageOperator(string operatorID)
        {
            Update(Row("Settings", "Name = 'CheckInMessageOperator'"), "Value", operatorID);
        }

        public string getCheckInMessageOperator()
        {
            return Setting("CheckInMessageOperator");
        }

        public bool newAppointmentRequest(appointmentRequest appt, ref PPError pperror)
        {
            if (Row("Patients", "PTID = " + appt.PTID) == null)
                return Fail(ref pperror, "Patient " + appt.PTID + " not found.");
            Add("AppointmentRequests", appt.PTID, appt.Ext_Pat_ID, appt.PVID, appt.Practice_ID, appt.Wait_Reason, appt.Wait_Visit_Notes);
            return true;
        }
        #endregion

        #region Messages
        /// <summary>
        /// Each message is kept once in the recipient's inbox and once in the sender's sent folder.
        /// </summary>
        private static void Send(bool direct, int fromID, char fromType, int toID, char toType, int PTID, string subject, string body, int priority)
        {
            lock (data)
            {
                int id = Next("Messages", "Msg_ID");
                int date = WebViewUtilities.getTodaysDateInt(), time = WebViewUtilities.getTimeNow();
                Add("Messages", id, toID, toType.ToString(), messageFolder.inbox.ToString(), direct, fromID, fromType.ToString(), toID, toType.ToString(), PTID, subject, body, date, time, priority, "N");
                Add("Messages", id + 1, fromID, fromType.ToString(), messageFolder.sent.ToString(), direct, fromID, fromType.ToString(), toID, toType.ToString(), PTID, subject, body, date, time, priority, "Y");
            }
        }

        private static DataTable MessageList(bool direct, int id, char ownerType, messageFolder folder, messageSortOrder sortOrder, int startID, int numRecordsToGet)
        {
            string sort = sortOrder == messageSortOrder.priority ? "Priority DESC" : sortOrder == messageSortOrder.subject ? "Subject" :
                sortOrder == messageSortOrder.from ? "ID_From" : "D_Sent DESC, T_Sent DESC";
            DataTable dt = Rows("Messages", "Direct = " + direct + " AND Owner_ID = " + id + " AND Owner_Type = '" + ownerType +
                "' AND Folder = '" + folder + "'", sort + ", Msg_ID DESC");
            // A list that goes on from a message starts after it.
            int skip = 0;
            while (startID != 0 && skip < dt.Rows.Count && (int)dt.Rows[skip++]["Msg_ID"] != startID) { }
            return Page(dt, skip, numRecordsToGet);
        }

        private static bool Move(int messageID, messageFolder folder)
        {
            DataRow row = Row("Messages", "Msg_ID = " + messageID);
            if (row != null)
                Update(row, "Folder", folder.ToString());
            return row != null;
        }

        public bool getMessageList(int id, userType currentUserType, messageFolder folder, messageSortOrder sortOrder, message startMsg, int numRecordsToGet, out DataTable dtMessages)
        {
            dtMessages = MessageList(false, id, WebViewUtilities.getUserTypeCharValue(currentUserType), folder, sortOrder, startMsg.Msg_ID, numRecordsToGet);
            return true;
        }

        public bool getMessage(int messageID, out message message)
        {
            DataRow row = Row("Messages", "Msg_ID = " + messageID + " AND Direct = false");
            message = new message();
            if (row == null)
                return false;
            message.Msg_ID = messageID;
            message.PTID = (int)row["PTID"];
            message.ID_From = (int)row["ID_From"];
            message.ID_From_Type = ((string)row["ID_From_Type"])[0];
            message.ID_To = (int)row["ID_To"];
            message.ID_To_Type = ((string)row["ID_To_Type"])[0];
            message.Msg_Subject = (string)row["Subject"];
            message.messageBody = (string)row["Body"];
            message.D_Sent = (int)row["D_Sent"];
            message.T_Sent = (int)row["T_Sent"];
            message.Msg_Priority = (int)row["Priority"];
            message.Msg_Read = ((string)row["Msg_Read"])[0];
            message.Msg_Folder = (string)row["Folder"];
            return true;
        }

        public bool sendMessage(message message)
        {
            Send(false, message.ID_From, message.ID_From_Type, message.ID_To, message.ID_To_Type, message.PTID, message.Msg_Subject, message.messageBody, message.Msg_Priority);
            return true;
        }

        public bool deleteMessage(int messageID)
        {
            return Move(messageID, messageFolder.deleted);
        }

        public bool archiveMessage(int messageID)
        {
            return Move(messageID, messageFolder.archived);
        }

        public bool getDirectMessage(int messageID, out DirectMessage message)
        {
            DataRow row = Row("Messages", "Msg_ID = " + messageID + " AND Direct = true");
            message = new DirectMessage();
            if (row == null)
                return false;
            message.MessageID = messageID;
            message.PatientID = (int)row["PTID"];
            message.FromID = (int)row["ID_From"];
            message.FromTypeID = ((string)row["ID_From_Type"])[0];
            message.ToID = (int)row["ID_To"];
            message.ToTypeID = ((string)row["ID_To_Type"])[0];
            message.MessageSubject = (string)row["Subject"];
            message.MessageText = (string)row["Body"];
            message.DateSent = WebViewUtilities.getDateFromInt((int)row["D_Sent"]).AddSeconds((int)row["T_Sent"]);
            message.MessagePriority = Convert.ToInt16(row["Priority"]);
            message.MessageRead = ((string)row["Msg_Read"])[0];
            return true;
        }

        public bool sendMessage(DirectMessage message)
        {
            Send(true, message.FromID, message.FromTypeID, message.ToID, message.ToTypeID, message.PatientID, message.MessageSubject, message.MessageText, message.MessagePriority);
            return true;
        }

        public bool updateMsgReadFlag(int msgid, int ToID, char ToTypeID)
        {
            DataRow row = Row("Messages", "Msg_ID = " + msgid + " AND ID_To = " + ToID + " AND ID_To_Type = '" + ToTypeID + "'");
            if (row != null)
                Update(row, "Msg_Read", "Y");
            return row != null;
        }

        public bool GetDirectMessageList(int id, MessageAddressIDType currentUserType, messageFolder folder, messageSortOrder sortOrder, DirectMessage startMsg, int numRecordsToGet, out DataTable dtMessages)
        {
            dtMessages = MessageList(true, id, WebViewUtilities.getUserTypeCharValue(currentUserType), folder, sortOrder, startMsg == null ? 0 : startMsg.MessageID, numRecordsToGet);
            return true;
        }

        public bool getMessageNotification(userType userType, out string senderAddress, out string subjectLine, out string body, ref PPError pperror)
        {
            ServerUtilities.getMessageNotificationText(WebViewUtilities.getUserTypeCharValue(userType), out senderAddress, out subjectLine, out body);
            return true;
        }

        public bool writeMessageNotification(userType userType, string senderAddress, string subjectLine, string body, ref PPError pperror)
        {
            return ServerUtilities.writeMessageNotificationText(WebViewUtilities.getUserTypeCharValue(userType), senderAddress, subjectLine, body, ref pperror);
        }

        public bool isSiteUsingLocalSMTP()
        {
            return Setting("LocalSMTP") == "Y";
        }
        #endregion

        #region Consultants and access
        public bool getConsultantList(out DataTable dtConsultants, ref PPError pError)
        {
            dtConsultants = Rows("Consultants", "", "Name");
            return true;
        }

        /// <summary>
        /// The consultant's patients from startDate and sequence on, numberOfRecords a page, pages
        /// counted from 1.
        /// </summary>
        public bool getConsultantPatientList(string ref_Ext_ID, int startDate, int sequence, int numberOfRecords, int page, out DataTable dt, ref PPError pError)
        {
            dt = Rows("ConsultantPatients", "Ref_Ext_ID = " + Text(ref_Ext_ID) + " AND (Start_Date > " + startDate +
                " OR (Start_Date = " + startDate + " AND Sequence >= " + sequence + "))", "Start_Date, Sequence",
                (Math.Max(page, 1) - 1) * numberOfRecords, numberOfRecords);
            return true;
        }

        public bool checkConsultantPatientAccess(string externalConsultantID, int PTID, out bool hasAccess)
        {
            hasAccess = Row("ConsultantPatients", "Ref_Ext_ID = " + Text(externalConsultantID) + " AND PTID = " + PTID) != null;
            return true;
        }

        public bool updateConsultantPatientRecord(int PTID, string conExtID, int startDate, int sequence, string WV_Start, string WV_End, string Description, bool delete)
        {
            DataRow row = Row("ConsultantPatients", "PTID = " + PTID + " AND Ref_Ext_ID = " + Text(conExtID) + " AND Start_Date = " + startDate + " AND Sequence = " + sequence);
            if (row == null)
                return false;
            lock (data)
            {
                if (delete)
                    row.Delete();
                else
                {
                    row["WV_Start"] = WV_Start;
                    row["WV_End"] = WV_End;
                    row["Description"] = Description;
                }
            }
            return true;
        }

        public bool addMRRARecord(int OPID, int PTID, string consultantID, string oper_ID, string WV_Start, string WV_End, string description, out bool saved)
        {
            saved = Row("Patients", "PTID = " + PTID) != null && Row("Consultants", "Ext_ID = " + Text(consultantID)) != null;
            if (saved)
                lock (data)
                    Add("ConsultantPatients", PTID, consultantID, WebViewUtilities.getTodaysDateInt(), Next("ConsultantPatients", "Sequence"), WV_Start, WV_End, description, oper_ID);
            return saved;
        }

        public bool OpidAllowedAccessToPatient(int OPID, int PTID, out int accessLevel, out string breakTheGlassMessage, ref PPError pperror)
        {
            DataRow row = Row("PatientAccess", "OPID = " + OPID + " AND PTID = " + PTID);
            accessLevel = row == null ? 0 : (int)row["Access_Level"];
            breakTheGlassMessage = row == null ? "" : (string)row["BTG_Message"];
            return row != null || Fail(ref pperror, "No access record for operator " + OPID + " and patient " + PTID + ".");
        }

        public bool checkOperatorsBreakTheGlassAccess(int OPID, out bool hasAccess, ref PPError pperror)
        {
            DataRow row = Row("Operators", "OPID = " + OPID);
            hasAccess = row != null && (bool)row["Break_The_Glass"];
            return row != null || Fail(ref pperror, "Operator " + OPID + " not found.");
        }

        public bool writeBreakTheGlassReasonRecord(int OPID, int PTID, string reason, ref PPError pperror)
        {
            if (Row("Operators", "OPID = " + OPID) == null)
                return Fail(ref pperror, "Operator " + OPID + " not found.");
            Add("BreakTheGlass", OPID, PTID, reason, DateTime.Now);
            return true;
        }

        public bool writeAudit(string tableName, string eventName, userType user, int userID, int PTID, string outResult)
        {
            return writeAudit("WebView", tableName, eventName, user, userID, PTID, "", "", "", outResult);
        }

        public bool writeAudit(userType user, int userID, int PTID, string outResult)
        {
            return writeAudit("WebView", "", "", user, userID, PTID, "", "", "", outResult);
        }

        public bool writeAudit(string tableName, string eventName, userType user, int userID, int PTID, string practiceID, string recordTitle, string misc, string outResult)
        {
            return writeAudit("WebView", tableName, eventName, user, userID, PTID, practiceID, recordTitle, misc, outResult);
        }

        public bool writeAudit(string application, string tableName, string eventName, userType user, int userID, int PTID, string practiceID, string recordTitle, string misc, string outResult)
        {
            Add("Audit", application, tableName, eventName, WebViewUtilities.getUserTypeCharValue(user).ToString(), userID, PTID, practiceID, recordTitle, misc, outResult, DateTime.Now);
            return true;
        }
        #endregion

        #region Practices, providers, operators, carriers and settings
        public bool getPractices(out DataTable dt, ref PPError pperror)
        {
            dt = Rows("Practices", "", "Practice_ID");
            return true;
        }

        public bool getProviderList(out DataSet dsProviders)
        {
            dsProviders = AsDataSet(Rows("Providers", "", "PVID"));
            return true;
        }

        public bool getOperatorsList(out DataSet dsOperators, bool includeInActive)
        {
            dsOperators = AsDataSet(Rows("Operators", includeInActive ? "" : "Active = true", "Oper_ID"));
            return true;
        }

        public bool getOperatorGroupsList(out DataSet dsOpGroups)
        {
            dsOpGroups = AsDataSet(Rows("OperatorGroups", "", "Group_ID"));
            return true;
        }

        public bool getCarriers(string carrierName, out DataTable dt)
        {
            dt = Rows("Carriers", "Name LIKE " + Text(carrierName + "*"), "Name");
            return true;
        }

        public bool getCarrierPlans(string carrierID, out DataTable dt)
        {
            dt = Rows("CarrierPlans", "Carrier_ID = " + Text(carrierID), "Plan_ID");
            return true;
        }

        public bool getINISetting(string fileName, string section, string key, out string returnValue)
        {
            PPError pperror = new PPError();
            returnValue = "";
            return ServerUtilities.GetINISetting(fileName, section, key, "", true, ref returnValue, ref pperror);
        }
        #endregion
    }
}
