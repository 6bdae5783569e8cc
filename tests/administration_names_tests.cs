using Xunit;

namespace School_Manager.Tests
{
    public class administration_names_tests
    {
        public administration_names_tests() { ui.reset(); }

        [Fact]
        public void add_class_saves_and_refuses_empty_and_duplicate()
        {
            add_class frm = ui.open<add_class>("Administration", "Add Class");
            Assert.Contains("Provide value", ui.click(frm, "button3")[0]);
            ui.get<System.Windows.Forms.TextBox>(frm, "class_name").Text = "JHS 1";
            Assert.Contains("successfully", ui.click(frm, "button3")[0]);
            Assert.Equal(new[] { "JHS 1,0" }, ui.rows("select class_name,class_order from class"));
            ui.get<System.Windows.Forms.TextBox>(frm, "class_name").Text = "JHS 1";
            Assert.Contains("already exists", ui.click(frm, "button3")[0]);
        }
    }
}
