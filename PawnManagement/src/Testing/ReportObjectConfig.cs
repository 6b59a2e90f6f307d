namespace PawnManagement.Testing
{
    /// <summary>
    /// One text or field object of a report as FormReportObjectConfig saves and loads it, as JSON or XML.
    /// </summary>
    public class ReportObjectConfig
    {
        public string SectionName { get; set; }
        public string ObjectName { get; set; }
        public string ObjectKind { get; set; }
        public string Text { get; set; }
        public string FontName { get; set; }
        public float FontSize { get; set; }
        public string FontColor { get; set; }
    }
}
