namespace NavegadorFiscalCore.Forms
{
    public static class Enums
    {
        /// <summary>
        /// Pasos de CLS_WebBrowserProcura (StepNumber). The values are the step numbers that the
        /// class also sets directly (0, 3, 6) and that its sibling portals use for the same steps.
        /// </summary>
        public enum SequenceSteps
        {
            StandBy = 0,
            ValidationLoginAndSessionActive = 1,
            AnalyzingLoginO_SessionO = 2,
            SessionActive = 3,
            LoginProgress = 4,
            LoadUrlDefault = 5,
            RequestValidationProgress = 6,
            RequestInformationServer = 99
        }
    }
}
