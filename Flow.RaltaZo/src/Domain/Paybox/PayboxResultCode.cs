/*
 * Maps numeric Paybox payment result codes to named values, covering success, connection and
 * request validation errors, and card, issuer and system responses.
 */
namespace Flow.RaltaZo.Domain.Paybox {
    /// <summary>
    /// Indication code was retrieved from http://paybox.com/telechargement/pbx_Doc_Manuelle_Paiement_VF.pdf. 
    /// </summary>
    public enum PayboxResultCode {
        /// <summary>
        /// Zero is the default of every enum, so an unassigned PayboxResultCode field or
        /// default(PayboxResultCode) reads as Success.
        /// </summary>
        Success = 00000,
        ConnectionFailed = 00001,
        IncoherenceError = 00002,
        InternalPayboxError = 00003,
        CardholderNumberInvalid = 00004,
        RequestNumberInvalid = 00005,
        AccessRefused = 00006,
        DateInvalid = 00007,
        ExpiryDateNotCorrect = 00008,
        OperationTypeInvalid = 00009,
        /// <summary>
        /// Leading zeros in C# integer literals are still decimal, so 00010 is ten and 00100 is one
        /// hundred, not octal. Casting an int with no matching name gives an unnamed value rather
        /// than an exception.
        /// </summary>
        UnknownCurrency = 00010,
        AmountNotCorrect = 00011,
        OrderReferenceInvalid = 00012,
        VersionNotSupported = 00013,
        RequestIncoherent = 00014,
        ErrorAccessingData = 00015,
        SubscriberExists = 00016,
        SubscriberUnknown = 00017,
        TransactionNotFound = 00018,
        Reserved = 00019,
        VisualCryptogramMissing = 00020,
        CardNotAuthorized = 00021,
        TresholdReached = 00022,
        CardHolderAllreadySeen = 00023,
        CountryCodeFiltered = 00024,
        CardHolderEnrolledNotAuthenticated = 00025,
        /// <summary>
        /// Numbers 26 to 96 have no member, so a code in that gap cast to this enum is undefined,
        /// which Enum.IsDefined reports.
        /// </summary>
        ConnectionTimeout = 00097,
        InternalConnectionTimeout = 00098,
        QueryReplyIncoherence = 00099,
        /// <summary>
        /// Codes from 00100 upward form a second block with gaps in its numbering, so walk the
        /// members with Enum.GetValues rather than a numeric range.
        /// </summary>
        TransactionAccepted = 00100,
        CardExpired = 00101,
        ContactCardIssuer = 00102,
        InvalidMerchant = 00103,
        KeepTheCard = 00104,
        DoNotHonor = 00105,
        KeepTheCardSpecialCondition = 00107,
        AuthorizedAfterIfentification = 00108,
        IncorrectAmount = 00110,
        InvalidTransaction = 00112,
        InvalidAmound = 00113,
        InvalidCardNumber = 00114,
        UnknownIssuer = 00115,
        CancelledByCustomer = 00117,
        RetryLater = 00119,
        ErrorInAnswer = 00120,
        UpdateFileNotSupported = 00124,
        UnableFindData = 00125,
        DuplicateRecordUpdated = 00126,
        ErrorUpdating = 00127,
        FileAccessDenied = 00128,
        FileUpdateImpossible = 00129,
        FormatError = 00130,
        SecretCodeAttemptExhausted = 00138,
        CardLost = 00141,
        CardStolen = 00143,
        InsufficientFunds = 00151,
        /// <summary>
        /// This value is separate from CardExpired (00101), so a check for an expired card must
        /// test both.
        /// </summary>
        CardIsExpired = 00154,
        WrongPinCode = 00155,
        CardMissingInFile = 00156,
        TransactionNotAuthorized = 00157,
        TransactionForbidden = 00158,
        SuspiciousTransaction = 00159,
        AcceptorShouldContactAcquirer = 00160,
        WithdrawalLimitExceed = 00161,
        SecurityRulesNotRespected = 00163,
        AnswerNotReceived = 00168,
        SecretCodeAttemptExceeded = 00175,
        CardholderBlocked = 00176,
        HaltOfSystem = 00190,
        IssuerNotAccessible = 00191,
        DuplicateRequest = 00194,
        SystemMalfunction = 00196,
        GlobalMonitoringExpired = 00197,
    }
}
