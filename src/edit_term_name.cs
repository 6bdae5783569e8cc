namespace School_Manager
{
    /// <summary>
    /// Renames a term in term_names, term_info, recorded_term_scores and the 'promotion term' setting.
    /// </summary>
    public class edit_term_name : edit_academic_year
    {
        public edit_term_name()
            : base("Term Name", "Edit Term Name Form",
                "term_names.term_name", "term_info.term_name", "recorded_term_scores.term_name", "settings.setting_value and setting_name='promotion term'")
        {
        }
    }
}
