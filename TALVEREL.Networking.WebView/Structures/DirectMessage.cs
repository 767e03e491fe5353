/*
 * Serializable message record made only of public fields and with no constructor, so its strings
 * and arrays start null and its dates start at DateTime's default until a caller fills them. It
 * links to its file attachments, to three RecipientAddress arrays for the To, Cc and Bc lists, and
 * to one DirectMessageAddress.
 */
using System;

namespace TALVEREL.Networking.WebView.Structures
{
    [Serializable()]
    public class DirectMessage
    {
        public Int32 MessageID;
        public Int32 MessageSequence;
        public Int32 MailboxID;
        public Int32 PatientID;
        public Int32 FromID;
        public Int32 OrigIDFrom;
        public Int32 ToID;
        public Int32 OrigMessageID;
        public Int32 MessageSig;
        public Int32 UniqueRxID;
        public Int32 AttachmentCount;
        public Int16 MessagePriority;
        public Int16 MessageConfid;
        public char FromTypeID;
        public char ToTypeID;
        public char FromTypeOriginalID;
        /// <summary>
        /// Flags such as deleted, seen and read are single characters; this type gives them no
        /// values, so they start as (char)0.
        /// </summary>
        public char MessageDeleted;
        public char MessageSeen;
        public char MessageRead;
        public char MessageForwarded;
        public char ReturnReceipt;
        public char Rx;
        public String patientInternalID;
        public String patientExternalID;
        public String patientFirstName;
        public String patientLastName;
        /// <summary>
        /// Recipients appear twice, as these strings and as the RecipientAddress arrays below;
        /// nothing in this type keeps the two in step.
        /// </summary>
        public String To_Recipients;
        public String Cc_Recipients;
        public String Bc_Recipients;
        public String BehalfOf_Recipients;
        public String OutsideFrom;
        public String OrigOutsideFrom;
        public String OutsideTo;
        public String MessageSubject;
        public String MessageText;
        public String MessageType;
        public String MessageChartType;
        public String ProviderID;
        public String PracticeID;
        public String MessageFlags;
        public DateTime DateSent;
        public DateTime DateReceived;
        public DateTime DateRead;
        public DateTime DateActivated;
        public DateTime DateDeleted;
        /// <summary>
        /// That address entry's own Message field can point back to this message, so the two can
        /// form a cycle that code walking or copying the graph has to allow for.
        /// </summary>
        public DirectMessageAddress adressdata;
        public FileAttachment[] Attachments;
        public RecipientAddress[] CcRecipientAddresses;
        public RecipientAddress[] ToRecipientAddresses;
        public RecipientAddress[] BcRecipientAddresses;
    }
}
