// Stand-in for the document reader's SDK: the types of namespace MMM.Readers.FullPage that the program uses.
namespace MMM.Readers.FullPage
{
    public enum DataType
    {
        Codeline,
        Photo,
        RFIDPortraitJPEG2000,
        mDLNFCEngagementQRCodeCaptured,
        mDLDataRetrievalStarted,
        eDV_mDLRequestedData,
        eDV_mDLRequestedDataStatus,
        eDV_mDLProcessAPDUResult,
        eDV_mDLDataAuthenticationStatus
    }

    public enum EventCode
    {
        InitOk,
        Idle,
        mDLReadyForNFCEngagement,
        Scanning,
        DataStreamStartFreezeframe,
        DataStreamStartScan,
        StartScan,
        StopScan,
        CommandError
    }

    public enum Signal
    {
        Scanning,
        ScanComplete,
        Success
    }

    public enum RFDarkObjects
    {
        RFDarkObjects_None = 0,
        RFDarkObjects_Auto = 1
    }

    public delegate void DataDelegate(DataType dataType, object data);

    public delegate void EventDelegate(EventCode eventType);

    /// <summary>
    /// The reader's settings, handed out by Reader.GetSettings and sent back by Reader.UpdateSettings.
    /// </summary>
    public struct ReaderSettings
    {
        public DataToSendSettings puDataToSend;
        public DocDetectSettings puDocDetectSettings;
        public RFIDSettings puRFIDSettings;
        public DocProcessingSettings puDocProcessingSettings;
        public CameraSettings puCameraSettings;
        public ParserSettings puParserSettings;
        public SoundSettings puSoundSettings;
        public LedSettings puLedSettings;
    }

    public struct DataToSendSettings
    {
        public int autoOrientation;
        public int send;
        public int sendRear;
        public int special;
        public int rfDarkObjects;
        public RFIDDataToSend rfid;
    }

    public struct RFIDDataToSend
    {
        public int puMDL;
    }

    public struct DocDetectSettings
    {
        public int findDarkObjects;
    }

    public struct RFIDSettings
    {
        public RFInitSettings puRFInitSettings;
        public RFProcessSettings puRFProcessSettings;
        public mDLSettings puMDLSettings;
    }

    public struct RFInitSettings
    {
        public bool puPowerOffAntennaBetweenReads;
    }

    public struct RFProcessSettings
    {
        public bool puMDLEnabled;
        public int puRFApplicationMode;
    }

    /// <summary>
    /// How the reader engages the phone and takes its data, and which data elements it asks for.
    /// An element with no puRequest option here is always asked for.
    /// </summary>
    public struct mDLSettings
    {
        public bool puBarcodeEngagementEnabled;
        public bool puNFCEngagementEnabled;
        public bool puBLERetrievalEnabled;
        public bool puNFCRetrievalEnabled;
        public eDV_mDLRequestOption puRequestIssuingJurisdiction;
        public eDV_mDLRequestOption puRequestNationality;
        public eDV_mDLRequestOption puRequestResidentCity;
        public eDV_mDLRequestOption puRequestResidentState;
        public eDV_mDLRequestOption puRequestResidentPostalCode;
        public eDV_mDLRequestOption puRequestResidentCountry;
        public eDV_mDLRequestOption puRequestAgeBirthYear;
        public eDV_mDLRequestOption puRequestGivenNameNationalCharacter;
        public eDV_mDLRequestOption puRequestSignatureUsualMark;
        public eDV_mDLRequestOption puRequestFamilyNameNationalCharacter;
        public eDV_mDLRequestOption puRequestAgeInYears;
        public eDV_mDLRequestOption puRequestPhotoCaptureDate;
        public eDV_mDLRequestOption puRequestResidentAddress;
        public eDV_mDLRequestOption puRequestIssuingCountry;
        public eDV_mDLRequestOption puRequestIssuingAuthority;
        public eDV_mDLRequestOption puRequestDrivingPrivileges;
        public eDV_mDLRequestOption puRequestUnDistinguishedSign;
        public eDV_mDLRequestOption puRequestAdminNumber;
        public eDV_mDLRequestOption puRequestSex;
        public eDV_mDLRequestOption puRequestHeight;
        public eDV_mDLRequestOption puRequestWeight;
        public eDV_mDLRequestOption puRequestEyeColor;
        public eDV_mDLRequestOption puRequestHairColor;
        public eDV_mDLRequestOption puRequestBirthPlace;
        public eDV_mDLRequestOption puRequestAgeOverNN;
        public int puAgeOverNNValue1;
    }

    public struct DocProcessingSettings
    {
        public int puBarcodeScanTimeout;
        public int puEnableBarcodeScan;
        public int puBarcodeScanAssumeDarkObject;
    }

    public struct CameraSettings
    {
        public int flap;
    }

    public struct ParserSettings
    {
        public ParsermDLSettings pumDLSettings;
    }

    public struct ParsermDLSettings
    {
        public bool mDLValidateSignature;
        public bool mDLValidateDocSignerCert;
    }

    public struct SoundSettings
    {
    }

    public struct LedSettings
    {
    }
}
