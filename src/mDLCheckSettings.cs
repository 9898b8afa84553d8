namespace mDLCheck
{
    /// <summary>
    /// The settings screen's toggles while it is open. FormSettings copies them into the saved
    /// settings on OK.
    /// </summary>
    public class mDLCheckSettings
    {
        public bool AuthEnabled { get; set; }
        public bool DocDetectFirmware { get; set; }
        public bool EngageBarcode { get; set; }
        public bool EngageNFC { get; set; }
        public bool TransferBLE { get; set; }
        public bool TransferNFC { get; set; }
        public bool RequestAllData { get; set; }
        public bool CheckAgeOver21 { get; set; }
        public bool VerifySignature { get; set; }
        public bool VerifySigner { get; set; }
    }
}
