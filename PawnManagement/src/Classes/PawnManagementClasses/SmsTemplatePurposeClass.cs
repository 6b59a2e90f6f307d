/*
 * Holds the two fixed purpose labels for message templates as constants, plus an array listing
 * them in that order.
 */
namespace PawnManagement.Classes.PawnManagementClasses
{ 
    class SmsTemplatePurposeClass
    {
        public const string strWatsappIntimationPhoto = "WATSAPP INTIMATION PHOTO";
        public const string strWatsappIntimationText = "WATSAPP INTIMATION TEXT";
        public static readonly string[] List_Of_TemplatePurpose = { strWatsappIntimationPhoto, strWatsappIntimationText };
    }
}
