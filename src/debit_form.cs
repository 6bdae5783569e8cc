namespace School_Manager
{
    /// <summary>
    /// Debits an active student's account with an amount dated today.
    /// </summary>
    public class debit_form : fee_payment
    {
        public debit_form()
            : base("debit", "Debit", "Debit Student Form", false)
        {
        }
    }
}
