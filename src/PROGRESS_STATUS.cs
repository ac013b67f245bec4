namespace H2OWin
{
    /// <summary>
    /// The code a worker reports in ReportProgress's percentage: it selects what UserState fills.
    /// </summary>
    public enum PROGRESS_STATUS
    {
        PROGRESS_STATUS_MESSAGE = 0,
        PROGRESS_UNIT_STATUS_TEXT = 1,
        PROGRESS_ERROR_CODE_TEXTBOX = 2,
        PROGRESS_UNIT_TEMPERATURE_TEXTBOX = 3,
        PROGRESS_FIRMWARE_VERSION_TEXTBOX = 4,
        PROGRESS_SERIAL_NUMBER_TEXTBOX = 5,
        PROGRESS_PERCENTAGE = 254,
        PROGRESS_LOG = 255
    }
}
