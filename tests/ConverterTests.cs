/*
 * Checks that Converter.ImportDataTable copies the tables of the single database into the main
 * test database, replacing what the main tables held, and that a single database that fails to
 * open is reported through UpdateError with nothing copied. The single database is rebuilt from an
 * empty file at the path Common.GetSingleDatabaseInfo gives and filled through a DBController; the
 * outcome is read back from the main database and from the TableFinished and UpdateError events.
 */
using System;
using System.Collections.Generic;
using System.IO;
using rental.Master.DB;
using SeasonWorkshopCore.Database;
using Xunit;

namespace rental.Tests
{
    public class ConverterTests : TestDatabase
    {
        [Fact]
        public void SingleDatabaseTablesReplaceTheMainOnes()
        {
            DatabaseInfo _Info = Common.GetSingleDatabaseInfo();
            // Removes any file left from an earlier run so the single database starts empty.
            if (File.Exists(_Info.Database)) File.Delete(_Info.Database);
            DBController _Single = Common.OpenDatabase(_Info);
            const string _Rates = "create table Rates (_auto_id integer primary key, rate_name varchar(20), rate_value real, rate_code varchar(10))";
            Assert.True(_Single.ExecuteQuery(_Rates));
            // Two Rates rows with ids 4 and 9; row 9 is checked after the copy for both its text
            // and its real column.
            Assert.True(_Single.ExecuteQuery("insert into Rates values (4, 'low', 0.5, 'L'), (9, 'high', 0.1, 'H')"));
            Assert.True(_Single.ExecuteQuery("insert into Customer (_auto_id, cus_login, cus_othername) values (12, 'imported', 'Imported')"));
            // The main database gets the same Rates table with no rows, and AddMember puts a
            // Customer row there that the copy is expected to displace.
            Sql(_Rates);
            AddMember("replaced");

            List<string> _Finished = new List<string>();
            List<string> _Errors = new List<string>();
            Converter _Converter = new Converter();
            _Converter.TableFinished += (sender, e) => _Finished.Add(e.TableName);
            _Converter.UpdateError += (sender, e) => _Errors.Add(e.ErrorMessage);
            _Converter.ImportDataTable();

            Assert.Empty(_Errors);
            Assert.Contains("Rates", _Finished);
            Assert.Equal("H", Scalar("select rate_code from Rates where _auto_id = 9"));
            Assert.Equal(0.1, Convert.ToDouble(Scalar("select rate_value from Rates where _auto_id = 9")));
            // Customer then yields the imported row with its own _auto_id of 12, not the member
            // added to the main database.
            Assert.Equal("imported", Scalar("select cus_login from Customer"));
            Assert.Equal(12L, Convert.ToInt64(Scalar("select _auto_id from Customer")));

            // A single database that cannot be opened is reported, and nothing is copied.
            File.Delete(_Info.Database);
            // A directory at the database's path makes the open fail.
            Directory.CreateDirectory(_Info.Database);
            try
            {
                _Converter.ImportDataTable();
                // _Errors was still empty after the first run, so this single message is all the
                // second run reported.
                Assert.Equal("Fail to open single database!", Assert.Single(_Errors));
                Assert.Equal("imported", Scalar("select cus_login from Customer"));
            }
            finally
            {
                // Runs even when an assertion fails, so the path is free for the next run.
                Directory.Delete(_Info.Database);
            }
        }
    }
}
