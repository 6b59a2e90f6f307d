/*
 * Declares an empty class; it has no fields, methods or behaviour.
 */
using System.Data.OleDb;
using System.Windows.Forms;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class FingerPrintClass
    {
    }
}
