-- The main database: every table and column that the program's SQL names, and the rows it
-- needs to start. Dates are kept as yyyy/MM/dd text (with HH:mm:ss when there is a time).
create table Settings (_auto_id integer primary key autoincrement, set_key varchar(100), set_value text);
create table Users (_auto_id integer primary key autoincrement, usr_login varchar(50), usr_name varchar(100), usr_password varchar(50), usr_admin int default 0, usr_system int default 0);
create table UserSecurity (_auto_id integer primary key autoincrement, uss_usr_auto_id bigint, uss_key varchar(100));
create table AccountGroup (_auto_id integer primary key autoincrement, grp_name varchar(100), grp_code varchar(50), grp_accname varchar(100));
create table Customer (_auto_id integer primary key autoincrement, cus_code varchar(50), cus_login varchar(50), cus_password varchar(50), cus_name varchar(100), cus_othername varchar(100), cus_tel varchar(50), cus_room1 varchar(20), cus_room2 varchar(20), cus_room3 varchar(20), cus_room4 varchar(20));
create table Listings (_auto_id integer primary key autoincrement, lst_name varchar(100), lst_othername varchar(100), lst_index int default 0, lst_type int, lst_enabled int default 1, lst_amount decimal(18,2) default 0);
create table ListingsExtra (_auto_id integer primary key autoincrement, lst_auto_id bigint, lst_forecolor int, lst_backcolor int, lst_remark varchar(255));
create table Room (_auto_id integer primary key autoincrement, room_no varchar(20), room_type_auto_id bigint, room_index int default 0, room_enabled int default 1, room_queue int default 1, room_remark varchar(255), room_backcolor int, room_forecolor int);
create table RoomStatus (_auto_id integer primary key autoincrement, rst_room_no varchar(20), rst_datetime datetime, rst_status int);
create table PlanInterval (int_id int primary key, int_name varchar(50));
create table Plans (_auto_id integer primary key autoincrement, plan_no varchar(50), plan_name varchar(100), plan_interval int, plan_count int, plan_room_no varchar(20), plan_allow_other int default 1);
create table Invoice (_auto_id integer primary key autoincrement, inv_code varchar(50), inv_date datetime, inv_cus_auto_id bigint, inv_pay_auto_id bigint);
create table InvoiceDetails (_auto_id integer primary key autoincrement, item_inv_auto_id bigint, item_type int, item_auto_id bigint, item_cus_auto_id bigint, item_name varchar(100), item_qty int, item_price decimal(18,2), item_count int, item_remain int, item_oriremain int, item_startdate datetime, item_enddate datetime, item_expirydate datetime, item_room_no varchar(20));
create table RoomBooking (_auto_id integer primary key autoincrement, book_room_no varchar(20), book_start_date datetime, book_end_date datetime, book_cus_auto_id bigint, book_start_time datetime, book_end_time datetime, book_plan_auto_id bigint, book_rlog_auto_id bigint, book_remark varchar(255), book_item_auto_id bigint, book_deduct_count int);
create table RoomLog (_auto_id integer primary key autoincrement, rlog_room_no varchar(20), rlog_date datetime, rlog_cus_auto_id bigint, rlog_item_auto_id bigint, rlog_plan_auto_id bigint, rlog_start_time datetime, rlog_end_time datetime, rlog_is_book int, rlog_book_start datetime, rlog_book_end datetime, rlog_remark varchar(255), rlog_used int, rlog_interval int, rlog_book_auto_id bigint, rlog_absent int);
create table RoomLogAdjust (_auto_id integer primary key autoincrement, radj_room_no varchar(20), radj_date datetime, radj_cus_auto_id bigint, radj_item_auto_id bigint, radj_plan_auto_id bigint, radj_start_time datetime, radj_end_time datetime, radj_used int, radj_interval int, radj_remark varchar(255), radj_issystem int);
create table SystemMessage (_auto_id integer primary key autoincrement, msg_text text, msg_index int default 0, msg_enabled int default 1);
create table Product (_auto_id integer primary key autoincrement, prd_code varchar(50), prd_name varchar(100), prd_price decimal(18,2));
create table FlatPayment (_auto_id integer primary key autoincrement, flp_flat_auto_id bigint, flp_coa_auto_id bigint, flp_date datetime, flp_amount decimal(18,2), flp_interest decimal(18,2), flp_total decimal(18,2), flp_pay_auto_id bigint, flp_remark varchar(255), flp_eve_auto_id bigint, flp_bank_auto_id bigint);
insert into PlanInterval (int_id, int_name) values (0, 'Hourly');
insert into PlanInterval (int_id, int_name) values (1, 'Daily');
insert into PlanInterval (int_id, int_name) values (2, 'Monthly');
insert into Users (usr_login, usr_name, usr_password, usr_admin, usr_system) values ('admin', 'Administrator', 'admin', 1, 1);
