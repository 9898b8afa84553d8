// Stand-in for the document reader's SDK: the types of namespace MMM.Readers that the program uses.
using System;

namespace MMM.Readers
{
    /// <summary>
    /// The result of a reader call. Success and NO_ERROR_OCCURRED mean the same.
    /// </summary>
    public enum ErrorCode
    {
        Success = 0,
        NO_ERROR_OCCURRED = 0,
        ERROR_NOT_SUPPORTED = 1,
        ERROR_INVALID_DATA = 2
    }

    public delegate void ErrorDelegate(ErrorCode errorCode, string errorMessage);

    /// <summary>
    /// Whether the reader asks the phone for a data element: Retain and true ask for it,
    /// DoNotRetain and false don't.
    /// </summary>
    public enum eDV_mDLRequestOption
    {
        DV_mDLRequestOption_DoNotRetain = 0,
        eDV_mDLRequest_false = 0,
        DV_mDLRequestOption_Retain = 1,
        eDV_mDLRequest_true = 1
    }

    /// <summary>
    /// Bits of the camera settings' flap field.
    /// </summary>
    public enum CameraApplicationFlap
    {
        CAF_DOCDETECT_MODE_SOFTWARE = 1 << 3,
        CAF_DOCDETECT_MODE_FIRMWARE = 1 << 5
    }

    /// <summary>
    /// Bits of the data to send settings' send field.
    /// </summary>
    public enum SendTypes
    {
        ST_PROCESS_RF = 1 << 20
    }

    /// <summary>
    /// Bits of the RF process settings' application mode.
    /// </summary>
    public enum RFApplicationMode
    {
        RFAM_READ_MDL = 1 << 4
    }

    public enum RFDocumentOptions
    {
        RFIDDocOption_None = 0,
        RFIDDocOption_Tag = 1
    }

    public enum eDV_mDLElementStatus
    {
        eDV_ElementStatus_Success,
        eDV_ElementStatus_Error,
        eDV_ElementStatus_NotRequested
    }

    public enum eDV_CertCheckStatus
    {
        eDV_CertCheck_NotPerformed,
        eDV_CertCheck_Invalid,
        eDV_CertCheck_Valid,
        eDV_CertCheck_validWithRevokedCert,
        eDV_CertCheck_NoDSCLoaded,
        eDV_CertCheck_NoCSCLoaded
    }

    public enum eDV_mDLAuthStatus
    {
        eDV_mDLAuthStatus_NotPerformed,
        eDV_mDLAuthStatus_Success,
        eDV_mDLAuthStatus_Failed
    }

    public enum eDV_RequestAgeOverNNResult
    {
        eDV_RequestAgeOverNNResult_NotRequested,
        eDV_RequestAgeOverNNResult_None,
        eDV_RequestAgeOverNNResult_False,
        eDV_RequestAgeOverNNResult_True
    }

    /// <summary>
    /// The codeline of a printed ID.
    /// </summary>
    public class CodelineData
    {
        public string Surname;
        public string Forenames;
        public DateTime DateOfBirth;
        public string DocNumber;
    }

    public struct eDV_mDLDrivingPrivilege
    {
        public string Category;
        public string DateOfIssue;
        public string DateOfExpiry;
        public int CodeCount;
    }

    public struct eDV_mDLBiometricTemplate
    {
        public string Type;
        public int Length;
    }

    /// <summary>
    /// The data elements that the phone returned. An element that was not returned is empty.
    /// </summary>
    public struct eDV_mDLData
    {
        public string FamilyName;
        public string GivenName;
        public string BirthDate;
        public string IssueDate;
        public string ExpiryDate;
        public string IssuingCountry;
        public string IssuingAuthority;
        public string DocumentNumber;
        public byte[] Photo;
        public int PhotoLen;
        public eDV_mDLDrivingPrivilege[] DrivingPrivileges;
        public int DrivingPrivilegesCount;
        public string UnDistinguishedSign;
        public string AdminNumber;
        public int Sex;
        public int Height;
        public int Weight;
        public string EyeColor;
        public string HairColor;
        public string BirthPlace;
        public string ResidentAddress;
        public string PhotoCaptureDate;
        public int AgeInYears;
        public int AgeBirthYear;
        public string IssuingJurisdiction;
        public string Nationality;
        public string ResidentCity;
        public string ResidentState;
        public string ResidentPostalCode;
        public string ResidentCountry;
        public string FamilyNameNationalCharacter;
        public string GivenNameNationalCharacter;
        public byte[] SignatureUsualMark;
        public int SignatureUsualMarkLen;
        public eDV_RequestAgeOverNNResult AgeOverNNValue1Result;
        public eDV_RequestAgeOverNNResult AgeOverNNValue2Result;
        public eDV_mDLBiometricTemplate[] BiometricTemplates;
        public int BiometricTemplateCount;
    }

