/*
 * Declares the enumerations shared by the WebView networking code: user roles, comment kinds,
 * message folders and sort orders, address kinds, file types and password-change states. Several
 * pin explicit underlying values, such as numbers starting at 1 or single letters.
 */
using System.Linq;

namespace TALVEREL.Networking.WebView.Enums
{
    /// <summary>
    /// None is zero, so default(userType) and an unassigned field of this type read as None;
    /// Patient through Guarantor then take 1 to 5, the same integers Utilities.getUserType maps to
    /// them.
    /// </summary>
    public enum userType
    {
        None = 0,
        Patient,
        Provider,
        Administrator,
        Consultant,
        Guarantor
    }

    public enum commentType
    {
        note,
        lab
    }

    /// <summary>
    /// Numbering starts at 1, so the default value 0 of an MRSOutputTypes variable matches no named
    /// member.
    /// </summary>
    public enum MRSOutputTypes
    {
        CCDAAsHTML = 1,
        CCDAAsPasswordZIP,
    }

    public enum MRFE_FileTypes
    {
        EKG,
        SPIRO,
        IE,
        EMBEDDED
    }

    public enum labResultsSortOrder
    {
        dateAndTime,
        labName
    }

    public enum messageFolder
    {
        inbox,
        sent,
        deleted,
        pending,
        archived
    }

    public enum ProblemTypes
    {
        MajorProblems,
        OtherProblems,
        Procedures,
        Diagnosis,
        Risks,
        Hospitalizations
    };

    public enum DateRetreivalDirection
    {
        Newer,
        Older,
        PastFuture
    };

    public enum idType
    {
        internalID,
        externalID
    }

    public enum comPreference
    {
        None,
        Printed,
        Portal,
        Phone
    }

    public enum messageSortOrder
    {
        dateReceived,
        chartType,
        priority,
        attachment,
        subject,
        from
    };

    public enum MessageAddressType
    {
        To = 0,
        CC,
        BCC,
        OnBehalfOf,
        From
    }

    /// <summary>
    /// Each member's underlying int is the code point of its letter, so casting Patient to char
    /// yields 'P'.
    /// </summary>
    public enum MessageAddressIDType
    {
        Patient = 'P',
        Operator = 'O',
        System = 'S',
        ExternalProvider = 'R',
        Guarantor = 'G',
        Pharmacy = 'H',
    }

    /// <summary>
    /// Same letter-as-value scheme as MessageAddressIDType: casting a member to char gives its
    /// one-letter code.
    /// </summary>
    public enum MessageAddressDestinationType
    {
        Internal = 'I',
        EMail = 'E',
        Direct = 'D',
    }

    public enum ChangePasswordType
    {
        NotRequired = 1,                //User Password has not expired and change not forced
        InitialResetRequired = 2,       //First the user is entered into the system out Password Change is Forced
        ExpiredResetRequired = 3,       //Password has Expired
        OptionalReset = 4,              //User can optionally reset her password
    }
}
