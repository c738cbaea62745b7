/*
 * Defines the numeric codes shared by the web services: a mode enum for returned data, small
 * per-area error enums whose codes sit in separate thousand-blocks (-94xxx managed server, -95xxx
 * application, -96xxx login, -97xxx session, -98xxx database, -99xxx unknown), a service-type
 * enum, a privilege enum and the older catch-all EError. Every error enum has None = 0, and all
 * its other members are negative.
 */
using System;
using MILATIA.Base.Helper;


namespace MILATIA.Web.Services.BackTypes
{
    /// <summary>
    /// Values start at 1, so default(EBackMode), which is 0, matches no member and Enum.IsDefined
    /// returns false for it.
    /// </summary>
    public enum EBackMode
    {
        DotNet = 1,
        Xml = 2,
        Text = 3
    }
}


namespace MILATIA.Web.Services
{
    /// <summary>
    /// Each area enum counts upward inside its block, e.g. User = -96001 then Password = -96002,
    /// and None = 0 is the value of a fresh field.
    /// </summary>
    public enum ELoginError
    {
        User = -96001,
        Password = -96002,
        NotExists = -96003,
        Privilege = -96004,
        None = 0
    }
    public enum ESessionError
    {
        TimeOut = -97001,
        None = 0
    }
    public enum EUnknownError
    {
        Unknown = -99001,
        None = 0
    }
    public enum EApplicationError
    {
        Data = -95001,
        Serialization = -95002,
        None = 0
    }
    public enum EDatabaseError
    {
        Connection = -98001,
        StoredProc = -98002,
        None = 0
    }
    public enum EManagedServerError
    {
        ReadingSession = -94001,
        AccessBruno = -94002,
        None = 0
    }
}


namespace MILATIA.Web.Services.EnumTypes
{
    /// <summary>
    /// No explicit values, so members count from 0 in order: Cars = 0, TechnicalData = 4, OE = 8;
    /// the blank lines change nothing, and inserting or reordering members shifts every later
    /// stored number.
    /// </summary>
    public enum EWebSvcType
    {
        Cars,
        Trucks,
        Parts,
        UniversalParts,

        TechnicalData,
        RepairTimes,
        ServiceData,

        Autodata,
        OE
    };

    /// <summary>
    /// Values are set out of order and 2 is not used: (EUserPrivs)2 is a valid cast, but
    /// Enum.IsDefined returns false and ToString gives "2".
    /// </summary>
    public enum EUserPrivs
    {
        ADMSTD = 1,
        ADMSYS = 4,
        ADMUSR = 3,
        ADMCREATENEWPASSWORD = 5,

    }

    /// <summary>
    /// Any reference to EError draws an obsolete warning whose message points to the EError type in
    /// the base framework.
    /// </summary>
    [Obsolete("Bitte auf die EError im Base-Framework umstellen (Wenn dort Werte fehlen, bitte an XY oder QZ wenden)")]
    public enum EError
    {
        /// <summary>
        /// Codes are grouped by their leading digits: -999xxx general and parameter errors, -997xxx
        /// login and session, -996xxx header, -998xxx database, -995xxx request handling.
        /// </summary>
        GlobalError = -999001,
        ParameterErrorNull = -999002,
        ValueLessThanZero = -999003,
        InvalidCustomerNo = -999004,
        InvalidSAPNo = -999005,
        InvalidParameter = -999006,
        Serialization = -999007,
        NoDataHeader = -999008,
        HeaderDateNotEqual = -999009,
        LoginError = -997001,
        SessionInvalid = -997002,
        UnknownUser = -997003,
        UserNotUnique = -997004,
        WrongCatalogId = -997005,
        WrongPassword = -997006,
        NoPrivilege = -997007,
        CustomerNotUnique = -997008,
        NoHeader = -996001,
        NoSessionId = -996002,
        NoPrevileg = -996003,
        NoUddiInfo = -996004,
        DbError = -998001,
        DbErrorOpenDb = -998002,
        DbErrorExecutingStoredProc = -998003,
        DbErrorNoConnectionString = -998004,
        NoDataFound = -998005,
        ToManyHits = -995001,
        HttpRequest = -995002,
        WsvcCall = -995003,
        SearchStringTooShort = -995004,
        MissingMandatoryInformation = -995005,
        Timeout = -995006,

        /// <summary>
        /// The -994xxx mail block puts field-validation codes at -994010 to -994016 and the SMTP
        /// and socket codes at -994001 to -994004, so they share one range without overlapping.
        /// </summary>
        MailFromError = -994010,
        MailToError = -994011,
        MailCcError = -994012,
        MailBccError = -994013,
        MailSubjectError = -994014,
        MailBodyError = -994015,
        MailAttachmentsError = -994016,
        SmtpException = -994001,
        SmtpFailedRecipientException = -994002,
        SmtpFailedRecipientsException = -994003,
        SocketException = -994004,

        None = 0,

        //Externe Fehlercodes (User)
        Ext000 = -100000,
        Ext001 = -100001,
        Ext002 = -100002,
        Ext003 = -100003,
        Ext004 = -100004,
        Ext005 = -100005,
        Ext006 = -100006,
        Ext007 = -100007,
        Ext008 = -100008,

        /// <summary>
        /// Ext codes are -100000 minus the suffix, with gaps such as 009, 010 and 018 to 020 left
        /// undefined.
        /// </summary>
        Ext011 = -100011,
        Ext012 = -100012,
        Ext013 = -100013,
        Ext014 = -100014,
        Ext015 = -100015,
        Ext016 = -100016,
        Ext017 = -100017,

        Ext021 = -100021,
        Ext022 = -100022,
        Ext023 = -100023,
        Ext024 = -100024,
        Ext025 = -100025,
        Ext026 = -100026,
        Ext027 = -100027,
        Ext028 = -100028,

        Ext031 = -100031,
        Ext032 = -100032,
        Ext033 = -100033,
        Ext034 = -100034,
        Ext035 = -100035,

        Ext041 = -100041,
        Ext042 = -100042,

        Ext101 = -100101,
        Ext102 = -100102,
        Ext103 = -100103,
        Ext104 = -100104,

        Ext201 = -100201,

        Ext301 = -100301,

        Ext401 = -100401,
        Ext402 = -100402,

        //Externe Fehlercodes (Mon+Ext)
        Ext1000 = -101000,

        Ext1001 = -101001,

        Ext2001 = -1002001,

        /// <summary>
        /// The Lanvolia members reuse codes from the area enums above. For example, -96002 is both
        /// ELoginError.Password and LanvoliaFalschesPasswort. Codes -96001, -98001 and -94xxx have no
        /// member here, so Enum.IsDefined is false for them.
        /// </summary>
        LanvoliaDatenSindFehlerhaft = -95001,

        LanvoliaFehlerBeimSerialisieren = -95002,


        LanvoliaFalschesPasswort = -96002,

        LanvoliaBenutzerEexistiertNicht = -96003,

        LanvoliaAuthentifizierungFehlgeschlagen = -96004,

        LanvoliaSessionAbgelaufen = -97001,


        LanvoliaFehlerBeimAusführenDerStoredProc = -98002,

        LanvoliaUnbekannterFehler = -99001
    }

}
