/*
 * Holds plain serializable records with no behaviour: an appointment request, a message with its
 * addressing, flags and timestamps, and a patient's demographic summary. The two structs copy by
 * value, while the demographics type is a class and is shared by reference.
 */
using TALVEREL.Networking.WebView.Enums;
using System;

namespace TALVEREL.Networking.WebView.Structures
{
    /// <summary>
    /// Marked [Serializable] so .NET runtime serializers can persist it; as a struct it is copied
    /// whole on assignment or when passed by value.
    /// </summary>
    [Serializable]
    public struct appointmentRequest 
    {
        public int PTID;
        public String Ext_Pat_ID;
        public String PVID;
        public String Practice_ID;
        public DateTime D_Wait_Specific_DATE;
        public int Wait_DOW;
        public DateTime D_Wait_Begin_DATE;
        public int T_Wait_Begin;
        public int T_Wait_End;
        public String Wait_Reason;
        public String Wait_Visit_Notes;
    }

    /// <summary>
    /// Mixes string, int, char and bool fields; a freshly defaulted message has every string null,
    /// every int 0, every char '\0' and isPrescription false until each is assigned.
    /// </summary>
    [Serializable]
    public struct message 
    {
        public string messageBody;
        public string dateTimeSent;
        public string fromName;
        public string fromKeyID;
        public string patientInternalID;
        public string patientExternalID;
        public string patientFirstName;
        public string patientLastName;
        public string dateToActivate;
        public string To_Recipients;
        public string Cc_Recipients;
        public string Bc_Recipients;
        public string BehalfOf_Recipients;
        public string delimiter;

	    public int Msg_ID;
	    public int Mailbox_ID;
	    public int PTID;
	    public int D_Sent;
	    public int T_Sent;
	    public int D_Received;
	    public int T_Received;
	    public int D_Read;
        public int T_Read;
        public int ID_From; public int Orig_ID_From;
	    public int ID_To;
	    public int Orig_Msg_ID;
	    public int Msg_Sig;
	    public int Encounter_ID;
	    public int Msg_Priority;
	    public int Msg_Confid;
	    public int AttachmentCount;
        /// <summary>
        /// Three char fields share this line, and each is '\0' until assigned.
        /// </summary>
        public char ID_From_Type; public char ID_To_Type; public char Orig_ID_From_Type;
        public string Outside_From; public string Orig_Outside_From;
        public string Outside_To;
	    public string Msg_Subject;
	    public string Msg_Folder;
	    public char Msg_Deleted;
	    public char Msg_Seen;
	    public char Msg_Read;
	    public char Msg_Forwarded;
	    public char MSG_ReplyAll;
	    public char MSG_ReplyOnly;
	    public char MSG_Forward;
	    public char Return_Receipt;
        public String Msg_Type;
        public String Msg_Chart_Type; 
        public String PVID;
        public String Practice_ID;
        public String Msg_Flags;
        public bool isPrescription;
    }

    /// <summary>
    /// Unlike the two structs this is a class, so passing an instance shares it and a change made
    /// through one reference shows through all; internalID is an int while externalID and age are
    /// strings.
    /// </summary>
    [Serializable()]
    public class patientDemographics
    {
        public int internalID;
        public string externalID;
        public string firstName;
        public string lastName;
        public string accountID;
        public string age;
        public string sex;
        public string primaryPVID;
        public string usualPVID;
    }
}
