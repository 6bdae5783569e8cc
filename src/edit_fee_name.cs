namespace School_Manager
{
    /// <summary>
    /// Renames a fee in fees, fee_class, term_fees and the term-fee debits' description.
    /// </summary>
    public class edit_fee_name : edit_academic_year
    {
        public edit_fee_name()
            : base("Fee Name", "Edit Fee Name Form",
                "fees.fee_name", "fee_class.fee_name", "term_fees.fee_name", "student_account.description and term_id is not null")
        {
        }
    }
}