    /// <summary>
    /// The checks of the returned data.
    /// </summary>
    public struct eDV_mDLDataAuthenticationStatus
    {
        public eDV_CertCheckStatus SignatureCheck;
        public eDV_CertCheckStatus SignerCertCheck;
        public eDV_mDLAuthStatus DeviceAuthenticationStatus;
        public eDV_mDLAuthStatus DataDigestCheck;
        public eDV_mDLAuthStatus DocTypeCheck;
        public eDV_mDLAuthStatus ValidityInfoCheck;
        public eDV_mDLAuthStatus ReaderAuthenticationStatus;
    }

    public struct eDV_mDLBiometricTemplateStatus
    {
        public string Type;
        public eDV_mDLElementStatus Status;
        public int? ErrorCode;
    }

    /// <summary>
    /// The status of each data element of eDV_mDLData, with an error code where it failed.
    /// </summary>
    public struct eDV_mDLDataStatus
    {
        public eDV_mDLElementStatus FamilyNameStatus; public int? FamilyNameErrorCode;
        public eDV_mDLElementStatus GivenNameStatus; public int? GivenNameErrorCode;
        public eDV_mDLElementStatus BirthDateStatus; public int? BirthDateErrorCode;
        public eDV_mDLElementStatus IssueDateStatus; public int? IssueDateErrorCode;
        public eDV_mDLElementStatus ExpiryDateStatus; public int? ExpiryDateErrorCode;
        public eDV_mDLElementStatus IssuingCountryStatus; public int? IssuingCountryErrorCode;
        public eDV_mDLElementStatus IssuingAuthorityStatus; public int? IssuingAuthorityErrorCode;
        public eDV_mDLElementStatus DocumentNumberStatus; public int? DocumentNumberErrorCode;
        public eDV_mDLElementStatus PhotoStatus; public int? PhotoErrorCode;
        public eDV_mDLElementStatus DrivingPrivilegesStatus; public int? DrivingPrivilegesErrorCode;
        public eDV_mDLElementStatus UnDistinguishedSignStatus; public int? UnDistinguishedSignErrorCode;
        public eDV_mDLElementStatus AdminNumberStatus; public int? AdminNumberErrorCode;
        public eDV_mDLElementStatus SexStatus; public int? SexErrorCode;
        public eDV_mDLElementStatus HeightStatus; public int? HeightErrorCode;
        public eDV_mDLElementStatus WeightStatus; public int? WeightErrorCode;
        public eDV_mDLElementStatus EyeColorStatus; public int? EyeColorErrorCode;
        public eDV_mDLElementStatus HairColorStatus; public int? HairColorErrorCode;
        public eDV_mDLElementStatus BirthPlaceStatus; public int? BirthPlaceErrorCode;
        public eDV_mDLElementStatus ResidentAddressStatus; public int? ResidentAddressErrorCode;
        public eDV_mDLElementStatus PhotoCaptureDateStatus; public int? PhotoCaptureDateErrorCode;
        public eDV_mDLElementStatus AgeInYearsStatus; public int? AgeInYearsErrorCode;
        public eDV_mDLElementStatus AgeBirthYearStatus; public int? AgeBirthYearErrorCode;
        public eDV_mDLElementStatus IssuingJurisdictionStatus; public int? IssuingJurisdictionErrorCode;
        public eDV_mDLElementStatus NationalityStatus; public int? NationalityErrorCode;
        public eDV_mDLElementStatus ResidentCityStatus; public int? ResidentCityErrorCode;
        public eDV_mDLElementStatus ResidentStateStatus; public int? ResidentStateErrorCode;
        public eDV_mDLElementStatus ResidentPostalCodeStatus; public int? ResidentPostalCodeErrorCode;
        public eDV_mDLElementStatus ResidentCountryStatus; public int? ResidentCountryErrorCode;
        public eDV_mDLElementStatus FamilyNameNationalCharacterStatus; public int? FamilyNameNationalCharacterErrorCode;
        public eDV_mDLElementStatus GivenNameNationalCharacterStatus; public int? GivenNameNationalCharacterErrorCode;
        public eDV_mDLElementStatus SignatureUsualMarkStatus; public int? SignatureUsualMarkErrorCode;
        public eDV_mDLElementStatus AgeOverNNValue1ResultStatus; public int? AgeOverNNValue1ResultErrorCode;
        public eDV_mDLElementStatus AgeOverNNValue2ResultStatus; public int? AgeOverNNValue2ResultErrorCode;
        public eDV_mDLDataAuthenticationStatus DataAuthenticationStatus;
        public eDV_mDLBiometricTemplateStatus[] BiometricTemplatesStatus;
        public int BiometricTemplatesStatusCount;
    }
}
