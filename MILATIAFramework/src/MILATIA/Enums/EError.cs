namespace MILATIA.Enums
{
    /// <summary>
    /// Error codes of the base framework, as carried by results and save errors.
    /// Every success name is the one value 0; every error code is below zero, grouped in blocks
    /// like the older web-service codes (-999xxx general, -998xxx database, -997xxx login,
    /// -995xxx network, -994xxx mail, -993xxx master data).
    /// </summary>
    public enum EError
    {
        None = 0,
        NONE = 0,
        NoError = 0,
        Okay = 0,
        OKAY = 0,
        SP_OK = 0,
        Code0 = 0,
        // A save that succeeded has nothing to report: ShowSaveError shows no box for it, and
        // MyForm's close and SaveV2 callers go on (DialogResult.None).
        NoChanges = 0,

        Unknown_Error = -999001,
        ERR_GEN_ARGUMENT_FORMAT = -999010,
        Inconsistent_Input = -999011,
        CheckDataFailed = -999012,
        CheckMinLengthError = -999013,
        APP_INVALID_CUSTOMVALUE = -999014,
        SP_CANCEL_TO_MUCH_SIGNS = -999015,
        ModuleParamSetInvalid = -999016,

        DBConcurrency = -998010,
        DBDuplicateKey = -998011,
        DBInvalidObject = -998012,
        Duplicate = -998013,
        CHANGESET_LOCK = -998014,

        LOGIN_USER_NOT_FOUND_1 = -997003,
        LOGIN_PASSWORT_WRONG_1 = -997006,
        GET_KUNDENNUMMER_MANDANT_DISABLED_1 = -997009,

        ConnectionError = -995010,
        ERR_NET_HTTP_STATUS = -995011,

        API_MAILSERVER_ERROR = -994001,

        WARN_MD_NotAllowedForTrader = -993001,
        WARN_MD_CodeActivationCountExceeded = -993002,
        AADGROUPNOTEXISTENT = -993003,
    }
}
