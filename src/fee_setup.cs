namespace School_Manager
{
    /// <summary>
    /// Adds a fee name to fees.
    /// </summary>
    public class fee_setup : add_class
    {
        public fee_setup()
            : base("Fee Name", "fees.fee_name", "Add Fee Form")
        {
        }
    }
}
