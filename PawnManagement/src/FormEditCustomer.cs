namespace PawnManagement
{
    /// <summary>
    /// Edits a customer's boxes that the pledge screen reads, when the AddEditCustomerSetting is
    /// SIMPLE. Opened from the menu without a code, it asks for one.
    /// </summary>
    public class FormEditCustomer : FormAddCustomerAdvanced
    {
        public FormEditCustomer()
            : this("")
        {
        }

        public FormEditCustomer(string customerCode)
            : base("EDIT", customerCode, strSimpleColumns, "FormEditCustomer", "Edit Customer")
        {
        }
    }
}
