-- School_Manager schema for PostgreSQL, which stands in for the school's SQL Server.
-- Lets the given SQL's surname+' '+onames join text as on SQL Server.
create operator + (leftarg = text, rightarg = text, function = textcat);

create table class (class_name varchar(100), class_order int default 0);
create table subjects (subj_name varchar(100));
create table course (course_name varchar(100));
create table jobtitle (title_name varchar(100));
create table fees (fee_name varchar(100));
create table academic_year (acad_year_name varchar(50));
create table term_names (term_name varchar(50));
create table term_info (term_id serial, term_name varchar(50), acad_year varchar(50), start_date date, end_date date);
create table school_info (school_name varchar(200), address varchar(200), telephone varchar(50), email varchar(100));
create table grades (grade_name varchar(20), min_mark numeric, max_mark numeric, grade_remark varchar(100));
create table tr_criteria (criteria varchar(100), mark_above numeric, remark varchar(200));
create table settings (setting_name varchar(100), setting_value varchar(200));
create table student_cur (sid varchar(50), surname varchar(100), onames varchar(100), sex varchar(10), dob date,
  residence varchar(200), resident_addrs varchar(200), hometown varchar(100), hometown_addrs varchar(200),
  parent_telephone varchar(50), parent_mobile varchar(50), parent_email varchar(100), previous_schools varchar(200),
  class varchar(100), state varchar(20) default 'active');
create table student_old (sid varchar(50), surname varchar(100), onames varchar(100), sex varchar(10), dob date,
  residence varchar(200), resident_addrs varchar(200), hometown varchar(100), hometown_addrs varchar(200),
  parent_telephone varchar(50), parent_mobile varchar(50), parent_email varchar(100), previous_schools varchar(200),
  completion_year varchar(10));
create table staff (staff_id varchar(50), surname varchar(100), onames varchar(100), sex varchar(10), job_title varchar(100), telephone varchar(50));
create table users (user_name varchar(100), password varchar(100));
create table teach_cls (staff_id varchar(50), class_name varchar(100));
create table teacher_subject (staff_id varchar(50), subj_name varchar(100), class_name varchar(100));
create table register (sid varchar(50), class_name varchar(100), reg_date date, present boolean);
create table terminal_report (sid varchar(50), class_mark numeric, exam_mark numeric, total_score numeric, grade varchar(20),
  cls_position int, subject varchar(100), class_name varchar(100), term_id varchar(20));
create table recorded_term_scores (term_name varchar(50), subj_name varchar(100), class_name varchar(100), acad_year_name varchar(50), term_id varchar(20));
create table fee_class (class_name varchar(100), fee_name varchar(100), amount numeric);
create table term_fees (term_id int, class_name varchar(100), fee_name varchar(100), amount numeric);
create table student_account (trans_id serial, sid varchar(50), trans_date date, description varchar(200),
  debit numeric default 0, credit numeric default 0, term_id int);
