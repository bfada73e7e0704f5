using System;
using System.Data;
using SeasonWorkshopCore.Database;

namespace rental.Master.DB
{
    public static class Helper
    {
        /// <summary>
        /// Keeps one RoomStatus row per room and day: the status is written over the day's row,
        /// or a new row is added.
        /// </summary>
        public static bool UpdateRoomStatus(string pRoomNo, DateTime pDate, int pStatus)
        {
            CommandInfo _Command = new CommandInfo("delete from RoomStatus where rst_room_no = @1 and rst_datetime = @2", SeasonWorkshopCore.Database.CommandType.Text);
            _Command.AddParameter("@1", DbType.String, pRoomNo);
            _Command.AddParameter("@2", DbType.DateTime, pDate.Date);
            if (!Common.DBController.Execute(_Command)) return false;

            _Command = new CommandInfo("insert into RoomStatus (rst_room_no, rst_datetime, rst_status) values (@1, @2, @3)", SeasonWorkshopCore.Database.CommandType.Text);
            _Command.AddParameter("@1", DbType.String, pRoomNo);
            _Command.AddParameter("@2", DbType.DateTime, pDate.Date);
            _Command.AddParameter("@3", DbType.Int32, pStatus);
            return Common.DBController.Execute(_Command);
        }
    }
}
