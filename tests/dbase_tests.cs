/*
 * Exercises dbase grade bands, ranking, table filling and transactions against a seeded grades
 * table.
 */
using System.Collections;
using System.Data;
using Xunit;

namespace School_Manager.Tests
{
    public class dbase_tests
    {
        public dbase_tests() { ui.reset(); }

        [Fact]
        public void grade_position_refresh_and_rollback()
        {
            ui.sql("insert into grades(grade_name,min_mark,max_mark,grade_remark)values('A',80,100,'Excellent'),('B',60,79.99,'Good')");
            dbase db = new dbase();
            Assert.Equal("A", db.get_grade(80));
            Assert.Equal("B", db.get_grade(79.5));
            Assert.Equal("", db.get_grade(10));
            ArrayList totals = new ArrayList { 90.0, 70.0, 90.0, 50.0 };
            // Tied totals share a rank, and the next rank counts every higher total: both 90s are
            // 1st, so 70 is 3rd.
            Assert.Equal(1, db.get_position2(90, totals));
            Assert.Equal(3, db.get_position2(70, totals));
            DataSet ds = new DataSet();
            db.moveData("select grade_name from grades", "g", ds);
            db.moveData("select grade_name from grades where grade_name=@p0", "g", ds, "A");
            // The filtered second fill must replace table g's two unfiltered rows, which leaves
            // only A.
            Assert.Single(ds.Tables["g"].Rows);
            // The second statement names a missing table, so the whole batch fails and the class
            // insert must be undone.
            Assert.False(db.general_trans(new[] { "insert into class(class_name)values(@p0)", "insert into nowhere values(1)" }, new object[] { "JHS 1" }));
            Assert.Empty(ui.rows("select * from class"));
        }
    }
}
