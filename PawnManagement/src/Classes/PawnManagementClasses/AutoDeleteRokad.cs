namespace PawnManagement.Classes.PawnManagementClasses
{
    /// <summary>
    /// The cash-book (rokad) settings that the pledge screen reads.
    /// </summary>
    class AutoDeleteRokad
    {
        public static bool getRokadAutoEntrySettings()
        {
            return PawnManagementClass.getRokadAutoEntrySettings();
        }
    }
}
