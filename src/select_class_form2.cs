namespace School_Manager
{
    /// <summary>
    /// Class -> report of its active students who owe, with each balance and their total.
    /// </summary>
    public class select_class_form2 : select_class_form
    {
        public select_class_form2()
            : base("Indebted Students", "select sid,surname,onames," + balance + " as balance from student_cur s where class=@p0 and state='active' and " + balance + ">0 order by sid")
        {
        }
    }
}
