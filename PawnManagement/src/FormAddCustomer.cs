namespace PawnManagement
{
    /// <summary>
    /// Adds a customer with the boxes the pledge screen reads, when the AddEditCustomerSetting is
    /// SIMPLE; the new code goes back in newCustomerCodeAdde, as from FormAddCustomerAdvanced.
    /// </summary>
    public class FormAddCustomer : FormAddCustomerAdvanced
    {
        public FormAddCustomer()
            : base("ADD", "", strSimpleColumns, "FormAddCustomer", "Add Customer")
        {
        }
    }
}
